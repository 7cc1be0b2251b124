// Stand-in for the LoRa gateway module, a device we don't have. One UDP socket on 0.0.0.0:1566,
// with broadcast enabled, plays several modules and answers the frames that ContentCore sends
// (UTF-8 JSON between two FENRINIX1566 markers), each answer computed from the module's state.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LoraModule
{
    public class NetSettings
    {
        public string Type { get; set; }
        public string Ip { get; set; }
        public string Mask { get; set; }
        public string GateWay { get; set; }
    }

    public class Module
    {
        public string Mac { get; set; }
        public string Name { get; set; }
        public string SN { get; set; }
        public string Model { get; set; }
        public string BootVersion { get; set; }
        public string UserVersion { get; set; }
        public string HardVersion { get; set; }
        public string User { get; set; } = "admin";
        public string Psw { get; set; } = "admin";
        /// <summary>What a read returns and a set changes.</summary>
        public NetSettings Net { get; set; }
        /// <summary>What the module runs with: Net as it stood at the last RESET.</summary>
        public NetSettings Running { get; set; }
        public Dictionary<string, string> Parameters { get; set; }
    }

    public class ModuleStandIn : IDisposable
    {
        public const int Port = 1566;
        private const string Marker = "FENRINIX1566";
        private readonly UdpClient udp;
        private readonly Task loop;
        public List<Module> Modules { get; }

        public ModuleStandIn(List<Module> modules)
        {
            Modules = modules;
            udp = new UdpClient(new IPEndPoint(IPAddress.Any, Port)) { EnableBroadcast = true };
            loop = Task.Run(Receive);
        }

        public static List<Module> DefaultModules()
        {
            return new List<Module>
            {
                NewModule("D4AD20A1B201", "LoRaGW-01", "V1.0.3", new NetSettings { Type = "STATIC", Ip = "192.168.1.101", Mask = "255.255.255.0", GateWay = "192.168.1.1" }),
                NewModule("D4AD20A1B202", "LoRaGW-02", "V1.1.0", new NetSettings { Type = "DHCP", Ip = "192.168.1.102", Mask = "255.255.255.0", GateWay = "192.168.1.1" }),
            };
        }

        private static Module NewModule(string mac, string name, string version, NetSettings net)
        {
            return new Module
            {
                Mac = mac, Name = name, SN = "SN" + mac, Model = "LG210", BootVersion = "B1.0",
                UserVersion = version, HardVersion = "H2.0", Net = net, Running = net,
                Parameters = new Dictionary<string, string>
                {
                    ["VER"] = version, ["MODEL"] = "LG210", ["SN"] = "SN" + mac, ["UART"] = "9600,8,1,NONE",
                    ["CH"] = "72", ["PWR"] = "20", ["SPD"] = "5",
                },
            };
        }

        private void Receive()
        {
            while (true)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = udp.Receive(ref remote);
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                {
                    return;
                }
                JObject request;
                try
                {
                    request = JObject.Parse(Encoding.UTF8.GetString(data).Replace(Marker, ""));
                }
                catch (JsonException)
                {
                    continue;
                }
                bool search = (string)request["MSG"] == "SEARCH";
                foreach (Module module in Modules)
                {
                    if (search ? (string)request["TYPE"] == "LORA" : (string)request["MAC"] == module.Mac)
                    {
                        JObject answer = search ? SearchAnswer(module) : Answer(request, module);
                        Console.WriteLine($"{module.Mac} {request["MSG"]} -> ERR {answer["ERR"]}");
                        byte[] frame = Encoding.UTF8.GetBytes(Marker + answer.ToString(Formatting.None) + Marker);
                        udp.Send(frame, frame.Length, remote);
                    }
                }
            }
        }

        private static JObject SearchAnswer(Module m)
        {
            return new JObject
            {
                ["VER"] = "1.0", ["MSG"] = "SEARCH", ["ERR"] = 0, ["SN"] = m.SN, ["MDL"] = m.Model, ["MAC"] = m.Mac,
                ["DEV"] = m.Name, ["BVER"] = m.BootVersion, ["SVER"] = m.UserVersion, ["HVER"] = m.HardVersion,
            };
        }

        private static JObject Answer(JObject request, Module m)
        {
            string msg = (string)request["MSG"];
            var answer = new JObject { ["VER"] = "1.0", ["MSG"] = msg, ["ERR"] = 0, ["TYPE"] = request["TYPE"], ["MAC"] = m.Mac };
            JToken cmd = request["CMD"];
            string cmdType = cmd is JObject ? (string)cmd["CMDTYPE"] : (string)cmd;
            Match at = Regex.Match(cmdType ?? "", @"^AT\+(\w+)(\?|=(.*))\r\n$");
            if ((string)request["USER"] != m.User || (string)request["PSW"] != m.Psw)
            {
                answer["ERR"] = 1;
            }
            else if ((string)request["TYPE"] == "AT" && at.Success && m.Parameters.ContainsKey(at.Groups[1].Value))
            {
                string name = at.Groups[1].Value;
                if (at.Groups[2].Value != "?")
                {
                    m.Parameters[name] = at.Groups[3].Value;
                }
                answer["CMD"] = $"+{name}:{m.Parameters[name]}\r\n";
            }
            else if (msg == "GETPARA" && cmdType == "NETDEV")
            {
                answer["CMD"] = new JObject
                {
                    ["CMDTYPE"] = "NETDEV", ["TYPE"] = m.Net.Type, ["IP"] = m.Net.Ip, ["SM"] = m.Net.Mask,
                    ["GW"] = m.Net.GateWay, ["DEV"] = m.Name, ["USER"] = m.User, ["PSW"] = m.Psw,
                };
            }
            else if (msg == "SETPARA" && cmdType == "NETDEV")
            {
                m.Net = new NetSettings { Type = (string)cmd["TYPE"], Ip = (string)cmd["IP"], Mask = (string)cmd["SM"], GateWay = (string)cmd["GW"] };
            }
            else if (msg == "SETPARA" && cmdType == "RESET")
            {
                m.Running = m.Net;
            }
            else
            {
                answer["ERR"] = 2;
            }
            return answer;
        }

        public void Dispose()
        {
            udp.Close();
            loop.Wait();
        }
    }

    public static class Program
    {
        public static void Main()
        {
            using (var standIn = new ModuleStandIn(ModuleStandIn.DefaultModules()))
            {
                Console.WriteLine($"Module stand-in on UDP port {ModuleStandIn.Port}: {string.Join(", ", standIn.Modules.ConvertAll(m => m.Mac))}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
