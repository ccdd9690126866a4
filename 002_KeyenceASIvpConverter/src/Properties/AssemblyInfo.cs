using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("IVP Converter")]
[assembly: AssemblyProduct("IVP Converter")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// The string table without a culture is the English one; other languages come as satellite assemblies.
[assembly: NeutralResourcesLanguage("en-US")]

[assembly: InternalsVisibleTo("Tests")]
