/*
 * Thin wrappers that format a message and pass it to Logger at info, error or fatal level.
 */
using Common.Resources;
using Common.Utility;
using System;

namespace Common.Helpers
{
    public static class LoggingHelper
    {
        public static void LogMessage(string Message, params object[] Params)
        {
            // With no Params, a message containing a literal brace throws a FormatException from
            // string.Format.
            Logger.WriteInfo(string.Format(Message, Params));
        }

        public static void LogError(string ErrorMsg, params object[] Params)
        {
            Logger.WriteError(string.Format(ErrorMsg, Params));
        }

        public static void LogException(Exception Ex)
        {
            // Ex.ToString() includes the type, message, stack trace and inner exceptions, inserted
            // into the LogResource.Exception template.
            Logger.WriteFatal(string.Format(LogResource.Exception, Ex.ToString()));
        }
    }
}
