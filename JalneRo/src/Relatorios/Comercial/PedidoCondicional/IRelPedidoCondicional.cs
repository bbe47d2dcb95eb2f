/*
 * Declares the status and grouping enums and the contracts of a pedido condicional report: the
 * root carries filter text, the chosen grouping and status with their display strings, and a list
 * of items, each a product line with its quantities and pre-formatted customer, status, seller and
 * date text.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.PedidoCondicional
{
    /// <summary>
    /// Both enums start at 1, so the default value 0 of a field of either type matches no declared
    /// member.
    /// </summary>
    public enum EnumPedidoCondicionalStatus
    {
        [Description("Nenhum")]
        Nenhum = 1,

        [Description("Pendente")]
        Pendente = 2,

        [Description("Expirado")]
        Expirado = 3,

        [Description("Finalizado")]
        Finalizado = 4
    }


    public enum EnumTipoAgrupamento
    {
        [Description("Nenhum")]
        Nenhum = 1,

        [Description("Cliente")]
        Cliente = 2,
    }


    public interface IRelPedidoCondicional
    {
        string PeriodoFiltrado { get; }
        string clienteFiltrado { get; }
        string PedidoCondicionalCodigoFiltrado { get; }
        List<IRelPedidoCondicionalItem> Itens { get; }
        EnumTipoAgrupamento TipoAgrupamento { get; }
        string TipoAgrupamentoDisplay { get; }
        EnumPedidoCondicionalStatus Status { get; }
        string StatusDisplay { get; }
    }

    public interface IRelPedidoCondicionalItem
    {
        string PedidoCondicionalCodigo { get; }

        string ProdutoCodigo { get; }

        string ProdutoDescricao { get; }

        string DescricaoUnidade { get; }

        decimal QtdPedidoCondicional { get; }

        decimal QtdNoCliente { get; }

        string ClienteDisplay { get; }

        string StatusDisplay { get; }

        string DataHoraDisplay { get; }

        string VendedorDisplay { get; }

        string DataHoraAcertoDisplay { get; }
    }
}
