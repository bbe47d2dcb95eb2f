/*
 * Outcome of a CST/CSOSN conversion: converted, taken from the note, defaulted, or not converted.
 */
namespace JalneRo.Estoque.NotaEntrada
{
    public enum EnumResultadoConversaoCstCsosn
    {
        Convertido,
	    UsadoDaNota,
        UsadoPadrao,
        NaoConvertido
    }
}
