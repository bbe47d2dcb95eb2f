/*
 * Holds the printable values of one negotiation item line, exposed through IImpressoNegociacaoItem
 * for binding to the report item data sources.
 */
using FenvoVex;

namespace JalneRo.Comercial.Negociacao.Impresso {
    public class ClsImpressoNegociacaoItem : IImpressoNegociacaoItem {
        public decimal  Qtd                           { get; set; }
        public string   CodigoItem                    { get; set; }
        public string   Descricao                     { get; set; }
        public string   CodigoDeBarrasConcatenado     { get; set; }
        public string   DescricaoUnidade              { get; set; }
        public decimal  PrecoBrutoMaisAcrescimoUnitario { get; set; }
        public decimal  PrecoLiquidoUnitario          { get; set; }
        public decimal  Total                         { get; set; }
        public decimal  DescontoPercentual            { get; set; }
        /// <summary>
        /// When true and cancelled items are hidden by configuration, the print forms drop this
        /// line before binding.
        /// </summary>
        public bool     Cancelado                     { get; set; }
    }
}
