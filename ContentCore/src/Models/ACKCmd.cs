using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class ACKCmd
    {
        /// <summary>
        /// Only the JSON keys matter here; renaming a property is safe, changing a key breaks
        /// parsing.
        /// </summary>
        [JsonProperty("VER")]
        public string Ver { get; set; }

        /// <summary>
        /// CMDType控制命令反馈帧
        /// </summary>
        [JsonProperty("MSG")]
        public string ACKMsg { get; set; }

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
        /// 查询的命令
        /// </summary>
        [JsonProperty("CMD")]
        public string Cmd { get; set; }

        /// <summary>
        /// 设备MAC
        /// </summary>
        [JsonProperty("MAC")]
        public string Mac { get; set; }

        /// <summary>
        ///UDP数据长度
        /// </summary>
        [JsonProperty("LEN")]
        public int Len { get; set; }
    }
}
