/*
 * Contract for a sale as the digital-account flow reads it: payment-type flags, tipo da venda, the
 * customer, and its installments typed by IContaDigitalParcela.
 */
using JalneRo.Cadastros.Cliente;
using System.Collections.Generic;

namespace JalneRo.ContaDigital.Interface
{
    public interface IContaDigitalVenda
    {
        bool PossuiPagamentoTEF { get; }
        bool PossuiPagamentoIntegrado { get; }
        string TipoVenda { get; set; }
        ICliente Cliente { get; }
        List<IContaDigitalParcela> Parcelas { get; }
    }
}
