/*
 * Report header that exposes each applied filter, and the notes, as ready-made strings rather than
 * typed values.
 */
namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public interface IRelEstoqueCurvaABC
    {
        string PeriodoFiltrado { get; }
        string OpcaoFinalizacaoFiltrada { get; }
        string TipoAgrupadorAbcFiltrado { get; }
        string TipoApuracaoFiltrada { get; }
        string Observacoes { get; }
    }
}
