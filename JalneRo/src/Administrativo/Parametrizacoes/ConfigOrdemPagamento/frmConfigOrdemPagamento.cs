/*
 * A Windows Forms screen edits a single payment-order configuration: whether it is enabled and
 * which POS entries are linked to it. The binding source holds that one object, and every handler
 * works on it. The checkbox and the group box are both bound to Habilitado, so unchecking the box
 * disables the POS grid and its buttons. New POS entries come only from a dialog that edits the
 * same object. Removing a row asks for confirmation first. The save button upserts the object and
 * then runs the base form's own handler.
 */
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento
{
    public class FrmConfigOrdemPagamento : JalneRo.Padroes.FrmModeloSimple
    {
        private FenvoVex.Componentes.GroupBoxDefault gbxConfigOrdemPagamento;
        private FenvoVex.Componentes.LabelDefault lblPOSsVinculados;
        /// <summary>
        /// Bound through DataMember "POSs" and with AllowUserToAddRows off, so new rows can only
        /// arrive through the AddNewItem_User dialog.
        /// </summary>
        private FenvoVex.Componentes.DataGridViewChange dtgPOSs;
        /// <summary>
        /// Its Owner_User is dtgPOSs, so these buttons drive the grid's add and remove events.
        /// </summary>
        private FenvoVex.Componentes.UserControlInAltDel btnInAltDel;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitar;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigOrdemPagamento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;

        /// <summary>
        /// The bound source holds one configuration object, and every handler edits that same
        /// object.
        /// </summary>
        private ClsConfigOrdemPagamento Config => (ClsConfigOrdemPagamento)bdsConfigOrdemPagamento.Current;
        /// <summary>
        /// Holds the binding source so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmConfigOrdemPagamento() : base(FenvoVex.FrmModeloSimple.Eoperacao.editar, JalneRo.Administrativo.Usuario.EnumModulo.adm_config_ordem_pagamento)
        {
            InitializeComponent();

            // With no saved configuration an empty object is bound, so the screen still opens,
            // with IdEmpresa 0.
            bdsConfigOrdemPagamento.DataSource = ClsConfigOrdemPagamento.Get() ?? new ClsConfigOrdemPagamento();
        }

        protected override void OnShown(EventArgs e)
        {
            // Focus goes to the grid only when a saved configuration was loaded.
            if (Config.GetId() > 0)
                dtgPOSs.Focus();

            base.OnShown(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the cursor back even when Upsert or the base handler
                // throws.
                Cursor.Current = Cursors.WaitCursor;

                // Saving is skipped until a company has been authenticated, since Validate would
                // reject IdEmpresa 0.
                if (Config.IdEmpresa > 0)
                    Config.Upsert();

                // Runs only after a successful Upsert; if Upsert throws, the base handler is
                // skipped and the error is shown instead.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgPOSs_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The dialog is given the same Config instance that the grid is bound to, not a
                // copy.
                var vincularPOS = new FrmConfigOrdemPagamentoVincularPOS(Config);
                // The dialog adds to Config.POSs directly; resetting the bindings makes the grid
                // show the new row.
                vincularPOS.btnConfirmarClick_User += (s1, e1) => bdsConfigOrdemPagamento.ResetBindings(false);
                // ShowDialog blocks until the dialog closes; the grid is refreshed only if the
                // dialog raises its confirm event.
                vincularPOS.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgPOSs_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With nothing bound there is nothing to remove, and the removal goes ahead
                // unconfirmed.
                if (bdsConfigOrdemPagamento.Current == null)
                    return;

                // Removal only drops the row from the list; unlinking from the service and
                // deleting happen at save time.
                e.Cancel = !FrmMensagem.ShowMsgSimNao("Deseja realmente excluir o POS?", "Excluir POS", pIcone: EnumMensagemIcon.Padrao);
            }
            catch (Exception ex)
            {
                // Any error while asking keeps the row.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// By the time Click fires, the checkbox has already toggled, so Checked holds the state
        /// the user just chose.
        /// </summary>
        private void chkHabilitar_Click(object sender, EventArgs e)
        {
            // Authentication runs only when checking the box; unchecking needs no call to the
            // service.
            if (chkHabilitar.Checked)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Config.Autenticar();
                }
                catch (Exception ex)
                {
                    // A failed authentication unchecks the box, which through the binding also
                    // turns Habilitado off.
                    chkHabilitar.Checked = false;
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the null check guards a
            // partly built form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both chkHabilitar.Checked and gbxConfigOrdemPagamento.Enabled bind to Habilitado with
        /// OnPropertyChanged, so the flag and the enabled state of the group box change the moment
        /// the box is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxConfigOrdemPagamento = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnInAltDel = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgPOSs = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfigOrdemPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblPOSsVinculados = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitar = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxConfigOrdemPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPOSs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigOrdemPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 231);
            this.pnlDefault.Size = new System.Drawing.Size(326, 30);
            // 
            // gbxConfigOrdemPagamento
            // 
            this.gbxConfigOrdemPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxConfigOrdemPagamento.AutoState_User = true;
            this.gbxConfigOrdemPagamento.Controls.Add(this.btnInAltDel);
            this.gbxConfigOrdemPagamento.Controls.Add(this.dtgPOSs);
            this.gbxConfigOrdemPagamento.Controls.Add(this.lblPOSsVinculados);
            this.gbxConfigOrdemPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigOrdemPagamento, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxConfigOrdemPagamento.EnabledAnteriorBusca = false;
            this.gbxConfigOrdemPagamento.Location = new System.Drawing.Point(2, 12);
            this.gbxConfigOrdemPagamento.Name = "gbxConfigOrdemPagamento";
            this.gbxConfigOrdemPagamento.Size = new System.Drawing.Size(321, 215);
            this.gbxConfigOrdemPagamento.TabIndex = 18;
            this.gbxConfigOrdemPagamento.TabStop = false;
            // 
            // btnInAltDel
            // 
            this.btnInAltDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInAltDel.AutoState_User = true;
            this.btnInAltDel.BackColor = System.Drawing.Color.Transparent;
            this.btnInAltDel.EnabledAnteriorBusca = false;
            this.btnInAltDel.Location = new System.Drawing.Point(229, 185);
            this.btnInAltDel.Name = "btnInAltDel";
            this.btnInAltDel.Owner_User = this.dtgPOSs;
            this.btnInAltDel.Size = new System.Drawing.Size(86, 24);
            this.btnInAltDel.TabIndex = 29;
            this.btnInAltDel.TabStop = false;
            // 
            // dtgPOSs
            // 
            this.dtgPOSs.AllowUserToAddRows = false;
            this.dtgPOSs.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgPOSs.AllowUserToResizeRows = false;
            this.dtgPOSs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPOSs.AutoGenerateColumns = false;
            this.dtgPOSs.AutoState_User = true;
            this.dtgPOSs.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgPOSs.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgPOSs.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgPOSs.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPOSs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPOSs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPOSs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.dtgPOSs.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgPOSs.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgPOSs.DataMember = "POSs";
            this.dtgPOSs.DataSource = this.bdsConfigOrdemPagamento;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPOSs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPOSs.EnabledAnteriorBusca = false;
            this.dtgPOSs.Location = new System.Drawing.Point(6, 47);
            this.dtgPOSs.Name = "dtgPOSs";
            this.dtgPOSs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgPOSs.RowHeadersVisible = false;
            this.dtgPOSs.RowHeadersWidth = 25;
            this.dtgPOSs.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgPOSs.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgPOSs.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgPOSs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgPOSs.Size = new System.Drawing.Size(309, 133);
            this.dtgPOSs.StandardTab = true;
            this.dtgPOSs.TabIndex = 27;
            this.dtgPOSs.AddNewItem_User += new System.EventHandler(this.dtgPOSs_AddNewItem_User);
            this.dtgPOSs.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgPOSs_RowRemoving_User);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nomeDataGridViewTextBoxColumn.ToolTipText = "Nome do POS vinculado";
            // 
            // bdsConfigOrdemPagamento
            // 
            this.bdsConfigOrdemPagamento.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento.ClsConfigOrdemPagamento);
            this.bdsConfigOrdemPagamento.SupportsSorting_User = true;
            // 
            // lblPOSsVinculados
            // 
            this.lblPOSsVinculados.AutoSize = true;
            this.lblPOSsVinculados.AutoState_User = true;
            this.lblPOSsVinculados.BackColor = System.Drawing.Color.Transparent;
            this.lblPOSsVinculados.EnabledAnteriorBusca = false;
            this.lblPOSsVinculados.Location = new System.Drawing.Point(3, 31);
            this.lblPOSsVinculados.Name = "lblPOSsVinculados";
            this.lblPOSsVinculados.Size = new System.Drawing.Size(93, 13);
            this.lblPOSsVinculados.TabIndex = 26;
            this.lblPOSsVinculados.Text = "POS\'s vinculados:";
            // 
            // chkHabilitar
            // 
            this.chkHabilitar.AutoSize = true;
            this.chkHabilitar.AutoState_User = true;
            this.chkHabilitar.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigOrdemPagamento, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitar.EnabledAnteriorBusca = false;
            this.chkHabilitar.Location = new System.Drawing.Point(10, 11);
            this.chkHabilitar.Name = "chkHabilitar";
            this.chkHabilitar.Size = new System.Drawing.Size(170, 17);
            this.chkHabilitar.TabIndex = 30;
            this.chkHabilitar.Text = "Habilitar Ordem de Pagamento";
            this.chkHabilitar.UseVisualStyleBackColor = false;
            this.chkHabilitar.Click += new System.EventHandler(this.chkHabilitar_Click);
            // 
            // FrmConfigOrdemPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 261);
            this.Controls.Add(this.chkHabilitar);
            this.Controls.Add(this.gbxConfigOrdemPagamento);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(342, 300);
            this.Name = "FrmConfigOrdemPagamento";
            this.Text = "Ordem de Pagamento (Beta)";
            this.Controls.SetChildIndex(this.gbxConfigOrdemPagamento, 0);
            this.Controls.SetChildIndex(this.chkHabilitar, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxConfigOrdemPagamento.ResumeLayout(false);
            this.gbxConfigOrdemPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPOSs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigOrdemPagamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
