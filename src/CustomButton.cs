/*
 * Wraps one WinForms Button added to a group box, together with the name, command and colour it
 * carries. The constructor positions and sizes the button and hooks MouseDown; a left press opens
 * a CommandBuilder while the owning form's customLocked is false and runs the stored command while
 * it is true.
 */
using System.Windows.Forms;
using System.Drawing;

namespace OyRemote
{
    public class CustomButton
    {
        public Button bt;
        public string name = "-/-";
        public string command = "";
        public int vOrigin = 7; //-Top
        public int hOrigin = 5; //-Left
        public int colourArgb;
        private Form1 parent;

        public CustomButton()
        {
        }

        public CustomButton(Form1 parentForm, GroupBox parentBox, int hOffset, int vOffset)
        {
            parent = parentForm;
            bt = new Button();
            // Offsets (120, 30) give location (125, 37).
            bt.Location = new Point(hOrigin + hOffset, vOrigin + vOffset);
            bt.Size     = new Size(110, 23);
            bt.TabIndex = 41;
            bt.Text     = "Custom0";
            bt.UseVisualStyleBackColor = true;
            bt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_Click);

            parentBox.Controls.Add(bt);

        }

        public void show()
        {
            bt.Show();
        }

        /// <summary>
        /// Other mouse buttons match neither branch and are ignored.
        /// </summary>
        private void bt_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !parent.customLocked)
            {
                new CommandBuilder(parent, this, null, 1).Show();
            }
            else if (e.Button == MouseButtons.Left)
            {
                parent.runBatchCommand(command);
            }
        }

      
    }
}
