namespace ContentCore.Models
{
    /// <summary>
    /// 速率
    /// </summary>
    public class RateModel
    {
        /// <summary>
        /// 速率级别
        /// </summary>
        public double RateLevel { get; set; }

        /// <summary>
        /// 扩频因子
        /// </summary>
        public double SpreadingFactor { get; set; }

        /// <summary>
        /// 带宽
        /// </summary>
        public double BandWidth { get; set; }
    }
}
