/*
 * Contract for an owner exposing its ClsCliente, whether it has overdue credit, and the full
 * customer record.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente
{
	public interface IUsarCreditoEmAtrasoClienteOwner
	{
		ClsCliente Cliente { get; }

		bool TemCreditoEmAtraso();

		ClsClienteFull GetClienteCadastradoCompleto();
	}
}
