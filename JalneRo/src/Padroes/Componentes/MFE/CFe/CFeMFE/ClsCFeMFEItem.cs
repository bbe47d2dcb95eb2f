/*
 * Holds one line item of a CFe, with every value set once through the constructor. Quantities,
 * unit price, per-item and prorated subtotal discounts and surcharges, the total, taxes and the
 * ICMS rate and value are stored as given. Quantidade is the one exception, passed through
 * GetValorSemZerosInsignificantes first. ClsCFeBuilder.CalculaValorvOutros compares AliquotaIcms
 * with the sold product's rate.
 */
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE
{
    public class ClsCFeMFEItem
    {
        public int NumeroItemMFE { get; set; }
        public string Codigo { get; set; }
        public string Produto { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorAcrescimo { get; set; }
        /// <summary>
        /// The prorated values are this item's share of the subtotal-level discount and surcharge.
        /// They are kept apart from the item's own ValorDesconto and ValorAcrescimo.
        /// </summary>
        public decimal ValorRateioDescontoSubtotal { get; set; }
        public decimal ValorRateioAcrescimoSubtotal { get; set; }
        public decimal ValorBrutoTotal { get; set; }
        public decimal ValorTotalTributos { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorIcms { get; set; }
        public ClsCFeMFEItem(int numeroItemMFE, string codigo, string produto, string unidade,
            decimal quantidade, decimal valorUnitario, decimal valorDesconto, decimal valorAcrescimo,
            decimal valorRateioDescontoSubtotal, decimal valorRateioAcrescimoSubtotal, decimal valorLiquidoTotal,
            decimal valorTotalTributos, decimal aliquotaIcms, decimal valorIcms)
        {
            this.NumeroItemMFE = numeroItemMFE;
            this.Codigo = codigo;
            this.Produto = produto;
            this.Unidade = unidade;
            this.Quantidade = quantidade.GetValorSemZerosInsignificantes();
            this.ValorUnitario = valorUnitario;
            this.ValorDesconto = valorDesconto;
            this.ValorAcrescimo = valorAcrescimo;
            this.ValorRateioDescontoSubtotal = valorRateioDescontoSubtotal;
            this.ValorRateioAcrescimoSubtotal = valorRateioAcrescimoSubtotal;
            this.ValorBrutoTotal = valorLiquidoTotal;
            this.ValorTotalTributos = valorTotalTributos;
            this.AliquotaIcms = aliquotaIcms;
            this.ValorIcms = valorIcms;
        }
    }
}
