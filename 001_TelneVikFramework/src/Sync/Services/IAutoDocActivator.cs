namespace TelneVik.Sync.Services
{
    /// <summary>
    /// Activates the documents a sync brought in from other branches (the back office's
    /// AutoDocActivator); Syncer runs it after a sync that received any.
    /// </summary>
    public interface IAutoDocActivator
    {
        void Run(bool includeMove, bool includeReprice);
    }
}
