// Replaces System.ServiceProcess.ServiceController, which needs the Windows service control
// manager (Mono's Status throws). Only the members the program calls are here. The one service
// the program asks about, "Bonjour Service" (the mDNS responder), is played by the program's own
// ZeroconfService over the loopback interface, so it counts as installed; it is Running when a
// multicast datagram sent on loopback to the mDNS group comes back, and Stopped otherwise. Any
// other name is not installed: Status throws InvalidOperationException, as on Windows.
using System.Net;
using System.Net.Sockets;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        public string ServiceName { get; set; }

        public ServiceControllerStatus Status
        {
            get
            {
                if (!string.Equals(ServiceName, "Bonjour Service", StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return LoopbackMulticastWorks() ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        /// <summary>
        /// Sends one datagram to the mDNS group 224.0.0.251 on the loopback interface (on a spare
        /// port, so no responder sees it) and waits up to 1 s for it to arrive.
        /// </summary>
        private static bool LoopbackMulticastWorks()
        {
            IPAddress group = IPAddress.Parse("224.0.0.251");
            try
            {
                using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
                {
                    udp.Client.ReceiveTimeout = 1000;
                    udp.JoinMulticastGroup(group, IPAddress.Loopback);
                    udp.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, IPAddress.Loopback.GetAddressBytes());
                    udp.MulticastLoopback = true;
                    int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                    byte[] probe = Guid.NewGuid().ToByteArray();
                    udp.Send(probe, probe.Length, new IPEndPoint(group, port));
                    IPEndPoint from = null;
                    while (true)
                    {
                        byte[] received = udp.Receive(ref from);
                        if (received.Length == probe.Length && Convert.ToBase64String(received) == Convert.ToBase64String(probe))
                            return true;
                    }
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
