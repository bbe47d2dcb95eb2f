/*
 * Holds the PIS settings of an item (a ClsSitTribPis situation, a rate and an incidence mode) and
 * provides static rules for the PIS basic rates. The incidence decides which situation a code
 * resolves to in CodigoST. The basic rate is 0.65 for cumulative incidence and 1.65 for
 * non-cumulative; when both apply, LucroPresumido picks 0.65 and LucroReal picks 1.65.
 * ValidarAliquotaBasicaPis and GetAliquotaEntrada build on GetAliquotaBasica to check a rate under
 * situation code "01" and to pick the rate for an incoming entry.
 */
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Pis;
using System;

namespace GarriLor.Tributacao
{
    public class ClsPis
    {
        public const decimal ALIQUOTA_BASICA_PIS_CUMULATIVO = 0.65m;
        public const decimal ALIQUOTA_BASICA_PIS_NAO_CUMULATIVO = 1.65m;

        private decimal _valorAliquota = 0;
        private ClsSitTribPis _sitTrib;
        /// <summary>
        /// Starts as NaoCumulativo, but both constructors overwrite it, and assigning SitTrib later
        /// does not change it.
        /// </summary>
        private EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;

        public ClsPis(EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            _sitTrib = ClsSitTribPis.GetDefault(pIncidenciaTributaria);
            _incidenciaTributaria = pIncidenciaTributaria;
        }

        /// <summary>
        /// The incidence is taken from the situation, so CodigoST later resolves codes within that
        /// incidence.
        /// </summary>
        public ClsPis(ClsSitTribPis pSitTrib, decimal pValorAliquota)
        {
            if (pSitTrib == null)
                throw new Exception("CST PIS não informado.");
            _sitTrib = pSitTrib;
            _valorAliquota = pValorAliquota;
            _incidenciaTributaria = pSitTrib.IncidenciaTributaria;
        }

        public ClsSitTribPis SitTrib
        {
            set
            {
                if (value != null)
                    _sitTrib = value;
                else
                    throw new Exception("Situação tributária do PIS não informada.");
            }
            get { return _sitTrib; }
        }

        public string CodigoST
        {
            set
            {
                // The code is looked up under the stored incidence; a null, empty or
                // whitespace-only code throws before any lookup.
                if (value != null && value.Trim().Length > 0)
                    _sitTrib = ClsSitTribPis.Get(value, _incidenciaTributaria);
                else
                    throw new Exception("Código da situação tributária do PIS inválido.");
            }
            get { return _sitTrib.Codigo; }
        }

        public string DescricaoST
        {
            get { return _sitTrib.Descricao; }
        }

        public string CodigoDescricao
        {
            get { return _sitTrib.Codigo + " - " + _sitTrib.Descricao; }
        }

        public decimal ValorAliquota
        {
            set
            {
                if (value != _valorAliquota)
                {
                    _valorAliquota = value;
                }
            }
            // Reads as 0 unless the situation has a percentage rate; the stored value is kept
            // either way.
            get { return this.SitTrib.TemAliquotaEmPercentual ? _valorAliquota : 0; }
        }

        public ClsPis Clone()
        {
            return new ClsPis(_sitTrib, _valorAliquota);
        }

        public bool IsAliquotaBasica
        {
            // Uses the filtered ValorAliquota, so a situation without a percentage rate always
            // reports false.
            get { return VericaAliquotaBasica(this.ValorAliquota);  }
        }

        public static bool VericaAliquotaBasica(decimal pAliquota)
        {
            // Decimal equality ignores trailing zeros, so 0.650 also matches.
            return pAliquota == 0.65m || pAliquota == 1.65m;
        }
        public static void ValidarAliquotaBasicaPis(decimal aliquota, ClsSitTribPis sitTribPis, EnumRegimeTributario regimeTributario)
        {
            // Only situation code "01" is checked; any other code returns without examination.
            if (sitTribPis.Codigo != "01") return;
            if (!VericaAliquotaBasica(aliquota))
                throw new Exception($"Alíquota de PIS deve ser {0.65m:N2}% ou {1.65m:N2}%.");
            // With mixed incidence, either basic rate is accepted once the check above has passed.
            if (sitTribPis.IncidenciaTributaria == EnumIncidenciaTributaria.NaoCumulativoECumulativo) return;
            decimal lAliquotaBasica = GetAliquotaBasica(sitTribPis, regimeTributario);
            // Example: cumulative incidence with 1.65 passes the first check, but the basic rate
            // is 0.65, so this throws.
            if (lAliquotaBasica != aliquota)
            {
                throw new Exception($"Alíquota básica de PIS para o regime de incidência {(sitTribPis.IncidenciaTributaria == EnumIncidenciaTributaria.Cumulativo ? "exclusivamente cumulativo" : "diferente de exclusivamente cumulativo")} deve ser {lAliquotaBasica.ToString("0.00")}%");
            }
        }

        public static decimal GetAliquotaBasica(ClsSitTribPis sitTribPis, EnumRegimeTributario regimeTributario)
        {
            // Situations other than "01" have no basic rate and give 0; for these the regime is
            // not consulted.
            return sitTribPis.Codigo != "01" ? 0m : GetAliquotaBasica(sitTribPis.IncidenciaTributaria, regimeTributario);
        }

        public static decimal GetAliquotaBasica(EnumIncidenciaTributaria incidenciaTributaria, EnumRegimeTributario regimeTributario)
        {
            switch (incidenciaTributaria)
            {
                case EnumIncidenciaTributaria.Cumulativo: return new decimal(0.65);
                case EnumIncidenciaTributaria.NaoCumulativo: return new decimal(1.65);
                case EnumIncidenciaTributaria.NaoCumulativoECumulativo:
                    // For mixed incidence the regime decides; any other regime breaks out of the
                    // switch and reaches the exception.
                    if (regimeTributario == EnumRegimeTributario.LucroPresumido) return new decimal(0.65);
                    else if (regimeTributario == EnumRegimeTributario.LucroReal) return new decimal(1.65);
                    break;
            }
            // Also reached by any incidence value that the switch does not handle.
            throw new Exception("Incidência tributária não identificada.");  
        }

        public static decimal GetAliquotaEntrada(ClsSitTribPis sitTribSaida, ClsSitTribPis sitTribEntrada, decimal aliquotaNota, 
            EnumIncidenciaTributaria incidenciaTributaria, EnumRegimeTributario regimeTributario)
        {
            // The order of checks matters. Null situations throw. An entry without a percentage
            // rate gives 0, and an entry that is not a basic credit keeps the invoice rate. Next,
            // an invoice situation without a percentage rate gives 0. Only after all of these does
            // the basic rate for the given incidence and regime apply.
            if (sitTribSaida == null)
                throw new Exception("Situação tributária de PIS da nota não informada.");
            if (sitTribEntrada == null)
                throw new Exception("Situação tributária de PIS de entrada não informada.");
            if (!sitTribEntrada.TemAliquotaEmPercentual)
                return 0;
            if (!sitTribEntrada.IsCreditoBasico)
                return aliquotaNota;
            if (!sitTribSaida.TemAliquotaEmPercentual)
                return 0;
            // Example: with both situations percentage-based, an entry that is a basic credit and
            // NaoCumulativo incidence, the result is 1.65 whatever aliquotaNota was.
            return GetAliquotaBasica(incidenciaTributaria, regimeTributario);
        }
    }
}
