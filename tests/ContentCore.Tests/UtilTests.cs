using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ContentCore.Util;
using Localization;
using Xunit;

namespace ContentCore.Tests
{
    public class UtilTests
    {
        [Fact]
        public void GetFirstAvailablePort_PassesOverUdpAndTcpPortsInUse()
        {
            int port = IPAndPortHelper.GetFirstAvailablePort(20000);
            // UDP holds port and TCP holds port + 1, so the helper must skip both kinds; port + 2
            // is expected as long as nothing else holds it.
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
            {
                var tcp = new TcpListener(IPAddress.Loopback, port + 1);
                tcp.Start();
                try
                {
                    Assert.Equal(port + 2, IPAndPortHelper.GetFirstAvailablePort(port));
                }
                finally
                {
                    tcp.Stop();
                }
            }
        }

        [Fact]
        public void HexHelpers_TakeOnlyWholeHexPairs()
        {
            // Two hex digits per byte in either case: "0aFF" gives 0x0A, 0xFF. An odd digit count
            // or non-hex letters fail.
            Assert.True(publicFun.IsHexadecimal("0aFF"));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, publicFun.HexStrTobyte("0aFF"));
            Assert.False(publicFun.IsHexadecimal("ABC"));
            Assert.False(publicFun.IsHexadecimal("SEARCH"));
        }

        [Theory]
        [InlineData("zh-CN", "搜索失败!")]
        [InlineData("en-US", "Search failed!")]
        public void GetLocaltionStr_FollowsTheUICulture(string culture, string expected)
        {
            // Restored in finally so this culture does not leak into later tests on this thread.
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(expected, LanguageManager.Instance.getLocaltionStr("lang_msg_SearchDevErr"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
