using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// 控制命令帧帧头
    /// </summary>
    public class SetCmd
    {
        /// <summary>
        /// 版本
        /// </summary>
        [JsonProperty("VER")]
        public string Ver { get; set; }

        /// <summary>
        /// CMDType控制命令
        /// </summary>
        [JsonProperty("MSG")]
        public string SetMsg { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }

        /// <summary>
        /// 命令列表
        /// </summary>
        [JsonProperty("CMD")]
        public CMDset CmdSet { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [JsonProperty("USER")]
        public string User { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty("PSW")]
        public string Pwd { get; set; }

        /// <summary>
        /// 设备MAC
        /// </summary>
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    /// <summary>
    /// 命令列表
    /// </summary>
    public class CMDset
    {
        /// <summary>
        /// 命令类型,IPSET
        /// </summary>
        [JsonProperty("CMDTYPE")]
        public string CmdType { get; set; }

        /// <summary>
        /// IP参数类型：STATIC静态DHCP动态
        /// </summary>
        [JsonProperty("TYPE")]
        public string IpType { get; set; }

        /// <summary>
        /// 模块的IP地址，192.168.1.100
        /// </summary>
        [JsonProperty("IP")]
        public string Ip { get; set; }

        /// <summary>
        /// 模块的掩码，255.255.255.0
        /// </summary>
        [JsonProperty("SM")]
        public string SubMask { get; set; }

        /// <summary>
        /// 模块的网关，192.168.1.1
        /// </summary>
        [JsonProperty("GW")]
        public string GateWay { get; set; }
    }
}
