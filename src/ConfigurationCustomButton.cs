/*
 * Persisted name, command and ARGB colour integer for one custom button.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace OyRemote
{
    public class ConfigurationCustomButton
    {
        public string name      = "-/-";
        public string command   = "";
        public int colourArgb   = Color.LightGray.ToArgb();
    }
}
