/*
 * Checks Form1 at start and in use, with either no settings file or settings pointing at a
 * TestAmplifier. It covers the defaults written on first start, custom buttons that send when
 * locked and open the builder when unlocked, presets marked autoRun that run once connected, and
 * the input and volume controls sending their codes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OyRemote.Tests
{
    /// <summary>
    /// The main window's start, custom buttons, lock, batch presets, inputs and volume.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void startWithoutSettingsWritesDefaultsAndShowsThem()
        {
            using (TestWindow window = new TestWindow(null))
            {
                // TestWindow writes no file for null settings, so this file comes from Form1
                // itself.
                Assert.True(File.Exists("oyremote.xml"));
                // The group holds one control per custom button.
                Assert.Equal(ConfigData.CUSTOMBUTTONS, window.find<GroupBox>("groupBoxCustom").Controls.Count);
                Assert.All(window.form.customButtons, button => Assert.Equal("-/-", button.bt.Text));
                Assert.Equal(new[] { "Batch 1", "Batch 2", "Batch 3", "Batch 4", "Batch 5", "Batch 6" },
                    window.find<GroupBox>("groupBoxBatch").Controls.Cast<Control>().Select(button => button.Text));
                // One control per input.
                Assert.Equal(18, window.find<GroupBox>("groupBoxInputs").Controls.Count);
                // With the default settings the window is not connected after start.
                Assert.Equal("Not connected", window.status("toolStripStatusConnection"));
            }
        }

        [Fact]
        public void lockedCustomButtonSendsItsCodesAndUnlockedOneOpensTheBuilder()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            {
                ConfigData config = TestWindow.settings(amplifier.port);
                // The ';' separated codes go out one by one in order.
                config.customButtons[7].command = "PWR01;MVL28";
                config.customButtons[8].command = "PWR00";
                using (TestWindow window = new TestWindow(config))
                {
                    window.waitConnected();
                    // The window starts locked, so the press sends instead of opening the builder.
                    TestWindow.mouseDown(window.form.customButtons[7].bt);
                    Assert.Equal("PWR01", amplifier.next());
                    Assert.Equal("MVL28", amplifier.next());

                    window.find<Button>("buttonLock").PerformClick();
                    TestWindow.mouseDown(window.form.customButtons[8].bt);
                    // The unlocked press opened the builder and sent nothing: after locking again
                    // the next code is PWR01 from button 7, not PWR00.
                    TestWindow.openBuilder();
                    window.find<Button>("buttonLock").PerformClick();
                    TestWindow.mouseDown(window.form.customButtons[7].bt);
                    Assert.Equal("PWR01", amplifier.next());
                }
            }
        }

        [Fact]
        public void autoRunPresetsRunAfterConnectingAndLockedPresetClickRunsIt()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            {
                ConfigData config = TestWindow.settings(amplifier.port);
                // Indexes 1 and 4 run on connecting, in index order; index 5 has no autoRun and
                // goes out only on the click.
                config.batchPreset[1].autoRun = true;
                config.batchPreset[1].command = "PWR01";
                config.batchPreset[4].autoRun = true;
                config.batchPreset[4].command = "SLI23";
                config.batchPreset[5].command = "AMT01";
                using (TestWindow window = new TestWindow(config))
                {
                    // next waits up to 10 s, which also covers the time to connect, so
                    // waitConnected is not needed here.
                    Assert.Equal("PWR01", amplifier.next());
                    Assert.Equal("SLI23", amplifier.next());
                    ((Button)window.find<GroupBox>("groupBoxBatch").Controls[5]).PerformClick();
                    Assert.Equal("AMT01", amplifier.next());
                }
            }
        }

        [Fact]
        public void checkingAnInputSendsItsCommandID()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            using (TestWindow window = new TestWindow(TestWindow.settings(amplifier.port)))
            {
                window.waitConnected();
                // Cast throws if the group holds any control that is not a RadioButton, and Single
                // throws unless exactly one is titled CD.
                RadioButton cd = window.find<GroupBox>("groupBoxInputs").Controls.Cast<RadioButton>().Single(radio => radio.Text == "CD");
                // Checking the radio button is enough to send; no click is needed.
                cd.Checked = true;
                Assert.Equal("SLI23", amplifier.next());
            }
        }

        [Fact]
        public void volumeSendsItsValueAsTwoHexDigits()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            using (TestWindow window = new TestWindow(TestWindow.settings(amplifier.port)))
            {
                window.waitConnected();
                // 40 is 0x28, so the code is MVL28.
                window.find<TrackBar>("trackBarVolume").Value = 40;
                Assert.Equal("MVL28", amplifier.next());
            }
        }
    }
}
