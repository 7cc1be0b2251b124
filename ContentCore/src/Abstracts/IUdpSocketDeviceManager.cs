/*
 * Contract for a UDP link that is opened with local and remote endpoints, closed, and used to send
 * a command or send and await a reply.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace ContentCore.Abstracts
{
    public interface IUdpSocketDeviceManager
    {
        void InitConnector(IPAddress localIp,int localPort, IPAddress remoteIp, int remotePort);

        void CloseConnector();

        Task<byte[]> SendWaitRecv(byte[] buf, TimeSpan timeout, uint repeatTimes);
        void SendCmd(byte[] buf);
    }
}
