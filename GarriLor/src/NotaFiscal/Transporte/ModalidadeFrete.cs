/*
 * Lists the freight modalities of an invoice's transport group. Each member carries a Description
 * attribute with its Portuguese label, and its numeric value is set explicitly rather than taken
 * from declaration order.
 */
using System.ComponentModel;

namespace GarriLor.NotaFiscal.Transporte
{
    /// <summary>
    /// Who contracts and pays the freight; the value is the modFrete code.
    /// </summary>
    public enum ModalidadeFrete
    {
        [Description("Contratação do frete por conta do remetente (CIF)")]
        ContratacaoFretePorContaRemetente = 0,
        [Description("Contratação do frete por conta do destinatário (FOB)")]
        ContratacaoFretePorContaDestinatario = 1,
        [Description("Contratação do frete por conta de terceiros")]
        ContratacaoFretePorContaTerceiros = 2,
        [Description("Transporte próprio por conta do remetente")]
        TransporteProprioPorContaRemetente = 3,
        [Description("Transporte próprio por conta do destinatário")]
        TransporteProprioPorContaDestinatario = 4,
        /// <summary>
        /// The values jump from 4 to 9, so codes 5 to 8 have no member; casting one of those
        /// integers gives an unnamed enum value, not an error.
        /// </summary>
        [Description("Sem ocorrência de transporte")]
        SemOcorrenciaTransporte = 9,
    }
}
