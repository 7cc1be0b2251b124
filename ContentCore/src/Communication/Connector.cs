/*
 * Wraps one IPv4 UDP socket that is bound at construction and sends to a single fixed remote
 * endpoint. A loop started by the constructor polls that socket and raises OnReceived with the
 * sender and a copy of each datagram, and it swallows any exception thrown by a handler. Dispose
 * cancels the loop and closes the socket. The loop also stops after it logs its first socket
 * error.
 */
using ContentCore.Abstracts;
using ContentCore.Models;
using System;
using System.Buffers;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace ContentCore.Communication
{
    public class Connector : IDisposable
    {
        private readonly ISimpleLogger logger;
        private readonly IPAddress ip;
        private readonly int remoteport;
        private CancellationTokenSource cts;
        private Task recvTask;
        private Socket socket;

        public event UdpRecvEventHandler OnReceived;
        public delegate void UdpRecvEventHandler(object sender, UdpRecvEventArgs e);

        /// <summary>
        /// Binding and polling both start here, so datagrams that arrive before anyone subscribes
        /// to OnReceived are read and dropped.
        /// </summary>
        internal Connector(ISimpleLogger logger, 
            IPAddress bindIP, int bindPort, IPAddress ip,int RemotePort)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.ip = ip ?? throw new ArgumentNullException(nameof(ip));
            this.remoteport = RemotePort; 
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // UDP 广播，多个实例绑定同一端口时会绑定失败。但如果只是发送者，可以绑定到0
            socket.Bind(new IPEndPoint(bindIP, bindPort));
            cts = new CancellationTokenSource();
            recvTask = RecvLoop();
        }

        /// <summary>
        /// Calls ReceiveFrom only when Available reports queued bytes and otherwise waits briefly,
        /// repeating until the token is cancelled or an exception escapes.
        /// </summary>
        private async Task RecvLoop()
        {
            var ipep = new IPEndPoint(IPAddress.Any, 0);
            var cancelToken = cts.Token;
            while (!cancelToken.IsCancellationRequested)
            {
                try
                {
                    if(socket.Available > 0)
                    {
                        // The pool may hand back a longer array, so only bytesRead bytes are
                        // copied: a 20-byte datagram in a 32-byte rental gives a 20-byte Recv.
                        byte[] buf = ArrayPool<byte>.Shared.Rent(socket.Available);
                        EndPoint remoteEp = ipep;
                        int bytesRead = socket.ReceiveFrom(buf, ref remoteEp);
                        try
                        {
                            this.OnReceived?.Invoke(this, new UdpRecvEventArgs(remoteEp, buf.AsSpan(0, bytesRead).ToArray()));
                        }
                        catch
                        {
                            //忽略异常，避免中断接收线程
                        }
                        finally
                        {
                            // The buffer is cleared on return so received bytes don't reach the
                            // next renter.
                            ArrayPool<byte>.Shared.Return(buf, true);
                        }
                    }
                    await Task.Delay(1);
                }
                catch (Exception ex)
                {
                    // Any socket failure, such as one after the socket has been closed, ends the
                    // loop permanently.
                    logger.Error(ex);
                    break;
                }
            }
        }

        public void Send(byte[] send, int bufIndex, int bufLength)
        {            
            // Broadcast sends fail unless this option is set, so it is set before every send to
            // 255.255.255.255.
            if (ip.Equals(IPAddress.Broadcast))
            {
                //发送广播前先设置广播属性
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            }
            socket.SendTo(send, bufIndex, bufLength, SocketFlags.None, new IPEndPoint(ip, remoteport));
        }

        /// <summary>
        /// Sends the whole array to the same endpoint, and the broadcast option is not set here.
        /// </summary>
        public void sendcmd(byte[] send)
        {
            socket.SendTo(send, 0, send.Length, SocketFlags.None, new IPEndPoint(ip, remoteport));
        }

        #region IDisposable Support

        private bool disposedValue = false;

        /// <summary>
        /// Only the first call acts, and each step has its own try so that one failure doesn't skip
        /// the rest.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    try
                    {
                        cts.Cancel();
                    }
                    catch { }
                    try
                    {
                        cts.Dispose();
                    }
                    catch { }
                    try
                    {
                        socket.Close();
                    }
                    catch { }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }


    /// <summary>
    /// Holds one received datagram as the sender endpoint and an exact-length copy of its bytes,
    /// and rejects null for either.
    /// </summary>
    public class UdpRecvEventArgs : EventArgs
    {
        private readonly EndPoint ipep;
        private readonly byte[] recvBuf;

        public UdpRecvEventArgs(EndPoint ipep, byte[] recvBuf)
        {
            this.ipep = ipep ?? throw new ArgumentNullException(nameof(ipep));
            this.recvBuf = recvBuf ?? throw new ArgumentNullException(nameof(recvBuf));
        }

        public EndPoint RemoteEP { get { return ipep; } }
        public byte[] Recv { get { return recvBuf; } }
    }
}
