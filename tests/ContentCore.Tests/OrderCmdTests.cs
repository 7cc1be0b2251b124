using System.Linq;
using System.Text;
using ContentCore.Communication;
using ContentCore.Models;
using Newtonsoft.Json;
using Xunit;

namespace ContentCore.Tests
{
    public class OrderCmdTests
    {
        private readonly OrderCmd orderCmd = new OrderCmd(new TestLogger());

        public OrderCmdTests()
        {
            // lisSendOrders is static and shared by every OrderCmd, so each test starts from an
            // empty list.
            OrderCmd.lisSendOrders.Clear();
        }

        private static byte[] Answer(int err, string cmd)
        {
            // Serialized and framed by the markers, in the form a module's answer takes.
            var ack = new ACKCmd { Ver = "1.0", ACKMsg = "GETPARA", Err = err, ParamType = "AT", Cmd = cmd, Mac = "D4AD20A1B201" };
            return Encoding.UTF8.GetBytes("FENRINIX1566" + JsonConvert.SerializeObject(ack) + "FENRINIX1566");
        }

        [Fact]
        public void AddQueryAndAddSave_QueueTheATTextWith3Sends()
        {
            orderCmd.AddQuery(Cmd.Z);
            orderCmd.AddQuery(Cmd.ENTM);
            orderCmd.AddQuery(Cmd.VER);
            orderCmd.AddSave(Cmd.UART, "9600");
            // Z and ENTM carry no "?"; a save gives "AT+NAME=value\r\n".
            Assert.Equal(new[] { "AT+Z\r\n", "AT+ENTM\r\n", "AT+VER?\r\n", "AT+UART=9600\r\n" }, OrderCmd.lisSendOrders.Select(o => o.SentText));
            Assert.Equal(new[] { orderType.QueryOrder, orderType.QueryOrder, orderType.QueryOrder, orderType.SaveOrder }.ToList(), OrderCmd.lisSendOrders.Select(o => o.ordertype).ToList());
            Assert.All(OrderCmd.lisSendOrders, o => Assert.Equal(3, o.SentNum));
            Assert.All(OrderCmd.lisSendOrders, o => Assert.Equal(orderStatus.osUnExcuted, o.orderstatus));
        }

        [Fact]
        public void RemoveQuery_RemovesOnlyTheFirstMatch()
        {
            orderCmd.AddQuery(Cmd.VER);
            orderCmd.AddQuery(Cmd.SN);
            orderCmd.AddQuery(Cmd.VER);
            orderObject second = OrderCmd.lisSendOrders[2];
            orderCmd.RemoveQuery(Cmd.VER);
            Assert.Equal(new[] { Cmd.SN, Cmd.VER }.ToList(), OrderCmd.lisSendOrders.Select(o => o.ordercmd).ToList());
            // The later VER is the one left; only the first was removed.
            Assert.Same(second, OrderCmd.lisSendOrders[1]);
        }

        [Fact]
        public void NetQueryAndNetSet_FrameTheATTextInCommonCmd()
        {
            Assert.Equal("FENRINIX1566{\"VER\":\"1.0\",\"MSG\":\"GETPARA\",\"TYPE\":\"AT\",\"CMD\":\"AT+VER?\\r\\n\",\"USER\":\"admin\",\"PSW\":\"admin\",\"MAC\":\"D4AD20A1B201\"}FENRINIX1566",
                Encoding.UTF8.GetString(orderCmd.NetQuery(Cmd.VER, "D4AD20A1B201")));
            Assert.Equal("FENRINIX1566{\"VER\":\"1.0\",\"MSG\":\"SETPARA\",\"TYPE\":\"AT\",\"CMD\":\"AT+CH=72\\r\\n\",\"USER\":\"admin\",\"PSW\":\"admin\",\"MAC\":\"D4AD20A1B201\"}FENRINIX1566",
                Encoding.UTF8.GetString(orderCmd.NetSet(Cmd.CH, "72", "D4AD20A1B201")));
            // These static fields feed USER and PSW; the finally block restores admin for the
            // other tests.
            NetConnectForm.username = "user2";
            NetConnectForm.pwd = "pwd2";
            try
            {
                Assert.Contains("\"USER\":\"user2\",\"PSW\":\"pwd2\"", Encoding.UTF8.GetString(orderCmd.NetQuery(Cmd.VER, "D4AD20A1B201")));
                Assert.Contains("\"USER\":\"user2\",\"PSW\":\"pwd2\"", Encoding.UTF8.GetString(orderCmd.NetSet(Cmd.CH, "72", "D4AD20A1B201")));
            }
            finally
            {
                NetConnectForm.username = "admin";
                NetConnectForm.pwd = "admin";
            }
        }

