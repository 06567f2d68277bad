using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace OyRemote.Tests
{
    /// <summary>
    /// Connecting, the status bar and runBatchCommand against the test's own amplifier.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void amplifierFramesShowInTheStatusBarAsBareCodes()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            using (TestWindow window = new TestWindow(TestWindow.settings(amplifier.port)))
            {
                window.waitConnected();
                // The frame arrives with !1 in front and \x1A\r\n behind; the status bar shows
                // only MVL28.
                amplifier.send("!1MVL28\x1A\r\n");
                TestWindow.waitFor(() => window.status("toolStripStatusMessage") == "MVL28");
                // Closing the listener and the accepted client ends the link from the amplifier's
                // side.
                amplifier.Dispose();
                TestWindow.waitFor(() => window.status("toolStripStatusConnection") == "Disconnected");
            }
        }

        [Fact]
        public void refusedConnectionIsReportedAndNothingIsSent()
        {
            // Port 0 makes the system pick a free port; stopping the listener right away leaves
            // that port with nobody listening, so connecting is refused.
            TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int port = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();
            ConfigData config = TestWindow.settings(port);
            config.connection.autoConnect = false;
            // With the strip hidden its items still get their text, which status reads.
            config.showStatusBar = false;
            using (TestWindow window = new TestWindow(config))
            {
                Assert.False(window.find<StatusStrip>("statusStrip").Visible);
                window.find<Button>("buttonConnect").PerformClick();
                TestWindow.waitFor(() => window.status("toolStripStatusConnection").StartsWith("Could not connect to 127.0.0.1:" + port));
                // Without a link nothing can go out, and the status changes to Not connected.
                window.form.runBatchCommand("PWR01");
                TestWindow.waitFor(() => window.status("toolStripStatusConnection") == "Not connected");
            }
        }

        [Fact]
        public void batchSendsCodesInOrderAndWaitsOutThePause()
        {
            using (TestAmplifier amplifier = new TestAmplifier())
            using (TestWindow window = new TestWindow(TestWindow.settings(amplifier.port)))
            {
                window.waitConnected();
                // An empty batch sends nothing, which the final check confirms.
                window.form.runBatchCommand("");
                window.form.runBatchCommand("PWR01;PAUSE700;TFRB+2");
                Assert.Equal("PWR01", amplifier.next());
                // Started once PWR01 has arrived, so it measures the pause; 600 leaves 100 ms of
                // slack below the 700 asked for.
                Stopwatch paused = Stopwatch.StartNew();
                Assert.Equal("TFRB+2", amplifier.next());
                Assert.True(paused.ElapsedMilliseconds >= 600, "the pause was not waited");
                string extra;
                // Waits 300 ms for any further code; PAUSE itself must not be sent.
                Assert.False(amplifier.codes.TryTake(out extra, 300), "sent " + extra);
            }
        }
    }
}
