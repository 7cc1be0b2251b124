/*
 * Holds one device's search reply, filled by Newtonsoft from the upper-case JSON keys named in the
 * JsonProperty attributes. Every string getter returns "" when its field is null or empty, so
 * readers never see null. IP, DevPort, LocalIP and LocalPort carry no attribute and are
 * overwritten by BroadcastClass.Receive after parsing: the first two come from the datagram's
 * sender, the last two from the adapter socket that received it. Err and the two ports are plain
 * ints with no masking.
 */
using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class DiscoveredDevice
    {
        /// <summary>
        /// May hold null after deserialization; the getter hides that.
        /// </summary>
        private string ver;

        [JsonProperty("VER")]
        public string Ver
        {
            get
            {
                // Null and empty both read back as "", so a missing VER key and an empty one look
                // the same to callers.
                if (string.IsNullOrEmpty(ver))
                {
                    return "";
                }

                return ver;
            }

            set
            {
                ver = value;
            }
        }

        /// <summary>
        /// 搜索命令
        /// </summary>
        private string searchmessage;

        [JsonProperty("MSG")]
        public string SearchMessage
        {
            get
            {
                if (string.IsNullOrEmpty(searchmessage))
                {
                    return "";
                }

                return searchmessage;
            }

            set
            {
                searchmessage = value;
            }
        }

        /// <summary>
        /// 错误
        /// </summary>
        private int err;

        [JsonProperty("ERR")]
        public int Err
        {
            get { return err; }

            // No masking here; an absent ERR key leaves the value at 0.
            set { err = value; }
        }

        /// <summary>
        /// 产品SN号
        /// </summary>
        private string sn;

        [JsonProperty("SN")]
        public string SN
        {
            get
            {
                if (string.IsNullOrEmpty(sn))
                {
                    return "";
                }

                return sn;
            }

            set
            {
                sn = value;
            }
        }

        /// <summary>
        /// 设备型号
        /// </summary>
        private string devicemodel;

        /// <summary>
        /// 设备型号
        /// </summary>
        [JsonProperty("MDL")]
        public string DeviceModel
        {
            get
            {
                if (string.IsNullOrEmpty(devicemodel))
                {
                    return "";
                }

                return devicemodel;
            }

            set
            {
                devicemodel = value;
            }
        }

        private string ip;

        /// <summary>
        /// Set from the datagram's source address, replacing any IP key the reply carried.
        /// </summary>
        public string IP
        {
            get
            {
                if (string.IsNullOrEmpty(ip))
                {
                    return "";
                }

                return ip;
            }

            set
            {
                ip = value;
            }
        }

        /// <summary>
        /// MAC
        /// </summary>
        private string mac;

        [JsonProperty("MAC")]
        public string MAC
        {
            get
            {
                if (string.IsNullOrEmpty(mac))
                {
                    return "";
                }

                return mac;
            }

            set
            {
                mac = value;
            }
        }

        /// <summary>
        /// 设备名
        /// </summary>
        private string devname;

        [JsonProperty("DEV")]
        public string DevName
        {
            get
            {
                if (string.IsNullOrEmpty(devname))
                {
                    return "";
                }

                return devname;
            }

            set
            {
                devname = value;
            }
        }

        /// <summary>
        /// 启动程序版本
        /// </summary>
        private string bootversion;

        [JsonProperty("BVER")]
        public string BootVersion
        {
            get
            {
                if (string.IsNullOrEmpty(bootversion))
                {
                    return "";
                }

                return bootversion;
            }

            set
            {
                bootversion = value;
            }
        }

        /// <summary>
        /// 软件版本
        /// </summary>
        private string userversion;

        [JsonProperty("SVER")]
        public string UserVersion
        {
            get
            {
                if (string.IsNullOrEmpty(userversion))
                {
                    return "";
                }

                return userversion;
            }

            set
            {
                userversion = value;
            }
        }

        /// <summary>
        /// 硬件板本
        /// </summary>
        private string hardversion;

        [JsonProperty("HVER")]
        public string HardVersion
        {
            get
            {
                if (string.IsNullOrEmpty(hardversion))
                {
                    return "";
                }

                return hardversion;
            }

            set
            {
                hardversion = value;
            }
        }

        private int devPort;

        /// <summary>
        /// Source port of the reply datagram; 0 until Receive sets it.
        /// </summary>
        public int DevPort
        {
            get
            {
                return devPort;
            }

            set
            {
                devPort = value;
            }
        }

        private string localIP;

        /// <summary>
        /// Address of the adapter socket that got the reply, which shows callers the interface
        /// through which the device was found.
        /// </summary>
        public string LocalIP
        {
            get
            {
                if (string.IsNullOrEmpty(localIP))
                {
                    return "";
                }

                return localIP;
            }

            set
            {
                localIP = value;
            }
        }

        private int localPort;

        /// <summary>
        /// Copied from the port BroadcastClass was asked to bind, not the port actually bound, so a
        /// requested 0 stays 0.
        /// </summary>
        public int LocalPort
        {
            get
            {
                return localPort;
            }

            set
            {
                localPort = value;
            }
        }
    }
}
