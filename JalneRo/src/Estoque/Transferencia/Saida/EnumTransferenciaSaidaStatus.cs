/*
 * Outgoing transfer states with display labels and explicit values 0 through 5, so reordering
 * members keeps their numbers; EmDigitacao is the default 0.
 */
using System.ComponentModel;

namespace JalneRo.Estoque.Transferencia.Saida
{
	public enum EnumTransferenciaSaidaStatus
	{
		[Description("Em digitação")]
		EmDigitacao = 0,

		[Description("Transmitida")]
		Transmitida = 1,

		[Description("Recebimento Confirmado")]
		RecebimentoConfirmado = 2,

		[Description("Saída via Arquivo")]
		SaidaViaArquivo = 3,

		[Description("Pedido de outra loja")]
		PedidoDeOutraLoja = 4,

		[Description("Não Consultado")]
		NaoConsultado = 5
	}
}
