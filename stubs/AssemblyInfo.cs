// The tests read what the stand-ins drew (series points, axis ranges) and click their items.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PQA.Tests")]
