using System.Runtime.CompilerServices;

// The balance sheet (Financeiro.Relatorios.BalancoPatrimonial) is internal; the tests reach it.
[assembly: InternalsVisibleTo("Tests")]
