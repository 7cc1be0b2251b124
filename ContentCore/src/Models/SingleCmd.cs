using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// 无参命令
    /// 1.读取MAC地址MAC
    /// 2.设备重启BOOT
    /// 3.恢复出厂设置DEFAULT
    /// </summary>
    public class SingleCmd
    {
        /// <summary>
        /// 版本
        /// </summary>
        [JsonProperty("VER")]
        public string Ver { get; set; }

        /// <summary>
        /// Control message name; the action itself travels inside CMD.CMDTYPE.
        /// </summary>
        [JsonProperty("MSG")]
        public string Msg { get; set; }

        /// <summary>
        /// 参考类型
        /// </summary>
        [JsonProperty("TYPE")]
        public string ParamType { get; set; }

        /// <summary>
        /// 命令参数
        /// </summary>
        [JsonProperty("CMD")]
        public CmdType Cmd { get; set; }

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
        /// 物理地址
        /// </summary>
        [JsonProperty("MAC")]
        public string Mac { get; set; }
    }

    /// <summary>
    /// 命令类型
    /// </summary>
    public class CmdType
    {
        /// <summary>
        /// 有参命令时，该值为参数的内容，
        /// 如下值Z（重启），MAC （获得mac 地址），FR（恢复出厂设置）
        /// </summary>
        [JsonProperty("CMDTYPE")]
        public string CMDType { get; set; }
    }
}
