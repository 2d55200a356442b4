/*
 * Logging contract covering exceptions, warnings, and messages with short and long text.
 */
using System;

namespace TelneVik.DocFlow.Services
{
    public interface ILogger
    {
        void LogException(Exception e);
        void LogWarning(string message);
        void LogMessage(string shortMessage, string longMessage);
    }
}
