/*
 * Declares the read-only data a printed service order shows: client identity and contact, receipt
 * and order texts, dates, contact person, attendant, status, code, notes and value totals.
 */
using System;

namespace JalneRo.Comercial.OS.Impresso
{
    public interface IOS
    {
        string ClienteNome { get; }
        string ClienteCPFCNPJ { get; }
        string ClienteInscricaoEstadual { get; }
        string ClienteRG { get; }
        string ClienteEndereco { get; }
        string ClienteCidade { get; }
        string ClienteCidadeUF { get; }
        string ClienteFone { get; }
        string ClienteEmail { get; }
        Boolean ClientePessoaFisica { get; }
        string ClientePontoReferencia { get; }
        string TextoReciboEntrada { get; }
        string TextoOS { get; }
        /// <summary>
        /// Dates come as strings, so their format and how a missing date appears are left to the
        /// implementer.
        /// </summary>
        string DataAtendimentoString  { get; }
        string DataEntregaString      { get; }
        string DataPrevisaoString     { get; }
        string DataEncerramentoString { get; }
        string NomeContato            { get; }
        string TelefoneContato        { get; }
        string Atendente              { get; }
        string SituacaoString         { get; }        
        string Codigo                 { get; }
        string Obs                    { get; }
        decimal ValorTotal { get; }
        decimal ValorTotalProdutos { get; }
        decimal ValorTotalServicos { get; }
        /// <summary>
        /// Product, service and combined totals sit beside ValorTotal and ValorDescontoAcrescimo;
        /// the interface enforces no formula between them.
        /// </summary>
        decimal ValorTotalServicosProdutos { get; }
        decimal ValorDescontoAcrescimo { get; }
        /// <summary>
        /// ExibirDetalhesServico is a plain flag the layout can read.
        /// </summary>
        Boolean ExibirDetalhesServico { get; }
    }
}
