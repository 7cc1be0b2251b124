using Newtonsoft.Json;

namespace ContentCore.Models
{
    /// <summary>
    /// 控制命令帧帧UPDATE
    /// </summary>
    public class UpdateCmd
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
        public CMDupdate CmdUpdate { get; set; }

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
    public class CMDupdate
    {
        /// <summary>
        /// 命令类型,UPDATE
        /// </summary>
        [JsonProperty("CMDTYPE")]
        public string CmdType { get; set; }

        /// <summary>
        /// 服务器的IP地址  ：192.168.1.100
        /// </summary>
        [JsonProperty("SVIP")]
        public string ServerIp { get; set; }

        /// <summary>
        /// 服务器的端口 ：48899
        /// </summary>
        [JsonProperty("SVPORT")]
        public int ServerPort { get; set; }

        /// <summary>
        ///  升级文件名 ：bin文件
        /// </summary>
        [JsonProperty("FILENAME")]
        public string FileName { get; set; }
    }
}
