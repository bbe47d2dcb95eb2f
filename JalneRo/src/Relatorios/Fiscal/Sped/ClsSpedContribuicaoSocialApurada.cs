/*
 * Maps a PIS or COFINS item, described by its CST, percentage rate, rate in reais, company
 * incidence regime and an F200 flag, to an EnumSpedTipoContribuiçãoSocialApurada value. Each
 * public lookup asks the nested rule class for a freshly built table and returns the type of the
 * first rule whose criteria all match, or null when none does. A rule constrains each rate through
 * a comparison kind, and Nenhuma leaves that rate unchecked. No state is kept between calls. Only
 * the order of rows inside each table matters, because the first match wins.
 */
using GarriLor;
using DadosEmpresa = GarriLor.DadosEmpresa;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Both lookups are stateless and differ only in which table they scan; the PIS and COFINS
    /// tables have the same rows with different base rates (1.65 and 0.65 against 7.6 and 3).
    /// </summary>
    public static class ClsSpedContribuicaoSocialApurada
    {

        /// <summary>
        /// Essa função deverá retornar o código tomando como base os 4 principais parametros, cst, aliquota percentual, aliquota real e tipo de tributação
        /// </summary>
        public static EnumSpedTipoContribuiçãoSocialApurada? GetTipoContribuiçãoSocialApuradaPis(string pCst, decimal pAliquotaPercentual, decimal pAliquotaReais, DadosEmpresa.EnumIncidenciaTributaria? pIncidenciaTributaria, bool pBaseadoNoF200 = false)
        {
            // CST is compared as an exact string, so "1" does not match "01". Incidence is
            // compared as a nullable value, so a rule with null matches only a null argument. For
            // each rate, Nenhuma always passes, IgualA needs equality, MaiorQue needs the argument
            // above the rule value, and DiferenteDe needs the argument positive and unequal to the
            // rule value. The F200 flag must be equal too.
            var regra = ClsRegrasConversao.GetRegrasConversaoPis().FirstOrDefault(it =>
            it.Cst == pCst && it.IncidenciaTributaria == pIncidenciaTributaria &&
            (it.TipoComparacaoPercentual != ClsRegrasConversao.EnumTipoComparacao.Nenhuma ? (it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.IgualA ? it.AliquotaPercentual == pAliquotaPercentual : it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.MaiorQue ? pAliquotaPercentual > it.AliquotaPercentual : it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.DiferenteDe ? pAliquotaPercentual > 0 && pAliquotaPercentual != it.AliquotaPercentual : false) : true) &&
            (it.TipoComparacaoReais != ClsRegrasConversao.EnumTipoComparacao.Nenhuma ? (it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.IgualA ? it.AliquotaReais == pAliquotaReais : it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.MaiorQue ? pAliquotaReais > it.AliquotaReais : it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.DiferenteDe ? pAliquotaReais > 0 && pAliquotaReais != it.AliquotaReais : false) : true) &&
            it.BaseadoNoF200 == pBaseadoNoF200);
            // Example: CST "01", 1.65, 0, NaoCumulativo, false matches the first PIS row and gives
            // NaoCumulativaAliquotabasica; the same call with pBaseadoNoF200 true skips every
            // false row and ends on the NaoCumulativaAliquotaBasicaAtividadeImobiliaria row.
            if (regra != null) return regra.TipoContribuicaoSocialApurada;
            // Reached for a CST outside 01, 02, 03 and 05, for CST "01" at a rate other than the
            // base ones, or for CST "03" with both rates at zero.
            return null;
        }

        /// <summary>
        /// Same matching as the PIS lookup, but against the COFINS table.
        /// </summary>
        public static EnumSpedTipoContribuiçãoSocialApurada? GetTipoContribuiçãoSocialApuradaCofins(string pCst, decimal pAliquotaPercentual, decimal pAliquotaReais, DadosEmpresa.EnumIncidenciaTributaria? pIncidenciaTributaria, bool pBaseadoNoF200 = false)
        {
            // Example: CST "05", 3, 0, null gives SubstituicaoTributaria; 2.5 instead of 3 fails
            // IgualA and passes DiferenteDe, giving SubstituicaoTributariaZonaFrancaManaus; 0
            // percent with 0.8 in reais reaches the last CST "05" row and gives the same Zona
            // Franca type.
            var regra = ClsRegrasConversao.GetRegrasConversaoCofins().FirstOrDefault(it =>
            it.Cst == pCst && it.IncidenciaTributaria == pIncidenciaTributaria &&
            (it.TipoComparacaoPercentual != ClsRegrasConversao.EnumTipoComparacao.Nenhuma ? (it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.IgualA ? it.AliquotaPercentual == pAliquotaPercentual : it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.MaiorQue ? pAliquotaPercentual > it.AliquotaPercentual : it.TipoComparacaoPercentual == ClsRegrasConversao.EnumTipoComparacao.DiferenteDe ? pAliquotaPercentual > 0 && pAliquotaPercentual != it.AliquotaPercentual : false) : true) &&
            (it.TipoComparacaoReais != ClsRegrasConversao.EnumTipoComparacao.Nenhuma ? (it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.IgualA ? it.AliquotaReais == pAliquotaReais : it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.MaiorQue ? pAliquotaReais > it.AliquotaReais : it.TipoComparacaoReais == ClsRegrasConversao.EnumTipoComparacao.DiferenteDe ? pAliquotaReais > 0 && pAliquotaReais != it.AliquotaReais : false) : true) &&
            it.BaseadoNoF200 == pBaseadoNoF200);
            if (regra != null) return regra.TipoContribuicaoSocialApurada;
            // CST "05" with both rates at zero returns null here, since DiferenteDe needs a
            // positive percentage and MaiorQue 0 needs a positive rate in reais.
            return null;
        }

        /// <summary>
        /// One matching rule: a target type plus the criteria a call must meet for that type.
        /// Instances come only from the two table builders below, because the constructor is
        /// private.
        /// </summary>
        private class ClsRegrasConversao
        {
            /// <summary>
            /// Each field backs one property below and is filled once by the constructor.
            /// </summary>
            private EnumSpedTipoContribuiçãoSocialApurada _tipoContribuicaoSocialApurada;
            private string _cst;
            /// <summary>
            /// Says how the call's percentage rate is checked against _aliquotaPercentual; with
            /// Nenhuma the stored value is ignored.
            /// </summary>
            private EnumTipoComparacao _tipoComparacaoPercentual;
            private decimal _aliquotaPercentual;
            /// <summary>
            /// Says how the call's rate in reais is checked against _aliquotaReais; with Nenhuma
            /// the stored value is ignored.
            /// </summary>
            private EnumTipoComparacao _tipoComparacaoReais;
            private decimal _aliquotaReais;
            /// <summary>
            /// Null here does not mean any regime: the rule then matches only calls that pass a
            /// null incidence.
            /// </summary>
            private DadosEmpresa.EnumIncidenciaTributaria? _incidenciaTributaria;
            /// <summary>
            /// Must equal the caller's flag exactly, so rules with true are reachable only from
            /// calls made with true.
            /// </summary>
            private bool _baseadoNoF200;

            public EnumSpedTipoContribuiçãoSocialApurada TipoContribuicaoSocialApurada { get => _tipoContribuicaoSocialApurada; set => _tipoContribuicaoSocialApurada = value; }
            public string Cst { get => _cst; set => _cst = value; }
            public EnumTipoComparacao TipoComparacaoPercentual { get => _tipoComparacaoPercentual; set => _tipoComparacaoPercentual = value; }
            public decimal AliquotaPercentual { get => _aliquotaPercentual; set => _aliquotaPercentual = value; }
            public EnumTipoComparacao TipoComparacaoReais { get => _tipoComparacaoReais; set => _tipoComparacaoReais = value; }
            public decimal AliquotaReais { get => _aliquotaReais; set => _aliquotaReais = value; }
            public DadosEmpresa.EnumIncidenciaTributaria? IncidenciaTributaria { get => _incidenciaTributaria; set => _incidenciaTributaria = value; }
            public bool BaseadoNoF200 { get => _baseadoNoF200; set => _baseadoNoF200 = value; }

            /// <summary>
            /// Nenhuma is declared last, so default(EnumTipoComparacao) is IgualA; the constructor
            /// always receives explicit values, so the default never reaches the tables.
            /// </summary>
            public enum EnumTipoComparacao
            {
                IgualA,
                MaiorQue,
                /// <summary>
                /// Beyond inequality, the lookups also require the call's rate to be above zero for
                /// this kind.
                /// </summary>
                DiferenteDe,
                /// <summary>
                /// Leaves the paired rate unchecked.
                /// </summary>
                Nenhuma
            }

            /// <summary>
            /// Stores every criterion as given, with no checks.
            /// </summary>
            private ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada pTipoContribuicaoSocialApurada, string pCst, EnumTipoComparacao pTipoComparacaoPercentual, decimal pAliquotaPercentual, EnumTipoComparacao pTipoComparacaoReais, decimal pAliquotaReais, DadosEmpresa.EnumIncidenciaTributaria? pIncidenciaTributaria, bool pBaseadoNoF200)
            {
                _tipoContribuicaoSocialApurada = pTipoContribuicaoSocialApurada;
                _cst = pCst;
                _tipoComparacaoPercentual = pTipoComparacaoPercentual;
                _aliquotaPercentual = pAliquotaPercentual;
                _tipoComparacaoReais = pTipoComparacaoReais;
                _aliquotaReais = pAliquotaReais;
                _incidenciaTributaria = pIncidenciaTributaria;
                _baseadoNoF200 = pBaseadoNoF200;
            }

            /// <summary>
            /// Builds a new list on every call. Row order decides ties, because the lookups take
            /// the first match.
            /// </summary>
            public static List<ClsRegrasConversao> GetRegrasConversaoPis()
            {
                List<ClsRegrasConversao> ret = new List<ClsRegrasConversao>();
                // Basic-rate rows come in pairs: one for the explicit regime and one with null
                // incidence for callers that pass no regime. new decimal(1.65) converts from
                // double, and that conversion keeps 15 significant digits, giving exactly 1.65;
                // decimal equality ignores scale, so an argument of 1.650 also matches.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(1.65), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(1.65), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                // With both comparisons Nenhuma, any rates match CST "02"; the null-incidence row
                // maps to the non-cumulative type, and no cumulative row has null incidence.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                // CST "03" takes either a positive rate in reais or a positive percentage, both
                // giving the same type per regime. A call with both positive stops at the reais
                // row, which comes first.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                // CST "05" rows carry only null incidence, so they match only calls that pass
                // null. At 0.65 this row wins even when the rate in reais is also positive, since
                // it precedes the row that checks reais.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributaria, "05", EnumTipoComparacao.IgualA, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, null, false));
                // Catches any positive percentage other than 0.65, such as 1.2; a zero percentage
                // falls through to the next row.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributariaZonaFrancaManaus, "05", EnumTipoComparacao.DiferenteDe, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, null, false));
                // Catches a zero or otherwise unmatched percentage when the rate in reais is
                // positive.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributariaZonaFrancaManaus, "05", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, null, false));
                // The only rows with the F200 flag set: a call made with true can match only CST
                // "01" at the base rates listed here.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(1.65), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(1.65), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(0.65), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, true));
                return ret;
            }

            /// <summary>
            /// Builds a new list on every call. It mirrors the PIS table row for row, with 7.6 and
            /// 3 in place of 1.65 and 0.65, so an edit to one table usually needs the same edit in
            /// the other.
            /// </summary>
            public static List<ClsRegrasConversao> GetRegrasConversaoCofins()
            {
                List<ClsRegrasConversao> ret = new List<ClsRegrasConversao>();
                // new decimal(7.6) converts from double with 15 significant digits, yielding
                // exactly 7.6.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(7.6), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(7.6), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(3), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotabasica, "01", EnumTipoComparacao.IgualA, new decimal(3), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                // As in the PIS table, CST "02" accepts any rates, and only the non-cumulative
                // type has a null-incidence row.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotasDiferenciadas, "02", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                // Either a positive rate in reais or a positive percentage selects the per-unit
                // type; both at zero leaves CST "03" unmatched.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaUnidadeMedida, "03", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaUnidadeMedida, "03", EnumTipoComparacao.MaiorQue, 0, EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, false));
                // Here 3 is the reference rate, so 3 selects this row and any other positive
                // percentage falls to the DiferenteDe row below.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributaria, "05", EnumTipoComparacao.IgualA, new decimal(3), EnumTipoComparacao.Nenhuma, 0, null, false));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributariaZonaFrancaManaus, "05", EnumTipoComparacao.DiferenteDe, new decimal(3), EnumTipoComparacao.Nenhuma, 0, null, false));
                // Reached for CST "05" when the percentage is zero and the rate in reais is
                // positive.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.SubstituicaoTributariaZonaFrancaManaus, "05", EnumTipoComparacao.Nenhuma, 0, EnumTipoComparacao.MaiorQue, 0, null, false));
                // F200 rows, reachable only when the caller passes true, and only for CST "01" at
                // 7.6 or 3.
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(7.6), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.NaoCumulativo, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.NaoCumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(7.6), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(3), EnumTipoComparacao.Nenhuma, 0, DadosEmpresa.EnumIncidenciaTributaria.Cumulativo, true));
                ret.Add(new ClsRegrasConversao(EnumSpedTipoContribuiçãoSocialApurada.CumulativaAliquotaBasicaAtividadeImobiliaria, "01", EnumTipoComparacao.IgualA, new decimal(3), EnumTipoComparacao.Nenhuma, 0, (DadosEmpresa.EnumIncidenciaTributaria?)null, true));
                return ret;
            }
        }
    }
}
