using System;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Padroes;
using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Guarda o Cofins do item da NF-e
    /// </summary>
    public class ClsNFeItemCofins : ClsNotaFiscalItemCofins
    {
        /// <summary>
        /// Guarda o Código de Situação Tributária
        /// </summary>
        public new string CodigoST
        {
            get { return base.CodigoST; }
            set
            {
                // Assigning the current value is a no-op, so it never consults the invoice's
                // permission.
                if (value != base.CodigoST)
                {
                    // When the invoice does not permit changes the assignment is silently ignored;
                    // no exception is raised.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.CodigoST = value;
                }
            }
        }

        /// <summary>
        /// Cria o Cofins de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Cofins.</param>
        public ClsNFeItemCofins(ClsNFeItem pOwner) : base(pOwner) { }

        /// <summary>
        /// Cria o Cofins de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Cofins.</param>
        /// <param name="pCofins">Cofins aplicado ao item da nota fiscal.</param>
        /// <param name="pValorCofinsInformado">Valor de Cofins informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorBcCofinsInformado">Base de Cálculo de Cofins informado pelo usuário para o item sobrepondo a simulação</param>
        public ClsNFeItemCofins(ClsNFeItem pOwner, ClsCofins pCofins, ClsDecimal pValorCofinsInformado, ClsDecimal pValorBcCofinsInformado) : base(pOwner, pCofins, pValorCofinsInformado, pValorBcCofinsInformado) { }

        /// <summary>
        /// Faz uma cópia deste Cofins.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Cofins.</param>
        public ClsNFeItemCofins Clone(ClsNFeItem pOwner)
        {
            // Optional user-entered values stay null when absent; otherwise they are cloned so the
            // copy does not share them with this instance.
            return new ClsNFeItemCofins(pOwner, GetCofins().Clone(), GetValorCofinsInformado() == null ? null : GetValorCofinsInformado().Clone(), GetValorBcCofinsInformado() == null ? null : GetValorBcCofinsInformado().Clone());
        }

        /// <summary>
        /// Seta a Situação Tributária do Cofins para este Cofins.
        /// </summary>
        /// <param name="pSitTrib">Situação Tributária a ser aplicada</param>
        public void SetSitTrib(ClsSitTribCofins pSitTrib)
        {
            // A null tax situation always throws, even if the invoice is locked.
            if (pSitTrib == null)
                throw new Exception("Situação tributária do COFINS não informada.");
            // Reapplying the same tax situation skips both the permission check and the base
            // setter.
            if (GetCofins().SitTrib != pSitTrib)
            {
                // A locked invoice leaves the tax situation unchanged without reporting it.
                if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                    base.SetSitTrib(pSitTrib);
            }
        }
    }
}
