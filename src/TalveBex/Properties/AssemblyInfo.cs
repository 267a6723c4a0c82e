// The test project reaches the program's internal classes (SqlHelper, EmptyDatabase …).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TalveBex.Tests")]
