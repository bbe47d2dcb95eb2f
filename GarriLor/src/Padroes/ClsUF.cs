using System.Collections.Generic;
using System.Linq;

namespace GarriLor.Padroes
{
    /// <summary>
    /// A federation unit with its IBGE code, as the NF-e and MDF-e layouts identify states.
    /// </summary>
    public class ClsUF
    {
        #region Fields
        private static readonly List<ClsUF> _ufs = new List<ClsUF>
        {
            new ClsUF(12, "AC"), new ClsUF(27, "AL"), new ClsUF(16, "AP"), new ClsUF(13, "AM"), new ClsUF(29, "BA"),
            new ClsUF(23, "CE"), new ClsUF(53, "DF"), new ClsUF(32, "ES"), new ClsUF(52, "GO"), new ClsUF(21, "MA"),
            new ClsUF(51, "MT"), new ClsUF(50, "MS"), new ClsUF(31, "MG"), new ClsUF(15, "PA"), new ClsUF(25, "PB"),
            new ClsUF(41, "PR"), new ClsUF(26, "PE"), new ClsUF(22, "PI"), new ClsUF(33, "RJ"), new ClsUF(24, "RN"),
            new ClsUF(43, "RS"), new ClsUF(11, "RO"), new ClsUF(14, "RR"), new ClsUF(42, "SC"), new ClsUF(35, "SP"),
            new ClsUF(28, "SE"), new ClsUF(17, "TO"),
        };
        #endregion

        #region Properties
        public int Codigo { get; }
        public string Uf { get; }
        #endregion

        private ClsUF(int pCodigo, string pUf)
        {
            Codigo = pCodigo;
            Uf = pUf;
        }

        /// <summary>
        /// The units whose code is pCodigo and whose abbreviation is pUf; a code of 0 or a blank
        /// abbreviation does not filter, so Get(0, "") lists all of them.
        /// </summary>
        public static List<ClsUF> Get(int pCodigo, string pUf)
        {
            return _ufs.Where(it => (pCodigo == 0 || it.Codigo == pCodigo)
                && (string.IsNullOrWhiteSpace(pUf) || it.Uf == pUf.Trim().ToUpper())).ToList();
        }

        public static string GetUFOrigem(int? pCodigo)
        {
            return pCodigo == null ? null : _ufs.FirstOrDefault(it => it.Codigo == pCodigo)?.Uf;
        }

        public static int? GetCodigoUFOrigem(string pUf)
        {
            return string.IsNullOrWhiteSpace(pUf) ? (int?)null : Get(0, pUf).FirstOrDefault()?.Codigo;
        }

        public override string ToString()
        {
            return Uf;
        }
    }
}
