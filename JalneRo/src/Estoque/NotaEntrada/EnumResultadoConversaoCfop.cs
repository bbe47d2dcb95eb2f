/*
 * Outcome of converting a CFOP code: either converted or not converted.
 */
namespace JalneRo.Estoque.NotaEntrada
{
    public enum EnumResultadoConversaoCfop
    {
        Convertido,
        NaoConvertido
    }
}
