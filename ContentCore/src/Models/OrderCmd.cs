/*
 * Builds AT command text for a serial queue, builds JSON frames for the network path, and parses
 * or classifies the replies. lisSendOrders and orderobject are static and shared by every
 * instance. AddQuery and AddSave fill orderobject, append it to the queue and then replace it with
 * a fresh object, so later calls never change a queued item. NetQuery and NetSet wrap a CommonCmd
 * in the marker text on both sides, and the two Parse methods strip the marker and read an ACKCmd.
 * GetQueryOrder and GetSaveOrder map plain reply text to an orderStatus by checking substrings in
 * a fixed order.
 */
using ContentCore.Abstracts;
using ContentCore.Communication;
using ContentCore.Events;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace ContentCore.Models
{
    /// <summary>
    /// 定义命令
    /// </summary>
    public class OrderCmd
    {
        /// <summary>
        /// Static, so the queue is shared across all OrderCmd instances for the life of the
        /// process.
        /// </summary>
        public static List<orderObject> lisSendOrders = new List<orderObject>();

        /// <summary>
        /// Scratch object that AddQuery and AddSave fill and then swap for a new one after queuing
        /// it.
        /// </summary>
        public static orderObject orderobject = new orderObject();

        private ISimpleLogger logger;

        public OrderCmd(ISimpleLogger logger)
        {
            this.logger = logger;
        }

        public void RemoveQuery(Cmd cmd)
        {
            // Find returns null when no order has this cmd, and Remove(null) then leaves the list
            // unchanged. With duplicates, only the first match is removed.
            orderObject order = lisSendOrders.Find(tx => tx.ordercmd == cmd);
            lisSendOrders.Remove(order);
        }

        /// <summary>
        /// 添加查询命令
        /// </summary>
        /// <param name="cmd"></param>
        public void AddQuery(Cmd cmd)
        {
            // Z and ENTM are sent without '?': Cmd.Z gives "AT+Z\r\n", while a command named X
            // gives "AT+X?\r\n".
            if (cmd == Cmd.Z || cmd == Cmd.ENTM)
            {
                orderobject.SentText = "AT+" + cmd.ToString() + "\r\n";
            }
            else
            {
                orderobject.SentText = "AT+" + cmd.ToString() + "?\r\n";
            }

            orderobject.orderstatus = orderStatus.osUnExcuted;
            orderobject.ordertype = orderType.QueryOrder;
            orderobject.SentNum = 3;
            orderobject.ordercmd = cmd;
            lisSendOrders.Add(orderobject);
            orderobject = new orderObject();
        }

        /// <summary>
        /// 添加保存参数命令
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="sparam">字符串参数</param>
        public void AddSave(Cmd cmd, string sparam)
        {
            // sparam is inserted as is; a command named X with "1" gives "AT+X=1\r\n".
            orderobject.SentText = "AT+" + cmd.ToString() + "=" + sparam + "\r\n";
            orderobject.orderstatus = orderStatus.osUnExcuted;
            orderobject.SentNum = 3;
            orderobject.ordertype = orderType.SaveOrder;
            orderobject.ordercmd = cmd;
            lisSendOrders.Add(orderobject);
            orderobject = new orderObject();
        }

        /// <summary>
        /// USER and PSW are read from NetConnectForm's static fields at call time. The JSON is
        /// framed by the marker on both sides, which the Parse methods remove again.
        /// </summary>
        public byte[] NetQuery(Cmd cmd, string mac)
        {
            var atCmd = new CommonCmd()
            {
                Ver = "1.0",
                Msg = "GETPARA",
                ParamType = "AT",
                Cmd = string.Format("AT+{0}?\r\n", cmd.ToString()),
                User = NetConnectForm.username,
                Pwd = NetConnectForm.pwd,
                Mac = mac
            };
            return Encoding.UTF8.GetBytes("FENRINIX1566" + JsonConvert.SerializeObject(atCmd) + "FENRINIX1566");
        }

        public byte[] NetSet(Cmd cmd, string value, string mac)
        {
            var atCmd = new CommonCmd()
            {
                Ver = "1.0",
                Msg = "SETPARA",
                ParamType = "AT",
                Cmd = string.Format("AT+{0}={1}\r\n", cmd.ToString(), value),
                User = NetConnectForm.username,
                Pwd = NetConnectForm.pwd,
                Mac = mac
            };
            return Encoding.UTF8.GetBytes("FENRINIX1566" + JsonConvert.SerializeObject(atCmd) + "FENRINIX1566");
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public NetRcv ParseQueryRcvData(byte[] Data, Cmd cmd)
        {
            NetRcv netRcv = new NetRcv();
            try
            {
                // Null data is reported as osERR2 with an empty payload before any decoding.
                if (Data == null)
                {
                    netRcv.orderStatus = orderStatus.osERR2;
                    netRcv.paramData = "";
                    logger.Trace("", TraceType.Error);
                    return netRcv;
                }
                string str = Encoding.UTF8.GetString(Data, 0, Data.Length);
                // A body of "null" yields a null ack, and the next line then throws into the catch
                // below.
                ACKCmd ack = JsonConvert.DeserializeObject<ACKCmd>(str.Replace("FENRINIX1566", ""));
                if (ack.Err == 0)
                {
                    netRcv.orderStatus = orderStatus.osSuccess;

                    // Only a substring test on the name. The parameter is whatever follows the
                    // "+NAME:" prefix.
                    if (ack.Cmd.Contains(cmd.ToString()))
                    {
                        string prefix = string.Format("+{0}:", cmd.ToString());
                        // For example, "+X:1,2\r\n" with cmd X splits into "" and "1,2\r\n". If
                        // the name appears but the prefix does not, there is no second part and
                        // the index throws into the catch.
                        string[] sparam = ack.Cmd.Split(new string[] { prefix }, System.StringSplitOptions.None);
                        // These four commands keep \r\n in the payload; every other command has
                        // all \r\n removed.
                        if (cmd.ToString() == "MQTTSUB" || cmd.ToString() == "MQTTPUB" || cmd.ToString() == "ALISUB" || cmd.ToString() == "ALIPUB")
                        {
                            netRcv.paramData = sparam[1];
                        }
                        else
                        {
                            netRcv.paramData = sparam[1].Replace("\r\n", "");
                        }
                        logger.Trace(str, TraceType.RX);
                    }
                    else
                    {
                        netRcv.orderStatus = orderStatus.osERR2;
                        netRcv.paramData = str;
                        logger.Trace(str, TraceType.Error);
                    }
                }
                else
                {
                    netRcv.orderStatus = orderStatus.osERR2;
                    netRcv.paramData = str;
                    logger.Trace(str, TraceType.Error);
                }
            }
            catch
            {
                netRcv.orderStatus = orderStatus.osERR2;
                netRcv.paramData = "";
                logger.Trace("", TraceType.Error);
            }
            return netRcv;
        }

        public NetRcv ParseSetRcvData(byte[] Data)
        {
            NetRcv netRcv = new NetRcv();
            try
            {
                // Data.Length throws on null, and the catch turns that into osERR2.
                string str = Encoding.UTF8.GetString(Data, 0, Data.Length);
                ACKCmd ack = JsonConvert.DeserializeObject<ACKCmd>(str.Replace("FENRINIX1566", ""));
                if (ack.Err == 0)
                {
                    netRcv.orderStatus = orderStatus.osSuccess;
                    // On success the whole CMD string is returned, with no prefix stripping.
                    netRcv.paramData = ack.Cmd;
                    logger.Trace(str, TraceType.RX);
                }
                else
                {
                    netRcv.orderStatus = orderStatus.osERR2;
                    netRcv.paramData = str;
                    logger.Trace(str, TraceType.Error);
                }
            }
            catch
            {
                netRcv.orderStatus = orderStatus.osERR2;
                netRcv.paramData = "";
                logger.Trace("", TraceType.Error);
            }
            return netRcv;
        }

        /// <summary>
        /// The first matching check wins. With scmd "X", "+X:5\r\nOK" gives osSuccess, "+ERR=-1"
        /// gives osERR2, and text that only mentions X gives osOther.
        /// </summary>
        public orderStatus GetQueryOrder(string param, string scmd)
        {
            string prefix = "+" + scmd + ":";
            // Z succeeds on any OK, in any case, even without a "+Z:" prefix.
            if (scmd == "Z" && param.ToUpper().Contains("OK"))
            {
                return orderStatus.osSuccess;
            }
            // prefix is used as written, so scmd must already be upper case to match the
            // upper-cased reply.
            if (param.ToUpper().Contains(prefix))
            {
                return orderStatus.osSuccess;
            }
            if (param.Contains("ERR"))
            {
                return orderStatus.osERR2;
            }
            // Reached only when neither the prefix test nor the ERR test matched.
            if (param.Contains("SEND OK"))
            {
                return orderStatus.osFailure;
            }
            if (param.ToUpper().Contains(scmd.ToUpper()))
            {
                return orderStatus.osOther;
            }
            return orderStatus.osERR2;
        }

        public orderStatus GetSaveOrder(string param, string scmd)
        {
            // Tested before OK because "SEND OK" also contains OK and would otherwise count as
            // success.
            if (param.Contains("SEND OK"))
            {
                return orderStatus.osFailure;
            }
            // OK matches in any case, but ERR below only in upper case.
            if (param.ToUpper().Contains("OK"))
            {
                return orderStatus.osSuccess;
            }
            if (param.Contains("ERR"))
            {
                return orderStatus.osERR2;
            }
            if (param.ToUpper().Contains(scmd.ToUpper()))
            {
                return orderStatus.osOther;
            }
            // Unmatched save replies give osFailure, while unmatched query replies give osERR2.
            return orderStatus.osFailure;
        }
    }

    /// <summary>
    /// Result of the Parse methods: a status plus the payload. On success the payload is the
    /// parameter (query) or the CMD string (set); on error it is the raw reply or "".
    /// </summary>
    public class NetRcv
    {
        public orderStatus orderStatus { get; set; }
        public string paramData { get; set; }
    }
}
