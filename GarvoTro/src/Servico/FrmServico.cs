/*
 * Edits one service record bound to bdsServico and moves the form between new, edit and search
 * states. The constructor fills the combos from enums, wires the code tooltip, creates the search
 * form and gets the persistence service from ClsNFSeFramework. Save and delete go through that
 * service first and call the base handlers only if it succeeds. Picking a record in the search
 * form rebinds it here.
 */
using System;
using FenvoVex;
using GarvoTro;
using GarvoTro.Servico.Entities;
using GarvoTro.Servico.Services;

namespace GarvoTro.Servico
{
    public partial class FrmServico : FrmModeloFull
    {
        private INFSeServicoService _nfseServicoService;
        public FrmServico()
        {
            InitializeComponent();
            // Loading the enum lists gives the SelectedValue bindings on these combos values to
            // match; both CST combos use the same EnumCstPisConfins list.
            cmbTipoTributacao.CarregarEnum(typeof(EnumTipoTributacao));
            cmbTipoExigibilidade.CarregarEnum(typeof(EnumTipoExigibilidade));
            cmbResponsavelRetencao.CarregarEnum(typeof(EnumResponsavelRetencao));
            cmbCstPisCofinsRetencao.CarregarEnum(typeof(EnumCstPisConfins));
            cmbCstPisCofinsProprio.CarregarEnum(typeof(EnumCstPisConfins));

            // The tooltip appears on focus only in the Novo state and is hidden as soon as the
            // user types or leaves the field.
            txtCodigo.GotFocus += txtCodigo_GotFocus;
            txtCodigo.TextChanged += txtCodigo_TextChanged;
            txtCodigo.LostFocus += txtCodigo_LostFocus;

            // The search form reports the chosen record as the sender of its confirm event, which
            // is handled by FrmServicoBusca_btnConfirmarClick_user.
            FrmModeloBusca = new FrmServicoBusca();
            FrmModeloBusca.FrmOwner = this;
            FrmModeloBusca.AbreFiltrado_User = false;
            FrmModeloBusca.btnConfirmarClick_User += FrmServicoBusca_btnConfirmarClick_user;

            _nfseServicoService = ClsNFSeFramework.Get<INFSeServicoService>();
        }

        /// <summary>
        /// Opens directly on an existing record in the search state, bypassing the search form.
        /// </summary>
        public FrmServico(ClsNFSeServico pServico)
            : this()
        {
            bdsServico.DataSource = pServico;
            EstadoBuscar();
        }

        public override void EstadoNovo()
        {
            txtCodigo.TabStop = false;
            base.EstadoNovo();
            txtCodigo.TabStop = true;
        }

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            // Passing false refreshes the bound values only, because the binding schema of
            // ClsNFSeServico does not change.
            bdsServico.ResetBindings(false);
        }

        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            if (EstadoAtual == Estados.Novo)
            {
                ttpCodigo.Show("Gerado automaticamente se não informado", txtCodigo, 4000);
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            ttpCodigo.Hide(txtCodigo);
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            ttpCodigo.Hide(txtCodigo);
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // The fresh record is bound before the base handler runs, so the base new-state
                // logic works on an empty object.
                bdsServico.DataSource = new ClsNFSeServico();
                base.btnNovo_Click(sender, e);
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing suitable is bound, the method returns silently; if the service
                // throws, the base save is skipped and the error is shown.
                if (!(bdsServico.Current is ClsNFSeServico servico)) return;
                _nfseServicoService.SaveOrUpdate(servico);
                base.btnSalvar_Click(servico, e);
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                if (!(bdsServico.Current is ClsNFSeServico servico)) return;
                // The record is deleted through the service first, and the base handler runs only
                // when that call succeeds.
                _nfseServicoService.Delete(servico);
                base.btnExcluir_Click_Yes();
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }

        private void FrmServicoBusca_btnConfirmarClick_user(object sender, EventArgs e)
        {
            try
            {
                // Any sender that is not a ClsNFSeServico is ignored, leaving the current binding
                // unchanged.
                if (!(sender is ClsNFSeServico servico)) return;
                bdsServico.DataSource = servico;
                ResetBindings();
                EstadoBuscar();
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
