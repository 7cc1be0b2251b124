/*
 * Logging contract for trace messages tagged with a TraceType that defaults to Info, exception
 * records with or without an extra message, and clearing of recorded traces.
 */
using ContentCore.Events;
using System;

namespace ContentCore.Abstracts
{
    public interface ISimpleLogger
    {
        /// <summary>
        ///  输出详细追踪记录
        /// </summary>
        void Trace(string message, TraceType type = TraceType.Info);
        void Error(Exception ex, string exMessage);
        /// <summary>
        /// 记录异常信息
        /// </summary>
        void Error(Exception ex);

        /// <summary>
        /// 清除所有追踪记录
        /// </summary>
        void ClearTrace();
    }
}
