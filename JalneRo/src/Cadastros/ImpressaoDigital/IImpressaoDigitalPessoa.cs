/*
 * A person owning a settable list of fingerprints, with an id and an id column name.
 */
using System.Collections.Generic;

namespace JalneRo.Cadastros.ImpressaoDigital
{
	public interface IImpressaoDigitalPessoa
	{
		List<ClsImpressaoDigital> ImpressoesDigitais { get; set; }

		string NomeColunaId { get; }

		long GetId();
	}
}
