/*
 * Wraps one open receivable as a detailed report line, exposing its amount, its dates and a source
 * label.
 */
using System;
using DaldeVio.Financeiro.Contas;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public class ClsRelDebitoDetalhado : IRelDebitoDetalhado
    {
        private ClsContasPagarOuReceber _ctaReceber;

        public decimal Valor => _ctaReceber.Valor;

        public DateTime Vencimento => _ctaReceber.Vencimento;
        public bool HasVencimento => _ctaReceber.GetHasVencimento();

        public DateTime Emissao => _ctaReceber.Emissao;
        public string Fonte
        {
            get
            {
                // Compares the first five characters with "VENDA" regardless of case. Any other
                // source is labelled "Outros", the label ClsRelVendaEmDebito also gives non-sale
                // sources.
                if (!_ctaReceber.FonteDesc.Substring(0, 5).ToUpper().Equals("VENDA")) return "Outros";
                else return _ctaReceber.FonteDesc;
            }
        }

        public ClsRelDebitoDetalhado(ClsContasPagarOuReceber pCtaReceber)
        {
            _ctaReceber = pCtaReceber;
        }
    }
}
