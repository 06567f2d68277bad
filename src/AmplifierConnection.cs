using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OyRemote
{
    /// <summary>
    /// TCP link to the amplifier: each code goes out as one ISCP frame, and each frame the
    /// amplifier sends is handed on as its bare code from a background thread.
    /// </summary>
    public class AmplifierConnection
    {
        public const int HEADERSIZE = 16;

        private TcpClient client;
        private Action<string> received;
        private Action disconnected;

        public AmplifierConnection(Action<string> received, Action disconnected)
        {
            this.received = received;
            this.disconnected = disconnected;
        }

        public bool connected
        {
            get { return client != null; }
        }

        //- throws a SocketException when the amplifier refuses or can't be reached
        public void connect(string ip, int port)
        {
            close();
            TcpClient newClient = new TcpClient();
            newClient.Connect(ip, port);
            client = newClient;
            Thread reader = new Thread(delegate() { read(newClient); });
            reader.IsBackground = true;
            reader.Start();
        }

        public void close()
        {
            TcpClient oldClient = client;
            client = null;
            if (oldClient != null)
            {
                oldClient.Close();
            }
        }

        public void send(string code)
        {
            byte[] data = frame(code);
            client.GetStream().Write(data, 0, data.Length);
        }

        //- reads until the link ends; only a link that was not closed here reports that it ended
        private void read(TcpClient readClient)
        {
            try
            {
                NetworkStream stream = readClient.GetStream();
                string message;
                while ((message = readMessage(stream)) != null)
                {
                    received(message);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            if (client == readClient)
            {
                client = null;
                disconnected();
            }
        }

        /// <summary>
        /// "ISCP", the header size and the data size as big-endian integers, version 1, three
        /// reserved bytes, then "!1" + code + "\r".
        /// </summary>
        public static byte[] frame(string code)
        {
            byte[] data = Encoding.ASCII.GetBytes("!1" + code + "\r");
            byte[] frame = new byte[HEADERSIZE + data.Length];
            Encoding.ASCII.GetBytes("ISCP").CopyTo(frame, 0);
            putInt(frame, 4, HEADERSIZE);
            putInt(frame, 8, data.Length);
            frame[12] = 1;
            data.CopyTo(frame, HEADERSIZE);
            return frame;
        }

        /// <summary>
        /// Reads one frame and returns its code without the "!1" and the end bytes, e.g. "MVL28";
        /// null when the stream ends.
        /// </summary>
        public static string readMessage(Stream stream)
        {
            byte[] header = readBytes(stream, HEADERSIZE);
            if (header == null || readBytes(stream, getInt(header, 4) - HEADERSIZE) == null)
            {
                return null;
            }
            byte[] data = readBytes(stream, getInt(header, 8));
            if (data == null)
            {
                return null;
            }
            return Encoding.ASCII.GetString(data).Substring(2).TrimEnd('\x1A', '\r', '\n');
        }

        private static byte[] readBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                int read = stream.Read(buffer, done, count - done);
                if (read == 0)
                {
                    return null;
                }
                done += read;
            }
            return buffer;
        }

        private static void putInt(byte[] buffer, int offset, int value)
        {
            for (int i = 0; i < 4; i++)
            {
                buffer[offset + i] = (byte)(value >> (24 - 8 * i));
            }
        }

        private static int getInt(byte[] buffer, int offset)
        {
            return buffer[offset] << 24 | buffer[offset + 1] << 16 | buffer[offset + 2] << 8 | buffer[offset + 3];
        }
    }
}
