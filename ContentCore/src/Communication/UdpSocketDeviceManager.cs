/*
 * Keeps one static UDP Connector and offers a request-reply exchange over it. InitConnector
 * replaces the connector, CloseConnector disposes it, and SendWaitRecv sends a buffer and then
 * waits for a received datagram of at least 3 bytes, trying again on timeout. Each try subscribes
 * its own handler to the connector's receive event and removes it when that try ends, so
 * InitConnector must be called before any send.
 */
namespace ContentCore.Communication
{
    using ContentCore.Models;
    using ContentCore.Util;
    using System;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using ContentCore.Abstracts;
    using ContentCore.Events;
    using Localization;
    using System.Text;
    using System.Diagnostics;

    public class UdpSocketDeviceManager : IUdpSocketDeviceManager
    {
        #region fields

        private readonly ISimpleLogger logger;
        #endregion fields

        #region constructors

        public UdpSocketDeviceManager(ISimpleLogger simpleLogger)
        {
            logger = simpleLogger ?? throw new ArgumentNullException(nameof(simpleLogger));
        }

        #endregion constructors

        #region props
        /// <summary>
        /// Static, so all instances and callers share the connector that InitConnector created
        /// last.
        /// </summary>
        public static Connector Connector;
        #endregion
        public void CloseConnector()
        {
            Connector?.Dispose();
        }

        /// <summary>
        /// Replaces the static connector without disposing the previous one. The form's row-click
        /// handler calls CloseConnector first.
        /// </summary>
        public void InitConnector(IPAddress localIp, int localPort, IPAddress remoteIp, int remotePort)
        {
            Connector = new Connector(logger, localIp, localPort, remoteIp, remotePort);
        }  
        /// <summary>
        /// Returns the reply bytes, or null when every try timed out or anything else threw.
        /// Example with a 3 s timeout and repeatTimes 3: tries 1 and 2 time out and loop, then try
        /// 3 times out with times equal to 3, which is not below 3, so null is returned.
        /// repeatTimes 0 gives one try.
        /// </summary>
        public async Task<byte[]> SendWaitRecv(byte[] buf, TimeSpan timeout, uint repeatTimes)//0是默认一次
        {
            int times = 0;
            while (true)
            {
                times++;
                try
                {
                    TaskCompletionSource<byte[]> tcs = new TaskCompletionSource<byte[]>();
                    //设定任务超时时间
                    if (!timeout.Equals(TimeSpan.Zero))
                    {
                        var cancels = new CancellationTokenSource(timeout);
                        cancels.Token.Register(state => ((TaskCompletionSource<byte[]>)state).TrySetCanceled(), tcs);
                        _ = tcs.Task.ContinueWith(t => cancels.Dispose());
                    }
                    string strCmd = Encoding.UTF8.GetString(buf);
                    // Commands that contain NETDEV, RESET or RELD are left out of the TX log.
                    // Everything else is logged as text.
                    if (!strCmd.Contains("NETDEV") && !strCmd.Contains("RESET") && !strCmd.Contains("RELD"))
                        this.logger.Trace(strCmd + "\r", TraceType.TX);

                    SendCore(buf, waitTCS: tcs);
                    return await tcs.Task.ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                    if (repeatTimes > 0 && times < repeatTimes)
                        continue;
                    return null;
                }
                catch (Exception ex)
                {
                    this.logger.Trace(ex.Message, TraceType.Error);
                    return null;
                }
            }
        }
        private Task SendCore(byte[] buf, TaskCompletionSource<byte[]> waitTCS = null)
        {
            if (waitTCS != null)
            {
                void Unsubscribe(Task t) => Connector.OnReceived -= OnAck;
                // When ACK is received
                void OnAck(object sender, UdpRecvEventArgs e)
                {
                    // Any datagram of at least 3 bytes completes the wait, and shorter ones are
                    // ignored.
                    if (e.Recv.Length < 3)
                        return;
                    waitTCS.TrySetResult(e.Recv.AsSpan(0).ToArray());
                }

                Connector.OnReceived += OnAck;
                // The handler is removed when the task ends, whether it ends by a result or by a
                // cancel.
                _ = waitTCS.Task.ContinueWith(Unsubscribe);
            }
            Connector.Send(buf, 0, buf.Length);
            return Task.CompletedTask;
        }
       
        public void SendCmd(byte[] buf)
        {
            Connector.sendcmd(buf);
        }
    }
}
