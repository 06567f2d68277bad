/*
 * Builds the ';'-joined code string for one custom button or one batch preset. The constructor
 * fills the sequence list from the stored string and picks a zone, which fills the command list.
 * Picking a command shapes the value field, and Add puts that command with its value on the end of
 * the sequence. Only OK writes anything back: it joins the Code of each sequence item, updates the
 * button or preset and the parent's config, and saves that config. Cancel, or closing the window,
 * leaves them as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OyRemote
{
    /// <summary>
    /// Edits the command sequence and name of one custom button, with its colour, or of one batch
    /// preset, with its auto-run, from the command lists of zones 1 to 4.
    /// </summary>
    public partial class CommandBuilder : Form
    {
        /// <summary>
        /// The parent supplies config and customButtons, and redraws the preset buttons through
        /// showBatchPresets after a preset changes.
        /// </summary>
        private Form1 parent;
        private CustomButton button;
        private ConfigurationBatchPreset preset;
        /// <summary>
        /// Holds the colour being edited; it reaches the button only on OK.
        /// </summary>
        private int colourArgb;

        //- exactly one of button and preset is given; zone picks the command list shown first
        public CommandBuilder(Form1 parent, CustomButton button, ConfigurationBatchPreset preset, int zone)
        {
            InitializeComponent();
            this.parent = parent;
            this.button = button;
            this.preset = preset;

            string command;
            if (button != null)
            {
                textBoxName.Text = button.name;
                colourArgb = button.colourArgb;
                buttonColour.BackColor = Color.FromArgb(colourArgb);
                command = button.command;
            }
            else
            {
                textBoxName.Text = preset.name;
                checkBoxAutoRun.Checked = preset.autoRun;
                command = preset.command;
            }
            buttonColour.Visible = button != null;
            checkBoxAutoRun.Visible = preset != null;

            //- stored codes come back as commands of their own, so they keep their code
            if (command != "")
            {
                // Each stored code becomes one sequence item, e.g. "A;B" gives two items; without
                // the empty check, splitting "" would add one empty code.
                foreach (string code in command.Split(';'))
                {
                    listBoxSequence.Items.Add(new Command(code, code, zone));
                }
            }
            // Setting the index raises comboBoxZone_SelectedIndexChanged, which fills
            // listBoxCommands; zone must be 1 to 4 for the four entries, e.g. zone 3 selects index
            // 2.
            comboBoxZone.SelectedIndex = zone - 1;
        }

        private void comboBoxZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBoxCommands.Items.Clear();
            // The list is rebuilt from a new CommandList for the zone number, so index 0 gives
            // zone 1.
            listBoxCommands.Items.AddRange(new CommandList(comboBoxZone.SelectedIndex + 1).cl.ToArray());
        }

        //- the value field fits the selected command's type and limits
        private void listBoxCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            Command selected = (Command)listBoxCommands.SelectedItem;
            // No selection, or any other parameter type, hides both value fields and the hint.
            bool integer = selected != null && selected.parameterType == "integer";
            bool text = selected != null && selected.parameterType == "string";
            numericUpDownValue.Visible = integer;
            textBoxValue.Visible = text;
            labelHint.Visible = text;
            if (integer)
            {
                numericUpDownValue.Minimum = selected.minParameter;
                numericUpDownValue.Maximum = selected.maxParameter;
            }
            if (text)
            {
                // The text limits are shown as a hint, e.g. min and max strings joined by " ... ".
                labelHint.Text = selected.minParameterString + " ... " + selected.maxParameterString;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Command selected = (Command)listBoxCommands.SelectedItem;
            //- group headings have no code and are not added
            if (selected == null || selected.basename == "")
            {
                return;
            }
            Command command = selected.Copy();
            // Both fields are stored whatever the command's type, so a hidden field adds whatever
            // it last held.
            command.currentParameter = (int)numericUpDownValue.Value;
            command.currentParameterString = textBoxValue.Text;
            listBoxSequence.Items.Add(command);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Nothing happens when no sequence item is selected.
            if (listBoxSequence.SelectedIndex >= 0)
            {
                listBoxSequence.Items.RemoveAt(listBoxSequence.SelectedIndex);
            }
        }

        private void buttonColour_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and Cancel keeps it.
            colorDialog.Color = Color.FromArgb(colourArgb);
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                colourArgb = colorDialog.Color.ToArgb();
                buttonColour.BackColor = colorDialog.Color;
            }
        }

        //- stores the codes joined by ';' in the button or preset and in oyremote.xml
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string> codes = new List<string>();
            foreach (Command command in listBoxSequence.Items)
            {
                codes.Add(command.Code);
            }
            // e.g. items with codes A and B give "A;B"; an empty sequence gives "", which
            // sendBatch skips.
            string text = string.Join(";", codes.ToArray());

            if (button != null)
            {
                button.name = textBoxName.Text;
                button.command = text;
                button.colourArgb = colourArgb;
                button.bt.Text = button.name;
                button.bt.BackColor = Color.FromArgb(colourArgb);
                // customButtons and config.customButtons were filled in the same order, so the
                // button's index finds its saved entry.
                ConfigurationCustomButton saved = parent.config.customButtons[Array.IndexOf(parent.customButtons, button)];
                saved.name = button.name;
                saved.command = text;
                saved.colourArgb = colourArgb;
            }
            else
            {
                preset.name = textBoxName.Text;
                preset.command = text;
                preset.autoRun = checkBoxAutoRun.Checked;
                // The preset is the same object that config.batchPreset holds, so only the button
                // texts need refreshing.
                parent.showBatchPresets();
            }
            xmlConfig.put(parent.config);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
