/*
 * Settable year, text month and decimal Valor, one row per point.
 */
namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    public interface IRelCompraGrafico
    {
        int Ano { get; set; }
        string Mes { get; set; }
        decimal Valor { get; set; }
    }
}
