/*
 * Two helpers shared by the tests. TestAmplifier listens on a free loopback port, accepts one
 * connection and turns each ISCP frame it reads into a code in a queue the test takes from, and it
 * can send frames back. TestWindow gives each test an empty working folder, writes the given
 * settings there before Form1 is built and shows the form. It then finds controls, polls with
 * message pumping, presses controls through OnMouseDown and picks the open builder. Dispose closes
 * every open form before restoring the directory and deleting the folder.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

//- every test changes the working directory, where the program keeps its settings
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OyRemote.Tests
{
    /// <summary>
    /// The test's own amplifier on 127.0.0.1: decodes each frame it receives into its code.
    /// </summary>
    class TestAmplifier : IDisposable
    {
        /// <summary>
        /// Filled by the reader thread and taken by the test thread; CompleteAdding on failure
        /// makes a later TryTake return false at once instead of waiting.
        /// </summary>
        public BlockingCollection<string> codes = new BlockingCollection<string>();
        public int port;
        /// <summary>
        /// Port 0 lets the system choose; the chosen port is read back after Start.
        /// </summary>
        private TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private TcpClient client;

        public TestAmplifier()
        {
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread reader = new Thread(read);
            // A background thread does not keep the test process running while it blocks in Accept
            // or a read.
            reader.IsBackground = true;
            reader.Start();
        }

        private void read()
        {
            try
            {
                // Only the first connection is served.
                client = listener.AcceptTcpClient();
                BinaryReader stream = new BinaryReader(client.GetStream());
                while (true)
                {
                    // Header: "ISCP", header size 16 in bytes 4 to 7, data length of which only
                    // byte 11 is read, so at most 255 bytes, and version 1 in byte 12.
                    byte[] header = stream.ReadBytes(16);
                    Assert.Equal("ISCP", Encoding.ASCII.GetString(header, 0, 4));
                    Assert.Equal(new byte[] { 0, 0, 0, 16 }, header.Skip(4).Take(4));
                    Assert.Equal(1, header[12]);
                    string data = Encoding.ASCII.GetString(stream.ReadBytes(header[11]));
                    Assert.StartsWith("!1", data);
                    Assert.EndsWith("\r", data);
                    // For "!1MVL28\r", 8 bytes long, Substring(2, 5) gives MVL28.
                    codes.Add(data.Substring(2, data.Length - 3));
                }
            }
            catch (Exception)
            {
                // Any failed Assert here is thrown on this thread and caught, so it surfaces in
                // the test as a missing code; a closed socket ends the queue the same way.
                codes.CompleteAdding();
            }
        }

        /// <summary>
        /// Needs a connection accepted first, or client is null; the length goes into byte 11 only,
        /// so data must stay under 256 bytes.
        /// </summary>
        public void send(string data)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(data);
            byte[] header = { (byte)'I', (byte)'S', (byte)'C', (byte)'P', 0, 0, 0, 16, 0, 0, 0, (byte)bytes.Length, 1, 0, 0, 0 };
            client.GetStream().Write(header.Concat(bytes).ToArray(), 0, 16 + bytes.Length);
        }

        public string next()
        {
            string code;
            Assert.True(codes.TryTake(out code, 10000), "no code arrived");
            return code;
        }

        public void Dispose()
        {
            // Stopping the listener and closing the client makes the reader's next read end or
            // fail, which completes codes.
            listener.Stop();
            if (client != null)
            {
                client.Close();
            }
        }
    }

    /// <summary>
    /// Form1 as the program starts it, in a working folder of its own with the given settings.
    /// </summary>
    class TestWindow : IDisposable
    {
        public Form1 form;
        private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Captured at construction so Dispose can return to it.
        /// </summary>
        private string before = Directory.GetCurrentDirectory();

        public TestWindow(ConfigData config)
        {
            Directory.CreateDirectory(folder);
            // Form1 keeps oyremote.xml in the working directory, so each test starts with a folder
            // of its own.
            Directory.SetCurrentDirectory(folder);
            if (config != null)
            {
                // For null nothing is written, and Form1 starts as on a first run.
                xmlConfig.put(config);
            }
            form = new Form1();
            form.Show();
        }

        public static ConfigData settings(int port)
        {
            ConfigData config = new ConfigData();
            config.initFields();
            config.connection.amplifierIP = "127.0.0.1";
            config.connection.amplifierPort = port;
            config.connection.autoConnect = true;
            // A small delay between batch codes keeps the tests quick.
            config.batchDelay = 1;
            return config;
        }

        public T find<T>(string name) where T : Control
        {
            // Searches nested controls too; [0] throws when the name is not found.
            return (T)form.Controls.Find(name, true)[0];
        }

        public string status(string name)
        {
            return find<StatusStrip>("statusStrip").Items[name].Text;
        }

        public static void waitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                // The test runs on the form's thread, so DoEvents lets the form handle pending
                // messages between checks.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void waitConnected()
        {
            waitFor(() => status("toolStripStatusConnection").StartsWith("Connected"));
        }

        public static void mouseDown(Control control)
        {
            // OnMouseDown is protected, so it is called through reflection; this runs the
            // control's MouseDown handlers as for a left press at (5, 5).
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        public static CommandBuilder openBuilder()
        {
            return Application.OpenForms.OfType<CommandBuilder>().Single();
        }

        public void Dispose()
        {
            // Copied first, because closing a form removes it from OpenForms during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Close();
            }
            // The folder cannot be deleted while it is the working directory, so the old one is
            // restored first.
            Directory.SetCurrentDirectory(before);
            Directory.Delete(folder, true);
        }
    }
}
