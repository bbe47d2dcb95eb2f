using System.Runtime.CompilerServices;

// The scale reply parsers (ExtrairPeso) are protected internal; the tests reach them.
[assembly: InternalsVisibleTo("Tests")]
