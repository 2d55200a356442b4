using System.Runtime.CompilerServices;

// The back office's user form reads and writes the rights through the internal setting keys (Keys).
[assembly: InternalsVisibleTo("TelneVik")]
