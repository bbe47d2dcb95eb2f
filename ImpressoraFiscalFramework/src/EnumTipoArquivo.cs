/*
 * Three file kinds, MF, MFD and TDM, valued 0 to 2.
 */
namespace ImpressoraFiscalFramework
{
    public enum EnumTipoArquivo
    {
        MF,
        MFD,
        TDM
    }
}
