/*
 * Output channel for exceptions, warnings and plain messages from the operations.
 */
using System;

namespace TelneVik.E_POS.Services
{
    public interface ILogger
    {
        void LogException(Exception e);
        void LogWarning(string warning);
        void LogMessage(string message);
    }
}
