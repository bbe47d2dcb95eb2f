/*
 * Declares everything a printed negotiation reads, all as read-only members: company header data,
 * client and delivery data, totals, payment details, the item, settlement and return lists, and
 * display flags. Only GetClienteCadastradoCompleto is a method, returning the full client record
 * rather than display text. Parcelas1 and Parcelas2 are both installment lists, and how
 * installments are split between them is left to the implementer.
 */
using JalneRo.Cadastros.Cliente;
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacao
    {
        Byte[] LogoEmpresa { get; }
        string EnderecoCompletoEmpresa { get; }
        string FoneEmpresa { get; }
        string RazaoSocialEmpresa { get; }
        string CnpjEmpresa { get; }
        string cpfCnpjEmpresaDisplay { get; }
        string NomeCidadeEmpresa { get; }
        DateTime Data { get; }
        string NomeVendedor { get; }
        string ClienteParticipanteDisplay { get; }
        string ClienteDisplay { get; }
        string RazaoSocialCliente { get; }
        string ClienteCodigo { get; }
        string EnderecoCompletoCliente { get; }
        string EnderecoEntregaDisplay { get; }
        string FoneCliente { get; }
        string CpfCnpjCliente { get; }
        decimal ValorTotalVenda { get; }
        decimal ValorTotalParcelas { get; }
        decimal ValorTotalValesPresente { get; }
        decimal ValorEntrada { get; }
        bool IsOrcamento { get; }
        bool IsAVista { get; }
        string CodigoDisplay { get; }
        string OpcaoPagamentoDisplay { get; }
        string NumeroParcelasString { get; }
        List<IImpressoNegociacaoParcela> Parcelas1 { get; }
        List<IImpressoNegociacaoParcela> Parcelas2 { get; }
        List<IImpressoNegociacaoItem> Itens { get; }
        List<IImpressoNegociacaoItemAcerto> Acertos { get; }
        List<IImpressoNegociacaoItemDevolucao> Devolucoes { get; }
        /// <summary>
        /// ExibiCodigoProduto, ExibiCodigoBarras and ExibiConfissaoDivida are plain flags; the
        /// interface does not tie them to the code columns or to TextoConfissaoDivida.
        /// </summary>
        bool ExibiCodigoProduto { get; }
        bool ExibiCodigoBarras { get; }
        bool ExibiConfissaoDivida { get; }
        /// <summary>
        /// TemProdutosVendidos and TemItensVendidos are separate members, so an implementer must
        /// fill both.
        /// </summary>
        bool TemProdutosVendidos { get; }
        bool TemAcerto { get; }
        bool TemDevolucao { get; }
        decimal ValorTotalDevolucao { get; }
        decimal ValorTotalAcerto { get; }
        /// <summary>
        /// Several totals sit side by side here and below, including the sold-product gross,
        /// discount and net values; the interface enforces no formula linking them.
        /// </summary>
        decimal DescontoTotal { get; }
        decimal ValorTotalNegociacao { get; }
        decimal QtdTotalProdutos { get; }
        string Obs { get; }
        string TextoConfissaoDivida { get; }
        decimal ValorTotalBrutoProdutosVendidos { get; }
        decimal DescontoTotalProdutosVendidos { get; }
        decimal ValorTotalProdutosVendidos { get; }
        /// <summary>
        /// SaldoDevedorCliente is a separate member from SaldoDevedor and SaldoCredor declared
        /// further down.
        /// </summary>
        decimal SaldoDevedorCliente { get; }
        ClsClienteFull GetClienteCadastradoCompleto();
        decimal ValorTroco { get; }
        decimal ValorTotalPago { get; }
        bool ExibirFormaPagamentoAvistaVenda { get; }
        bool TemItensVendidos { get; }
        /// <summary>
        /// JurosNoDia and MultaNoDia take no date argument, so the day they refer to is set by the
        /// implementer.
        /// </summary>
        decimal JurosNoDia { get; }
        decimal MultaNoDia { get; }
        int ParcelasEmAberto { get; }
        decimal SaldoDevedor { get; }
        decimal SaldoCredor { get; }
    }
}
