using System.Reflection;
using System.Runtime.CompilerServices;

// Program.Main shows this version as R<major>.<minor>.<build> and hands it to the control library.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Tests")]
