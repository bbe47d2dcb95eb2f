/*
 * ICMS under the SIMPLES regime. Regime is fixed to SIMPLES, the situation is held as a
 * ClsSitTribIcmsSimples, and the class adds its own rate, ValorAliquotaICMSSimples, to the
 * inherited fields. Only SIMPLES situations are accepted, and the base change event is raised only
 * when the assigned object differs from the current one, which is when the base handler can fill
 * in default modes. Clone passes every value back through the full constructor.
 */
using System;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Icms;

namespace GarriLor.Tributacao
{
    public class ClsIcmsSimples : ClsIcms
    {
        private ClsSitTribIcmsSimples _sitTrib;
        /// <summary>
        /// Rate specific to this regime; unlike the inherited rate, it is not filtered by the
        /// situation and has no range check.
        /// </summary>
        private decimal _valorAliquotaIcmsSimples;

        public ClsIcmsSimples()
            : base()
        {
            _sitTrib = ClsSitTribIcmsSimples.GetDefault();
        }

        public ClsIcmsSimples(ClsSitTribIcmsSimples pSitTrib, ClsIcmsModalidadeBCST pModalidadeBCST, decimal pValorMVA, decimal pValorAliquotaST, decimal pPercentualReducaoBCST, ClsIcmsNormalModalidadeBC pModalidadeBC, decimal pPercentualReducaoBC, decimal pValorAliquota, decimal pValorAliquotaIcmsSimples, decimal pBcIcmsSTRetidoAnteriormente, decimal pIcmsSTRetidoAnteriormente, decimal pPercentualDiferimento)
            : base(pModalidadeBCST, pValorMVA, pValorAliquotaST, pPercentualReducaoBCST, pModalidadeBC, pPercentualReducaoBC, pValorAliquota, pBcIcmsSTRetidoAnteriormente, pIcmsSTRetidoAnteriormente, pPercentualDiferimento)
        {
            // Runs after the base constructor; a null situation throws.
            if (pSitTrib == null)
                throw new Exception("Situação tributária do ICMS não informada.");
            _sitTrib = pSitTrib;
            _valorAliquotaIcmsSimples = pValorAliquotaIcmsSimples;
        }

        public override EnumTipoRegimeTributario Regime
        {
            get { return EnumTipoRegimeTributario.SIMPLES; }
        }

        public override SitTrib.Icms.ClsSitTribIcms SitTrib
        {
            set 
            {
                if (value != null && value.Regime == EnumTipoRegimeTributario.SIMPLES)
                {
                    // A reference comparison, so assigning the same situation object again raises
                    // no event.
                    if (_sitTrib != value)
                    {
                        ClsSitTribIcmsSimples lAntiga = _sitTrib;
                        _sitTrib = (ClsSitTribIcmsSimples)value;
                        if (_sitTribAlterada != null) _sitTribAlterada(lAntiga, _sitTrib);
                    }
                }
                else throw new Exception("Situação tributária de ICMS inválida.");
            }
            get { return _sitTrib; }
        }

        public override ClsIcms Clone()
        {
            // Inherited values are read through their getters, so the copy stores 0 or null for
            // fields the current situation does not use. The situation reference is shared.
            return new ClsIcmsSimples(_sitTrib, this.ModalidadeBCST, this.ValorMVA, this.ValorAliquotaST, this.PercentualReducaoBCST, this.ModalidadeBC, this.PercentualReducaoBC, this.ValorAliquota, _valorAliquotaIcmsSimples, this.BcIcmsSTRetidoAnteriormente, this.IcmsSTRetidoAnteriormente, this.PercentualDiferimento);
        }

        public decimal ValorAliquotaICMSSimples
        {
            set
            {
                _valorAliquotaIcmsSimples = value;
            }
            get
            {
                return _valorAliquotaIcmsSimples;
            }
        }

        public ClsSitTribIcmsSimples GetSitTrib()
        {
            return _sitTrib;
        }
    }
}
