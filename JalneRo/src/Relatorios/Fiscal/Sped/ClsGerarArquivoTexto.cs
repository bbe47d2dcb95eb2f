namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Base dos geradores de arquivo texto (SPED); cada gerador monta as suas linhas.
    /// </summary>
    public abstract class ClsGerarArquivoTexto
    {
    }
}