        [Theory]
        [InlineData(0, "+VER:V1.0.3\r\n", Cmd.VER, orderStatus.osSuccess, "V1.0.3")]
        [InlineData(0, "+MQTTSUB:topic/a\r\n", Cmd.MQTTSUB, orderStatus.osSuccess, "topic/a\r\n")]
        [InlineData(0, "+SN:123\r\n", Cmd.VER, orderStatus.osERR2, null)]
        [InlineData(1, "+VER:V1.0.3\r\n", Cmd.VER, orderStatus.osERR2, null)]
        [InlineData(0, "VER OK", Cmd.VER, orderStatus.osERR2, "")]
        public void ParseQueryRcvData_TakesOnlyTheAnswerToThatCommand(int err, string answer, Cmd cmd, orderStatus status, string data)
        {
            // VER loses its trailing "\r\n" while MQTTSUB keeps it; an answer naming another
            // command, ERR 1, or text without "+VER:" gives osERR2.
            NetRcv rcv = orderCmd.ParseQueryRcvData(Answer(err, answer), cmd);
            Assert.Equal(status, rcv.orderStatus);
            // Null data means the case leaves paramData unchecked.
            if (data != null)
            {
                Assert.Equal(data, rcv.paramData);
            }
        }

        [Fact]
        public void ParseQueryRcvData_WithNoData_IsAnError()
        {
            // No answer, as SendWaitRecv gives after its last try, is an error status, not an
            // exception.
            Assert.Equal(orderStatus.osERR2, orderCmd.ParseQueryRcvData(null, Cmd.VER).orderStatus);
        }

        [Fact]
        public void ParseSetRcvData_ReturnsTheCmdTextOnSuccessOnly()
        {
            NetRcv rcv = orderCmd.ParseSetRcvData(Answer(0, "+CH:72\r\n"));
            Assert.Equal(orderStatus.osSuccess, rcv.orderStatus);
            Assert.Equal("+CH:72\r\n", rcv.paramData);
            // ERR 2 is an error even without command text.
            Assert.Equal(orderStatus.osERR2, orderCmd.ParseSetRcvData(Answer(2, null)).orderStatus);
            Assert.Equal(orderStatus.osERR2, orderCmd.ParseSetRcvData(null).orderStatus);
        }

        [Theory]
        [InlineData("OK", "Z", orderStatus.osSuccess)]
        [InlineData("+ver:V1.0.3", "VER", orderStatus.osSuccess)]
        [InlineData("ERR:-2", "VER", orderStatus.osERR2)]
        [InlineData("SEND OK", "VER", orderStatus.osFailure)]
        [InlineData("ver?", "VER", orderStatus.osOther)]
        [InlineData("busy", "VER", orderStatus.osERR2)]
        public void GetQueryOrder_JudgesTheReply(string reply, string cmd, orderStatus expected)
        {
            // Case is ignored: "+ver:" matches VER; text the query does not know gives osERR2.
            Assert.Equal(expected, orderCmd.GetQueryOrder(reply, cmd));
        }

        [Theory]
        [InlineData("SEND OK", "UART", orderStatus.osFailure)]
        [InlineData("ok", "UART", orderStatus.osSuccess)]
        [InlineData("ERR:-4", "UART", orderStatus.osERR2)]
        [InlineData("uart", "UART", orderStatus.osOther)]
        [InlineData("busy", "UART", orderStatus.osFailure)]
        public void GetSaveOrder_JudgesTheReply(string reply, string cmd, orderStatus expected)
        {
            // For a save, unknown text such as "busy" gives osFailure, where a query gives osERR2.
            Assert.Equal(expected, orderCmd.GetSaveOrder(reply, cmd));
        }
    }
}
