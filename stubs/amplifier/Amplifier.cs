// Stand-in for the amplifier, which is a device: not the amplifier's software, only enough of it
// for the program to run against. Listens on 127.0.0.1 (port from the first argument, default
// 60128), prints each code it receives, keeps the last set code under its first three letters and
// sends it back as the status, and answers a code ending in QSTN with the kept code, or N/A.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace OyRemote
{
    /// <summary>
    /// A plain stand-in for the amplifier on this machine.
    /// </summary>
    class Amplifier
    {
        static Dictionary<string, string> status = new Dictionary<string, string>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 60128;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("amplifier stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(delegate() { serve(client); }).Start();
            }
        }

        static void serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                string code;
                while ((code = AmplifierConnection.readMessage(stream)) != null)
                {
                    Console.WriteLine(code);
                    string key = code.Length < 3 ? code : code.Substring(0, 3);
                    string answer;
                    lock (status)
                    {
                        if (!code.EndsWith("QSTN"))
                        {
                            status[key] = code;
                        }
                        answer = status.ContainsKey(key) ? status[key] : "N/A";
                    }
                    byte[] frame = AmplifierConnection.frame(answer);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (System.IO.IOException)
            {
            }
            client.Close();
        }
    }
}
