using System;

namespace FenvoVex {
	/// <summary>
	/// Thrown when the Windows settings differ from the expected ones; OnShown shows its message
	/// and keeps going.
	/// </summary>
	public class ExcConfiguracoesSOInvalida:Exception {
		/// <summary>
		/// Construtor padrão para a exceção.
		/// </summary>
		public ExcConfiguracoesSOInvalida(string pMessage) : base(pMessage) {
		}
	}
}
