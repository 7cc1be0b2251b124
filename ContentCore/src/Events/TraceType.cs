/*
 * Categories for trace messages, with members numbered consecutively from Off = 0, then Error = 1.
 */
using System;

namespace ContentCore.Events
{
    [Flags]
    public enum TraceType
    {
        Off = 0,
        Error,
        Warning,
        Info,
        Verbose,
        Verbose2,
        Verbose3,
        TX,
        RX,
        Focus,  //需用户关注的消息
        SPNotOpen,  //串口未能打开
    }
}
