using Xunit;

// The programs keep their state in statics (SettingManager, Session, the service addresses in the
// environment), as a single-user desktop program may: test collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
