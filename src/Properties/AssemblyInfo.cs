using System.Runtime.CompilerServices;

// The project sets GenerateAssemblyInfo to false, which also drops its <InternalsVisibleTo> item.
[assembly: InternalsVisibleTo("WaterPoloScoreboardPro.Tests")]
