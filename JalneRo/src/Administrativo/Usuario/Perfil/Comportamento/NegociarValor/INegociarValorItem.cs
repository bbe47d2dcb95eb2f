/*
 * Declares what a negotiable item exposes: its current and maximum discount percentages and its
 * description.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor
{
	public interface INegociarValorItem
	{
		decimal DescontoPercentual { get; }

		decimal DescontoMaximoPercentual { get; }

		string Descricao { get; }
	}
}
