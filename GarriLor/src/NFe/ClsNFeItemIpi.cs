using System;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Padroes;
using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Guarda o IPI do item da NF-e
    /// </summary>
    public class ClsNFeItemIpi : ClsNotaFiscalItemIpi
    {
        /// <summary>
        /// Guarda o Código de Situação Tributária
        /// </summary>
        public override string CodigoST
        {
            get { return base.CodigoST; }
            set
            {
                // Equal values short-circuit; the permission check only runs for real changes.
                if (value != base.CodigoST)
                {
                    // Changes are ignored, not rejected, while the invoice does not permit
                    // alteration.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.CodigoST = value;
                }
            }
        }

        /// <summary>
        /// Guarda o código da classificação do produto no enquadramento do IPI ou selo de controle do IPI conforme Atos Normativos editados pela Receita Federal
        /// </summary>
        public override string ClasseEnq
        {
            get { return base.ClasseEnq; }
            set
            {
                if (value != base.ClasseEnq)
                {
                    // Same rule as the tax situation code: a locked invoice silently keeps the old
                    // classification.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.ClasseEnq = value;
                }
            }
        }

        /// <summary>
        /// Guarda o Código do selo de controle do IPI conforme Atos Normativos editados pela Receita Federal
        /// </summary>
        public new string CodSeloControle
        {
            get { return base.CodSeloControle; }
            set
            {
                // Compares against this property rather than base, which reads the same value
                // through the getter above.
                if (value != CodSeloControle)
                {
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.CodSeloControle = value;
                }
            }
        }

        /// <summary>
        /// Guarda a Quantidade do selo de controle do IPI conforme Atos Normativos editados pela Receita Federal
        /// </summary>
        public new long QtdSeloControle
        {
            get { return base.QtdSeloControle; }
            set
            {
                if (value != QtdSeloControle)
                {
                    // A locked invoice keeps the previous seal quantity without any error.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.QtdSeloControle = value;
                }
            }
        }

        /// <summary>
        /// Cria o IPI de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste IPI.</param>
        public ClsNFeItemIpi(ClsNFeItem pOwner) : base(pOwner) { }

        /// <summary>
        /// Cria o IPI de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste IPI.</param>
        /// <param name="pIpi">IPI aplicado ao item da nota fiscal.</param>
        /// <param name="pValorIpiInformado">Valor de IPI informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorBcIpiInformado">Base de Cálculo de IPI informado pelo usuário para o item sobrepondo a simulação</param>
        public ClsNFeItemIpi(ClsNFeItem pOwner, ClsIpi pIpi, ClsDecimal pValorIpiInformado, ClsDecimal pValorBcIpiInformado) : base(pOwner, pIpi, pValorIpiInformado, pValorBcIpiInformado) { }

        /// <summary>
        /// Faz uma cópia deste IPI.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste IPI.</param>
        public ClsNFeItemIpi Clone(ClsNFeItem pOwner)
        {
            // Null user overrides are kept null; present ones are cloned so the copy can be edited
            // independently.
            return new ClsNFeItemIpi(pOwner, GetIpi().Clone(), GetValorIpiInformado() == null ? null : GetValorIpiInformado().Clone(), GetValorBcIpiInformado() == null ? null : GetValorBcIpiInformado().Clone());
        }

        /// <summary>
        /// Seta a Situação Tributária do IPI para este IPI.
        /// </summary>
        /// <param name="pSitTrib">Situação Tributária a ser aplicada</param>
        public void SetSitTrib(ClsSitTribIpi pSitTrib)
        {
            if (pSitTrib == null)
                throw new Exception("Situação tributária do IPI não informada.");
            // No base call happens when the situation is unchanged, so an unchanged value passes
            // on a locked invoice.
            if (GetIpi().SitTrib != pSitTrib)
            {
                if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                    base.SetSitTrib(pSitTrib);
            }
        }
    }
}
