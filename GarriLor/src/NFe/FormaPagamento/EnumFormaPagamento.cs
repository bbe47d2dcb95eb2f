/*
 * Payment forms, each with a display label and a TemGrupoDetalhes flag. The numbers are fixed
 * codes (1 to 5, 10 to 22, 90, 91 and 99), so no member is 0 and the gaps hold no member.
 */
using System.ComponentModel;

namespace GarriLor.NFe.FormaPagamento
{
    public enum EnumFormaPagamento
    {
        [Description("Dinheiro")]
        [TemGrupoDetalhes(false)]
        Dinheiro = 1,

        [Description("Cheque")]
        [TemGrupoDetalhes(false)]
        Cheque = 2,

        /// <summary>
        /// Only three members carry TemGrupoDetalhes(true): credit card, debit card and dynamic
        /// PIX.
        /// </summary>
        [Description("Cartão de Crédito")]
        [TemGrupoDetalhes(true)]
        CartaoCredito = 3,

        [Description("Cartão de Débito")]
        [TemGrupoDetalhes(true)]
        CartaoDebito = 4,

        [Description("Cartão da Loja (Private Label)")]
        [TemGrupoDetalhes(false)]
        CreditoLojaPrivateLabel = 5,

        [Description("Vale Alimentação")]
        [TemGrupoDetalhes(false)]
        ValeAlimentacao = 10,

        [Description("Vale Refeição")]
        [TemGrupoDetalhes(false)]
        ValeRefeicao = 11,
        
        [Description("Vale Presente")]
        [TemGrupoDetalhes(false)]
        ValePresente = 12,
        
        [Description("Vale Combustível")]
        [TemGrupoDetalhes(false)]
        ValeCombustivel = 13,

        [Description("Duplicata Mercantil")]
        [TemGrupoDetalhes(false)]
        DuplicataMercantil = 14,

        [Description("Boleto Bancário")]
        [TemGrupoDetalhes(false)]
        BoletoBancario = 15,

        [Description("Depósito Bancário")]
        [TemGrupoDetalhes(false)]
        DepositoBancario = 16,

        /// <summary>
        /// PIX is split in two: dynamic (17) has the flag set and static (20) does not, so changing
        /// one does not change the other.
        /// </summary>
        [Description("Pagamento Instantâneo (PIX) - Dinâmico")]
        [TemGrupoDetalhes(true)]
        PixDinamico = 17,

        [Description("Transferência bancária, Carteira Digital")]
        [TemGrupoDetalhes(false)]
        TransferenciaBancaria = 18,

        [Description("Programa de fidelidade, Cashback, Crédito Virtual")]
        [TemGrupoDetalhes(false)]
        ProgramaFidelidade = 19,

        [Description("Pagamento Instantâneo (PIX) - Estático")]
        [TemGrupoDetalhes(false)]
        PixEstatico = 20,

        [Description("Crédito em Loja")]
        [TemGrupoDetalhes(false)]
        CreditoLoja = 21,

        [Description("Pagamento Eletrônico não Informado")]
        [TemGrupoDetalhes(false)]
        PagamentoEletronicoNaoInformado = 22,

        /// <summary>
        /// 90, 91 and 99 stand apart from the 1 to 22 run. Casting 23 or any other gap value yields
        /// an unnamed value, not an exception.
        /// </summary>
        [Description("Sem pagamento")]
        [TemGrupoDetalhes(false)]
        SemPagamento = 90,

        [Description("Pagamento posterior")]
        [TemGrupoDetalhes(false)]
        PagamentoPosterior = 91,

        /// <summary>
        /// Each member carries an explicit TemGrupoDetalhes attribute; a new member added without
        /// one would have no flag for reflection to find.
        /// </summary>
        [Description("Outros")]
        [TemGrupoDetalhes(false)]
        Outros = 99
    }
}
