/*
 * Recipient manifestation types whose values are the TipoEvento constants, so casting gives the
 * event number; for example, (int)CienciaDaOperacao is 210210. Editing those constants changes
 * these values.
 */
using System.ComponentModel;

namespace GarriLor.NFe.ManifestacaoDestinatario
{
    public enum EnumTipoManifestacao
    {
        [Description("Confirmação")]
        ConfirmacaoDaOperacao = TipoEvento.ManifestacaoDestinatario_ConfirmacaoDaOperacao,

        [Description("Ciência")]
        CienciaDaOperacao = TipoEvento.ManifestacaoDestinatario_CienciaDaOperacao,

        [Description("Desconhecimento")]
        DesconhecimentoDaOperacao = TipoEvento.ManifestacaoDestinatario_DesconhecimentoDaOperacao,

        [Description("Não realizada")]
        OperacaoNaoRealizada = TipoEvento.ManifestacaoDestinatario_OperacaoNaoRealizada,
    }
}
