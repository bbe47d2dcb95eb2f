/*
 * Abstract base for ICMS tax situations identified by CST or CSOSN codes. Each subclass supplies
 * its code, description, regime and the Tem flags that say which fields apply, while the base
 * class works out FCP applicability from fixed code lists and computes ICMS base values.
 * GetByCstCsosn routes a code by its length: two characters go to ClsSitTribIcmsNormal.Get and
 * three go to ClsSitTribIcmsSimples.Get. GetValorReducaoBcIcms calls the static GetValorBcIcms
 * twice, and GetValorBcIcmsST depends on the subclass's TemValorIcmsST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    public abstract class ClsSitTribIcms
    {
        public abstract EnumTipoRegimeTributario Regime { get; }
        
        public abstract string Codigo { get; }
        public abstract string Descricao { get; }

        /// <summary>
        /// Joins code and description with " - ", so code "00" gives "00 - " followed by the
        /// description.
        /// </summary>
        public string CodigoDescricao
        {
            get { return Codigo + " - " + Descricao; }
        }

        //ST
        public abstract bool TemModalidadeDeterminacaoBCST { get; }
        public abstract bool TemPercentualReducaoBCST { get; }
        public abstract bool TemPercentualDiferimento { get; }
        public abstract bool TemValorBCST { get; }
        public abstract bool TemAliquotaST { get; }
        public abstract bool TemValorIcmsST { get; }
        public abstract bool TemPercentualMargemValorAdicionadoST { get; }
        public abstract bool TemModalidadeDeterminacaoBC { get; }
        public abstract bool TemPercentualReducaoBC { get; }

        public abstract bool TemValorBC { get; }
        public abstract bool TemAliquota { get; }
        public abstract bool TemValorIcms { get; }

        public abstract bool TemSTRetidoAnteriormente { get; }
        /// <summary>
        /// Plain negation of TemSTRetidoAnteriormente; subclasses override only the positive flag.
        /// </summary>
        public bool NaoTemSTRetidoAnteriormente { get { return !TemSTRetidoAnteriormente; } }

        public abstract TipoTributacaoIcms TipoTributacao { get; }

        public abstract bool TemDesoneracao { get; }

        public bool TemFCPnormal
        {
            get
            {
                // The list is rebuilt on every read and compared to Codigo by exact string
                // equality, so only these six codes count and a padded or one-digit code never
                // matches.
                List<string> cstsValidos = new List<string>() { "00", "10", "20", "51", "70", "90" };

                return cstsValidos.Contains(Codigo);
            }
        }

        public bool TemFCPST
        {
            get
            {
                // Holds both two-character and three-character codes, so this flag can be true for
                // situations from either lookup used by GetByCstCsosn.
                List<string> cstsValidos = new List<string>() { "10", "30", "70", "90", "201", "202", "203", "900" };

                return cstsValidos.Contains(Codigo);
            }
        }

        public bool TemFCPRetidoST
        {
            get
            {
                List<string> cstsValidos = new List<string>() { "60", "500" };

                return cstsValidos.Contains(Codigo);
            }
        }

        public ClsSitTribIcms()
        {
        }

        /// <summary>
        /// Sums liquid value, freight, insurance, other expenses and FCP, adds IPI only for
        /// IMOBILIZADO, then removes the reduction percentage from the whole sum. Example: 100 + 10
        /// freight with a 20% reduction gives 110 - 22 = 88 for CONSUMO, and with IPI 5 under
        /// IMOBILIZADO gives 115 - 23 = 92.
        /// </summary>
        public static decimal GetValorBcIcms(
            decimal pValorLiquido,
            decimal pValorFrete, decimal pValorSeguro, decimal pValorOutrasDespesas, decimal pValorIpi,
            decimal pPercentualReducaoBc, EnumAplicacaoMaterial pAplicacaoMaterial, decimal pValorFCP = 0)
        {
            //formula: (valor liquido + frete + outras despesas acessorias + IPI) – (valor liquido + frete + outras despesas acessorias + IPI * percentual reducao)
            decimal valorBC = 0;

            switch (pAplicacaoMaterial)
            {
                case EnumAplicacaoMaterial.CONSUMO:
                case EnumAplicacaoMaterial.REVENDA:
                case EnumAplicacaoMaterial.IMOBILIZADO:
                case EnumAplicacaoMaterial.Componente:

                    valorBC = pValorLiquido + pValorFrete + pValorSeguro + pValorOutrasDespesas + pValorFCP;

                    if (pAplicacaoMaterial == EnumAplicacaoMaterial.IMOBILIZADO)
                        valorBC += pValorIpi;

                    valorBC -= (valorBC * (pPercentualReducaoBc / 100));

                    break;

                // Leaves valorBC at 0, so the method returns 0 whatever the amounts.
                case EnumAplicacaoMaterial.ISENTO: //isento ou nao tributado pelo IPI
                    break;

                default:
                    // Any enum value outside the five handled cases fails here instead of
                    // returning 0.
                    throw new Exception("Aplicação material não identificada.");
            }

            // Banker's rounding to cents: 10.125 becomes 10.12 and 10.135 becomes 10.14.
            return Math.Round(valorBC, 2, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Returns 0 unless the subclass reports TemValorIcmsST. Otherwise IPI is always included
        /// and MVA is applied before the reduction. Example: 100 + IPI 10 = 110, MVA 40% gives 154,
        /// and a 10% reduction gives 138.60.
        /// </summary>
        public decimal GetValorBcIcmsST(decimal pValorLiquido,
            decimal pValorFrete, decimal pValorSeguro, decimal pValorOutrasDespesas, decimal pValorIpi,
            decimal pMva, decimal pPercentualReducaoBc)
        {
            //formula: (valor liquido + frete + outras despesas acessorias) + (valor liquido + frete + outras despesas acessorias + valor ipi) * mva) – (valor liquido + frete + outras despesas acessorias + valor ipi * percentual reducao)
            decimal valorBC = 0;

            if (TemValorIcmsST == true)
            {
                valorBC = pValorLiquido + pValorFrete + pValorSeguro + pValorOutrasDespesas + pValorIpi;
                valorBC = valorBC + (valorBC * (pMva / 100));
                valorBC = valorBC - (valorBC * (pPercentualReducaoBc / 100));
            }

            return Math.Round(valorBC, 2, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Difference between the base computed with 0% and with the given reduction, both with FCP
        /// forced to 0 and each rounded first. Example: 110 with a 20% reduction gives 110 - 88 =
        /// 22.
        /// </summary>
        public decimal GetValorReducaoBcIcms(
            decimal pValorLiquido,
            decimal pValorFrete, decimal pValorSeguro, decimal pValorOutrasDespesas, decimal pValorIpi,
            decimal pPercentualReducaoBc, EnumAplicacaoMaterial pAplicacaoMaterial)
        {
            decimal valorSemReducao = GetValorBcIcms(pValorLiquido, pValorFrete, pValorSeguro, pValorOutrasDespesas, pValorIpi, 0, pAplicacaoMaterial, 0);
            decimal valorComReducao = GetValorBcIcms(pValorLiquido, pValorFrete, pValorSeguro, pValorOutrasDespesas, pValorIpi, pPercentualReducaoBc, pAplicacaoMaterial, 0);

            return (valorSemReducao - valorComReducao);
        }

        /// <summary>
        /// Null or blank input throws ArgumentNullException, and any length other than 2 or 3
        /// throws ArgumentException. The length is not trimmed, so surrounding spaces change the
        /// count and therefore which lookup runs.
        /// </summary>
        public static ClsSitTribIcms GetByCstCsosn(string pCstCsosn)
        {
            if (string.IsNullOrWhiteSpace(pCstCsosn))
                throw new ArgumentNullException("pCstCsosn");

            if (pCstCsosn.Length != 2 && pCstCsosn.Length != 3)
                throw new ArgumentException("CST/CSOSN inválido.");

            if (pCstCsosn.Length == 2)
                return ClsSitTribIcmsNormal.Get(pCstCsosn);
            else
                return ClsSitTribIcmsSimples.Get(pCstCsosn);
        }

    }//----------
}
