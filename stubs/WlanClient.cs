// Stand-in for the NativeWifi wrapper of Windows' WLAN service, which needs a wireless adapter
// that this machine lacks. The text file named by the environment variable WLAN_SCAN_FILE plays
// one adapter: its first line is the adapter's OperationalStatus by name (Down, Up, ...), each
// further line one network it sees, "SSID,BSSID,RSSI"; an empty SSID is a hidden network. With no
// variable or no such file there is no adapter. The file is read afresh at each call.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace NativeWifi
{
    public class WlanClient
    {
        public WlanInterface[] Interfaces
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("WLAN_SCAN_FILE");
                return File.Exists(file) ? new[] { new WlanInterface(file) } : new WlanInterface[0];
            }
        }

        public class WlanInterface
        {
            private readonly string file;

            internal WlanInterface(string file)
            {
                this.file = file;
            }

            public NetworkInterface NetworkInterface
            {
                get { return new Adapter((OperationalStatus)Enum.Parse(typeof(OperationalStatus), File.ReadLines(file).First().Trim())); }
            }

            public Wlan.WlanBssEntry[] GetNetworkBssList()
            {
                return File.ReadLines(file).Skip(1).Where(line => line.Trim() != "").Select(line =>
                {
                    string[] fields = line.Split(',');
                    byte[] ssid = Encoding.ASCII.GetBytes(fields[0]);
                    return new Wlan.WlanBssEntry
                    {
                        dot11Ssid = new Wlan.Dot11Ssid { SSID = ssid, SSIDLength = (uint)ssid.Length },
                        dot11Bssid = fields[1].Split(':').Select(b => Convert.ToByte(b, 16)).ToArray(),
                        rssi = int.Parse(fields[2])
                    };
                }).ToArray();
            }

            // The file already holds what the adapter sees, so there is nothing to refresh.
            public void Scan()
            {
            }
        }

        private class Adapter : NetworkInterface
        {
            private readonly OperationalStatus status;

            public Adapter(OperationalStatus status)
            {
                this.status = status;
            }

            public override OperationalStatus OperationalStatus
            {
                get { return status; }
            }
        }
    }

    public static class Wlan
    {
        public struct Dot11Ssid
        {
            public uint SSIDLength;
            public byte[] SSID;
        }

        public struct WlanBssEntry
        {
            public Dot11Ssid dot11Ssid;
            public byte[] dot11Bssid;
            public int rssi;
        }
    }
}
