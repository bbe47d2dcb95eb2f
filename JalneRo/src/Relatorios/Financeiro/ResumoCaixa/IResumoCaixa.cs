/*
 * Cash summary in three levels. The summary holds the operator, station, period, sale and return
 * totals and counts, and lists of entries, exits and payment forms. Each list item has a
 * description, a value and a detail list. Each detail repeats its owner's description, value and
 * type, and adds its own source, origin and posting data.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
    public interface IResumoCaixa
    {
        string NomeOperador { get; }
        string NomeEstacao { get; }
        DateTime DataInicialPeriodo { get; }
        DateTime DataFinalPeriodo { get; }

        List<IResumoCaixaItem> Entradas { get; }
        List<IResumoCaixaItem> Saidas { get; }
        List<IResumoCaixaItem> FormasPagamento { get; }
        bool ExibirCartoesDetalhado { get; }      
        decimal TotalVendaBruta { get; }
        decimal TotalDescontosConcedidosVendas { get; }
        decimal TotalDevolucoes { get; }
        int QuantidadeVendas { get; }
        int QuantidadeDevolucoes { get; }
        bool ResumoVendasHabilitado { get; }
    }

    public interface IResumoCaixaItem
    {
        string Descricao { get; }
        /// <summary>
        /// Unlike every other member here, Valor has a setter, so an item's value can change after
        /// the item is built.
        /// </summary>
        decimal Valor { get; set; }
        List<IResumoCaixaItemDetalhado> Detalhes { get; }
    }

    public interface IResumoCaixaItemDetalhado
    {
        decimal Valor { get; }
        string DescricaoFonteItem { get; }
        string DescricaoPCItem { get; }
        string DescricaoOrigem { get; }
        string DescricaoOwner { get; }
        decimal ValorOwner { get; }
        string TipoDisplayOwner { get; }
        bool IsEntradasOwner { get; }
        bool IsSaidasOwner { get; }
        long IdLancamento { get; }
        DateTime DataEmissao { get; }
        string DescricaoFonteEOrigem { get; }
        bool CreditoOuDebito { get; }
        bool DreOuBp { get; }
    }
}
