/*
 * Holds one payment entry of a CFe: the method, the amount and an optional credenciadora code,
 * with display text taken from the method's enum description.
 */
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE
{
    public class ClsCFeMFEMeioPagamento
    {
        public EnumCFeMeioPagamento MeioPagamento { get; set; }
        /// <summary>
        /// Computed on each read, so it follows any later change to MeioPagamento.
        /// </summary>
        public string MeioPagamentoDisplay => MeioPagamento.GetDescription();
        public decimal Valor { get; set; }
        public long? CodCredenciadoraCreditoDebito { get; set; }
        public ClsCFeMFEMeioPagamento(EnumCFeMeioPagamento meioPagamento, decimal valor, long? codCredenciadoraCreditoDebito)
        {
            MeioPagamento = meioPagamento;
            Valor = valor;
            CodCredenciadoraCreditoDebito = codCredenciadoraCreditoDebito;
        }
    }
}
