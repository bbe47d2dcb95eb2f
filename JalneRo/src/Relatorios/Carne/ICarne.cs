/*
 * Describes the data an ICarne report reads: company header fields and logo bytes, customer and
 * sale identification, installments in Parcelas and sold items in ItensVendidos, plus decimal
 * totals by kind. TotalCarne and NTotalParcelas are strings while the other totals are decimals,
 * so formatting of those two comes from the implementation and not from the layout.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Carne
{
    public interface ICarne
    {
        string TotalCarne { get; }
        string NTotalParcelas { get; }
        List<ICarneItem> Parcelas { get; }
        byte[] LogoEmpresa { get; }
        string NomeEmpresa { get; }
        string Endereco { get; }
        string Fone { get; }
        string Email { get; }
        string CpfCnpj { get; }
        string ClienteDisplay { get; }
        string ClienteParticipanteDisplay { get; }
        long CodVenda { get; }
        string DataVenda { get; }
        string Vendedor { get; }
        List<ICarneItemVendido> ItensVendidos { get; }
        decimal ValorTotalRecebimentoPagamento { get; }
        decimal ValorTotalDevolucao { get; }
        decimal ValorTotalVenda { get; }
        decimal ValorTotalNegociacao { get; }
        decimal ValorTotalParcelasAVista { get; }
        decimal ValorTotalParcelasAPrazo { get; }
        decimal ValorTotalValesPresente { get; }
        bool TemVenda { get; }
        bool TemPafECFHomologado { get; }
    }

    public interface ICarneItem
    {
        string Parcela { get; }
        string Fonte { get; }
        /// <summary>
        /// Vencimento and Valor are typed values while Parcela and CodigoParcela are strings, so
        /// date and amount formatting for each installment is left to the consumer.
        /// </summary>
        DateTime Vencimento { get; }
        decimal Valor { get; }
        byte[] ImagemByte { get; }
        string CodigoParcela { get; }
    }


    public interface ICarneItemVendido
    {
        decimal Qtd { get; }
        int NumeroItem { get; }
        string CodigoItem { get; }
        string DescricaoItemVendidoCarne { get; }
        string DescricaoUnidade { get; }
        decimal PrecoBrutoUnitario { get; }
        decimal PrecoLiquidoTotal { get; }
    }
}
