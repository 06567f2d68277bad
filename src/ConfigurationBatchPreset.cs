/*
 * One named batch command with an auto-run flag, serialized within ConfigData.
 */
using System.Xml.Serialization;

namespace OyRemote
{
    public class ConfigurationBatchPreset
    {
        public bool autoRun;
        public string name = "";
        public string command = "";
    }
}
