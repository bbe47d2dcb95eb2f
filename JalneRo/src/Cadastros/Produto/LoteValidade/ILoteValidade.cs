/*
 * A lot record: id, number, manufacturing and expiry dates, inactive and enabled flags,
 * entry-invoice presence, a nullable manufacturing date for display, and Validate.
 */
using System;

namespace JalneRo.Cadastros.Produto.LoteValidade
{
	public interface ILoteValidade
	{
		long GetId();

		string NumeroLote { get; set; }

		DateTime DataFabricacao { get; set; }

		DateTime DataValidade { get; set; }

		bool Inativo { get; set; }

		bool EnabledDataFabricacao { get; set; }

		bool HasNotaEntrada { get; }

		DateTime? DataFabricacaoDisplay { get; }

		void Validate();
	}
}
