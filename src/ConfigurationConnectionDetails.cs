/*
 * Amplifier address, port and auto-connect flag, stored in ConfigData's connection field.
 */
using System.Xml.Serialization;

namespace OyRemote
{
    public class ConfigurationConnectionDetails
    {
        public bool autoConnect;
        public string amplifierIP = "192.168.0.101";
        public int amplifierPort = 60128;
    }
}
