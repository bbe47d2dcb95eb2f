/*
 * ICMS under the normal tax regime. Regime is fixed to NORMAL, and the situation is stored as a
 * ClsSitTribIcmsNormal; only situations whose Regime is NORMAL are accepted. Every accepted
 * assignment raises the base change event, and Clone rebuilds the object through the full
 * constructor.
 */
using System;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Icms;

namespace GarriLor.Tributacao
{
    public class ClsIcmsNormal : ClsIcms
    {
        private ClsSitTribIcmsNormal _sitTrib;

        public ClsIcmsNormal()
            : base()
        {
            _sitTrib = ClsSitTribIcmsNormal.GetDefault();
        }

        public ClsIcmsNormal(ClsIcmsNormalModalidadeBC pModalidadeBC, decimal pPercentualReducaoBC, ClsSitTribIcmsNormal pSitTrib, ClsIcmsModalidadeBCST pModalidadeBCST, decimal pValorMVA, decimal pValorAliquotaST, decimal pPercentualReducaoBCST, decimal pValorAliquota, decimal pBcIcmsSTRetidoAnteriormente, decimal pIcmsSTRetidoAnteriormente, decimal pPercentualDiferimento)
            : base(pModalidadeBCST, pValorMVA, pValorAliquotaST, pPercentualReducaoBCST, pModalidadeBC, pPercentualReducaoBC, pValorAliquota, pBcIcmsSTRetidoAnteriormente, pIcmsSTRetidoAnteriormente, pPercentualDiferimento)
        {
            // Checked only after the base constructor has run; a null situation throws here.
            if (pSitTrib == null)
                throw new Exception("Situação tributária do ICMS não informada.");
            _sitTrib = pSitTrib;
        }

        public override EnumTipoRegimeTributario Regime
        {
            get { return EnumTipoRegimeTributario.NORMAL; }
        }

        public override SitTrib.Icms.ClsSitTribIcms SitTrib
        {
            set 
            {
                // A null value or a situation from another regime throws and the current situation
                // is kept. The event fires even when the same situation is assigned again.
                if (value != null && value.Regime == EnumTipoRegimeTributario.NORMAL)
                {
                    ClsSitTribIcmsNormal lAntiga = _sitTrib;
                    _sitTrib = (ClsSitTribIcmsNormal)value;
                    if (_sitTribAlterada != null) _sitTribAlterada(lAntiga, _sitTrib);
                }
                else throw new Exception("Situação Tributária de ICMS inválida.");
            }
            get { return _sitTrib; }
        }

        public override ClsIcms Clone()
        {
            // Values are read through the public getters, so fields the current situation hides
            // (BC mode, BC reduction, rate) reach the copy as null or 0. The situation object is
            // shared with the copy, not copied.
            return new ClsIcmsNormal(this.ModalidadeBC, this.PercentualReducaoBC, _sitTrib, this.ModalidadeBCST, this.ValorMVA, this.ValorAliquotaST, this.PercentualReducaoBCST, this.ValorAliquota, this.BcIcmsSTRetidoAnteriormente,this.IcmsSTRetidoAnteriormente, this.PercentualDiferimento);
        }

        public ClsSitTribIcmsNormal GetSitTrib()
        {
            return _sitTrib;
        }
    }
}
