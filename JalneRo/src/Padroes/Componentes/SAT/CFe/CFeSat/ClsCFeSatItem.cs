/*
 * Represents one CFe line item. The constructor copies each argument into the matching property,
 * and every property keeps a public setter, so values can still change after construction.
 */
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat
{
    public class ClsCFeSatItem
    {
        public int NumeroItemSat { get; set; }
        public string Codigo { get; set; }
        public string Produto { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorRateioDescontoSubtotal { get; set; }
        public decimal ValorRateioAcrescimoSubtotal { get; set; }
        public decimal ValorBrutoTotal { get; set; }
        public decimal ValorTotalTributos { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorIcms { get; set; }

        /// <summary>
        /// All amounts are positional decimals in the same order as the properties, so two swapped
        /// arguments still compile.
        /// </summary>
        public ClsCFeSatItem(int numeroItemSat,
                             string codigo,
                             string produto,
                             string unidade,
                             decimal quantidade,
                             decimal valorUnitario,
                             decimal valorDesconto,
                             decimal valorAcrescimo,
                             decimal valorRateioDescontoSubtotal,
                             decimal valorRateioAcrescimoSubtotal,
                             decimal valorLiquidoTotal,
                             decimal valorTotalTributos,
                             decimal aliquotaIcms,
                             decimal valorIcms)
        {
            NumeroItemSat = numeroItemSat;
            Codigo = codigo;
            Produto = produto;
            Unidade = unidade;
            // Only the quantity is transformed, through GetValorSemZerosInsignificantes; every
            // other value is stored as passed, with no check for zero or negative amounts.
            Quantidade = quantidade.GetValorSemZerosInsignificantes();
            ValorUnitario = valorUnitario;
            ValorDesconto = valorDesconto;
            ValorAcrescimo = valorAcrescimo;
            ValorRateioDescontoSubtotal = valorRateioDescontoSubtotal;
            ValorRateioAcrescimoSubtotal = valorRateioAcrescimoSubtotal;
            // ValorBrutoTotal takes the argument named valorLiquidoTotal, so callers must pass
            // here the value they want shown under ValorBrutoTotal.
            ValorBrutoTotal = valorLiquidoTotal;
            ValorTotalTributos = valorTotalTributos;
            AliquotaIcms = aliquotaIcms;
            ValorIcms = valorIcms;
        }
    }
}
