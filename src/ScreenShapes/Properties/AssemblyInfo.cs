using System.Reflection;

// The program's version (AppPrimaryDefs.APPLICATION_VERSION "1.0"): the version check compares
// the version page's answer with it through Application.ProductVersion.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
