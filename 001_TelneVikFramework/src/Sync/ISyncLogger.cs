using System;

namespace TelneVik.Sync
{
    /// <summary>
    /// Where Syncer reports a run: failures always, the result of a manual run as a message.
    /// </summary>
    public interface ISyncLogger
    {
        void LogException(Exception e);
        void LogMessage(string message);
        void LogWarning(string message);
    }
}
