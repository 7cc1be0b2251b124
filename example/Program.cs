using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ContentCore.Abstracts;
using ContentCore.Communication;
using ContentCore.Events;
using ContentCore.Models;

namespace Example
{
    /// <summary>
    /// The caller's part: hands a logger in, shows the dialog and reads the chosen module's version.
    /// </summary>
    public static class Program
    {
        private class ConsoleLogger : ISimpleLogger
        {
            public void Trace(string message, TraceType type = TraceType.Info) => Console.WriteLine($"[{type}] {message}");
            public void Error(Exception ex, string exMessage) => Console.WriteLine($"[Error] {exMessage}: {ex.Message}");
            public void Error(Exception ex) => Console.WriteLine($"[Error] {ex.Message}");
            public void ClearTrace() { }
        }

        [STAThread]
        public static void Main()
        {
            var logger = new ConsoleLogger();
            var udpSocketDeviceManager = new UdpSocketDeviceManager(logger);
            var form = new NetConnectForm(logger, new BroadcastManager(), udpSocketDeviceManager);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Off the UI thread, so that the connector's receive loop does not wait for a message
            // loop that no longer runs.
            Task.Run(async () =>
            {
                form.ConnectNet();
                var orderCmd = new OrderCmd(logger);
                byte[] answer = await udpSocketDeviceManager.SendWaitRecv(orderCmd.NetQuery(Cmd.VER, NetConnectForm.currentDev.MAC), TimeSpan.FromSeconds(3), 3);
                NetRcv rcv = orderCmd.ParseQueryRcvData(answer, Cmd.VER);
                Console.WriteLine($"{NetConnectForm.currentDev.DevName} VER: {rcv.paramData} ({rcv.orderStatus})");
                form.CloseNet();
            }).Wait();
        }
    }
}
