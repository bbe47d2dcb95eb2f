/*
 * File kind with explicit values 0 and 1; SpedFiscal is the default.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedTipoArquivo
    {
        SpedFiscal = 0,
        EFDContribuicoes = 1
    }
}
