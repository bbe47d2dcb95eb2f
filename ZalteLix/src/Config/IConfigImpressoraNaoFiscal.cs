using ZalteLix.ImpressoraNaoFiscal;

namespace ZalteLix.Config
{
    /// <summary>
    /// Settings a receipt printer driver reads: type, port and speed for the serial printers,
    /// printer names for the Windows spooler, and the line widths in characters.
    /// </summary>
    public interface IConfigImpressoraNaoFiscal
    {
        EnumTipoImpressora? Tipo { get; set; }
        string Porta { get; set; }
        int Velocidade { get; set; }
        int Largura { get; set; }
        int LarguraCondensada { get; set; }
        int AlturaLinha { get; set; }
        string NomeImpressora { get; set; }
        string NomeImpressoraSomenteTexto { get; set; }
        EnumLarguraImpressaoSpooler? LarguraImpressaoSpooler { get; set; }
        EnumTamanhoFonte TamanhoFonte { get; }
    }
}
