using GarriLor.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    /// <summary>
    /// Classe com as situações tributárias do ICMS, regime normal.
    /// </summary>
    public abstract class ClsSitTribIcmsNormal : ClsSitTribIcms
    {
        #region CONSTANTES

        /// <summary>
        /// Constante para indicar que a CST é 00 (Tributada integralmente).
        /// </summary>
        public const String CST_00 = "00";

        /// <summary>
        /// Constante para indicar que a CST é 02 (Tributada com redução de BC).
        /// </summary>
        public const String CST_02 = "02";

        /// <summary>
        /// Constante para indicar que a CST é 10 (Tributada com cobrança do ICMS por ST).
        /// </summary>
        public const String CST_10 = "10";

        /// <summary>
        /// Constante para indicar que a CST é 15 (ICMS ST de responsabilidade do remetente).
        /// </summary>
        public const String CST_15 = "15";

        /// <summary>
        /// Constante para indicar que a CST é 20 (Com redução de base de cálculo).
        /// </summary>
        public const String CST_20 = "20";

        /// <summary>
        /// Constante para indicar que a CST é 30 (Isenta/Não tributada com cobrança do ICMS por ST).
        /// </summary>
        public const String CST_30 = "30";

        /// <summary>
        /// Constante para indicar que a CST é 40 (Isenta).
        /// </summary>
        public const String CST_40 = "40";

        /// <summary>
        /// Constante para indicar que a CST é 41 (Não tributada).
        /// </summary>
        public const String CST_41 = "41";

        /// <summary>
        /// Constante para indicar que a CST é 50 (Suspensão).
        /// </summary>
        public const String CST_50 = "50";

        /// <summary>
        /// Constante para indicar que a CST é 51 (Diferimento).
        /// </summary>
        public const String CST_51 = "51";

        /// <summary>
        /// Constante para indicar que a CST é 53 (Tributação monofásica sobre combustíveis, com recolhimento diferido).
        /// </summary>
        public const String CST_53 = "53";

        /// <summary>
        /// Constante para indicar que a CST é 60 (ICMS cobrado anteriormente por ST).
        /// </summary>
        public const String CST_60 = "60";

        /// <summary>
        /// Constante para indicar que a CST é 61 (Tributação monofásica sobre combustíveis cobrada anteriormente).
        /// </summary>
        public const String CST_61 = "61";

        /// <summary>
        /// Constante para indicar que a CST é 70 (Com redução de BC e cobrança do ICMS por ST).
        /// </summary>
        public const String CST_70 = "70";

        /// <summary>
        /// Constante para indicar que a CST é 90 (Outras).
        /// </summary>
        public const String CST_90 = "90";

        #endregion

        //*********************************************************** ATRIBUTOS EM MEMÓRIA ***********************************************************

        #region ATRIBUTOS EM MEMÓRIA

        //Situações tributárias, se nulo carrega as informações da CST.
        private static List<ClsSitTribIcmsNormal> _situacoesTributariasIcms;

        #endregion

        //*********************************************************** PROPRIEDADES ***********************************************************

        #region PROPRIEDADES

        /// <summary>
        /// Informa se tem motivo de reconhecimento da desoneração.
        /// </summary>
        public abstract bool TemMotivoDesoneracaoIcms { get; }
        #endregion

        //*********************************************************** PROPRIEDADES SOBREESCRITA ***********************************************************

        #region PROPRIEDADES SOBREESCRITA

        /// <summary>
        /// Informa o regime da situação tributária de ICMS.
        /// </summary>
        public override EnumTipoRegimeTributario Regime
        {
            get
            {
                // Every normal-regime subclass reports NORMAL, which is what the regime filter in
                // the search form relies on.
                return EnumTipoRegimeTributario.NORMAL;
            }
        }

        #endregion

        //*********************************************************** SITUAÇÕES ***********************************************************

        #region SITUAÇÕES

        /// <summary>
        /// Pega todas as situações cadastradas no sistema.
        /// </summary>
        public static List<ClsSitTribIcmsNormal> Get()
        {
            // Lazy cache shared across the process; the list instance is returned itself, so
            // callers that add or remove items change it for everyone. The null check is not
            // locked, so two threads can each build a list once.
            if (_situacoesTributariasIcms == null)
            {
                // The order here is the order shown to the user, and the first entry is what
                // GetDefault returns, so moving CST 00 changes the default.
                _situacoesTributariasIcms = new List<ClsSitTribIcmsNormal>()
                {
                    new Normal.ClsSitTribIcms00(),
                    new Normal.ClsSitTribIcms02(),
                    new Normal.ClsSitTribIcms10(),
                    new Normal.ClsSitTribIcms15(),
                    new Normal.ClsSitTribIcms20(),
                    new Normal.ClsSitTribIcms30(),
                    new Normal.ClsSitTribIcms40(),
                    new Normal.ClsSitTribIcms41(),
                    new Normal.ClsSitTribIcms50(),
                    new Normal.ClsSitTribIcms51(),
                    new Normal.ClsSitTribIcms53(),
                    new Normal.ClsSitTribIcms60(),
                    new Normal.ClsSitTribIcms61(),
                    new Normal.ClsSitTribIcms70(),
                    new Normal.ClsSitTribIcms90(),
                };
            }
            return _situacoesTributariasIcms;
        }

        /// <summary>
        /// Pega a situação tributária de ICMS padrão.
        /// </summary>
        public static ClsSitTribIcmsNormal GetDefault()
        {
            // Never empty with the list above, so the throw is only reached if the catalogue is
            // emptied.
            ClsSitTribIcmsNormal sitTribIcms = Get().FirstOrDefault();

            if (sitTribIcms != null)
            {
                return sitTribIcms;
            }
            else
            {
                throw new Exception("Nenhuma situação tributária de ICMS carregada.");
            }
        }

        /// <summary>
        /// Pega a situação tributária de ICMS normal pelo código.
        /// </summary>
        /// <param name="pCodigo">Código da situação tributária. Com 3 caracteres, o primeiro é descartado.</param>
        public static ClsSitTribIcmsNormal Get(String pCodigo)
        {
            // Whitespace-only codes are rejected the same as null, but a code with surrounding
            // spaces is not trimmed before matching.
            if (pCodigo == null || pCodigo.Trim().Length == 0)
            {
                throw new Exception("Código da situação tributária não informado.");
            }

            // Three-character codes drop their first character, e.g. "000" becomes "00" and "141"
            // becomes "41"; any other length is matched as is.
            if (pCodigo.Length == 3)
            {
                pCodigo = pCodigo.Remove(0, 1);
            };

            //Pegando a situação tributária.
            ClsSitTribIcmsNormal sitTribIcms = Get().Find(st => st.Codigo == pCodigo);

            // Matching is exact and case-sensitive on Codigo, so "0" or "00 " raise the not-found
            // exception rather than returning a default.
            if (sitTribIcms != null)
            {
                return sitTribIcms;
            }
            else
            {
                throw new Exception("Nenhuma situação tributária de ICMS encontrada para este código.");
            }
        }

        #endregion
    }
}
