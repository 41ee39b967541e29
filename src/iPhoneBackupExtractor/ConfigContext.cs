using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using BriveVel.Controls;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Sends a question over UDP to a name server (port 53) and parses the reply. Without a server
    /// it asks the IPv4 name servers of this machine's network interfaces.
    /// </summary>
    public sealed class ConfigContext
    {
        private const int Port = 53;
        private const int Attempts = 3;
        private const int TimeoutMilliseconds = 1000;
        private readonly List<IPEndPoint> servers = new List<IPEndPoint>();
        private ushort nextId;

        public ConfigContext()
        {
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                foreach (IPAddress address in networkInterface.GetIPProperties().DnsAddresses)
                {
                    IPEndPoint server = new IPEndPoint(address, Port);
                    if (address.AddressFamily == AddressFamily.InterNetwork && !this.servers.Contains(server))
                    {
                        this.servers.Add(server);
                    }
                }
            }
            this.nextId = (ushort) Environment.TickCount;
        }

        public ConfigContext(string server)
        {
            this.servers.Add(new IPEndPoint(IPAddress.Parse(server), Port));
            this.nextId = (ushort) Environment.TickCount;
        }

        /// <summary>
        /// Asks for the records of the given type and class of name. When no server answers, the
        /// reply is empty and its cep holds the socket error.
        /// </summary>
        public ProcessSerializer ChangeCommand(string name, DatabaseStream type, EditorSettings recordClass)
        {
            Request request = new Request();
            request.AddQuestion(new XmlFileQueue(name, type, recordClass));
            request.Header.RecursionDesired = true;
            SocketException lastError = new SocketException((int) SocketError.TimedOut);
            byte[] buffer = new byte[512];
            for (int attempt = 0; attempt < Attempts; attempt++)
            {
                foreach (IPEndPoint server in this.servers)
                {
                    request.Header.Id = this.nextId++;
                    using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, TimeoutMilliseconds);
                        try
                        {
                            socket.SendTo(request.Data, server);
                            int received = socket.Receive(buffer);
                            byte[] data = new byte[received];
                            Array.Copy(buffer, data, received);
                            return new ProcessSerializer(server, data);
                        }
                        catch (SocketException ex)
                        {
                            lastError = ex;
                        }
                    }
                }
            }
            ProcessSerializer failed = new ProcessSerializer();
            failed.cep = lastError.Message;
            return failed;
        }
    }
}
