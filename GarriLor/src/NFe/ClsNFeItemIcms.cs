using System;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Padroes;
using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Guarda o ICMS do item da NF-e
    /// </summary>
    public class ClsNFeItemIcms : ClsNotaFiscalItemIcms
    {
        /// <summary>
        /// Cria o ICMS de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ICMS.</param>
        public ClsNFeItemIcms(ClsNFeItem pOwner) : base(pOwner) { }

        /// <summary>
        /// Cria o ICMS de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ICMS.</param>
        /// <param name="pIcms">ICMS aplicado no item da nota fiscal.</param>
        /// <param name="pValorBcInformado">Valor de Base de Cálculo do ICMS informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorBcStInformado">Valor de Base de Cálculo do ICMS ST informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorIcmsInformado">Valor de ICMS informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorIcmsStInformado">Valor de ICMS ST informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorICMSSimplesInformado">Valor de ICMS Simples informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pOrigemMercadoria">Origem da mercadoria</param>
        /// <param name="pPercentualFcp">Percentual do Fundo Estadual de Combate a Pobreza - UF Destinatario</param>
        /// <param name="pPercentualFcpSt">Percentual do Fundo Estadual de Combate a Pobreza em operação com substituição tributária</param>
        /// <param name="pPercentualFcpStRet">Percentual do Fundo Estadual de Combate a Pobreza retido em operação com substituição tributária anterior</param>
        /// <param name="pValorIcmsMonoRet">Valor do ICMS Monofásico com retenção</param>
        /// <param name="pValorFcpInformado">Valor informado do FCP. Será calculado caso null</param>
        /// <param name="pValorFcpStInformado">Valor informado do FCP STPara operações com ST, valores de FCP calculados serão informados nesta TAG. Será calculado caso null</param>
        /// <param name="pValorFcpStRetInformado">Valor informado do FCP ST retidov.4.00Informado caso null</param>
        public ClsNFeItemIcms(ClsNFeItem pOwner, ClsIcms pIcms, ClsDecimal pValorBcInformado, ClsDecimal pValorBcStInformado, ClsDecimal pValorIcmsInformado, ClsDecimal pValorIcmsStInformado, ClsDecimal pValorICMSSimplesInformado, ClsIcmsOrigem pOrigemMercadoria, decimal pPercentualFcp, decimal pPercentualFcpSt, decimal pPercentualFcpStRet, decimal pValorIcmsMonoRet, decimal? pValorFcpInformado, decimal? pValorFcpStInformado, decimal? pValorFcpStRetInformado) : base(pOwner, pIcms, pValorBcInformado, pValorBcStInformado, pValorIcmsInformado, pValorIcmsStInformado, pValorICMSSimplesInformado, pOrigemMercadoria, pPercentualFcp, pPercentualFcpSt, pPercentualFcpStRet, pValorFcpInformado, pValorFcpStInformado, pValorFcpStRetInformado, decimal.Zero, pValorIcmsMonoRet) { }

        /// <summary>
        /// Faz uma cópia deste ICMS.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ICMS.</param>
        public ClsNFeItemIcms Clone(ClsNFeItem pOwner)
        {
            // Every user-entered ClsDecimal override is cloned or left null; FCP values are
            // nullable decimals and are passed as they are.
            return new ClsNFeItemIcms(pOwner, GetIcms().Clone(), GetValorBcInformado()?.Clone(), GetValorBcStInformado()?.Clone(), GetValorIcmsInformado()?.Clone(), GetValorIcmsStInformado()?.Clone(), GetValorICMSSimplesInformado()?.Clone(), OrigemMercadoria, PercentualFcp, PercentualFcpSt, PercentualFcpStRet, ValorICMSMonoRet, GetValorFcpInformado(), GetValorFcpStInformado(), GetValorFcpStRetInformado());
        }

        /// <summary>
        /// Seta a Situação Tributária do ICMS para este ICMS.
        /// </summary>
        /// <param name="pSitTrib">Situação Tributária a ser aplicada</param>
        public void SetSitTrib(ClsSitTribIcms pSitTrib)
        {
            // Null is rejected before any comparison, regardless of whether the invoice permits
            // changes.
            if (pSitTrib == null)
                throw new Exception("Situação tributária do ICMS não informada.");
            // Same-value assignments return without touching the base, so they never depend on the
            // invoice's permission.
            if (GetIcms().SitTrib != pSitTrib)
            {
                // If the invoice does not permit changes, the new tax situation is dropped
                // silently.
                if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                    base.SetSitTrib(pSitTrib);
            }
        }
    }
}
