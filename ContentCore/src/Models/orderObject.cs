/*
 * One queued AT order: its sent text, SentNum (OrderCmd sets 3), NewRcv, status, type and command.
 */
namespace ContentCore.Models
{
    public class orderObject
    {
        public string SentText { get; set; }
        public int SentNum { get; set; }
        public string NewRcv { get; set; }
        public orderStatus orderstatus { get; set; }
        public orderType ordertype { get; set; }
        public Cmd ordercmd { get; set; }
    }
}
