using System;
using System.Collections.Concurrent;
using ContentCore.Abstracts;
using ContentCore.Events;
using Xunit;

// The tests share fixed ports, the module stand-in's port and static state of the library.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContentCore.Tests
{
    internal class TestLogger : ISimpleLogger
    {
        public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
        public void Trace(string message, TraceType type = TraceType.Info) => Lines.Enqueue(type + " " + message);
        public void Error(Exception ex, string exMessage) => Lines.Enqueue("Error " + exMessage + " " + ex.Message);
        public void Error(Exception ex) => Lines.Enqueue("Error " + ex.Message);
        public void ClearTrace() { }
    }
}
