/*
 * Models the PIS tax situation codes. Each subclass supplies a code, a description and raw field
 * flags, and this base derives from them the direction, the credit kind and the flags callers
 * actually use. On first request, Get builds one list of all 33 subclasses per tax incidence and
 * caches it in a static field, so later calls and lookups by code share the same instances. Tipo
 * comes from the numeric code, and the public flags switch off for entry codes under cumulative
 * incidence. GetValorBCPis computes the calculation base from item totals and needs no instance.
 */
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;

#region using GarriLor

using GarriLor.DadosEmpresa;

#endregion

namespace GarriLor.Tributacao.SitTrib.Pis
{
    public abstract class ClsSitTribPis
    {
        #region Atributos

        /// <summary>
        /// "01" falls in the Saída range of Tipo, and 99 is the only code Tipo classifies as Ambos.
        /// </summary>
        public const string CST_01 = "01";
        public const string CST_99 = "99";

        /// <summary>
        /// One cached list per EnumIncidenciaTributaria value, each null until Get first asks for
        /// that incidence.
        /// </summary>
        private static List<ClsSitTribPis> _situacoesTributariasPisCumulativo;
        private static List<ClsSitTribPis> _situacoesTributariasPisNaoCumulativo;
        private static List<ClsSitTribPis> _situacoesTributariasPisNaoCumulativoECumulativo;

        #endregion

        #region Propriedades


        public abstract string Codigo { get; }
        public abstract string Descricao { get; }

        public string CodigoDescricao
        {
            get
            {
                return Codigo + " - " + Descricao;
            }
        }

        /// <summary>
        /// Raw flags set by each subclass. Callers reach them only through the public properties
        /// below, which can force them to false.
        /// </summary>
        protected abstract bool TemValorBCSitTribPis { get; }
        protected abstract bool TemAliquotaEmPercentualSitTribPis { get; }
        protected abstract bool TemAliquotaEmReaisSitTribPis { get; }
        protected abstract bool TemValorSitTribPis { get; }
        protected abstract bool TemQuantidadeVendidaSitTribPis { get; }

        public bool TemValorBC
        {
            get
            {
                // A code of 50 in a Cumulativo list is an entry, so this returns false whatever
                // the subclass says, and the other four flags follow the same rule. Under
                // NaoCumulativo the same code returns the subclass flag. Code 99 is Ambos, never
                // Entrada, so it is never forced off.
                return (Tipo == EnumTipoPis.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo) ? false : TemValorBCSitTribPis;
            }
        }

        public bool TemAliquotaEmPercentual
        {
            get
            {
                return (Tipo == EnumTipoPis.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo) ? false : TemAliquotaEmPercentualSitTribPis;
            }
        }

        public bool TemAliquotaEmReais
        {
            get
            {
                return (Tipo == EnumTipoPis.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo) ? false : TemAliquotaEmReaisSitTribPis;
            }
        }

        public bool TemValor
        {
            get
            {
                return (Tipo == EnumTipoPis.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo) ? false : TemValorSitTribPis;
            }
        }

        public bool TemQuantidadeVendida
        {
            get
            {
                return (Tipo == EnumTipoPis.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo) ? false : TemQuantidadeVendidaSitTribPis;
            }
        }

        public EnumTipoPis Tipo
        {
            get
            {
                // Converts the code to a number and classifies it. "01" gives 1, and any value up
                // to 49 is Saída; 50 to 98 give Entrada; 99 gives Ambos; anything above 99 throws
                // with the code in the message.
                int cst = Converter.ToInt32(Codigo, "CST");
                if (cst <= 49)
                    return EnumTipoPis.Saida;
                else if ((cst > 49) && (cst < 99))
                    return EnumTipoPis.Entrada;
                else if (cst == 99)
                    return EnumTipoPis.Ambos;
                else
                    throw new Exception("CST inválido: " + Codigo);
            }
        }

        public abstract ClsGrupoPis Grupo { get; }

