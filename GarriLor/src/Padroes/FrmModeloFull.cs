/*
 * A form base that, in "default behaviour" mode, drives the IFrmModeloFullItem bound to
 * BindingSourcePrincipal_User through the inherited button handlers. New binds an item from a
 * factory delegate. Alter keeps a Clone() of the current item in _old. Save either calls Save() on
 * a new item or calls Update on _old with the edited item, then re-snapshots. Delete calls
 * Delete() on the current item, and picking in the search form binds the chosen item. PostgreSQL
 * errors are turned into messages instead of propagating. With the mode off, each handler passes
 * straight through to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using Npgsql;

namespace GarriLor.Padroes
{
    public class FrmModeloFull : FenvoVex.FrmModeloFull
    {
        #region Delegates
        /// <summary>
        /// Factory the default mode calls to create the item bound for a new record.
        /// </summary>
        public delegate IFrmModeloFullItem MethodNew();
        /// <summary>
        /// Converts the item picked in the search form into the item to bind.
        /// </summary>
        public delegate IFrmModeloFullItem MethodRetornoBusca(FenvoVex.IFrmModeloBuscaItem pFrmModeloBuscaItem);
        #endregion
        #region Properties
        /// <summary>
        /// Must be assigned before any button is used in default mode, because every handler there
        /// reads it without a null check.
        /// </summary>
        private BindingSource _bindingSourcePrincipal;
        [DisplayName("[BindingSourcePrincipal_User]")]
        public BindingSource BindingSourcePrincipal_User
        {
            get { return _bindingSourcePrincipal; }
            set { _bindingSourcePrincipal = value; }
        }
        public override FenvoVex.FrmModeloBusca FrmModeloBusca
        {
            get
            {
                return base.FrmModeloBusca;
            }
            set
            {
                base.FrmModeloBusca = value;
                // The search handler is attached only in default mode and only to a non-null form.
                if (_usarComportamentoPadrao)
                    if (value != null)
                        value.btnInAltClick_user += new EventHandler(frmBusca_btnInAltClick_user);
            }
        }
        private bool _usarComportamentoPadrao = false;
        #endregion
        #region Fields
        /// <summary>
        /// Snapshot of the current item, taken on Alter and after each save; in edit mode, Save
        /// calls Update on it with the edited item.
        /// </summary>
        private IFrmModeloFullItem _old;
        private MethodNew _newMethod;
        private MethodRetornoBusca _retornoBuscaMethod;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
        private FrmModeloFull()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Leaves default mode off, so each overridden handler just calls the base one.
        /// </summary>
        public FrmModeloFull(Estados pEstadoInicial)
            : base(pEstadoInicial)
        {
            InitializeComponent();
        }
        public FrmModeloFull(bool pUsarComportamentoPadrao, MethodNew pNewMethod, MethodRetornoBusca pRetornoBuscaMethod)
        {
            // Only default mode requires pNewMethod, since btnNovo_Click calls it;
            // pRetornoBuscaMethod may be null in either mode.
            if (pUsarComportamentoPadrao)
                if (pNewMethod == null) throw new ArgumentNullException("pNewMethod");

            InitializeComponent();
            _usarComportamentoPadrao = pUsarComportamentoPadrao;
            _newMethod = pNewMethod;
            _retornoBuscaMethod = pRetornoBuscaMethod;
        }
        #endregion
        /// <summary>
        /// Hook run after every save attempt in default mode, whether the save succeeded or threw,
        /// and before any error message is shown.
        /// </summary>
        protected virtual void OnComportamentoPadraoSalvarFinalizado()
        {
        }
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
        }
        public override void EstadoNovo()
        {
            base.EstadoNovo();
        }
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The new item is bound before the base handler runs, so base logic already sees it as
            // Current.
            if (_usarComportamentoPadrao)
                _bindingSourcePrincipal.DataSource = _newMethod();
            base.btnNovo_Click(sender, e);
        }
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            if (_usarComportamentoPadrao)
                _old = (IFrmModeloFullItem)((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }
        private void frmBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (_usarComportamentoPadrao)
            {
                // With no converter, the search sender itself becomes the data source, so it must
                // already be the item type that save and delete cast to.
                if (_retornoBuscaMethod != null)
                    _bindingSourcePrincipal.DataSource = _retornoBuscaMethod((FenvoVex.IFrmModeloBuscaItem)sender);
                else
                    _bindingSourcePrincipal.DataSource = sender;
                EstadoBuscar();
            }
        }
        public override void btnExcluir_Click_Yes()
        {
            if (_usarComportamentoPadrao)
            {
                try
                {
                    ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Delete();
                }
                catch (NpgsqlException nex)
                {
                    Cursor.Current = Cursors.Default;
                    // SQLSTATE 23503 is PostgreSQL's foreign_key_violation: the row is still
                    // referenced elsewhere.
                    if (nex.Code == "23503")
                        MessageBox.Show("Não foi possível excluir.\nDado está sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(nex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning skips base.btnExcluir_Click_Yes, so the base delete flow never
                    // runs after a failed Delete().
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            base.btnExcluir_Click_Yes();
        }
        public override void btnExcluir_Click(object sender, EventArgs e)
        {
            base.btnExcluir_Click(sender, e);
        }
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_usarComportamentoPadrao)
            {
                try
                {
                    try
                    {
                        // The else branch relies on _old, which is set only if btnAlterar_Click
                        // ran first in default mode or a save already succeeded.
                        if (EstadoAtual == Estados.Novo)
                        {
                            ((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Save();
                            // Refreshes bound controls with any values Save() changed on the item.
                            _bindingSourcePrincipal.ResetBindings(false);
                        }
                        else
                            _old.Update((IFrmModeloFullItem)_bindingSourcePrincipal.Current);
                        // Re-snapshots after a successful save, so a following save in edit mode
                        // calls Update on the saved state.
                        _old = (IFrmModeloFullItem)((IFrmModeloFullItem)_bindingSourcePrincipal.Current).Clone();
                    }
                    finally
                    {
                        OnComportamentoPadraoSalvarFinalizado();
                    }

                    // _old, not the clicked button, is passed to the base handler as the sender.
                    base.btnSalvar_Click(_old, e);
                }
                catch (NpgsqlException nex)
                {
                    // 23505 is unique_violation and 23503 is foreign_key_violation; nex.Detail is
                    // passed as extra text, or empty when blank.
                    switch (nex.Code)
                    {
                        case "23505":
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Existe dado já cadastrado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Asterisk, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(nex.Detail) ? "" : nex.Detail);
                            break;
                        case "23503":
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Existe dado sendo utilizado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Asterisk, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(nex.Detail) ? "" : nex.Detail);
                            break;
                        default:
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg(nex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Asterisk, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(nex.Detail) ? "" : nex.Detail);
                            break;
                    }
                    // Both catches return, so after any failure the base save handler never runs.
                    return;
                }
                catch (Exception ex)
                {
                    FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Asterisk, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // Outside default mode, saving is left entirely to the base form.
                base.btnSalvar_Click(sender, e);
            }
        }

        #region Metodos modificados pelo designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only scaling and size; all three constructors call it.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmModeloFull
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.MinimumSize = new System.Drawing.Size(408, 38);
            this.Name = "FrmModeloFull";
            this.Text = "FrmModeloFull";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
