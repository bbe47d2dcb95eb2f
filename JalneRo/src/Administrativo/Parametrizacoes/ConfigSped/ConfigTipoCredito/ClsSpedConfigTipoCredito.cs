/*
 * Builds the Sped credit-type table from three revenue ties and every value of
 * EnumSpedTipoCredito. Each code is the tie's hundreds plus the enum value, or 99 for Outros. Each
 * code gets the PIS and COFINS situations of the company's incidence whose code is in the tie's
 * CST list; for presumed types the list is shifted ten up. The incidence comes from the shared
 * ClsDadosEmpresa instance, so Get depends on that instance being loadable.
 */
using System.Collections.Generic;
using System.Linq;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigSped.ConfigTipoCredito
{
    /// <summary>
    /// A code of the Sped's credit-type table (4.3.6): the hundreds give the revenue the credit is
    /// tied to (1 taxed and 2 untaxed domestic revenue, 3 exports) and the units the kind of
    /// credit. Each code lists the PIS/COFINS situations (CST 50-56, or 60-66 for presumed
    /// credits) that tie a purchase to that revenue.
    /// </summary>
    public class ClsSpedConfigTipoCredito
    {
        #region Atributos

        /// <summary>
        /// CSTs per tie, indexed 0 = taxed domestic, 1 = untaxed domestic, 2 = exports. A CST
        /// listed under several ties, as 56 is under all three, puts its situations under each of
        /// those codes.
        /// </summary>
        private static readonly string[][] _cstsPorVinculacao =
        {
            new[] { "50", "53", "54", "56" },
            new[] { "51", "53", "55", "56" },
            new[] { "52", "54", "55", "56" }
        };

        /// <summary>
        /// Indexed like _cstsPorVinculacao; both need at least three entries, since Get loops over
        /// indices 0 to 2.
        /// </summary>
        private static readonly string[] _descricoesVinculacao =
        {
            "Receita tributada no mercado interno",
            "Receita não tributada no mercado interno",
            "Receita de exportação"
        };

        #endregion

        #region Propriedades

        public int Codigo { get; }
        public EnumSpedTipoCredito TipoCredito { get; }
        public string Descricao { get; }
        public List<ClsSpedConfigTipoCreditoPis> ConfiguracoesTipoCreditoPis { get; }
        public List<ClsSpedConfigTipoCreditoCofins> ConfiguracoesTipoCreditoCofins { get; }

        /// <summary>
        /// Codes run from 100 upward, so the "000" format gives three digits, e.g. tie index 0 with
        /// Outros gives "199 - ...".
        /// </summary>
        public string RegistroTipoCreditoDisplay => Codigo.ToString("000") + " - " + Descricao;
        /// <summary>
        /// Lists the situation codes separated by commas; a code with no matching situation shows
        /// an empty string.
        /// </summary>
        public string ConfiguracoesTipoCreditoPisDisplay => string.Join(", ", ConfiguracoesTipoCreditoPis.Select(it => it.SitTribPis.Codigo));
        public string ConfiguracoesTipoCreditoCofinsDisplay => string.Join(", ", ConfiguracoesTipoCreditoCofins.Select(it => it.SitTribCofins.Codigo));

        #endregion

        #region Construtores

        /// <summary>
        /// Private, so instances only come from Get with lists it has already filtered.
        /// </summary>
        private ClsSpedConfigTipoCredito(int pCodigo, EnumSpedTipoCredito pTipoCredito, string pDescricao, List<ClsSpedConfigTipoCreditoPis> pPis, List<ClsSpedConfigTipoCreditoCofins> pCofins)
        {
            Codigo = pCodigo;
            TipoCredito = pTipoCredito;
            Descricao = pDescricao;
            ConfiguracoesTipoCreditoPis = pPis;
            ConfiguracoesTipoCreditoCofins = pCofins;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Every code of the table, with the situations of the company's incidence.
        /// </summary>
        public static List<ClsSpedConfigTipoCredito> Get()
        {
            // The incidence decides which situations ClsSitTribPis.Get and ClsSitTribCofins.Get
            // return, so a CST in the lists below may find no situation and leave that code's
            // lists empty.
            var incidencia = ClsDadosEmpresa.GetInstancia().IncidenciaTributaria;
            var sitTribPis = ClsSitTribPis.Get(incidencia);
            var sitTribCofins = ClsSitTribCofins.Get(incidencia);
            var lista = new List<ClsSpedConfigTipoCredito>();

            for (int vinculacao = 0; vinculacao < 3; vinculacao++)
            {
                foreach (EnumSpedTipoCredito tipo in System.Enum.GetValues(typeof(EnumSpedTipoCredito)))
                {
                    bool presumido = tipo == EnumSpedTipoCredito.PresumidoAgroindustria || tipo == EnumSpedTipoCredito.PresumidoOutros;
                    // Presumed credits use the CSTs ten above (60-66).
                    var csts = _cstsPorVinculacao[vinculacao].Select(it => presumido ? (int.Parse(it) + 10).ToString() : it).ToList();
                    // Example: tie index 2 with Outros gives 3 * 100 + 99 = 399; any other type
                    // adds its own enum value to the hundreds.
                    int codigo = (vinculacao + 1) * 100 + (tipo == EnumSpedTipoCredito.Outros ? 99 : (int)tipo);

                    // Filtering compares situation codes as strings against csts, so a situation
                    // only matches when its Codigo is written as the same two digits. For a
                    // presumed type at tie index 0, csts holds 60, 63, 64 and 66.
                    lista.Add(new ClsSpedConfigTipoCredito(codigo, tipo,
                        FenvoVex.ClsStatica.ClsEnums.ObterDescricao(tipo) + " - " + _descricoesVinculacao[vinculacao],
                        sitTribPis.Where(it => csts.Contains(it.Codigo)).Select(it => new ClsSpedConfigTipoCreditoPis(it)).ToList(),
                        sitTribCofins.Where(it => csts.Contains(it.Codigo)).Select(it => new ClsSpedConfigTipoCreditoCofins(it)).ToList()));
                }
            }
            return lista;
        }

        #endregion
    }

    /// <summary>
    /// Wraps one PIS situation linked to a credit-type code; the COFINS class below does the same
    /// for COFINS.
    /// </summary>
    public class ClsSpedConfigTipoCreditoPis
    {
        public ClsSitTribPis SitTribPis { get; }
        public ClsSpedConfigTipoCreditoPis(ClsSitTribPis pSitTribPis) { SitTribPis = pSitTribPis; }
    }

    public class ClsSpedConfigTipoCreditoCofins
    {
        public ClsSitTribCofins SitTribCofins { get; }
        public ClsSpedConfigTipoCreditoCofins(ClsSitTribCofins pSitTribCofins) { SitTribCofins = pSitTribCofins; }
    }
}
