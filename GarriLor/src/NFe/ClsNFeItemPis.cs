using System;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Pis;
using GarriLor.Padroes;
using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Guarda o Pis do item da NF-e
    /// </summary>
    public class ClsNFeItemPis : ClsNotaFiscalItemPis
    {
        /// <summary>
        /// Guarda o Código de Situação Tributária
        /// </summary>
        public new string CodigoST
        {
            get { return base.CodigoST; }
            set
            {
                if (value != base.CodigoST)
                {
                    // Changes are applied only while the invoice permits them; otherwise the old
                    // code remains without an error.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.CodigoST = value;
                }
            }
        }

        /// <summary>
        /// Cria o Pis de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Pis.</param>
        public ClsNFeItemPis(ClsNFeItem pOwner) : base(pOwner) { }

        /// <summary>
        /// Cria o Pis de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Pis.</param>
        /// <param name="pPis">Pis aplicado no item da nota fiscal.</param>
        /// <param name="pValorPisInformado">Valor de Pis informado pelo usuário para o item sobrepondo a simulação</param>
        /// <param name="pValorBcPisInformado">Base de Cálculo de Pis informado pelo usuário para o item sobrepondo a simulação</param>
        public ClsNFeItemPis(ClsNFeItem pOwner, ClsPis pPis, ClsDecimal pValorPisInformado, ClsDecimal pValorBcPisInformado) : base(pOwner, pPis, pValorPisInformado, pValorBcPisInformado) { }

        /// <summary>
        /// Faz uma cópia deste Pis.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste Pis.</param>
        public ClsNFeItemPis Clone(ClsNFeItem pOwner)
        {
            // Optional overrides stay null when absent and are cloned when present, so the copy
            // owns its own values.
            return new ClsNFeItemPis(pOwner, GetPis().Clone(), GetValorPisInformado() == null ? null : GetValorPisInformado().Clone(), GetValorBcPisInformado() == null ? null : GetValorBcPisInformado().Clone());
        }

        /// <summary>
        /// Seta a Situação Tributária do Pis para este Pis.
        /// </summary>
        /// <param name="pSitTrib">Situação Tributária a ser aplicada</param>
        public void SetSitTrib(ClsSitTribPis pSitTrib)
        {
            if (pSitTrib == null)
                throw new Exception("Situação tributária do PIS não informada.");
            // An unchanged tax situation returns early, before the permission check.
            if (GetPis().SitTrib != pSitTrib)
            {
                // On a locked invoice the new situation is ignored rather than reported.
                if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                    base.SetSitTrib(pSitTrib);
            }
        }
    }
}
