/*
 * Wraps an internal barcode made of the PREFIXO character, a zero-padded type number and the
 * internal code. One constructor validates an existing barcode through IsCodBarrasInterno and
 * throws on failure, while the other builds the string from a code and an enum type. Tipo and
 * CodigoInterno are parsed from the stored string each time they are read, through the static
 * extract helpers.
 */
using FenvoVex;
using System;
using System.Linq;

namespace JalneRo.Padroes.CodBarrasInterno
{
    public class ClsCodBarrasInterno
    {
        public const char PREFIXO = 'X';
        public const int TAMANHO_TIPO = 3;
        /// <summary>
        /// One prefix character plus TAMANHO_TIPO type digits plus at least one code character, so
        /// 5. Shorter strings are rejected before any substring is taken.
        /// </summary>
        public const int TAMANHO_MINIMO = 1 + TAMANHO_TIPO + 1;

        private string _codBarras;

        public string CodBarras { get => _codBarras; }
        public EnumTipoCodBarrasInterno Tipo { get => (EnumTipoCodBarrasInterno)ExtractTipoValue(CodBarras); }
        public string CodigoInterno { get => ExtractCodigoInterno(CodBarras); }

        public ClsCodBarrasInterno(string pCodBarras)
        {
            if (!IsCodBarrasInterno(pCodBarras))
                throw new Exception("Código de barras interno inválido.");

            _codBarras = pCodBarras;
        }

        public ClsCodBarrasInterno(string pCodigoInterno, EnumTipoCodBarrasInterno pTipo)
        {
            // The type is formatted with a mask of TAMANHO_TIPO zeros. For example, type value 7
            // with code "123" gives "X007123". This overload does not call IsCodBarrasInterno.
            _codBarras = $"{PREFIXO}{((int)pTipo).ToString(new string('0', TAMANHO_TIPO))}{pCodigoInterno}";
        }

        public static bool IsCodBarrasInterno(string pCodBarras)
        {
            // The conditions short-circuit, so ExtractTipoValue only runs once null, blank and
            // too-short strings have been ruled out. The parsed number must also be a defined
            // EnumTipoCodBarrasInterno value.
            if (!string.IsNullOrWhiteSpace(pCodBarras)
                && pCodBarras.Length >= TAMANHO_MINIMO
                && pCodBarras.First().Equals('X')
                && Enum.IsDefined(typeof(EnumTipoCodBarrasInterno), ExtractTipoValue(pCodBarras)))
                return true;
            else
                return false;
        }

        private static int ExtractTipoValue(string pCodBarrasInterno)
        {
            if (pCodBarrasInterno.Length < TAMANHO_MINIMO)
                throw new Exception("Código de barras interno inválido.");

            // Characters 1 to 3 hold the type. For "X007123" this reads "007", which gives 7.
            return ClsStatica.Converter.ToInt32(pCodBarrasInterno.Substring(1, 3), "Tipo do código de barras interno");
        }

        private static string ExtractCodigoInterno(string pCodBarrasInterno)
        {
            if (pCodBarrasInterno.Length < TAMANHO_MINIMO)
                throw new Exception("Código de barras interno inválido.");

            // Drops the prefix and then the type digits, so "X007123" leaves "123".
            return pCodBarrasInterno.Remove(0, 1).Remove(0, TAMANHO_TIPO);
        }
    }
}
