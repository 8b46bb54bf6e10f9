using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ZENNOLIX.Entity;
using ZENNOLIX.TGClient.Properties;

namespace ZENNOLIX.TGClient
{
    /// <summary>
    /// Looks for the server: probes the ServerPort setting on the hosts that the ConnectType
    /// setting names, all at once.
    /// </summary>
    public static class ScanHelper
    {
        private const int ProbeTimeoutMs = 1000;

        /// <summary>
        /// Returns the first address in order that accepts a connection, or "" when none does;
        /// throws OperationCanceledException when ct is cancelled.
        /// </summary>
        public static string Scan(CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            List<IPAddress> hosts = Hosts(Settings.Default.ConnectType);
            int port = Settings.Default.ServerPort;
            Task<bool>[] probes = hosts.Select(host => Probe(host, port, ct)).ToArray();
            Task.WaitAll(probes, ct);
            ct.ThrowIfCancellationRequested();
            int found = System.Array.FindIndex(probes, probe => probe.Result);
            return found < 0 ? "" : hosts[found].ToString();
        }

        private static async Task<bool> Probe(IPAddress host, int port, CancellationToken ct)
        {
            using (TcpClient client = new TcpClient())
            using (CancellationTokenSource timeout = CancellationTokenSource.CreateLinkedTokenSource(ct))
            {
                timeout.CancelAfter(ProbeTimeoutMs);
                try
                {
                    await client.ConnectAsync(host, port, timeout.Token);
                    return true;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Localhost is 127.0.0.1 alone; Wired and Wifi are every host of the /24 of each up
        /// Ethernet or Wireless80211 adapter's IPv4 address.
        /// </summary>
        private static List<IPAddress> Hosts(ConnectType type)
        {
            List<IPAddress> hosts = new List<IPAddress>();
            if (type == ConnectType.Localhost)
            {
                hosts.Add(IPAddress.Loopback);
                return hosts;
            }
            NetworkInterfaceType kind = type == ConnectType.Wired ? NetworkInterfaceType.Ethernet : NetworkInterfaceType.Wireless80211;
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus != OperationalStatus.Up || adapter.NetworkInterfaceType != kind)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation unicast in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (unicast.Address.AddressFamily != AddressFamily.InterNetwork)
                    {
                        continue;
                    }
                    byte[] bytes = unicast.Address.GetAddressBytes();
                    for (byte last = 1; last < 255; last++)
                    {
                        hosts.Add(new IPAddress(new byte[] { bytes[0], bytes[1], bytes[2], last }));
                    }
                }
            }
            return hosts;
        }
    }
}
