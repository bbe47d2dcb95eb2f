/*
 * Read-only data for printing a correction letter event: the event's display texts and sequence
 * number, plus identifying fields and a barcode image of the corrected NF-e.
 */
namespace GarriLor.NFe.CartaCorrecao.Impressao
{
    public interface INFeCartaCorrecao
    {
        string CondicoesUso { get; }
        string DescricaoCorrecao { get; }
        string DataHoraDisplay { get; }
        string ProtocoloDisplay { get; }

        int NSeqEvento { get; }
        string NumeroNFe { get; }
        int SerieNFe { get; }
        string ModeloNFe { get; }
        string ChaveAcessoFormatadaNFe { get; }
        string DataEmissaoNFe { get; }
        byte[] ImageCodBarrasNFe { get; }
    }
}
