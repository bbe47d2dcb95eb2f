/*
 * Wraps a CNPJ stored without its mask and passes formatting and validation to ClsStatica. The
 * string constructor strips the mask on entry, while the parameterless one leaves the value null.
 */
using System;

namespace FenvoVex
{
    public class ClsCNPJ
    {
        private String _cnpjSemFormatacao;
        public String CNPJSemFormatacao
        {
            get { return _cnpjSemFormatacao; }
            set { _cnpjSemFormatacao = value; }
        }
        public String CNPJFormatado
        {
            get { return ClsStatica.FormatarCNPJ(_cnpjSemFormatacao); }
        }
        public bool IsValido
        {
            get { return ClsStatica.ValidaCnpj(_cnpjSemFormatacao); }
        }
        public ClsCNPJ()
        {

        }
        public ClsCNPJ(String pCNPJ)
        {
            _cnpjSemFormatacao = ClsStatica.RemoverMascaraCpfCnpj(pCNPJ);
        }
        /// <summary>
        /// Sends the stored value back through the mask-stripping constructor rather than copying
        /// the field directly.
        /// </summary>
        public ClsCNPJ Clone()
        {
            return new ClsCNPJ(_cnpjSemFormatacao);
        }

        /// <summary>
        /// Returns false for any argument that is not exactly ClsCNPJ, including subclasses, and for
        /// a null argument.
        /// </summary>
        public override bool Equals(object pCNPJ)
        {
            if (pCNPJ == null || pCNPJ.GetType() != typeof(ClsCNPJ)) return false;
            return String.Equals(this.CNPJSemFormatacao, ((ClsCNPJ)pCNPJ).CNPJSemFormatacao);
        }

        /// <summary>
        /// Hashes the same unmasked string that Equals compares, so equal instances hash alike; a
        /// null value hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return _cnpjSemFormatacao == null ? 0 : _cnpjSemFormatacao.GetHashCode();
        }

        public static String FormatarCNPJ(String pCNPJ)
        {
            return ClsStatica.FormatarCNPJ(pCNPJ);
        }

        public static Boolean ValidarCNPJ(String pCNPJ)
        {
            return ClsStatica.ValidaCnpj(pCNPJ);
        }
    }
}
