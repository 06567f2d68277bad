/*
 * Builds settings with only the first 40 custom buttons, as an older file holds, and checks that
 * Form1 pads them to CUSTOMBUTTONS while each named button stays at its index.
 */
using System.Collections.Generic;
using Xunit;

namespace OyRemote.Tests
{
    /// <summary>
    /// Reading an older settings file.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void olderFileIsPaddedToExactlyCustomButtonsKeepingEachIndex()
        {
            ConfigData old = new ConfigData();
            old.initFields();
            // Drops every button from index 40 on.
            old.customButtons.RemoveRange(40, ConfigData.CUSTOMBUTTONS - 40);
            for (int i = 0; i < 40; i++)
            {
                old.customButtons[i].name = "Button " + i;
            }
            using (TestWindow window = new TestWindow(old))
            {
                List<ConfigurationCustomButton> buttons = window.form.config.customButtons;
                Assert.Equal(ConfigData.CUSTOMBUTTONS, buttons.Count);
                for (int i = 0; i < ConfigData.CUSTOMBUTTONS; i++)
                {
                    // The first 40 keep their names; the padded ones show "-/-".
                    Assert.Equal(i < 40 ? "Button " + i : "-/-", window.form.customButtons[i].bt.Text);
                }
            }
        }
    }
}
