using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ContentCore.Communication;
using ContentCore.Models;
using ContentCore.Util;
using Xunit;

namespace ContentCore.Tests
{
    public class CommunicationTests : IDisposable
    {
        private readonly UdpSocketDeviceManager manager = new UdpSocketDeviceManager(new TestLogger());
        private readonly UdpClient device;
        private readonly int devicePort;

        public CommunicationTests()
        {
            // The test's own socket plays the device, on the first free port from 30000.
            devicePort = IPAndPortHelper.GetFirstAvailablePort(30000);
            device = new UdpClient(new IPEndPoint(IPAddress.Loopback, devicePort));
            // A frame that never comes fails the test with a SocketException instead of blocking
            // it.
            device.Client.ReceiveTimeout = 2000;
        }

        public void Dispose()
        {
            manager.CloseConnector();
            device.Close();
        }

        private void InitConnector()
        {
            // The manager's port is searched from 10000, apart from the device's ports from 30000.
            manager.InitConnector(IPAddress.Loopback, IPAndPortHelper.GetFirstAvailablePort(10000), IPAddress.Loopback, devicePort);
        }

        [Fact]
        public void SendCmd_DeliversTheFrame()
        {
            InitConnector();
            byte[] frame = Encoding.UTF8.GetBytes("FENRINIX1566{}FENRINIX1566");
            manager.SendCmd(frame);
            IPEndPoint from = null;
            Assert.Equal(frame, device.Receive(ref from));
        }

        [Fact]
        public async Task SendWaitRecv_WithNoAnswer_SendsRepeatTimesAndReturnsNull()
        {
            InitConnector();
            // 3 tries of 200 ms each, so null comes back after about 600 ms, with every send
            // queued at the device.
            Assert.Null(await manager.SendWaitRecv(new byte[] { 1, 2, 3 }, TimeSpan.FromMilliseconds(200), 3));
            // The shorter timeout ends the loop 300 ms after the last queued datagram, with a
            // SocketException.
            device.Client.ReceiveTimeout = 300;
            int sends = 0;
            IPEndPoint from = null;
            try
            {
                while (true)
                {
                    device.Receive(ref from);
                    sends++;
                }
            }
            catch (SocketException)
            {
            }
            // The repeat count is the number of sends, not of retries after the first.
            Assert.Equal(3, sends);
        }

        [Fact]
        public async Task SendWaitRecv_PassesOverAnAnswerShorterThan3Bytes()
        {
            InitConnector();
            Task answer = Task.Run(() =>
            {
                IPEndPoint from = null;
                device.Receive(ref from);
                // The 2-byte answer must be passed over; the call returns the 3-byte one that
                // follows.
                device.Send(new byte[] { 9, 9 }, 2, from);
                device.Send(new byte[] { 7, 8, 9 }, 3, from);
            });
            Assert.Equal(new byte[] { 7, 8, 9 }, await manager.SendWaitRecv(new byte[] { 1, 2, 3 }, TimeSpan.FromSeconds(2), 1));
            await answer;
        }

        [Theory]
        [InlineData("hello", new byte[] { 0x68, 0x65, 0x6C, 0x6C, 0x6F })]
        [InlineData("A1B2", new byte[] { 0xA1, 0xB2 })]
        public async Task StartSearch_SendsTextToThePortItNames(string text, byte[] expected)
        {
            // The receiver takes devicePort + 1, the port that the search text names after its
            // colon.
            using (var receiver = new UdpClient(new IPEndPoint(IPAddress.Any, devicePort + 1)))
            {
                var token = new CancellationTokenSource(500).Token;
                // Hex text is sent as the bytes it spells, other text as UTF-8; the await ends
                // when the 500 ms token fires, and the datagram waits in the receiver's buffer.
                await new BroadcastManager().StartSearch(token, d => Task.CompletedTask, text + ":" + (devicePort + 1), IPAndPortHelper.GetFirstAvailablePort(5000));
                receiver.Client.ReceiveTimeout = 2000;
                IPEndPoint from = null;
                Assert.Equal(expected, receiver.Receive(ref from));
            }
        }

        [Fact]
        public async Task StartSearch_PassesOverADatagramThatIsNoDevice()
        {
            int localPort = IPAndPortHelper.GetFirstAvailablePort(5000);
            var found = new List<DiscoveredDevice>();
            Task search = new BroadcastManager().StartSearch(new CancellationTokenSource(1000).Token, d => { found.Add(d); return Task.CompletedTask; }, "x:" + devicePort, localPort);
            // Text that is not JSON, JSON null and a framed device object: only the last gives a
            // device.
            foreach (string reply in new[] { "not json", "null", "FENRINIX1566{\"SN\":\"1\"}FENRINIX1566" })
            {
                // The replies go to the search's own local port, where answers arrive.
                device.Send(Encoding.UTF8.GetBytes(reply), Encoding.UTF8.GetByteCount(reply), new IPEndPoint(IPAddress.Loopback, localPort));
            }
            await search;
            Assert.Equal("1", found.Single().SN);
        }

        [Fact]
        public async Task StartSearch_TwoAtOnce_EachEndsWithItsOwnToken()
        {
            var broadcastManager = new BroadcastManager();
            var watch = Stopwatch.StartNew();
            Task shortSearch = broadcastManager.StartSearch(new CancellationTokenSource(300).Token, d => Task.CompletedTask, "x:" + devicePort, IPAndPortHelper.GetFirstAvailablePort(5000));
            Task longSearch = broadcastManager.StartSearch(new CancellationTokenSource(2000).Token, d => Task.CompletedTask, "x:" + devicePort, IPAndPortHelper.GetFirstAvailablePort(5000));
            await shortSearch;
            // 1500 ms lies between the 300 ms and 2000 ms tokens.
            Assert.True(watch.ElapsedMilliseconds < 1500, "the short search waited for the long one");
            await longSearch;
        }

        [Fact]
        public async Task StartSearch_WhoseSendFails_FreesItsPort_AndTheNextSearchRuns()
        {
            var broadcastManager = new BroadcastManager();
            int localPort = IPAndPortHelper.GetFirstAvailablePort(5000);
            // "port" is no number, so the search fails with a FormatException before it waits.
            await Assert.ThrowsAsync<FormatException>(() => broadcastManager.StartSearch(new CancellationTokenSource(300).Token, d => Task.CompletedTask, "x:port", localPort));
            using (var probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Without address reuse, Bind throws if the failed search still holds localPort.
                probe.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                probe.Bind(new IPEndPoint(IPAddress.Loopback, localPort));
            }
            await broadcastManager.StartSearch(new CancellationTokenSource(300).Token, d => Task.CompletedTask, "x:" + devicePort, localPort);
        }

        [Fact]
        public void SerialPortAP_NeverOpened_Disposes()
        {
            // Dispose must not throw for a port that was never opened.
            new SerialPortAP().Dispose();
        }
    }
}
