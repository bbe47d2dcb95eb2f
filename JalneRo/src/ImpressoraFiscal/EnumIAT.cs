/*
 * Rounding-versus-truncation choice whose values are the letters 'A' and 'T'; a (char) cast yields
 * them.
 */
namespace JalneRo.ImpressoraFiscal
{
    public enum EnumIAT
    {
        Arredondamento = 'A',
        Truncamento = 'T'
    }
}
