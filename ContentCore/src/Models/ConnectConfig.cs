/*
 * Mutable serial connection settings. Instance is one shared object created with the type, though
 * the public constructor allows separate ones.
 */
using System.IO.Ports;

namespace ContentCore.Models
{
    public class ConnectConfig
    {
        public ConnectType Type { get; set; }
        public string SerialPort { get; set; }
        public int BaduRate { get; set; }
        public Parity Parity { get; set; }
        public int BbyteBits { get; set; }
        public StopBits StopBits { get; set; }
        public static readonly ConnectConfig Instance = new ConnectConfig();

        public ConnectConfig()
        {
        }
    }
}
