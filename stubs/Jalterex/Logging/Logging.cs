// Stand-in for the maker's Jalterex.Logging library (not available): the logger interface and factory that the
// project calls, handing every call on to log4net.
using System;

namespace Jalterex.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        void Debug(object message);
        void DebugFormat(string format, params object[] args);
        void Info(object message);
        void InfoFormat(string format, params object[] args);
        void Warn(object message);
        void WarnFormat(string format, params object[] args);
        void Error(object message);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new Log4NetLog(log4net.LogManager.GetLogger(type));
        }

        public static ILog GetLogger(string name)
        {
            return new Log4NetLog(log4net.LogManager.GetLogger(typeof(LogManager).Assembly, name));
        }

        private sealed class Log4NetLog : ILog
        {
            private readonly log4net.ILog _log;

            public Log4NetLog(log4net.ILog log)
            {
                _log = log;
            }

            public bool IsDebugEnabled { get { return _log.IsDebugEnabled; } }
            public bool IsInfoEnabled { get { return _log.IsInfoEnabled; } }
            public bool IsWarnEnabled { get { return _log.IsWarnEnabled; } }
            public bool IsErrorEnabled { get { return _log.IsErrorEnabled; } }
            public void Debug(object message) { _log.Debug(message); }
            public void DebugFormat(string format, params object[] args) { _log.DebugFormat(format, args); }
            public void Info(object message) { _log.Info(message); }
            public void InfoFormat(string format, params object[] args) { _log.InfoFormat(format, args); }
            public void Warn(object message) { _log.Warn(message); }
            public void WarnFormat(string format, params object[] args) { _log.WarnFormat(format, args); }
            public void Error(object message) { _log.Error(message); }
            public void Error(object message, Exception exception) { _log.Error(message, exception); }
            public void ErrorFormat(string format, params object[] args) { _log.ErrorFormat(format, args); }
        }
    }
}
