using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("QuaroTo")]
[assembly: AssemblyProduct("QuaroTo")]
[assembly: ComVisible(false)]

// ClsConfig.VersaoBDFramework is the minor version: ClsAtualizacaoBD runs SQL/Versoes/001.sql ... 00N.sql
// up to it.
[assembly: AssemblyVersion("1.1.0.0")]
[assembly: AssemblyFileVersion("1.1.0.0")]
