// Stand-in for the power-quality analyzer, the device on the network that the client's
// File > Device Connection (Form_analyzerlist, Form_connect) finds and connects to.
//
//   mono Analyzer.exe [port] [identification]
//
// port defaults to 5000 (the Port of [Analyzer] in MyConfig.INI), identification to
// "PQA analyzer stand-in, S/N 0001". It serves until it is stopped.
//
// Protocol: ASCII text, UDP and TCP on the same port number.
//   Discovery (UDP): a client sends the datagram "PQA?"; the analyzer answers the sender with
//   one datagram holding its identification. Other datagrams get no answer.
//   Connection (TCP): when a client connects, the analyzer sends its identification and "\r\n",
//   then closes the connection.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Analyzer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5000;
            byte[] identification = Encoding.ASCII.GetBytes(args.Length > 1 ? args[1] : "PQA analyzer stand-in, S/N 0001");

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            TcpListener tcp = new TcpListener(IPAddress.Any, port);
            tcp.Start();
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] request;
                    try
                    {
                        request = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    if (Encoding.ASCII.GetString(request) == "PQA?")
                        udp.Send(identification, identification.Length, from);
                }
            }) { IsBackground = true }.Start();

            Console.WriteLine("Analyzer stand-in listening on port " + port);
            while (true)
            {
                using (TcpClient client = tcp.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    stream.Write(identification, 0, identification.Length);
                    stream.Write(new byte[] { 13, 10 }, 0, 2);
                }
            }
        }
    }
}
