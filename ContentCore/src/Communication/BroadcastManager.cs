/*
 * Broadcasts a search datagram from every usable IPv4 address on the machine and hands each parsed
 * reply to a caller callback. SendBroadcast creates one BroadcastClass per address. Each
 * BroadcastClass binds a UDP socket to that address and the given local port, then starts a
 * receive loop and a one-shot send. The returned task waits on every BroadcastClass.Stop, and Stop
 * waits for its receive loop, so the task finishes only after the token is cancelled and all
 * sockets are closed. Each reply becomes a DiscoveredDevice tagged with the sender's endpoint and
 * the local endpoint that received it.
 */
using ContentCore.Abstracts;
using ContentCore.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ContentCore.Communication
{
    public class BroadcastManager : IBroadcastManager
    {
        /// <summary>
        /// searchPro is either "text:port", where text is sent to that port, or any other string,
        /// which is sent whole to REMOTE_PORT (see BroadcastMessage).
        /// </summary>
        public Task StartSearch(CancellationToken token, System.Func<DiscoveredDevice, Task> func, string searchPro, int LocalPort)
        {
            return SendBroadcast(token, func, LocalPort, searchPro);
        }

        private async Task SendBroadcast(CancellationToken token, System.Func<DiscoveredDevice,Task> func, int LocalPort, string searchPro = "www.devices.example:48899")
        {
            // Each search keeps its own list, so two searches at once neither stop nor clear the
            // other's.
            IList<BroadcastClass> broadcastClasses = new List<BroadcastClass>();
            // An adapter with two IPv4 addresses yields two entries and so two sockets. With no
            // usable address the list stays empty and WhenAll completes at once.
            foreach (var value in BroadcastAllNetwork())
            {
                // Construction starts sending and receiving right away. A bind failure throws out
                // of this loop.
                BroadcastClass broadcastClass = new BroadcastClass(value.Item1.Name, value.Item2.Address, LocalPort, searchPro, token, CreateDiscoveredFunc(func));
                broadcastClasses.Add(broadcastClass);
            }

            // Stop awaits the receive loop, which only ends on cancellation, so this await lasts
            // for the whole search.
            await Task.WhenAll(broadcastClasses.Select(i => i.Stop()));
        }

        /// <summary>
        /// The returned delegate only forwards to func and adds no behavior of its own.
        /// </summary>
        private System.Func<DiscoveredDevice, Task> CreateDiscoveredFunc(System.Func<DiscoveredDevice,Task> func)
        {
            return new System.Func<DiscoveredDevice, Task>((DiscoveredDevice d) =>
            {
                return func(d);
            });
        }

        /// <summary>
        /// 获取所有的网卡
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<(NetworkInterface, UnicastIPAddressInformation)> BroadcastAllNetwork()
        {
            // No filter on interface type or operational status is applied here; only the address
            // checks below decide which entries are yielded.
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var adapter in networkInterfaces)
            {
                var properties = adapter.GetIPProperties();
                foreach (var uni in properties.UnicastAddresses)
                {
                    // IPv6 addresses are skipped because every socket is created for InterNetwork.
                    if (uni.Address.AddressFamily != AddressFamily.InterNetwork)
                    {
                        continue;
                    }

                    // Skips addresses still tentative or duplicated, which could not be bound for
                    // sending; where the runtime does not report the state (Mono on Linux), the
                    // address is taken.
                    try
                    {
                        if (uni.DuplicateAddressDetectionState != DuplicateAddressDetectionState.Preferred)
                        {
                            continue;
                        }
                    }
                    catch (System.NotImplementedException)
                    {
                    }

                    // Yielded lazily, so interfaces are read again each time a search enumerates
                    // them.
                    yield return (adapter, uni);
                }
            }
        }
    }

    /// <summary>
    /// 广播
    /// </summary>
    internal class BroadcastClass
    {
        /// <summary>
        /// Bound in the constructor; Stop closes it and sets it to null.
        /// </summary>
        private Socket socket;
        private Task SendTask;
        private Task ReceiveTask;
        private readonly string adapterName;
        private readonly string searchPro;
        private readonly CancellationToken token;
        private readonly System.Func<DiscoveredDevice, Task> func;
        private readonly Encoding encoding;
        /// <summary>
        /// Destination port when searchPro lacks a single ":port" suffix. It is also the initial
        /// port of the receive endpoint, which ReceiveFrom replaces.
        /// </summary>
        private const int REMOTE_PORT = 1566;
        private string LocalIp;
        private int LocalPort;

        public BroadcastClass(string adapterName, IPAddress bindAddress, int bindPort, string searchPro, CancellationToken token, System.Func<DiscoveredDevice,Task> func, Encoding encoding = null)
        {
            this.searchPro = searchPro;
            this.token = token;
            this.func = func ?? throw new System.ArgumentNullException(nameof(func));
            this.adapterName = adapterName;
            this.LocalIp = bindAddress.ToString();
            // Stored as given, so with 0 the system picks a port on Bind but replies still report
            // LocalPort 0.
            this.LocalPort = bindPort;
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Broadcast must be enabled before sending to IPAddress.Broadcast, or the send is
            // refused.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            IPEndPoint endPoint = new IPEndPoint(bindAddress, bindPort);
            try
            {
                socket.Bind(endPoint);
            }
            catch
            {
                // A failed Bind releases the socket before rethrowing, and no task is started.
                socket.Close();
                throw;
            }
            if (encoding == null)
            {
                this.encoding = Encoding.UTF8;
            }
            else
            {
                this.encoding = encoding;
            }

            // Both run on the thread pool. Stop is the only place they are awaited, so a failure
            // in either surfaces only there.
            ReceiveTask = Task.Run(Receive);
            SendTask = Task.Run(BroadcastMessage);
        }

        /// <summary>
        /// Waits for both loops, then releases the socket, also when a loop failed; a second call
        /// would fail on the null socket.
        /// </summary>
        public async Task Stop()
        {
            try
            {
                await SendTask;
                await ReceiveTask;
            }
            finally
            {
                socket.Close();
            }
            SendTask.Dispose();
            ReceiveTask.Dispose();
            SendTask = null;
            ReceiveTask = null;
            socket.Dispose();
            socket = null;
        }

        /// <summary>
        /// Polls every 100 ms until cancelled. A datagram that isn't a JSON object is passed over.
        /// </summary>
        private async Task Receive()
        {
            byte[] buffer = new byte[8192];
            while (true)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }

                // Polling Available avoids blocking in ReceiveFrom, so the cancellation check is
                // reached about every 100 ms between datagrams.
                if (socket.Available > 0)
                {
                    EndPoint endPoint = new IPEndPoint(IPAddress.Any, REMOTE_PORT);
                    // endPoint is overwritten with the sender's address and port.
                    int size = socket.ReceiveFrom(buffer, ref endPoint);
                    string msg = encoding.GetString(buffer, 0, size);
                    DiscoveredDevice m;
                    try
                    {
                        // Every occurrence of the marker text is removed before parsing, not only
                        // at the ends.
                        m = Newtonsoft.Json.JsonConvert.DeserializeObject<DiscoveredDevice>(msg.Replace("FENRINIX1566", ""));
                    }
                    catch (Newtonsoft.Json.JsonException)
                    {
                        continue;
                    }
                    if (m == null)
                    {
                        continue;
                    }
                    // These four values are set after parsing, so whatever the reply held for them
                    // is replaced.
                    m.IP = ((IPEndPoint)endPoint).Address.ToString();
                    m.DevPort = ((IPEndPoint)endPoint).Port;
                    m.LocalIP = LocalIp;
                    m.LocalPort = LocalPort;

                    // The callback is awaited inside the loop, so a slow callback delays reading
                    // later replies, and an exception from it faults the receive task.
                    await func?.Invoke(m);
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs once per search, and nothing resends.
        /// </summary>
        private void BroadcastMessage()
        {
            string[] strArray = this.searchPro.Split(':');

            if (strArray.Length == 2)
            {
                // int.Parse throws on a non-numeric port, which faults the send task.
                var point = new IPEndPoint(IPAddress.Broadcast, int.Parse(strArray[1]));
                // When Util.publicFun.IsHexadecimal accepts the text, the bytes from HexStrTobyte
                // are sent instead of its characters.
                if (Util.publicFun.IsHexadecimal(strArray[0]))
                {
                    socket.SendTo(Util.publicFun.HexStrTobyte(strArray[0]), point);
                }
                else
                {
                    byte[] buffer = encoding.GetBytes(strArray[0]);
                    socket.SendTo(buffer, point);
                }
            }
            else
            {
                IPEndPoint point = new IPEndPoint(IPAddress.Broadcast, REMOTE_PORT);
                byte[] buffer = encoding.GetBytes(searchPro);
                socket.SendTo(buffer, point);
            }
        }
    }
}
