/*
 * JSON model of a search request; Ver, SearchMsg and DevType map to the keys VER, MSG and TYPE
 * through Newtonsoft JsonProperty.
 */
using Newtonsoft.Json;

namespace ContentCore.Models
{
    public class SearchCmd
    {
        /// <summary>
        /// 版本(可选参数，没有的话该处留空)
        /// </summary>
        [JsonProperty("VER")]
        public string Ver { get; set; }

        /// <summary>
        /// 搜索命令：FIND
        /// </summary>
        [JsonProperty("MSG")]
        public string SearchMsg { get; set; }

        /// <summary>
        /// 设备类型ERS4108
        /// </summary>
        [JsonProperty("TYPE")]
        public string DevType { get; set; }
    }
}
