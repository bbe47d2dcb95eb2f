/*
 * Analytics event kinds, each with a Description label. Values are implicit in declaration order,
 * from Default at 0 up to LojasOnlinePedidoRecebido at 19.
 */
using System.ComponentModel;

namespace JalneRo.Padroes.ColetaDados
{
    public enum EnumAnalyticsEvent
    {
        [Description("Default")]
        Default,
        [Description("Login")]
        Login,
        [Description("Venda")]
        Venda,
        [Description("Boleto")]
        Boleto,
        [Description("Pagamento Integrado")]
        PagamentoIntegrado,
        [Description("Transacao Errada")]
        TransacaoErrada,
        [Description("Importacao Clientes")]
        ImportacaoClientes,
        [Description("Importacao Financeiro Cliente")]
        ImportacaoFinanceiroCliente,
        [Description("Importacao Fiscal")]
        ImportacaoFiscal,
        [Description("Importacao Produtos")]
        ImportacaoProdutos,
        [Description("NFS-e")]
        NFSe,
        [Description("Consulta Cadastro")]
        ConsultaCadastro,
        [Description("Nota Fiscal Autorizada em Produção")]
        NotaFiscalAutorizadaProducao,
        /// <summary>
        /// The four Pix PDV outcomes take values 13 to 16. Inserting a member anywhere above the
        /// end renumbers every later member, so new kinds keep existing numbers only when added at
        /// the bottom, after the trailing comma.
        /// </summary>
        [Description("Pix PDV - Pago")]
        PixPdvPago,
        [Description("Pix PDV - Cancelado")]
        PixPdvCancelado,
        [Description("Pix PDV - Estornado")]
        PixPdvEstornado,
        [Description("Pix PDV - Pulado")]
        PixPdvPulado,
        [Description("Sitef - Pendencia Confirmada")]
        SitefPendenciaConfirmada,
        [Description("Sitef - Pendencia Desfeita")]
        SitefPendenciaDesfeita,
        [Description("Lojas Online - Pedido recebido")]
        LojasOnlinePedidoRecebido,
    }
}
