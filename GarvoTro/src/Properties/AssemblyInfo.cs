using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("GarvoTro")]
[assembly: AssemblyProduct("GarvoTro")]
[assembly: ComVisible(false)]

// ClsNFSeMigrationService migrates the database up to the minor version: one per script in
// Migrations/Versoes (001.sql ... 00N.sql).
[assembly: AssemblyVersion("1.1.0.0")]
[assembly: AssemblyFileVersion("1.1.0.0")]
