/*
 * Builds the main window from the loaded ConfigData and turns clicks into codes for the amplifier.
 * The constructor lays out one CustomButton per saved custom button, one Button per batch preset
 * with the preset object as its Tag, and one radio per input preset. Clicks, input choices and
 * volume changes all end in runBatchCommand, which sends through sendBatch on a background thread.
 * connect likewise opens the link on its own thread and then runs the auto-run presets. Those
 * threads and the connection's reader report back through showStatus, which moves the text onto
 * the UI thread. The lock button decides whether a batch button runs its preset or opens the
 * CommandBuilder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using OyRemote.Properties;

namespace OyRemote
{
    /// <summary>
    /// The main window: custom buttons, batch presets, inputs and volume, whose codes go to the
    /// amplifier through an AmplifierConnection.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared with CommandBuilder, which edits its entries and saves it as a whole.
        /// </summary>
        public ConfigData config;
        /// <summary>
        /// Starts locked, so a batch button runs its preset until the lock button is pressed.
        /// </summary>
        public bool customLocked = true;
        /// <summary>
        /// Kept in the same order as config.customButtons; CommandBuilder relies on the shared
        /// index to find the saved entry.
        /// </summary>
        public CustomButton[] customButtons = new CustomButton[ConfigData.CUSTOMBUTTONS];
        private Button[] batchButtons = new Button[ConfigData.BATCHPRESETS];
        private List<InputDevice> inputDevices = new List<InputDevice>();
        private AmplifierConnection amplifier;

        public Form1()
        {
            InitializeComponent();
            config = xmlConfig.get();
            // Received codes go to the message label, and a link that ends without close being
            // called here shows Disconnected.
            amplifier = new AmplifierConnection(showMessage, delegate() { showConnection("Disconnected"); });
            Icon = Resources.oyremote;
            buttonLock.Image = Resources.locked;
            statusStrip.Visible = config.showStatusBar;

            //- six across, in the order of the settings
            for (int i = 0; i < ConfigData.CUSTOMBUTTONS; i++)
            {
                ConfigurationCustomButton saved = config.customButtons[i];
                // e.g. i = 7 is the second button of the second row, at x 115, y 38.
                CustomButton button = new CustomButton(this, groupBoxCustom, i % 6 * 115, 12 + i / 6 * 26);
                button.name = saved.name;
                button.command = saved.command;
                button.colourArgb = saved.colourArgb;
                button.bt.Text = button.name;
                button.bt.BackColor = Color.FromArgb(button.colourArgb);
                button.show();
                customButtons[i] = button;
            }

            for (int i = 0; i < ConfigData.BATCHPRESETS; i++)
            {
                Button button = new Button();
                button.Location = new Point(8 + i * 115, 18);
                button.Size = new Size(110, 23);
                // The Tag is the preset object inside config itself, so edits to it are what gets
                // saved and run.
                button.Tag = config.batchPreset[i];
                button.Click += new EventHandler(this.batch_Click);
                groupBoxBatch.Controls.Add(button);
                batchButtons[i] = button;
            }
            // Runs only after every batch button exists, since it sets the text of each one.
            showBatchPresets();

            for (int i = 0; i < config.inputPresets.Count; i++)
            {
                RadioButton radio = new RadioButton();
                // e.g. i = 8 is placed at x 238, y 40, the third radio of the second row.
                radio.Location = new Point(8 + i % 6 * 115, 18 + i / 6 * 22);
                radio.Size = new Size(110, 20);
                radio.Text = config.inputPresets[i].label;
                radio.CheckedChanged += new EventHandler(this.input_CheckedChanged);
                groupBoxInputs.Controls.Add(radio);
                // Pairs each radio with its commandID, which input_CheckedChanged sends.
                inputDevices.Add(new InputDevice(radio, config.inputPresets[i].commandID));
            }
        }

        //- a preset without a name shows its number
        public void showBatchPresets()
        {
            for (int i = 0; i < ConfigData.BATCHPRESETS; i++)
            {
                string name = config.batchPreset[i].name;
                batchButtons[i].Text = name != "" ? name : "Batch " + (i + 1);
            }
        }

        /// <summary>
        /// Sends the codes of a stored command off the UI thread; an empty command does nothing.
        /// </summary>
        public void runBatchCommand(string command)
        {
            // Returns at once; the sending and any pauses run on a background thread, which does
            // not keep the program alive on exit.
            Thread batch = new Thread(delegate() { sendBatch(command); });
            batch.IsBackground = true;
            batch.Start();
        }

        //- each code in order with batchDelay after it; PAUSE<n> sends nothing and waits n ms
        private void sendBatch(string command)
        {
            // Splitting "" would give one empty code, so an empty command returns here.
            if (command == "")
            {
                return;
            }
            try
            {
                foreach (string code in command.Split(';'))
                {
                    if (code.StartsWith("PAUSE"))
                    {
                        int pause;
                        // e.g. PAUSE500 waits 500 ms; PAUSE with no number, or with text that is
                        // not a number, leaves pause at 0.
                        int.TryParse(code.Substring(5), out pause);
                        Thread.Sleep(pause);
                    }
                    else if (!amplifier.connected)
                    {
                        showConnection("Not connected");
                        return;
                    }
                    else
                    {
                        amplifier.send(code);
                        Thread.Sleep(config.batchDelay);
                    }
                }
            }
            catch (IOException e)
            {
                // An IOException from writing to the stream ends the rest of the sequence.
                showConnection("Not connected: " + e.Message);
            }
        }

        //- connects off the UI thread, then runs the auto-run presets in order
        private void connect()
        {
            string ip = config.connection.amplifierIP;
            int port = config.connection.amplifierPort;
            string address = ip + ":" + port;
            showConnection("Connecting to " + address);
            Thread connecting = new Thread(delegate()
            {
                try
                {
                    // A failed connect returns before the status says connected, so no auto-run
                    // preset runs.
                    amplifier.connect(ip, port);
                }
                catch (SocketException e)
                {
                    showConnection("Could not connect to " + address + ": " + e.Message);
                    return;
                }
                showConnection("Connected to " + address);
                // sendBatch is called directly, so each auto-run preset finishes, pauses included,
                // before the next one starts, in the order of config.batchPreset.
                foreach (ConfigurationBatchPreset preset in config.batchPreset)
                {
                    if (preset.autoRun)
                    {
                        sendBatch(preset.command);
                    }
                }
            });
            connecting.IsBackground = true;
            connecting.Start();
        }

        private void showConnection(string text)
        {
            showStatus(toolStripStatusConnection, text);
        }

        private void showMessage(string message)
        {
            showStatus(toolStripStatusMessage, message);
        }

        //- status texts come from background threads and are set on the UI thread
        private void showStatus(ToolStripStatusLabel label, string text)
        {
            // BeginInvoke needs the window handle, so text arriving before the handle exists is
            // dropped.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(delegate() { label.Text = text; }));
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (config.connection.autoConnect)
            {
                connect();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // close clears the client before closing it, so the reader thread sees that the link
            // was closed here and does not report Disconnected.
            amplifier.close();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            connect();
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
            customLocked = !customLocked;
            buttonLock.Image = customLocked ? Resources.locked : Resources.unlocked;
        }

        private void batch_Click(object sender, EventArgs e)
        {
            ConfigurationBatchPreset preset = (ConfigurationBatchPreset)((Button)sender).Tag;
            // When locked, the preset runs; when unlocked, the builder opens on it, showing zone
            // 1's commands first.
            if (customLocked)
            {
                runBatchCommand(preset.command);
            }
            else
            {
                new CommandBuilder(this, null, preset, 1).Show();
            }
        }

        private void input_CheckedChanged(object sender, EventArgs e)
        {
            foreach (InputDevice input in inputDevices)
            {
                // CheckedChanged fires for the radio being cleared as well; only the radio now
                // checked sends, so one change of input sends one SLI code.
                if (input.radio == sender && input.radio.Checked)
                {
                    runBatchCommand("SLI" + input.deviceID);
                }
            }
        }

        private void trackBarVolume_ValueChanged(object sender, EventArgs e)
        {
            // The first entry of CommandList(0) is given the slider value, 0 to 100, and its Code
            // is sent as a batch of one code.
            Command volume = new CommandList(0).cl[0].Copy();
            volume.currentParameter = trackBarVolume.Value;
            runBatchCommand(volume.Code);
        }
    }
}
