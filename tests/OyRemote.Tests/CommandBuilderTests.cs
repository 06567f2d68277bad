/*
 * Drives the command builder through its named controls the way a user would: a command picked in
 * listBoxCommands and added with buttonAdd lands in listBoxSequence, and buttonOK stores the
 * joined codes with the chosen name. The builder is reached either by unlocking the window and
 * pressing a custom button or a batch button, or by constructing it directly. Results are checked
 * in the button, in oyremote.xml, in the stored preset and in a reopened builder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OyRemote.Tests
{
    /// <summary>
    /// Editing a custom button or batch preset through the command builder as the window opens it.
    /// </summary>
    public class CommandBuilderTests
    {
        private static void add(CommandBuilder builder, string fullName)
        {
            ListBox commands = (ListBox)builder.Controls["listBoxCommands"];
            // First throws when no entry has this FullName, so a renamed command fails here
            // instead of the add silently doing nothing.
            commands.SelectedItem = commands.Items.Cast<Command>().First(command => command.FullName == fullName);
            ((Button)builder.Controls["buttonAdd"]).PerformClick();
        }

        private static ListBox sequence(CommandBuilder builder)
        {
            return (ListBox)builder.Controls["listBoxSequence"];
        }

        [Fact]
        public void builtCommandIsSavedInTheButtonAndTheSettingsAndShownAgain()
        {
            using (TestWindow window = new TestWindow(null))
            {
                // The window starts locked, where a press sends codes, so it is unlocked first to
                // make the press open the builder.
                window.find<Button>("buttonLock").PerformClick();
                CustomButton button = window.form.customButtons[3];
                TestWindow.mouseDown(button.bt);
                // Single throws unless exactly one builder is open.
                CommandBuilder builder = TestWindow.openBuilder();
                add(builder, "Standby");
                ((NumericUpDown)builder.Controls["numericUpDownValue"]).Value = 40;
                add(builder, "Volume (Zone 1)");
                // The typed 1000 becomes the pause length, PAUSE1000.
                builder.Controls["textBoxValue"].Text = "1000";
                add(builder, "Insert Pause (in ms)");
                Assert.Equal("millisec.", sequence(builder).Items.Cast<Command>().Last().minParameterString);
                ((ComboBox)builder.Controls["comboBoxZone"]).SelectedIndex = 1;
                // Zone index 1 is chosen before this add; the result holds ZPW01 for it.
                add(builder, "Zone2 On");
                builder.Controls["textBoxName"].Text = "Evening";
                ((Button)builder.Controls["buttonOK"]).PerformClick();

                // The codes are joined with ';' in the order they were added.
                Assert.Equal("PWR00;MVL28;PAUSE1000;ZPW01", button.command);
                Assert.Equal("Evening", button.bt.Text);
                Assert.Contains("<command>PWR00;MVL28;PAUSE1000;ZPW01</command>", File.ReadAllText("oyremote.xml"));

                // Pressing the same button again reads the stored string back into four separate
                // entries in the sequence.
                TestWindow.mouseDown(button.bt);
                Assert.Equal(new[] { "PWR00", "MVL28", "PAUSE1000", "ZPW01" },
                    sequence(TestWindow.openBuilder()).Items.Cast<Command>().Select(command => command.Code));
            }
        }

        [Fact]
        public void groupHeadingIsNotAdded()
        {
            using (TestWindow window = new TestWindow(null))
            {
                // Built directly rather than through a mouse-down, so no unlocking is needed.
                CommandBuilder builder = new CommandBuilder(window.form, window.form.customButtons[0], null, 1);
                add(builder, "====== System Power Commands");
                // Lines starting with "======" are headings in the list and are skipped by the
                // add.
                Assert.Empty(sequence(builder).Items);
            }
        }

        [Fact]
        public void presetEditedThroughTheBuilderKeepsItsAutoRun()
        {
            using (TestWindow window = new TestWindow(null))
            {
                // Set on the live settings before editing, so the check at the end shows the
                // builder left it alone.
                window.form.config.batchPreset[2].autoRun = true;
                window.find<Button>("buttonLock").PerformClick();
                ((Button)window.find<GroupBox>("groupBoxBatch").Controls[2]).PerformClick();
                CommandBuilder builder = TestWindow.openBuilder();
                add(builder, "Power On");
                builder.Controls["textBoxName"].Text = "Wake";
                ((Button)builder.Controls["buttonOK"]).PerformClick();

                ConfigurationBatchPreset saved = xmlConfig.get().batchPreset[2];
                Assert.True(saved.autoRun);
                Assert.Equal("PWR01", saved.command);
                Assert.Equal("Wake", window.find<GroupBox>("groupBoxBatch").Controls[2].Text);
            }
        }
    }
}
