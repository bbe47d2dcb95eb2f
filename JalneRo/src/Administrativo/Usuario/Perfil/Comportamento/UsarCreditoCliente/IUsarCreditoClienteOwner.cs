/*
 * Contract for an owner holding a ClsCliente that reports credit availability and the debtor
 * balance in the sale, each taking a previous owner as an argument.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente
{
	public interface IUsarCreditoClienteOwner
	{
		ClsCliente Cliente { get; }

		bool TemCreditoDisponivel(IUsarCreditoClienteOwner pOwnerOld);

		decimal GetSaldoDevedorClienteNaVenda(IUsarCreditoClienteOwner pOwnerOld);
	}
}
