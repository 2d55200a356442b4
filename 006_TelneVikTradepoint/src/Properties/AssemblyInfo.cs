using System.Runtime.CompilerServices;

// The tests read what the cashier's forms keep internal (the cash in the till of a shift).
[assembly: InternalsVisibleTo("TelneVik.Tests")]
