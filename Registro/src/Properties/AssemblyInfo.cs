using System.Runtime.CompilerServices;

// The key rules of ClsLicenca.Registrar are internal; the tests reach them.
[assembly: InternalsVisibleTo("Tests")]
