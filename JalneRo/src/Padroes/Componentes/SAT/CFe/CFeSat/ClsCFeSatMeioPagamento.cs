/*
 * Pairs a CFe payment method with its amount and an optional nullable code, all stored as given;
 * MeioPagamentoDisplay calls GetDescription on the enum value at every read.
 */
using FenvoVex.Extensions;
using System;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat
{
    public class ClsCFeSatMeioPagamento
    {
        public EnumCFeMeioPagamento MeioPagamento { get; set; }
        public string MeioPagamentoDisplay => MeioPagamento.GetDescription();
        public decimal Valor { get; set; }
        public Int64? CodCredenciadoraCreditoDebito { get; set; }

        public ClsCFeSatMeioPagamento(EnumCFeMeioPagamento meioPagamento, decimal valor, Int64? codCredenciadoraCreditoDebito)
        {
            MeioPagamento = meioPagamento;
            Valor = valor;
            CodCredenciadoraCreditoDebito = codCredenciadoraCreditoDebito;
        }
    }
}
