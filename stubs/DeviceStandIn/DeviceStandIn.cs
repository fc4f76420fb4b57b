// Stand-in for the network devices that the program manages, which are not here. It plays
// several devices, each on its own loopback address at UDP port 65535, and listens for the
// discovery probe at 127.0.0.1:65535 (the program's broadcast setting points there), answering
// it from every device's own address. Each device keeps its values in memory, answers from them
// and changes them when told. One line is printed for each command received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        // The keys of the "G" reply's values, in its order, as "*S" sets them; "1X" holds
        // "1:user:password" or "0" and gives three values.
        public static readonly string[] DisplayKeys = { "HN", "VN", "HW", "HS", "VW", "VS", "SS", "SC", "RR", "DE", "ST", "BZ", "DB", "PW", "1X", "CN", "SF", "CT", "RW", "RN", "BN", "RS" };
        public Dictionary<string, string> Values;
        public string Mac, Serial, Firmware, UnitType;
        public IPAddress Address;
        // A device of another make answers the probe with fewer fields and takes no commands.
        public bool OtherMake;
        public Socket Socket;
        // The upload in progress: the blocks announced, the next sequence number expected.
        public int Blocks = -1, NextBlock;
        private Dictionary<string, string> firstValues;

        public Device(string address, string mac, string serial, string firmware, string unitType, string values)
        {
            Address = IPAddress.Parse(address);
            Mac = mac;
            Serial = serial;
            Firmware = firmware;
            UnitType = unitType;
            Values = values.Split('/').ToDictionary(v => v.Substring(0, 2), v => v.Substring(2));
            firstValues = new Dictionary<string, string>(Values);
        }

        public string ProbeReply()
        {
            string[] fields = { "A" + Mac, Values["PN"], Values["DH"] == "1" ? "I" : "M", "0", Serial, Values["DN"], Firmware, Values["NM"], Values["GW"], Values["PS"], Values["PR"], UnitType, Values["SN"] };
            return string.Join("/", OtherMake ? fields.Take(6) : fields);
        }

        // The display and advanced values, the first behind a status character.
        public string SettingsReply()
        {
            return "G" + string.Join("/", DisplayKeys.SelectMany(k => k == "1X" ? (Values[k] + "::").Split(':').Take(3) : new[] { Values[k] }));
        }

        public void FactoryDefault()
        {
            Values = new Dictionary<string, string>(firstValues);
        }
    }

    public class StandIn : IDisposable
    {
        public const int Port = 65535;
        public readonly List<Device> Devices = new List<Device>();
        private readonly TextWriter log;
        private Socket probeSocket;
        private Thread thread;
        private volatile bool stopping;

        public StandIn(TextWriter log)
        {
            this.log = log;
            const string display = "HN15/VN7/HW41/HS2/VW6/VS2/SS1/SC0/RR0/DE1/ST0/BZ1/DB0/PW1234/1X0/CN2/SF0/CT0/RW0/RN0/BN0/RS4";
            Devices.Add(new Device("127.0.0.2", "00:1A:2B:3C:4D:01", "100201", "1.40.14", "ENG", "PN7001/PR7001/PS10.0.0.10/GW127.0.0.1/NM255.0.0.0/SNLobby/DH1/DNFront door/" + display));
            Devices.Add(new Device("127.0.0.3", "00:1A:2B:3C:4D:02", "100202", "1.50.2", "LIT", "PN7002/PR7003/PS10.0.0.11/GW127.0.0.1/NM255.0.0.0/SNStore/DH0/DNBack door/" + display.Replace("DE1", "DE0")));
            Devices.Add(new Device("127.0.0.4", "00:1A:2B:3C:4D:03", "T-77", "3.1", "", "PN1001/PR0/PS/GW/NM/SN/DH1/DNOther make/" + display) { OtherMake = true });
        }

        public void Start()
        {
            probeSocket = Bind(IPAddress.Loopback);
            foreach (Device device in Devices)
            {
                device.Socket = Bind(device.Address);
            }
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            stopping = true;
            if (thread != null)
            {
                thread.Join();
            }
            probeSocket.Close();
            Devices.ForEach(d => d.Socket.Close());
        }

        private static Socket Bind(IPAddress address)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Mono shares addresses by default; a device's address is its own.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            socket.Bind(new IPEndPoint(address, Port));
            return socket;
        }

        private void Serve()
        {
            byte[] buffer = new byte[4096];
            while (!stopping)
            {
                List<Socket> ready = Devices.Select(d => d.Socket).Concat(new[] { probeSocket }).ToList();
                Socket.Select(ready, null, null, 100000);
                foreach (Socket socket in ready)
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int length = socket.ReceiveFrom(buffer, ref sender);
                    byte[] packet = buffer.Take(length).ToArray();
                    Device device = Devices.FirstOrDefault(d => d.Socket == socket);
                    try
                    {
                        Handle(device, packet, sender);
                    }
                    catch (Exception e)
                    {
                        Log(device, "failed: " + e.Message);
                    }
                }
            }
        }

        private void Handle(Device device, byte[] packet, EndPoint sender)
        {
            string command = Encoding.ASCII.GetString(packet).TrimEnd('\0');
            // Upload commands carry binary data: only their text part is shown.
            int textLength = command.StartsWith("*U") ? packet.Length - 1024 : command.StartsWith("*Q") && command.Contains('/') ? command.IndexOf('/') + 1 : packet.Length;
            Log(device, Encoding.ASCII.GetString(packet, 0, Math.Max(0, textLength)).TrimEnd('\0') + (textLength < packet.Length ? " (" + packet.Length + " bytes)" : ""));
            if (device == null)
            {
                // The broadcast: every device answers the probe, the addressed one moves.
                if (command == "X")
                {
                    Devices.ForEach(d => Reply(d, sender, d.ProbeReply()));
                }
                else if (command.StartsWith("*A"))
                {
                    MoveByMac(command);
                }
                return;
            }
            if (command == "X")
            {
                Reply(device, sender, device.ProbeReply());
            }
            else if (device.OtherMake)
            {
                return;
            }
            else if (command == "G")
            {
                Reply(device, sender, device.SettingsReply());
            }
            else if (command == "*D")
            {
                Reply(device, sender, "Debug " + device.Values["SN"] + " at " + device.Address + ": firmware " + device.Firmware + ", " + (device.Values["DB"] == "1" ? "debug on" : "debug off") + ", server " + device.Values["PS"] + ":" + device.Values["PR"]);
            }
            else if (command == "*SFD")
            {
                device.FactoryDefault();
            }
            else if (command.StartsWith("*SIP"))
            {
                Move(device, command.Substring(4));
            }
            else if (command.StartsWith("*A"))
            {
                MoveByMac(command);
            }
            else if (command.StartsWith("*S") && command != "*SER" && command != "*SBZ2")
            {
                foreach (string item in command.Substring(2).Split('/'))
                {
                    device.Values[item.Substring(0, 2)] = item.Substring(2);
                }
            }
            else if (command.StartsWith("*Q"))
            {
                device.Blocks = int.Parse(command.Substring(2).Split('/')[0]);
                device.NextBlock = 0;
                Reply(device, sender, "A");
            }
            else if (command.StartsWith("*U") && packet.Length > 1024 + 4)
            {
                string header = Encoding.ASCII.GetString(packet, 0, packet.Length - 1024);
                int sum = packet.Skip(header.Length).Sum(b => (int)b) % 100;
                bool ok = device.Blocks > 0 && int.Parse(header.Substring(2, header.Length - 4)) == device.NextBlock && int.Parse(header.Substring(header.Length - 2)) == sum;
                if (ok)
                {
                    device.NextBlock++;
                }
                Reply(device, sender, ok ? "A" : "C");
            }
            else if (command == "*N")
            {
                Reply(device, sender, device.Blocks > 0 && device.NextBlock == device.Blocks ? "A" : "E");
                device.Blocks = -1;
            }
        }

        // "*A<MAC>/<new address>", the MAC written with ':' or '.'.
        private void MoveByMac(string command)
        {
            string[] parts = command.Substring(2).Split('/');
            Device device = Devices.FirstOrDefault(d => d.Mac == parts[0].Replace('.', ':'));
            if (device != null && parts.Length > 1)
            {
                Move(device, parts[1]);
            }
        }

        private void Move(Device device, string address)
        {
            IPAddress newAddress = IPAddress.Parse(address.Trim());
            if (newAddress.Equals(device.Address))
            {
                return;
            }
            Socket socket;
            try
            {
                socket = Bind(newAddress);
            }
            catch (SocketException e)
            {
                Log(device, "stays: " + address + " can't be bound here (" + e.Message + ")");
                return;
            }
            device.Socket.Close();
            device.Socket = socket;
            device.Address = newAddress;
            Log(device, "moved here");
        }

        private void Reply(Device device, EndPoint to, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            device.Socket.SendTo(data, to);
        }

        private void Log(Device device, string text)
        {
            log.WriteLine((device == null ? IPAddress.Loopback : device.Address) + " " + text);
        }

        public static void Main(string[] args)
        {
            StandIn standIn = new StandIn(TextWriter.Synchronized(Console.Out));
            standIn.Start();
            foreach (Device device in standIn.Devices)
            {
                Console.WriteLine(device.Address + ":" + Port + " " + (device.OtherMake ? "other make" : device.UnitType) + " " + device.Mac);
            }
            Console.WriteLine("Listening for the probe at " + IPAddress.Loopback + ":" + Port + "; Ctrl+C ends.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
