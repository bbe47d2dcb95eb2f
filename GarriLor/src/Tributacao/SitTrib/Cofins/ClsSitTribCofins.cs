using static FenvoVex.ClsStatica;
using GarriLor.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Base for each COFINS tax situation code (CST). Subclasses supply the code, the description,
    /// the group and the raw field flags. The public Tem* properties then adjust those flags for
    /// input codes under the cumulative regime.
    /// </summary>
    public abstract class ClsSitTribCofins
    {
        public const string CST_01 = "01";
        public const string CST_99 = "99";

        private static List<ClsSitTribCofins> _situacoesTributariasCofinsCumulativo = null;
        private static List<ClsSitTribCofins> _situacoesTributariasCofinsNaoCumulativo = null;
        private static List<ClsSitTribCofins> _situacoesTributariasCofinsNaoCumulativoECumulativo = null;


        /// <summary>
        /// The regime is mutable after construction. Because instances are shared through the
        /// cached lists, setting it on one affects every caller of that list.
        /// </summary>
        public EnumIncidenciaTributaria IncidenciaTributaria { get => _incidenciaTributaria; set => _incidenciaTributaria = value; }
        /// <summary>
        /// Used only when a subclass sets no regime; the constructor always overwrites it.
        /// </summary>
        EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;

        public ClsSitTribCofins(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            _incidenciaTributaria = pIncidenciaTributaria;
        }

        /// <summary>
        /// Retorna o código da situação tributária. Ex.: "01"
        /// </summary>
        public abstract string Codigo { get; }

        /// <summary>
        /// Código mais descrição
        /// </summary>
        public string CodigoDescricao { get { return Codigo + " - " + Descricao; } }

        /// <summary>
        /// Retorna a descrição da situação tributária.
        /// </summary>
        public abstract string Descricao { get; }

        /// <summary>
        /// true = Tem BC do Cofins
        /// </summary>
        protected abstract bool TemValorBCSitTribCofins { get; }

        /// <summary>
        /// true = Tem aliquota Cofins percentual
        /// </summary>
        protected abstract bool TemAliquotaPercentualSitTribCofins { get; }

        /// <summary>
        /// true = Tem aliquota Cofins em reais
        /// </summary>
        protected abstract bool TemAliquotaReaisSitTribCofins { get; }

        /// <summary>
        /// true = Tem valor Cofins
        /// </summary>
        protected abstract bool TemValorSitTribCofins { get; }

        /// <summary>
        /// true = Tem qtde vendida Cofins
        /// </summary>
        protected abstract bool TemQuantidadeVendidaSitTribCofins { get; }

        /// <summary>
        /// Retorna o grupo de Cofins da situação tributária.
        /// </summary>
        public abstract ClsGrupoCofins Grupo { get; }

        /// <summary>
        /// true = Tem BC do Cofins
        /// </summary>
        public bool TemValorBC { get { return Tipo == EnumTipoCofins.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? false : TemValorBCSitTribCofins; } }

        /// <summary>
        /// true = Tem aliquota Cofins percentual
        /// </summary>
        public bool TemAliquotaPercentual { get { return Tipo == EnumTipoCofins.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? false : TemAliquotaPercentualSitTribCofins; } }

        /// <summary>
        /// true = Tem aliquota Cofins em reais
        /// </summary>
        public bool TemAliquotaReais { get { return Tipo == EnumTipoCofins.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? false : TemAliquotaReaisSitTribCofins; } }

        /// <summary>
        /// true = Tem valor Cofins
        /// </summary>
        public bool TemValor { get { return Tipo == EnumTipoCofins.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? false : TemValorSitTribCofins; } }

        /// <summary>
        /// true = Tem qtde vendida
        /// </summary>
        public bool TemQuantidadeVendida { get { return Tipo == EnumTipoCofins.Entrada && IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? false : TemQuantidadeVendidaSitTribCofins; } }

        /// <summary>
        /// Retorna o enum do tipo Cofins da Situação Tributária.
        /// </summary>
        public EnumTipoCofins Tipo
        {
            get
            {
                // The code is parsed as an integer, so "01" and "1" give the same type here,
                // though lookups by code compare the text.
                int CST = Converter.ToInt32(this.Codigo, "CST");

                // Codes 00-49 are output (Saida), 50-98 input (Entrada), and 99 is both. A
                // negative parsed value also counts as Saida, and anything above 99 throws.
                if (CST <= 49)
                    return EnumTipoCofins.Saida;
                else if (CST > 49 && CST < 99)
                    return EnumTipoCofins.Entrada;
                else if (CST == 99)
                    return EnumTipoCofins.Ambos;
                else
                    throw new Exception("CST inválido: " + this.Codigo);
            }
        }
        /// <summary>
        /// Indica se esta situação tributária se trata de Crédito Básico.
        /// (CST 50 a 56)
        /// </summary>
        public bool IsCreditoBasico { get { return VerificarCreditoBasico(this); } }

        /// <summary>
        /// Indica se esta situação tributária se trata de Crédito Presumido.
        /// (CST 60 a 67)
        /// </summary>
        public bool IsCreditoPresumido { get { return VerificarCreditoPresumido(this); } }

        /// <summary>
        /// Indica se esta situação tributária se trata de Crédito Básico ou Presumido.
        /// (CST 50 a 56 e 60 a 67)
        /// </summary>
        public bool TemDireitoCredito { get { return VerificarDireitoCredito(this); } }

        #region Propriedades Estáticas
        /// <summary>
        /// Cria as situações tributárias de COFINS e as retorna.
        /// </summary>
        /// <returns>A coleção de situações tributárias de COFINS</returns>
        private static List<ClsSitTribCofins> CarregarSitTribCofins(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // The list order defines GetDefault, which returns the first item, CST 01. Every item
            // gets the same regime, so the cached list for one regime never holds items of
            // another.
            return new List<ClsSitTribCofins>()
            {
                new ClsSitTribCofins01(pIncidenciaTributaria),
                new ClsSitTribCofins02(pIncidenciaTributaria),
                new ClsSitTribCofins03(pIncidenciaTributaria),
                new ClsSitTribCofins04(pIncidenciaTributaria),
                new ClsSitTribCofins05(pIncidenciaTributaria),
                new ClsSitTribCofins06(pIncidenciaTributaria),
                new ClsSitTribCofins07(pIncidenciaTributaria),
                new ClsSitTribCofins08(pIncidenciaTributaria),
                new ClsSitTribCofins09(pIncidenciaTributaria),
                
                new ClsSitTribCofins49(pIncidenciaTributaria),
                new ClsSitTribCofins50(pIncidenciaTributaria),
                new ClsSitTribCofins51(pIncidenciaTributaria),
                new ClsSitTribCofins52(pIncidenciaTributaria),
                new ClsSitTribCofins53(pIncidenciaTributaria),
                new ClsSitTribCofins54(pIncidenciaTributaria),
                new ClsSitTribCofins55(pIncidenciaTributaria),
                new ClsSitTribCofins56(pIncidenciaTributaria),
                new ClsSitTribCofins60(pIncidenciaTributaria),
                new ClsSitTribCofins61(pIncidenciaTributaria),
                new ClsSitTribCofins62(pIncidenciaTributaria),
                new ClsSitTribCofins63(pIncidenciaTributaria),
                new ClsSitTribCofins64(pIncidenciaTributaria),
                new ClsSitTribCofins65(pIncidenciaTributaria),
                new ClsSitTribCofins66(pIncidenciaTributaria),
                new ClsSitTribCofins67(pIncidenciaTributaria),
                new ClsSitTribCofins70(pIncidenciaTributaria),
                new ClsSitTribCofins71(pIncidenciaTributaria),
                new ClsSitTribCofins72(pIncidenciaTributaria),
                new ClsSitTribCofins73(pIncidenciaTributaria),
                new ClsSitTribCofins74(pIncidenciaTributaria),
                new ClsSitTribCofins75(pIncidenciaTributaria),
                new ClsSitTribCofins98(pIncidenciaTributaria),
                new ClsSitTribCofins99(pIncidenciaTributaria),
            };
        }

        /// <summary>
        /// Retorna todas as situações tributárias de COFINS.
        /// </summary>
        /// <returns>A coleção de situações tributárias de COFINS</returns>
        public static List<ClsSitTribCofins> Get(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            switch (pIncidenciaTributaria)
            {
                case EnumIncidenciaTributaria.Cumulativo:
                    // Each regime builds its list once, on first request, and the same list
                    // instance is returned afterwards. Callers that change the list change it for
                    // every later caller. There is no locking, so two threads on first use may
                    // each build a list.
                    if (_situacoesTributariasCofinsCumulativo == null)
                        _situacoesTributariasCofinsCumulativo = CarregarSitTribCofins(pIncidenciaTributaria);
                    return _situacoesTributariasCofinsCumulativo;
                case EnumIncidenciaTributaria.NaoCumulativo:
                    if (_situacoesTributariasCofinsNaoCumulativo == null)
                        _situacoesTributariasCofinsNaoCumulativo = CarregarSitTribCofins(pIncidenciaTributaria);
                    return _situacoesTributariasCofinsNaoCumulativo;
                case EnumIncidenciaTributaria.NaoCumulativoECumulativo:
                    // The mixed regime has its own cache, separate from the two pure regimes, even
                    // though all three are built from the same classes.
                    if (_situacoesTributariasCofinsNaoCumulativoECumulativo == null)
                        _situacoesTributariasCofinsNaoCumulativoECumulativo = CarregarSitTribCofins(pIncidenciaTributaria);
                    return _situacoesTributariasCofinsNaoCumulativoECumulativo;
                default:
                    // An enum value outside the three handled regimes fails here instead of
                    // returning null.
                    throw new Exception("Incidência tributária não identificada.");
            }
        }
        /// <summary>
        /// Retorna a primeira situação tributária da lista.
        /// </summary>
        /// <returns>A situação tributária</returns>
        public static ClsSitTribCofins GetDefault(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // With the fixed list built above this is never null. The check only guards against an
            // empty list.
            ClsSitTribCofins first = Get(pIncidenciaTributaria).FirstOrDefault();
            if (first != null)
                return first;
            else
                throw new Exception("Nenhuma situação tributária de COFINS carregada.");
        }
        /// <summary>
        /// Retorna a situação tributária a partir do código informado.
        /// </summary>
        /// <param name="pCodigo">O código da situação tributária a ser retornada</param>
        /// <returns>A situação tributária</returns>
        public static ClsSitTribCofins Get(string pCodigo, EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // A null, empty or whitespace-only code is rejected before the lookup.
            if (pCodigo == null || pCodigo.Trim().Length == 0)
                throw new Exception("Código da situação tributária não informado.");

            // The match is exact and ordinal, so "1" or " 01" will not find "01". Only the
            // emptiness check trims the code, not the comparison.
            var temp = Get(pIncidenciaTributaria)
                .Find(st => st.Codigo == pCodigo);

            if (temp != null)
                return temp;
            else
                throw new Exception("Nenhuma situação tributária de " +
                    "Cofins encontrada para este código.");
        }
        #endregion

        #region IsCreditoBasico/IsCreditoPresumido/TemDireitoCredito
        /// <summary>
        /// Indica se a situação tributária informada se trata de Crédito Básico.
        /// (CST 50 a 56)
        /// </summary>
        public static bool VerificarCreditoBasico(ClsSitTribCofins pSitTribCofins)
        {
            // Only the first character is checked, so any code starting with "5" counts as basic
            // credit, including 50 to 56. The code must have at least one character, or Substring
            // throws.
            return pSitTribCofins.Codigo.Substring(0, 1).Equals("5");
        }

        /// <summary>
        /// Indica se a situação tributária informada se trata de Crédito Presumido.
        /// (CST 60 a 67)
        /// </summary>
        public static bool VerificarCreditoPresumido(ClsSitTribCofins pSitTribCofins)
        {
            // Same first-character rule as basic credit: every code starting with "6" counts as
            // presumed credit, including 60 to 67.
            return pSitTribCofins.Codigo.Substring(0, 1).Equals("6");
        }

        /// <summary>
        /// Indica se a situação tributária informada se trata de Crédito Básico ou Presumido.
        /// (CST 50 a 56 e 60 a 67)
        /// </summary>
        public static bool VerificarDireitoCredito(ClsSitTribCofins pSitTribCofins)
        {
            return VerificarCreditoBasico(pSitTribCofins) || VerificarCreditoPresumido(pSitTribCofins);
        }
        #endregion

        // The base of the value alone, with no freight, insurance, other expenses or ICMS to deduct.
        public static decimal GetValorBCCofins(decimal valorLiquidoTotal) => GetValorBCCofins(valorLiquidoTotal, 0, 0, 0, 0);

        public static decimal GetValorBCCofins(decimal valorLiquidoTotal, decimal valorFrete, decimal valorSeguro,
            decimal valorOutrasDespesas, decimal valorICMSAbater)
        {
            // The base is net total plus freight, insurance and other expenses, minus ICMS.
            // Example: 100 + 10 + 5 + 2 - 7 = 110.
            decimal vBC = valorLiquidoTotal + valorFrete + valorSeguro + valorOutrasDespesas - valorICMSAbater;
            // Banker's rounding to cents, e.g. 10.125 becomes 10.12 and 10.135 becomes 10.14. The
            // result can be negative when the ICMS to subtract exceeds the sum.
            return Math.Round(vBC, 2, MidpointRounding.ToEven);
        }
    }
}
