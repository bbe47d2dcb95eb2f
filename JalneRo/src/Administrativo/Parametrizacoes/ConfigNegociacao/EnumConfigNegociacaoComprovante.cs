/*
 * Enumerations for receipt types, print layouts and carnê paper size. Each is numbered
 * contiguously from 0, so Venda, Nenhum and papelA4 are the defaults.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    /// <summary>
    /// Receipt types, labelled through DisplayMessage instead of Description, running from 0 to 21
    /// without gaps.
    /// </summary>
    public enum EnumConfigNegociacaoComprovante
    {
        [DisplayMessage("Venda")]
        Venda = 0,
        [DisplayMessage("Recebimento")]
        Recebimento = 1,
        [DisplayMessage("Pagamento")]
        Pagamento = 2,
        [DisplayMessage("Devolução")]
        Devolucao = 3,
        [DisplayMessage("Carnê")]
        Carne = 4,
        [DisplayMessage("Vale Crédito")]
        ValeCredito = 5,
        [DisplayMessage("Sangria")]
        Sangria = 6,
        [DisplayMessage("Suprimento")]
        Suprimento = 7,
        [DisplayMessage("Fechamento")]
        Fechamento = 8,
        [DisplayMessage("Cancelamento")]
        Cancelamento = 9,
        [DisplayMessage("Venda Resumida")]
        VendaResumida = 10,
        [DisplayMessage("Pedido Condicional")]
        PedidoCondicional = 11,
        [DisplayMessage("Pedido Condicional - Retorno")]
        PedidoCondicionalRetorno = 12,
        [DisplayMessage("Ticket (Com Itens)")]
        TicketComItens = 13,
        [DisplayMessage("Danfe NFC-e")]
        DanfeNFCe = 14,
        /// <summary>
        /// Entries 15 to 18 pass DisplayMessage a second string beside the label; the other entries
        /// pass only the label.
        /// </summary>
        [DisplayMessage("Atendimento - Pedido", "pedido")]
        AtendimentoPedido = 15,
        [DisplayMessage("Atendimento - Ticket", "atendimento")]
        AtendimentoTicket = 16,
        [DisplayMessage("Atendimento - Entrega", "entrega")]
        AtendimentoEntrega = 17,
        [DisplayMessage("Atendimento - Conferência", "Conferência")]
        AtendimentoConferencia = 18,
        [DisplayMessage("CF-e")]
        CFe = 19,
        [DisplayMessage("Pix")]
        Pix = 20,
        [DisplayMessage("Transação POS")]
        TransacaoPOS = 21
    }

    /// <summary>
    /// Print layout, with Nenhum = 0 as the default, then Completo and Resumido.
    /// </summary>
    public enum EnumLayoutImpressao
    {
        [Description("Nenhum")]
        Nenhum = 0,
        [Description("Completo")]
        Completo = 1,
        [Description("Resumido")]
        Resumido = 2,
    }

    /// <summary>
    /// Has the same members and values as EnumLayoutImpressao, but is a separate type for the NFC-e
    /// DANFE layout.
    /// </summary>
    public enum EnumLayoutDanfeNFCe
    {
        [Description("Nenhum")]
        Nenhum = 0,
        [Description("Completo")]
        Completo = 1,
        [Description("Resumido")]
        Resumido = 2,
    }

    /// <summary>
    /// Carnê paper size; unlike the other enums here, its members start with a lowercase letter.
    /// </summary>
    public enum EnumTipoCarneCobranca
    {
        [Description("Papel A4")]
        papelA4 = 0,
        [Description("Papel A5")]
        papelA5 = 1,
    }
}
