using Newtonsoft.Json;
namespace ContentCore.Models
{
    /// <summary>
    /// Query命令帧帧头
    /// </summary>
    public class CommonCmd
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
        public string Msg { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }

        /// <summary>
        /// 需要查询的命令
        /// </summary>
        [JsonProperty("CMD")]
        public string Cmd { get; set; }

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
}
