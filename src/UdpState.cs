using System.Net;
using System.Net.Sockets;

namespace w_panel_opr
{
    /// <summary>
    /// A UDP listener and the end point its last message came from, handed to BeginReceive.
    /// </summary>
    public struct UdpState
    {
        public UdpClient UDPClient;
        public IPEndPoint EP;
    }

    public delegate void AddTolstDiscoveredDevices(object o);
}
