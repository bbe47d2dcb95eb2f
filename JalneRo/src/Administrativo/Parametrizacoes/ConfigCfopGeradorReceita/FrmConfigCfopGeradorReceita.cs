/*
 * Edits the list of CFOPs that generate revenue. The form binds to the result of Clone() on the
 * ClsConfigCfopGeradorReceita instance through bdsConfigCfopGeradoresReceita, and the grid shows
 * its CfopGeradoresReceita member through the nested bdsCfopGeradoresReceita. New entries come
 * from a CFOP search dialog, and each selection is added to the bound object. The save button then
 * calls Save when the object is not yet registered, or Update on the shared instance otherwise.
 */
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita
{
    public class FrmConfigCfopGeradorReceita : JalneRo.Padroes.FrmModeloSimple
    {
        #region Propriedades

        private BindingSourceDefault bdsCfopGeradoresReceita;
        private DataGridViewChange dtgCfopGeradoresReceita;
        private UserControlInAltDel uscInAltDel;
        private FrmSpedTabelaRegistroBusca frmCfopBusca;
        private BindingSourceDefault bdsConfigCfopGeradoresReceita;
        private DataGridViewTextBoxColumnDefault codigoCfopDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoCfopDisplayDataGridViewTextBoxColumn;

        #endregion

        #region Inicialização

        public FrmConfigCfopGeradorReceita()
            : base(Eoperacao.AltDel, Usuario.EnumModulo.cadastro_cfop)
        {
            InitializeComponent();

            // Replaces the design-time typeof placeholder with a real object, so from here on
            // Current is a ClsConfigCfopGeradorReceita.
            bdsConfigCfopGeradoresReceita.DataSource = ClsConfigCfopGeradorReceita.GetInstancia().Clone();
            // Limits the search dialog to the CFOP table; the designer leaves Tabelas null.
            frmCfopBusca.Tabelas = new System.Collections.Generic.List<ClsSpedTabela> { ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCFOP) };
        }

        #endregion

        #region Eventos

        #region Sistema

        /// <summary>
        /// The base handler runs only after the save succeeds. Any exception is shown as a warning
        /// and the base step is skipped.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (!((ClsConfigCfopGeradorReceita)bdsConfigCfopGeradoresReceita.Current).IsCadastrada)
                    ((ClsConfigCfopGeradorReceita)bdsConfigCfopGeradoresReceita.Current).Save();
                else
                    ClsConfigCfopGeradorReceita.GetInstancia().Update((ClsConfigCfopGeradorReceita)bdsConfigCfopGeradoresReceita.Current);

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dtgCfopGeradoresReceita_AddNewItem_User(object sender, System.EventArgs e)
        {
            // The grid has AllowUserToAddRows set to false, so entries are added through this
            // dialog rather than by typing into the grid.
            frmCfopBusca.ShowDialog();
        }

        private void dtgCfopGeradoresReceita_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Answering No sets Cancel to true, which keeps the row.
            e.Cancel = MessageBox.Show("Remover CFOP?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
        }

        private void frmCfopBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                ((ClsConfigCfopGeradorReceita)bdsConfigCfopGeradoresReceita.Current).AdicionarCfopGeradoresReceita(new ClsConfigCfopGeradorReceitaItem(0, (ClsSpedTabelaRegistro)sender));
                // sender is the chosen ClsSpedTabelaRegistro, and the new item gets id 0.
                // ResetBindings refreshes the nested grid, and MoveLast selects the entry just
                // appended.
                bdsConfigCfopGeradoresReceita.ResetBindings(false);
                bdsCfopGeradoresReceita.MoveLast();
            }
            catch (ExcCfopJaAdicionado ex)
            {
                // A CFOP already in the list raises ExcCfopJaAdicionado. The existing entry it
                // carries is then located and selected instead of adding a duplicate.
                bdsCfopGeradoresReceita.Position = bdsCfopGeradoresReceita.List.IndexOf(ex.CfopGeradorReceita);
            }
        }

        #endregion

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.bdsCfopGeradoresReceita = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigCfopGeradoresReceita = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgCfopGeradoresReceita = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoCfopDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoCfopDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.uscInAltDel = new FenvoVex.Componentes.UserControlInAltDel();
            this.frmCfopBusca = new JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCfopGeradoresReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCfopGeradoresReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCfopGeradoresReceita)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 313);
            this.pnlDefault.Size = new System.Drawing.Size(572, 30);
            // 
            // bdsCfopGeradoresReceita
            // 
            this.bdsCfopGeradoresReceita.DataMember = "CfopGeradoresReceita";
            this.bdsCfopGeradoresReceita.DataSource = this.bdsConfigCfopGeradoresReceita;
            this.bdsCfopGeradoresReceita.SupportsSorting_User = true;
            // 
            // bdsConfigCfopGeradoresReceita
            // 
            this.bdsConfigCfopGeradoresReceita.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita.ClsConfigCfopGeradorReceita);
            this.bdsConfigCfopGeradoresReceita.SupportsSorting_User = true;
            // 
            // dtgCfopGeradoresReceita
            // 
            this.dtgCfopGeradoresReceita.AllowUserToAddRows = false;
            this.dtgCfopGeradoresReceita.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgCfopGeradoresReceita.AllowUserToResizeRows = false;
            this.dtgCfopGeradoresReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCfopGeradoresReceita.AutoGenerateColumns = false;
            this.dtgCfopGeradoresReceita.AutoState_User = true;
            this.dtgCfopGeradoresReceita.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCfopGeradoresReceita.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCfopGeradoresReceita.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCfopGeradoresReceita.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCfopGeradoresReceita.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoCfopDisplayDataGridViewTextBoxColumn,
            this.descricaoCfopDisplayDataGridViewTextBoxColumn});
            this.dtgCfopGeradoresReceita.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCfopGeradoresReceita.DataSource = this.bdsCfopGeradoresReceita;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCfopGeradoresReceita.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCfopGeradoresReceita.EnabledAnteriorBusca = false;
            this.dtgCfopGeradoresReceita.Location = new System.Drawing.Point(2, 6);
            this.dtgCfopGeradoresReceita.Name = "dtgCfopGeradoresReceita";
            this.dtgCfopGeradoresReceita.ReadOnly = true;
            this.dtgCfopGeradoresReceita.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCfopGeradoresReceita.RowHeadersVisible = false;
            this.dtgCfopGeradoresReceita.RowHeadersWidth = 25;
            this.dtgCfopGeradoresReceita.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCfopGeradoresReceita.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCfopGeradoresReceita.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCfopGeradoresReceita.ShowEditingIcon = false;
            this.dtgCfopGeradoresReceita.ShowRowErrors = false;
            this.dtgCfopGeradoresReceita.Size = new System.Drawing.Size(567, 303);
            this.dtgCfopGeradoresReceita.StandardTab = true;
            this.dtgCfopGeradoresReceita.TabIndex = 0;
            this.dtgCfopGeradoresReceita.AddNewItem_User += new System.EventHandler(this.dtgCfopGeradoresReceita_AddNewItem_User);
            this.dtgCfopGeradoresReceita.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCfopGeradoresReceita_RowRemoving_User);
            // 
            // codigoCfopDisplayDataGridViewTextBoxColumn
            // 
            this.codigoCfopDisplayDataGridViewTextBoxColumn.DataPropertyName = "CodigoCfopDisplay";
            this.codigoCfopDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoCfopDisplayDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.codigoCfopDisplayDataGridViewTextBoxColumn.Name = "codigoCfopDisplayDataGridViewTextBoxColumn";
            this.codigoCfopDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoCfopDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoCfopDisplayDataGridViewTextBoxColumn.Width = 50;
            // 
            // descricaoCfopDisplayDataGridViewTextBoxColumn
            // 
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.DataPropertyName = "DescricaoCfopDisplay";
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.Name = "descricaoCfopDisplayDataGridViewTextBoxColumn";
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoCfopDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // uscInAltDel
            // 
            this.uscInAltDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDel.AutoState_User = true;
            this.uscInAltDel.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDel.EnabledAnteriorBusca = false;
            this.uscInAltDel.Location = new System.Drawing.Point(1, 316);
            this.uscInAltDel.Name = "uscInAltDel";
            this.uscInAltDel.Owner_User = ((FenvoVex.Componentes.Behaviors.ContextMenuStrip.IOwnerContextMenuStripInAltDel)(this.dtgCfopGeradoresReceita));
            this.uscInAltDel.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDel.TabIndex = 1;
            // 
            // frmCfopBusca
            // 
            this.frmCfopBusca.AbreFiltrado_User = true;
            this.frmCfopBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCfopBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCfopBusca.ClientSize = new System.Drawing.Size(636, 366);
            this.frmCfopBusca.ExibirColunaTabela = false;
            this.frmCfopBusca.FrmModeloBusca = null;
            this.frmCfopBusca.FrmOwner = null;
            this.frmCfopBusca.HelpKeyword_User = null;
            this.frmCfopBusca.KeyPreview = true;
            this.frmCfopBusca.Location = new System.Drawing.Point(357, 161);
            this.frmCfopBusca.MinimumSize = new System.Drawing.Size(652, 405);
            this.frmCfopBusca.Name = "frmCfopBusca";
            this.frmCfopBusca.ShowIcon = false;
            this.frmCfopBusca.ShowInTaskbar = false;
            this.frmCfopBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCfopBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCfopBusca.Tabelas = null;
            this.frmCfopBusca.Text = "Buscar CFOP";
            this.frmCfopBusca.Visible = false;
            this.frmCfopBusca.btnInAltClick_user += new System.EventHandler(this.frmCfopBusca_btnInAltClick_user);
            // 
            // FrmConfigCfopGeradorReceita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 343);
            this.Controls.Add(this.uscInAltDel);
            this.Controls.Add(this.dtgCfopGeradoresReceita);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(588, 382);
            this.Name = "FrmConfigCfopGeradorReceita";
            this.Text = "CFOPs Geradores de Receita";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgCfopGeradoresReceita, 0);
            this.Controls.SetChildIndex(this.uscInAltDel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCfopGeradoresReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCfopGeradoresReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCfopGeradoresReceita)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
