/*
 * Yearly row with twelve read-only month strings and a decimal Total, plus two settable flags.
 */
namespace JalneRo.Relatorios.Estoque.Venda.Ano
{
    public interface IRelVenda
    {
        /// <summary>
        /// The two flags are independent properties, so nothing here stops both being true.
        /// </summary>
        bool QtdOuValor { get; set; }
        bool ValorOuQtd { get; set; }

        int Ano { get; }
        string Janeiro { get; }
        string Fevereiro { get; }
        string Marco { get; }
        string Abril { get; }
        string Maio { get; }
        string Junho { get; }
        string Julho { get; }
        string Agosto { get; }
        string Setembro { get; }
        string Outubro { get; }
        string Novembro { get; }
        string Dezembro { get; }
        decimal Total { get; }
    }
}
