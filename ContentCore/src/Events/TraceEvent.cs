/*
 * Prism pub-sub event carrying a trace message and its TraceType. Both values are read-only, and
 * the one-argument constructor sets the type to Info.
 */
using Prism.Events;
using System;

namespace ContentCore.Events
{
    public class TraceEvent : PubSubEvent<TraceEventArgs>
    {
    }

    public class TraceEventArgs
    {
        public string Message { get; }
        public TraceType Type { get; }

        public TraceEventArgs(string message)
            : this(message, TraceType.Info)
        {
        }

        public TraceEventArgs(string message, TraceType type)
        {
            this.Message = message;
            this.Type = type;
        }
    }
}
