using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ContentCore.Communication;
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
            devicePort = IPAndPortHelper.GetFirstAvailablePort(30000);
            device = new UdpClient(new IPEndPoint(IPAddress.Loopback, devicePort));
            device.Client.ReceiveTimeout = 2000;
        }

        public void Dispose()
        {
            manager.CloseConnector();
            device.Close();
        }

        private void InitConnector()
        {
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
            Assert.Null(await manager.SendWaitRecv(new byte[] { 1, 2, 3 }, TimeSpan.FromMilliseconds(200), 3));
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
            using (var receiver = new UdpClient(new IPEndPoint(IPAddress.Any, devicePort + 1)))
            {
                var token = new CancellationTokenSource(500).Token;
                await new BroadcastManager().StartSearch(token, d => Task.CompletedTask, text + ":" + (devicePort + 1), IPAndPortHelper.GetFirstAvailablePort(5000));
                receiver.Client.ReceiveTimeout = 2000;
                IPEndPoint from = null;
                Assert.Equal(expected, receiver.Receive(ref from));
            }
        }

        [Fact]
        public void SerialPortAP_NeverOpened_Disposes()
        {
            new SerialPortAP().Dispose();
        }
    }
}
