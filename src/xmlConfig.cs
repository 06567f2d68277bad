/*
 * Loads and saves ConfigData as XML in oyremote.xml, a relative path resolved against the
 * process's current working directory. get creates the file from initFields defaults when it is
 * missing; otherwise it deserializes it and pads customButtons up to ConfigData.CUSTOMBUTTONS, so
 * files with fewer entries still fill every slot. On any read error get shows a message and kills
 * the process. put overwrites the file with the given configuration and reports success as a bool.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace OyRemote
{
    public class xmlConfig
    {
        public const string CONFIG_FILENAME = "oyremote.xml";

        public static ConfigData get()
        {
            if (!File.Exists(CONFIG_FILENAME)) 
            {
                // FileMode.Create writes the defaults at once, so the next start takes the read
                // branch.
                using (FileStream fs = new FileStream(CONFIG_FILENAME, FileMode.Create))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(ConfigData));
                    ConfigData data = new ConfigData();
                    data.initFields();
                    ser.Serialize(fs, data);
                    return data;
                }
            } 
            else 
            {
                using (FileStream fs = new FileStream(CONFIG_FILENAME, FileMode.Open))
                {
                    try
                    {
                        XmlSerializer ser    = new XmlSerializer(typeof(ConfigData));
                        ConfigData configXML = (ConfigData)ser.Deserialize(fs);
                        
                        // The stream is closed before the padding below; the enclosing using still
                        // disposes it, and a second dispose does nothing for FileStream.
                        fs.Close();

                        //- VERSION 1.0.0.0 UPGRADE COMPATABILITY
                        //- Ensure correct number of custom button configurations are present 
                        if (configXML.customButtons.Count < ConfigData.CUSTOMBUTTONS) 
                        {
                            int insertIndex = configXML.customButtons.Count;
                            // Blanks go in after the last existing entry, e.g. with 40 entries
                            // insertion starts at index 40, until the count reaches CUSTOMBUTTONS.
                            while (configXML.customButtons.Count < ConfigData.CUSTOMBUTTONS) 
                            {
                                configXML.customButtons.Insert(insertIndex, new ConfigurationCustomButton());
                                insertIndex++;
                            }
                        }
                        
                        return configXML;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Error reading configuration, please check your oyremote.xml or delete it and start the application again to recreate it with default values");
                        fs.Close();
                        // Killing the current process ends the application instead of continuing
                        // without a configuration.
                        Process.GetCurrentProcess().Kill();
                    }
                    return null;
                }
            }
        }

        public static bool put(ConfigData config)
        {
            // FileMode.Create replaces any existing file content before serializing.
            using (FileStream fs = new FileStream(CONFIG_FILENAME, FileMode.Create))
            {
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(ConfigData));
                    ser.Serialize(fs, config);
                    fs.Close();
                    return true;

                }
                catch (Exception e)
                {
                    // Failures are shown to the user and turned into a false return instead of an
                    // exception.
                    MessageBox.Show("Error writing configuration:\n" + e.Message);
                }
                return false;
            }
        }
    }
}
