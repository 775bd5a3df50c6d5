using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GALNONIX.Common.MessageHub;

namespace DecodesHistory
{
    /// <summary>
    /// Tools > Start/stop capturing: listens for decode lines on a UDP port and publishes each
    /// line as an ItemHolder holding a StoredItem.
    /// </summary>
    public class CaptureListener
    {
        private readonly UdpClient _client;
        private readonly MessageHub _hub;
        private readonly Thread _thread;

        public CaptureListener(string address, int port, MessageHub hub)
        {
            Address = address;
            Port = port;
            _hub = hub;
            _client = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            _thread = new Thread(Listen) { IsBackground = true, Name = "Capture" };
            _thread.Start();
        }

        public string Address { get; }
        public int Port { get; }

        private void Listen()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    string text = Encoding.UTF8.GetString(_client.Receive(ref from));
                    foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var holder = new ItemHolder();
                        holder.SetStoredItem(new StoredItem(line));
                        _hub.Publish(holder);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Closes the port; the listening thread ends.
        /// </summary>
        public void Stop()
        {
            _client.Close();
            _thread.Join(2000);
        }
    }

    /// <summary>
    /// The external link: sends each selected callsign as one UTF-8 datagram to the external
    /// program at Config ExternalAddress:ExternalPort.
    /// </summary>
    public class CallsignSender : ISubscriber<CallsignSelectedMessage>, IDisposable
    {
        private readonly UdpClient _client = new UdpClient();

        public void OnMessage(CallsignSelectedMessage message)
        {
            UserSettings user = Config.Settings.User;
            byte[] data = Encoding.UTF8.GetBytes(message.GetCallsign());
            _client.Send(data, data.Length, user.ExternalAddress, user.ExternalPort);
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
