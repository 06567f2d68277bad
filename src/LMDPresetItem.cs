namespace OyRemote
{
    /// <summary>
    /// The item a ConfigurationLMDPreset links to; it holds no settings of its own.
    /// </summary>
    public class LMDPresetItem
    {
    }
}
