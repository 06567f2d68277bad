/*
 * Empty class with only a parameterless constructor and no settings.
 */
using System.Xml.Serialization;

namespace OyRemote
{
    public class Configuration
    {
        public Configuration()
        {
        }
    }
}
