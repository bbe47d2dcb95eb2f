/*
 * Hides a user id inside a 15-character barcode drawn from a 41-symbol alphabet, and reads it
 * back. The alphabet index of the random first character picks the carrier slots: an even index
 * uses positions 2,4,…,14, an odd one 1,3,…,13. Carriers hold the id digits, then one '%', then
 * random filler like every other position.
 */
using System;
using System.Linq;

namespace JalneRo.Administrativo.Usuario
{
    public static class ClsUsuarioCodBarrasUtils
    {
        const string CARACTERES_DISPONIVEIS_COD_BARRAS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-$/+%";
        const int TAMANHO_COD_BARRAS = 15;

        private static readonly Random _random = new Random();

        /// <summary>
        /// Example: first character 'A' (index 0) and id 42 give position 2 '4', position 4 '2',
        /// position 6 '%', and random symbols everywhere else. The seven carrier slots fit at most
        /// six digits plus the terminator.
        /// </summary>
        public static string GerarCodBarras(long pIdUsuario)
        {
            var codBarras = "";
            var idUsuario = pIdUsuario.ToString();

            codBarras += CARACTERES_DISPONIVEIS_COD_BARRAS[_random.Next(CARACTERES_DISPONIVEIS_COD_BARRAS.Length)].ToString();

            var somaParImpar = CARACTERES_DISPONIVEIS_COD_BARRAS.IndexOf(codBarras[0]) % 2 == 0;
            int navegarIdUsuario = 0;

            for (int i = 1; i <= (TAMANHO_COD_BARRAS - 1); i++)
            {
                var eImpar = i % 2 == 0;

                if ((somaParImpar && eImpar) || (!somaParImpar && !eImpar))
                {
                    if (navegarIdUsuario < idUsuario.Length)
                        codBarras += idUsuario[navegarIdUsuario].ToString();
                    else if (idUsuario.Length == navegarIdUsuario)
                        codBarras += "%";
                    else
                        codBarras += CARACTERES_DISPONIVEIS_COD_BARRAS[_random.Next(CARACTERES_DISPONIVEIS_COD_BARRAS.Length)].ToString();

                    navegarIdUsuario++;
                }
                else
                    codBarras += CARACTERES_DISPONIVEIS_COD_BARRAS[_random.Next(CARACTERES_DISPONIVEIS_COD_BARRAS.Length)].ToString();
            }

            return codBarras;
        }

        public static long ExtrairIdUsuario(string pCodBarras)
        {
            try
            {
                if (pCodBarras == null || pCodBarras.Trim().Length != TAMANHO_COD_BARRAS || !pCodBarras.Contains('%'))
                {
                    throw new Exception("Código de barras inválido");
                }

                // Mirrors GerarCodBarras: the same parity rule picks the carrier slots, and
                // reading stops at the first '%' found in a carrier.
                var somaParImpar = CARACTERES_DISPONIVEIS_COD_BARRAS.IndexOf(pCodBarras[0]) % 2 == 0;
                string idUsuario = "";

                for (int i = 1; i <= (TAMANHO_COD_BARRAS - 1); i++)
                {
                    var eImpar = i % 2 == 0;

                    if ((somaParImpar && eImpar) || (!somaParImpar && !eImpar))
                    {
                        if (pCodBarras[i] == '%')
                        {
                            break;
                        }

                        idUsuario += pCodBarras[i].ToString();
                    }
                }

                return Int64.Parse(idUsuario);
            }
            catch (Exception ex)
            {
                // Any failure, including the format check above or a non-numeric id, is rethrown
                // as "Código inválido" with the original as inner exception.
                throw new Exception("Código inválido", ex);
            }
        }
    }
}
