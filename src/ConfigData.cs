/*
 * Holds every setting the application persists, as public fields that xmlConfig serializes to and
 * from XML. A new instance starts with empty lists; initFields fills them with default inputs,
 * blank batch presets and blank custom buttons, and xmlConfig calls it only when no settings file
 * exists. The BATCHPRESETS and CUSTOMBUTTONS constants fix how many entries those two lists
 * receive.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OyRemote
{
    public class ConfigData
    {
        //- Constants 
        public const int LMDPRESETS         = 15;
        /// <summary>
        /// initFields creates exactly this many blank batch presets.
        /// </summary>
        public const int BATCHPRESETS       = 6;
        /// <summary>
        /// xmlConfig.get also pads a loaded customButtons list up to this count, so it is the
        /// minimum number of button entries after loading.
        /// </summary>
        public const int CUSTOMBUTTONS      = 54;

        public int                      batchDelay   = 500; //- five hundred milliseconds of delay
        public bool                     showStatusBar   = true;
        public bool                     showTrackinfo   = true;
        public bool                     useLastFM       = true;
        public string                   lastfmAPIKey    = "";

        public ConfigurationConnectionDetails connection = new ConfigurationConnectionDetails();  
        /// <summary>
        /// Each entry holds a number, a command ID and a label as strings; initFields adds 18
        /// defaults.
        /// </summary>
        public List<ConfigurationInputs> inputPresets       = new List<ConfigurationInputs>();  
        public List<ConfigurationBatchPreset> batchPreset   = new List<ConfigurationBatchPreset>();  
        public List<ConfigurationCustomButton> customButtons = new List<ConfigurationCustomButton>();  

        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and because it adds no defaults,
        /// lists read from XML hold only the stored entries.
        /// </summary>
        public ConfigData()
        {
        }

        //- this is called when no configuration file is found and we need to initalise ALL of the settings
        public void initFields()
        {
            //- add the default inputs
            inputPresets.Add(new ConfigurationInputs("0",  "00", "VCR/DVD"));
            inputPresets.Add(new ConfigurationInputs("1",  "01", "CBL/SAT"));
            inputPresets.Add(new ConfigurationInputs("2",  "02", "GAME/TV"));
            inputPresets.Add(new ConfigurationInputs("3",  "03", "AUX1"));
            inputPresets.Add(new ConfigurationInputs("4",  "04", "AUX2"));
            inputPresets.Add(new ConfigurationInputs("5",  "10", "DVD"));
            inputPresets.Add(new ConfigurationInputs("6",  "20", "Tape"));
            inputPresets.Add(new ConfigurationInputs("7",  "22", "Phono"));
            inputPresets.Add(new ConfigurationInputs("8",  "23", "CD"));
            inputPresets.Add(new ConfigurationInputs("9",  "24", "FM"));
            inputPresets.Add(new ConfigurationInputs("10", "25", "AM"));
            inputPresets.Add(new ConfigurationInputs("11", "27", "MusicServer"));
            inputPresets.Add(new ConfigurationInputs("12", "28", "InternetRadio"));
            inputPresets.Add(new ConfigurationInputs("13", "29", "USB"));
            inputPresets.Add(new ConfigurationInputs("14", "30", "MultiChannel"));
            inputPresets.Add(new ConfigurationInputs("15", "31", "XM"));
            inputPresets.Add(new ConfigurationInputs("16", "32", "Sirius"));
            inputPresets.Add(new ConfigurationInputs("17", "40", "Port"));
            
            //- fill the batch presets with blank ones for initilisation
            for (int i = 0; i < BATCHPRESETS; i++)
            {
                // The list starts empty, so inserting at i appends, giving indexes 0 to 5.
                batchPreset.Insert(i, new ConfigurationBatchPreset());
            }

            //- add the custom buttons
            for (int i = 0; i < CUSTOMBUTTONS; i++)
            {
                // Same pattern: 54 blank buttons at indexes 0 to 53.
                customButtons.Insert(i, new ConfigurationCustomButton());
            }

        }
    }
}
