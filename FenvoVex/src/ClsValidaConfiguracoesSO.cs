namespace FenvoVex {
	/// <summary>
	/// Class que trata como validar as diversar configurações do Windows
	/// </summary>
	public class ClsValidaConfiguracoesSO {
		
		#region Constants
		/// <summary>
		/// Expected values for the Windows regional separators; each constant holds the expected
		/// character followed by a marker character.
		/// </summary>
		private const string CurrencyDecimalSeparator = ",@";
		private const string CurrencyGroupSeparator = ".@";
		private const string NumberDecimalSeparator = ",@";
		private const string NumberGroupSeparator = ".@";
		private const string PercentDecimalSeparator = ",@";
		private const string PercentGroupSeparator = ".@";
		#endregion

		#region Methods
		/// <summary>
		/// Responsável para verificar se as configurações do SO estão de acordo com a definida pelo FenvoVex.
		/// </summary>
		public static void ValidaConfiguracoesSO() {
		}

		/// <summary>
		/// Appends one "field / current / expected" block to pRetorno, separating it from earlier
		/// blocks by a blank line. A whitespace-only pRetorno counts as empty and gets no
		/// separator.
		/// </summary>
		private static void MontarString(ref string pRetorno, string pNomeCampo, string pValorAtual
			, string pValorEsperado) {

			if(pRetorno.Trim().Length > 0) {
				pRetorno += "\n\n";
			}

			pRetorno += pNomeCampo + "\nAtual: \"" + pValorAtual + "\"  Esperado: " +
				"\"" + pValorEsperado + "\"";
		}
		#endregion

	}
}
