/*
 * Describes an equipment entry in a service-order report with two child lists, products and
 * services, each child tagged with its own CodigoOS and DataOS.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    public interface IRelOSEquipamentoItem
    {
        string Codigo { get; }
        string Descricao { get; }
        string Identificador { get; }
        string Obs { get; }
        List<IRelOSEquipamentoItemProduto> Produtos { get; }
        List<IRelOSEquipamentoItemServico> Servicos { get; }
    }

    public interface IRelOSEquipamentoItemProduto
    {
        string CodigoOS { get; }
        DateTime DataOS { get; }
        string DescricaoProduto { get; }
        decimal Qtd { get; }
        string DescricaoUnidade { get; }
        decimal Valor { get; }
    }

    public interface IRelOSEquipamentoItemServico
    {
        string CodigoOS { get; }
        DateTime DataOS { get; }
        string DescricaoServico { get; }
        /// <summary>
        /// Unlike the product child's decimal Qtd, this Qtd is a string, so service quantities
        /// cannot be summed without parsing.
        /// </summary>
        string Qtd { get; }
        string Unidade { get; }
        decimal Valor { get; }
    }
}
