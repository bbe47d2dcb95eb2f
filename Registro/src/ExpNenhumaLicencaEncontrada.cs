/*
 * Exception whose only content is the fixed "no licence found" message.
 */
using System;

namespace Registro
{
	public class ExpNenhumaLicencaEncontrada : Exception
	{
		public ExpNenhumaLicencaEncontrada() : base("Nenhuma licença encontrada.") { }
	}
}
