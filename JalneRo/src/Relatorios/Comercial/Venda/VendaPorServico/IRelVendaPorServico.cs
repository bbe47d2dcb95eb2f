/*
 * Declares the read-only contract for the sales by service report: a header interface carries the
 * filter texts and the chosen grouping, and its Itens list holds the report's rows as
 * IRelVendaPorServicoItem entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorServico
{
    /// <summary>
    /// VendaOrdemServico groups a sale and a service order under one key.
    /// </summary>
    public enum EnumTipoAgrupamento
    {
        /// <summary>
        /// Values start at 1, so default(EnumTipoAgrupamento), which is 0, matches no member.
        /// </summary>
        [Description("Nenhum")]
        Nenhum = 1,

        [Description("Cliente")]
        Cliente = 2,

        [Description("Venda/OS")]
        VendaOrdemServico = 3,

        [Description("Técnico")]
        Tecnico = 4,
    }


    public interface IRelVendaPorServico
    {
        string PeriodoFiltrado { get; }
        string Cliente { get; }
        string Servico { get; }
        string FinalizacaoDisplay { get; }
        List<IRelVendaPorServicoItem> Itens { get; }
        string TipoAgrupamentoDisplay { get; }
        /// <summary>
        /// The raw grouping value sits beside TipoAgrupamentoDisplay, which holds its text.
        /// </summary>
        EnumTipoAgrupamento TipoAgrupamento { get; }
        string TecnicoDisplay { get; }
    }

    public interface IRelVendaPorServicoItem
    {
        string ServicoCodigo { get; }
        string Descricao { get; }
        decimal QtdVendida { get; }
        string QtdVendidaDisplay { get; }
        decimal ValorTotal { get; }
        string CodigoOS { get; }
        string CodigoVenda { get; }
        string ClienteCodigo { get; }
        string ClienteNome { get; }
        string CodigoOSDataDisplay { get; }
        /// <summary>
        /// Shows whether the service is sold by unit; the Display property gives its printed text.
        /// </summary>
        bool UnidadeVendaServico { get; }
        string UnidadeVendaServicoDisplay { get; }
        long IdUsuario { get; }
        string UsuarioNome { get; }
        /// <summary>
        /// A single date field serves rows from both a sale and a service order.
        /// </summary>
        DateTime DataVendaOS { get; }

        string DescricaoEquipamentos { get; }
    }
}
