using System.Runtime.CompilerServices;

// The tests check the drivers' internal formatting and text splitting.
[assembly: InternalsVisibleTo("Tests")]
