/*
 * Edits one ClsTara record bound to bdsTara, handling the new, alter, save and delete actions that
 * the FrmModeloFull base class drives. The bound object comes from the constructor, from Novo, or
 * from a record picked in the hidden search form, which raises btnInAltClick_user. Alterar and
 * each successful save store a clone in _tara. When not inserting, save calls Update on that clone
 * and passes the edited bound object. Database errors are caught, shown to the user, and end the
 * handler before the base handler runs, so the form state does not change on failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;

using FenvoVex;
using Npgsql;



namespace JalneRo.Cadastros.Produto.Tara
{
   /// <summary>
   /// Registration form for one tara record. bdsTara holds the record being edited, and _tara holds
   /// a copy that is the target of Update.
   /// </summary>
   public class FrmTara : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Stays null when the form is built without a record, until Alterar or a successful save
        /// assigns it. The update branch of btnSalvar_Click relies on one of those having run.
        /// </summary>
        private ClsTara _tara;
        private FenvoVex.Componentes.BindingSourceDefault bdsTara;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtTara;
        /// <summary>
        /// Hidden search form assigned to FrmModeloBusca. Its btnInAltClick_user event hands the
        /// chosen record to frmTaraBusca_btnInAltClick_user.
        /// </summary>
        private FrmTaraBusca frmTaraBusca;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No record is bound here. bdsTara keeps the ClsTara type set in InitializeComponent as
        /// its source, so Current has no record until Novo or a search supplies one.
        /// </summary>
        public FrmTara()
            : base(Administrativo.Usuario.EnumModulo.cadastro_produto_tara)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// pEstadoInicial goes to the base class, which sets the starting mode. A null pTara binds
        /// an empty ClsTara and leaves _tara null.
        /// </summary>
        public FrmTara(ClsTara pTara, FenvoVex.FrmModeloFull.Estados pEstadoInicial)
            : base(Administrativo.Usuario.EnumModulo.cadastro_produto_tara, pEstadoInicial)
        {
            this.InitializeComponent();
            if (pTara != null)
            {
                this.bdsTara.DataSource = (object)pTara;
                // The bound object receives the user's edits, and the clone keeps the original id
                // for the update.
                this._tara = pTara.Clone();
            }
            else
                this.bdsTara.DataSource = (object)new ClsTara();
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The blank record is bound before the base handler runs, so the base switches to
            // insert mode with empty fields.
            this.bdsTara.DataSource = (object)new ClsTara();
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;           
            // Snapshot taken before editing starts. Save calls Update on this copy, which supplies
            // the id for the WHERE clause.
            this._tara = (ClsTara)((IFrmModeloBuscaItem)this.bdsTara.Current).Clone();
            base.btnAlterar_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The selected record replaces the bound object, but _tara is not refreshed here. Alterar
        /// takes the clone when editing begins.
        /// </summary>
        private void frmTaraBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            // sender is the record chosen in the search form. It becomes the bound object
            // directly.
            this.bdsTara.DataSource = sender;
            // After binding the picked record, the form returns to the search state.
            this.EstadoBuscar();
        }

        /// <summary>
        /// Runs once the user has confirmed the deletion. It deletes the current bound record.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsTara)this.bdsTara.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is the PostgreSQL foreign key violation: the tara is still referenced
                // elsewhere.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returns before the base handler, so the screen stays on the record that could
                // not be deleted.
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Não foi possível excluir a tara.\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only when Delete returned without throwing. The base handler then carries
            // out its own follow-up for the deletion.
            base.btnExcluir_Click_Yes();
            Cursor.Current = Cursors.Default;
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
                try
                {
                    // Inserir saves the bound object as a new row. Every other state goes through
                    // _tara.Update.
                    if (this.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Inserir)
                    {
                        ((ClsTara)this.bdsTara.Current).Save();
                    }
                    else
                    {
                        // _tara is set by the constructor, by Alterar or by an earlier save. It is
                        // the copy that supplies the row id.
                        this._tara.Update((ClsTara)this.bdsTara.Current);
                    }
                }
                catch (NpgsqlException ex)
                {
                    Cursor.Current = Cursors.Default;
                    // 23505 is the PostgreSQL unique violation, raised when the row duplicates an
                    // existing one.
                    if (ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // A failed save returns before _tara is refreshed, so the previous snapshot
                    // and form state stay in place for a retry.
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Refreshes the snapshot after saving. After an insert, the bound object now
                // carries the new id, and later updates need it.
                this._tara = (ClsTara)((IFrmModeloBuscaItem)this.bdsTara.Current).Clone();
                // The false argument refreshes the bound values only, so controls show values set
                // during the save, such as a new id, without rebuilding the binding metadata.
                this.bdsTara.ResetBindings(false);
                // The fresh copy is passed as sender, so the base handler receives the saved
                // state, not the live bound object.
                base.btnSalvar_Click((object)this._tara, e);
            // Each catch block resets the cursor itself before returning, so this line runs only
            // on the success path.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container that owns bdsTara. Disposing it releases the
            // binding source along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsTara = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtTara = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.frmTaraBusca = new JalneRo.Cadastros.Produto.Tara.FrmTaraBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTara)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 145);
            this.pnlDefault.Size = new System.Drawing.Size(392, 30);
            // 
            // bdsTara
            // 
            this.bdsTara.DataSource = typeof(JalneRo.Cadastros.Produto.Tara.ClsTara);
            this.bdsTara.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtTara);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(387, 138);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtTara
            // 
            this.txtTara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTara.AutoState_User = true;
            this.txtTara.BackColor = System.Drawing.SystemColors.Control;
            this.txtTara.CampoObrigatorio = true;
            this.txtTara.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTara, "Tara", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtTara.EnabledAnteriorBusca = false;
            this.txtTara.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtTara.FormatarDeAcordoComTipoValor_User = false;
            this.txtTara.Location = new System.Drawing.Point(82, 65);
            this.txtTara.Name = "txtTara";
            this.txtTara.ReadOnly = true;
            this.txtTara.Size = new System.Drawing.Size(100, 20);
            this.txtTara.TabIndex = 1;
            this.txtTara.Text = "0";
            this.txtTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTara.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTara.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(14, 101);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(58, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Descrição:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(18, 68);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(54, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Tara (Kg):";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(29, 35);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Código:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTara, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(82, 97);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(276, 20);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.MaxCaracteres;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.CampoObrigatorio = true;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTara, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtCodigo.Location = new System.Drawing.Point(82, 31);
            this.txtCodigo.MaxLength = 18;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // frmTaraBusca
            // 
            this.frmTaraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTaraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTaraBusca.FrmModeloBusca = null;
            this.frmTaraBusca.FrmOwner = (FenvoVex.FrmDefault)this;
            this.frmTaraBusca.HelpKeyword_User = null;
            this.frmTaraBusca.KeyPreview = true;
            this.frmTaraBusca.Location = new System.Drawing.Point(-994, 283);
            this.frmTaraBusca.Name = "frmTaraBusca";
            this.frmTaraBusca.ShowIcon = false;
            this.frmTaraBusca.ShowInTaskbar = false;
            this.frmTaraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTaraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTaraBusca.Text = "Buscar Tara";
            this.frmTaraBusca.Visible = false;
            this.frmTaraBusca.btnInAltClick_user += new System.EventHandler(this.frmTaraBusca_btnInAltClick_user);
            // 
            // FrmTara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 175);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmTaraBusca;
            this.MinimumSize = new System.Drawing.Size(408, 214);
            this.Name = "FrmTara";
            this.Text = "Tara";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsTara)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