        /// <summary>
        /// This property and the two below delegate to the static Verificar methods, so the same
        /// first-digit tests work on any instance.
        /// </summary>
        public bool IsCreditoBasico
        {
            get
            {
                return VerificarCreditoBasico(this);
            }
        }

        public bool IsCreditoPresumido
        {
            get
            {
                return VerificarCreditoPresumido(this);
            }
        }

        public bool TemDireitoCredito
        {
            get
            {
                return VerificarDireitoCredito(this);
            }
        }

        /// <summary>
        /// Defaults to NaoCumulativo, but the constructor always overwrites it. On an instance
        /// obtained from Get, the setter changes it for every later caller of Get with that
        /// incidence, since the instance is shared.
        /// </summary>
        private EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;
        public EnumIncidenciaTributaria IncidenciaTributaria
        {
            get { return _incidenciaTributaria; }
            set { _incidenciaTributaria = value; }
        }

        #endregion

        #region Construtores

        public ClsSitTribPis(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            _incidenciaTributaria = pIncidenciaTributaria;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Creates 33 fresh instances in ascending code order, all tagged with the given incidence.
        /// GetDefault relies on ClsSitTribPis01 being first.
        /// </summary>
        private static List<ClsSitTribPis> CarregarSitTribPis(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            return new List<ClsSitTribPis> {                       
               
                new ClsSitTribPis01(pIncidenciaTributaria),
                new ClsSitTribPis02(pIncidenciaTributaria),
                new ClsSitTribPis03(pIncidenciaTributaria),
                new ClsSitTribPis04(pIncidenciaTributaria),
                new ClsSitTribPis05(pIncidenciaTributaria),
                new ClsSitTribPis06(pIncidenciaTributaria),
                new ClsSitTribPis07(pIncidenciaTributaria),
                new ClsSitTribPis08(pIncidenciaTributaria),
                new ClsSitTribPis09(pIncidenciaTributaria),
                new ClsSitTribPis49(pIncidenciaTributaria),
                new ClsSitTribPis50(pIncidenciaTributaria),
                new ClsSitTribPis51(pIncidenciaTributaria),
                new ClsSitTribPis52(pIncidenciaTributaria),
                new ClsSitTribPis53(pIncidenciaTributaria),
                new ClsSitTribPis54(pIncidenciaTributaria),
                new ClsSitTribPis55(pIncidenciaTributaria),
                new ClsSitTribPis56(pIncidenciaTributaria),
                new ClsSitTribPis60(pIncidenciaTributaria),
                new ClsSitTribPis61(pIncidenciaTributaria),
                new ClsSitTribPis62(pIncidenciaTributaria),
                new ClsSitTribPis63(pIncidenciaTributaria),
                new ClsSitTribPis64(pIncidenciaTributaria),
                new ClsSitTribPis65(pIncidenciaTributaria),
                new ClsSitTribPis66(pIncidenciaTributaria),
                new ClsSitTribPis67(pIncidenciaTributaria),
                new ClsSitTribPis70(pIncidenciaTributaria), 
                new ClsSitTribPis71(pIncidenciaTributaria), 
                new ClsSitTribPis72(pIncidenciaTributaria),
                new ClsSitTribPis73(pIncidenciaTributaria),
                new ClsSitTribPis74(pIncidenciaTributaria),
                new ClsSitTribPis75(pIncidenciaTributaria),
                new ClsSitTribPis98(pIncidenciaTributaria),
                new ClsSitTribPis99(pIncidenciaTributaria)
            };
        }

        /// <summary>
        /// Loads the list for the incidence on first use, then returns the cached list itself, so
        /// adding or removing items changes what later calls see. An enum value outside the three
        /// cases throws.
        /// </summary>
        public static List<ClsSitTribPis> Get(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            switch (pIncidenciaTributaria)
            {
                case EnumIncidenciaTributaria.Cumulativo:
                    if (_situacoesTributariasPisCumulativo == null)
                        _situacoesTributariasPisCumulativo = CarregarSitTribPis(pIncidenciaTributaria);
                    return _situacoesTributariasPisCumulativo;
                case EnumIncidenciaTributaria.NaoCumulativo:
                    if (_situacoesTributariasPisNaoCumulativo == null)
                        _situacoesTributariasPisNaoCumulativo = CarregarSitTribPis(pIncidenciaTributaria);
                    return _situacoesTributariasPisNaoCumulativo;
                case EnumIncidenciaTributaria.NaoCumulativoECumulativo:
                    if (_situacoesTributariasPisNaoCumulativoECumulativo == null)
                        _situacoesTributariasPisNaoCumulativoECumulativo = CarregarSitTribPis(pIncidenciaTributaria);
                    return _situacoesTributariasPisNaoCumulativoECumulativo;
                default:
                    throw new Exception("Incidência tributária não identificada.");
            }
        }

        public static ClsSitTribPis GetDefault(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // Returns the first loaded entry, the ClsSitTribPis01 instance. The throw fires only
            // if that list is empty.
            ClsSitTribPis sitTribPisDefault = Get(pIncidenciaTributaria).FirstOrDefault();

            if (sitTribPisDefault != null)
                return sitTribPisDefault;
            else
                throw new Exception("Nenhuma situação tributária de PIS carregada.");
        }

        public static ClsSitTribPis Get(string pCodigo, EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // A null, empty or whitespace-only code throws before any list is loaded.
            if (pCodigo == null || pCodigo.Trim().Length == 0)
                throw new Exception("Código da situação tributária não informado.");

            // Uses exact, case-sensitive comparison with no trimming, so a code with surrounding
            // spaces passes the check above but matches only a Codigo written the same way.
            ClsSitTribPis sitTribPi = Get(pIncidenciaTributaria).Find(delegate (ClsSitTribPis st) { return st.Codigo == pCodigo; });
            if (sitTribPi != null)
                return sitTribPi;
            else
                throw new Exception("Nenhuma situação tributária de Pis encontrada para este código.");
        }

        public static bool VerificarCreditoBasico(ClsSitTribPis pSitTribPis)
        {
            // Tests only the first character, so codes 50 to 56 count as basic credit. An empty
            // Codigo makes Substring throw ArgumentOutOfRangeException.
            return pSitTribPis.Codigo.Substring(0, 1).Equals("5") ? true : false;
        }

        public static bool VerificarCreditoPresumido(ClsSitTribPis pSitTribPis)
        {
            // Applies the same first-character test with "6", so codes 60 to 67 count as presumed
            // credit.
            return pSitTribPis.Codigo.Substring(0, 1).Equals("6") ? true : false;
        }

        public static bool VerificarDireitoCredito(ClsSitTribPis pSitTribPis)
        {
            // True when either test holds: 53 or 65 yields true, while 01 or 70 yields false.
            return (VerificarCreditoBasico(pSitTribPis) || VerificarCreditoPresumido(pSitTribPis)) ? true : false;
        }

        // The base of the value alone, with no freight, insurance, other expenses or ICMS to deduct.
        public static decimal GetValorBCPis(decimal valorLiquidoTotal) => GetValorBCPis(valorLiquidoTotal, 0, 0, 0, 0);

        public static decimal GetValorBCPis(decimal valorLiquidoTotal,
                                            decimal valorFrete,
                                            decimal valorSeguro,
                                            decimal valorOutrasDespesas,
                                            decimal valorICMSAbater)
        {
            // Freight, insurance and other expenses add to the base, while ICMS is subtracted: 100
            // + 10 + 5 + 2.50 - 18 = 99.50. The result has no floor, so ICMS larger than the rest
            // gives a negative base.
            decimal valorBCPis = valorLiquidoTotal + valorFrete + valorSeguro + valorOutrasDespesas - valorICMSAbater;
            // Uses banker's rounding to cents: 10.125 becomes 10.12 and 10.135 becomes 10.14.
            return Decimal.Round(valorBCPis, 2, MidpointRounding.ToEven);
        }

        #endregion
    }
}
