namespace OyRemote
{
    /// <summary>
    /// Display name and command for one preset, plus its linked item.
    /// </summary>
    public class ConfigurationLMDPreset
    {
        public string name               = ""; //-Display text
        public string command            = ""; //-Command to execute
        public LMDPresetItem lmdItem;
    }
}
