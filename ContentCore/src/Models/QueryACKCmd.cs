using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// Query命令反馈对象
    /// </summary>
    public class QueryACKCmd
    {
        [JsonProperty("VER")]
        public string Ver { get; set; }

        /// <summary>
        /// CMDType控制命令反馈帧
        /// </summary>
        [JsonProperty("MSG")]
        public string QueryACKMsg { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        [JsonProperty("ERR")]
        public int Err { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }

        /// <summary>
        /// Expects CMD to be a JSON object; a string value here fails deserialization.
        /// </summary>
        [JsonProperty("CMD")]
        public CMD Cmd { get; set; }

        /// <summary>
        /// 设备MAC
        /// </summary>
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    /// <summary>
    /// Nested "CMD" object of a query reply, unlike ACKCmd where CMD is a plain string.
    /// </summary>
    public class CMD
    {
        /// <summary>
        /// 命令类型
        /// </summary>
        [JsonProperty("CMDTYPE")]
        public string CmdType { get; set; }

        /// <summary>
        /// IP参数类型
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

        /// <summary>
        /// 模块名
        /// </summary>
        [JsonProperty("DEV")]
        public string DevName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [JsonProperty("USER")]
        public string User { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty("PSW")]
        public string PassWord { get; set; }
    }
}
