using System.Runtime.CompilerServices;

// The tests drive the SMS notifier and its settings, which are internal.
[assembly: InternalsVisibleTo("TelneVik.Tests")]
