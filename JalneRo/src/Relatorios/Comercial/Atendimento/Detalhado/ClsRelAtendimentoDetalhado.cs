/*
 * Holds one item row of a detailed atendimento report: the atendimento's header fields plus one
 * product's pricing, from which it derives the per-unit discount and the net line total. The
 * constructor copies each argument into a settable property, and the computed properties read the
 * current values on every access, so later changes to price, discount, surcharge or quantity show
 * up at once.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Atendimento.Detalhado
{
    public class ClsRelAtendimentoDetalhado : IRelAtendimentoDetalhado
    {
        public string AtendimentoTipo { get; set; }
        public DateTime ProdutoDataHoraInclusao { get; set; }
        public decimal ProdutoValorComplementoItem { get; set; }
        public DateTime AtendimentoDataAbertura { get; set; }
        public decimal ProdutoAcrescimoUnitario { get; set; }
        public decimal ProdutoDescontoPercentual { get; set; }
        public decimal ProdutoValorUnitario { get; set; }
        public decimal ProdutoQuantidadePedida { get; set; }
        public string ProdutoUnidade { get; set; }
        public bool ProdutoCancelado { get; set; }
        public string ProdutoDescricao { get; set; }
        public string ProdutoCodigo { get; set; }
        public string AtendenteNome { get; set; }
        /// <summary>
        /// This and the other long? fields stay null when the constructor receives null, rather
        /// than becoming zero.
        /// </summary>
        public long? AtendimentoNumeroMesaOuComanda { get; set; }
        public long? AtendimentoVendaCodigo { get; set; }
        public string AtendimentoDeliveryIdIntegrador { get; set; }
        public string AtendimentoDeliveryIntegrador { get; set; }
        public long AtendimentoNumero { get; set; }
        public long? AtendimentoNumeroMovimentacaoCaixa { get; set; }
        public string AtendimentoStatus { get; set; }
        public decimal ValorTaxas { get; set; }
        public decimal AtendimentoDescontoPercentual { get; set; }

        /// <summary>
        /// The complement is added to the unit value before the percentage applies, so the discount
        /// also reduces the complement.
        /// </summary>
        private decimal ProdutoValorUnitarioMaisComplemento => ProdutoValorUnitario + ProdutoValorComplementoItem;
        /// <summary>
        /// Per-unit discount in money, with the percentage on a 0–100 scale; e.g. unit 10,
        /// complement 2 and 10% give 12 * 10 / 100 = 1.2. It is not multiplied by quantity.
        /// </summary>
        public decimal ProdutoDescontoReais => ((ProdutoValorUnitarioMaisComplemento) * ProdutoDescontoPercentual) / 100;
        /// <summary>
        /// Net line total: (12 - 1.2 + 0.5) * 3 = 33.9 for the example above with surcharge 0.5 and
        /// quantity 3. The surcharge is added after the discount, so it is never discounted.
        /// ValorTaxas, AtendimentoDescontoPercentual and ProdutoCancelado do not enter this
        /// calculation.
        /// </summary>
        public decimal ProdutoValorTotalLiquido
        {
            get 
            {
                return ((ProdutoValorUnitarioMaisComplemento) - ProdutoDescontoReais + ProdutoAcrescimoUnitario) *
                    ProdutoQuantidadePedida;
            }
        }

        /// <summary>
        /// The two delivery integrator arguments are optional and default to null, so callers can
        /// omit them. All other arguments are positional and must follow this order.
        /// </summary>
        public ClsRelAtendimentoDetalhado(
            string pStatusAtendimento, long? pNumeroMovimentacaoCaixa, long pNumeroAtendimento, long? pVendaCodigo,
            long? pNumeroMesaOuComanda, string pAtendenteNome, string pProdutoCodigo, string pDescricaoProduto,
            string pUnidadeProduto, decimal pQuantidadePedida, decimal pValorUnitario, decimal pDescontoPercentual,
            decimal pAcrescimoUnitario, decimal pProdutoValorComplementoItem, bool pItemCancelado,
            DateTime pDataAberturaAtendimento, DateTime pDataHoraInclusaoProduto, string pTipoAtendimento,
            decimal pvalorTaxas, decimal pAtendimentoDescontoPercentual, string pAtendimentoDeliveryIdIntegrador = null, string pAtendimentoDeliveryIntegrador = null)
        {
            AtendenteNome = pAtendenteNome;
            AtendimentoTipo = pTipoAtendimento;
            AtendimentoStatus = pStatusAtendimento;
            AtendimentoNumero = pNumeroAtendimento;
            AtendimentoVendaCodigo = pVendaCodigo;
            AtendimentoDataAbertura = pDataAberturaAtendimento;
            AtendimentoNumeroMesaOuComanda = pNumeroMesaOuComanda;
            AtendimentoNumeroMovimentacaoCaixa = pNumeroMovimentacaoCaixa;
            ProdutoCodigo = pProdutoCodigo;
            ProdutoUnidade = pUnidadeProduto;
            ProdutoCancelado = pItemCancelado;
            ProdutoValorUnitario = pValorUnitario;
            ProdutoDescricao = pDescricaoProduto;
            ProdutoQuantidadePedida = pQuantidadePedida;
            ProdutoDataHoraInclusao = pDataHoraInclusaoProduto;
            ProdutoAcrescimoUnitario = pAcrescimoUnitario;
            ProdutoDescontoPercentual = pDescontoPercentual;
            ProdutoValorComplementoItem = pProdutoValorComplementoItem;
            ValorTaxas = pvalorTaxas;
            AtendimentoDescontoPercentual = pAtendimentoDescontoPercentual;
            AtendimentoDeliveryIdIntegrador = pAtendimentoDeliveryIdIntegrador;
            AtendimentoDeliveryIntegrador = pAtendimentoDeliveryIntegrador;
        }

        
    }
}
