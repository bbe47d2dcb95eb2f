using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.Atendimento.Detalhado
{
    public enum EnumStatusAtendimento
    {
        [Description("Todos")]
        Todos = 0,

        [Description("Aberto")]
        Aberto = 1,

        [Description("Finalizado")]
        Finalizado = 2,

        [Description("Cancelado")]
        Cancelado = 3,
    }

    public enum EnumTipoAtendimento
    {
        [Description("Todos")]
        Todos = 0,

        [Description("Mesa")]
        Mesa = 1,

        [Description("Conta de Cliente")]
        ContaDeCliente = 2,

        [Description("Avulso")]
        Avulso = 3,

        [Description("Delivery")]
        Delivery = 4,
    }
    
    /// <summary>
    /// Description strings are attached per member through System.ComponentModel; getting them
    /// needs reflection on the enum field, since ToString returns the member name, e.g. IFood
    /// rather than iFood.
    /// </summary>
    public enum EnumTipoIntegrador
    {
        [Description("Todos")]
        Todos = 0,

        [Description("Sem Integrador")]
        SemIntegrador = 1,

        [Description("iFood")]
        IFood = 2,

        [Description("Tray")]
        Tray = 3,
    }


    public interface IRelAtendimentoDetalhado
    {
        string AtendimentoStatus { get; }
        /// <summary>
        /// Several identifiers are nullable longs while AtendimentoNumero is not, so a row can lack
        /// a cash movement number, sale code or table number, but AtendimentoNumero always holds a
        /// value.
        /// </summary>
        long? AtendimentoNumeroMovimentacaoCaixa { get; }
        long AtendimentoNumero { get; }
        long? AtendimentoVendaCodigo { get; }
        long? AtendimentoNumeroMesaOuComanda { get; }
        decimal AtendimentoDescontoPercentual { get; }
        string AtendenteNome { get; }
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string ProdutoUnidade { get; }
        decimal ProdutoQuantidadePedida { get; }
        decimal ProdutoValorUnitario { get; }
        decimal ProdutoDescontoPercentual { get; }
        decimal ProdutoDescontoReais { get; }
        decimal ProdutoAcrescimoUnitario { get; }
        decimal ProdutoValorComplementoItem { get; }
        decimal ProdutoValorTotalLiquido { get; }
        bool ProdutoCancelado { get; }
        DateTime AtendimentoDataAbertura { get; }
        DateTime ProdutoDataHoraInclusao { get; }
        string AtendimentoTipo { get; }
        decimal ValorTaxas { get; }
    }


    /// <summary>
    /// Declared internal, so only code in the same assembly can implement or use it;
    /// FiltroTipoIntegradorDisplay sits beside the enum value, so its text is supplied by the
    /// implementation.
    /// </summary>
    internal interface IRelAtendimentoDetalhadoFiltros
    {
        string PeriodoDisplay { get; }
        bool FiltroVerProdutoCancelado { get; }
        EnumStatusAtendimento FiltroStatusAtendimento { get; }
        EnumTipoAtendimento FiltroTipoAtendimento { get; }
        EnumTipoIntegrador FiltroTipoIntegrador { get; }
        string FiltroTipoIntegradorDisplay { get; }
        string FiltroAtendenteNome { get; }
        long FiltroAtendimentoNumero { get; }
        string OrdenacaoCampo { get; }
        string OrdenacaoTipo { get; }
        bool HomoPaf { get; }
    }
}
