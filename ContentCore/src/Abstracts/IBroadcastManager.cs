/*
 * Declares an asynchronous device search that hands each DiscoveredDevice to a callback and takes
 * a cancellation token.
 */
using ContentCore.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ContentCore.Abstracts
{
    public interface IBroadcastManager
    {
        Task StartSearch(CancellationToken token, Func<DiscoveredDevice, Task> func, string searchPro, int LocalPort);
    }
}
