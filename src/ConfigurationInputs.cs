/*
 * One entry of ConfigData.inputPresets: a number, a command ID and a label, all kept as strings.
 */
using System.Xml.Serialization;

namespace OyRemote
{
    public class ConfigurationInputs
    {
        public string number    = "";
        public string commandID = "";
        public string label     = "";

        /// <summary>
        /// XmlSerializer uses this to rebuild entries read from the file.
        /// </summary>
        public ConfigurationInputs()
        {
        }

        public ConfigurationInputs(string number, string id, string label)
        {
            this.number    = number;
            this.commandID = id;
            this.label     = label;
        }
    }
}
