/*
 * Exposes one sold item's code, description and two ICMS rates for a complementary CFe listing:
 * the current rate is read from the item's product or service at construction, the previous one is
 * supplied by the caller.
 */
using JalneRo.Comercial.Negociacao;
using System;

namespace JalneRo.Padroes.Componentes.SAT.CFe.Complementar
{
    public class ClsCFeComplementarItens
    {
        string _codigoProduto;
        string _descricaoProduto;
        decimal _aliquotaIcmsProdutoAtual;
        decimal _aliquotaIcmsAnterior;

        public string CodigoProduto { get => _codigoProduto; }
        public string DescricaoProduto { get => _descricaoProduto; }
        /// <summary>
        /// Rates are rounded to two places with Decimal.Round's default banker's rounding, then
        /// formatted as N2 in the current culture, e.g. 2.125 gives 2.12 and 2.135 gives 2.14.
        /// </summary>
        public string AliquotaIcmsProdutoAtual { get => Decimal.Round(_aliquotaIcmsProdutoAtual, 2).ToString("N2"); }
        public string AliquotaIcmsAnterior { get => Decimal.Round(_aliquotaIcmsAnterior, 2).ToString("N2"); }

        public ClsCFeComplementarItens(ClsNegociacaoItemVendido itemVendido, decimal AliquotaAnterior)
        {
            _codigoProduto = itemVendido.CodigoItem;
            _descricaoProduto = itemVendido.Descricao;
            _aliquotaIcmsProdutoAtual = itemVendido.GetProdutoOuServico().AliquotaIcmsOuIss;
            _aliquotaIcmsAnterior = AliquotaAnterior;
        }
    }
}
