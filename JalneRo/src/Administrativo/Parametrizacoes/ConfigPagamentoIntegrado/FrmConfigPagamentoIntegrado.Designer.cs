using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado
{
    partial class FrmConfigPagamentoIntegrado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            bdsConfigPagamentoIntegrado = new FenvoVex.Componentes.BindingSourceDefault(components);
            bdsPOSs = new FenvoVex.Componentes.BindingSourceDefault(components);
            btnInAltDel = new FenvoVex.Componentes.UserControlInAltDel();
            dtgPOSs = new FenvoVex.Componentes.DataGridViewChange();
            nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            gbxDispositivo = new FenvoVex.Componentes.GroupBoxDefault();
            lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            txtNomeDispositivo = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsConfigPagamentoIntegrado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsPOSs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgPOSs).BeginInit();
            gbxDispositivo.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 271);
            pnlDefault.Size = new System.Drawing.Size(326, 30);
            // 
            // bdsConfigPagamentoIntegrado
            // 
            bdsConfigPagamentoIntegrado.DataSource = typeof(ClsConfigPagamentoIntegrado);
            bdsConfigPagamentoIntegrado.SupportsSorting_User = true;
            // 
            // bdsPOSs
            // 
            bdsPOSs.DataMember = "POSs";
            bdsPOSs.DataSource = bdsConfigPagamentoIntegrado;
            bdsPOSs.SupportsSorting_User = true;
            // 
            // btnInAltDel
            // 
            btnInAltDel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInAltDel.AutoState_User = true;
            btnInAltDel.BackColor = Color.Transparent;
            btnInAltDel.EnabledAnteriorBusca = false;
            btnInAltDel.Location = new System.Drawing.Point(238, 245);
            btnInAltDel.Name = "btnInAltDel";
            btnInAltDel.Owner_User = (FenvoVex.Componentes.Behaviors.ContextMenuStrip.IOwnerContextMenuStripInAltDel)dtgPOSs;
            btnInAltDel.Size = new System.Drawing.Size(86, 24);
            btnInAltDel.TabIndex = 2;
            btnInAltDel.TabStop = false;
            // 
            // dtgPOSs
            // 
            dtgPOSs.AllowUserToAddRows = false;
            dtgPOSs.AllowUserToAlterStructOnReadOnly_User = false;
            dtgPOSs.AllowUserToResizeRows = false;
            dtgPOSs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgPOSs.AutoGenerateColumns = false;
            dtgPOSs.AutoState_User = true;
            dtgPOSs.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            dtgPOSs.BackgroundColor = Color.AliceBlue;
            dtgPOSs.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgPOSs.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgPOSs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgPOSs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgPOSs.Columns.AddRange(new DataGridViewColumn[] { nomeDataGridViewTextBoxColumn });
            dtgPOSs.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            dtgPOSs.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            dtgPOSs.DataSource = bdsPOSs;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgPOSs.DefaultCellStyle = dataGridViewCellStyle2;
            dtgPOSs.EnabledAnteriorBusca = false;
            dtgPOSs.Location = new System.Drawing.Point(2, 96);
            dtgPOSs.Name = "dtgPOSs";
            dtgPOSs.RightToLeft = RightToLeft.No;
            dtgPOSs.RowHeadersVisible = false;
            dtgPOSs.RowHeadersWidth = 25;
            dtgPOSs.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            dtgPOSs.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            dtgPOSs.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            dtgPOSs.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgPOSs.Size = new System.Drawing.Size(321, 144);
            dtgPOSs.StandardTab = true;
            dtgPOSs.TabIndex = 1;
            dtgPOSs.AddNewItem_User += dtgPOSs_AddNewItem_User;
            dtgPOSs.RowRemoving_User += dtgPOSs_RowRemoving_User;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            nomeDataGridViewTextBoxColumn.FillWeight = 150F;
            nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            nomeDataGridViewTextBoxColumn.ReadOnly = true;
            nomeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(-1, 80);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(93, 13);
            labelDefault1.TabIndex = 25;
            labelDefault1.Text = "POS's vinculados:";
            // 
            // gbxDispositivo
            // 
            gbxDispositivo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxDispositivo.AutoState_User = true;
            gbxDispositivo.Controls.Add(lblRegiaoEntregaInfo);
            gbxDispositivo.Controls.Add(txtNomeDispositivo);
            gbxDispositivo.EnabledAnteriorBusca = false;
            gbxDispositivo.Location = new System.Drawing.Point(2, 4);
            gbxDispositivo.Name = "gbxDispositivo";
            gbxDispositivo.Size = new System.Drawing.Size(321, 66);
            gbxDispositivo.TabIndex = 0;
            gbxDispositivo.TabStop = false;
            gbxDispositivo.Text = "Nome deste dispositivo:";
            // 
            // lblRegiaoEntregaInfo
            // 
            lblRegiaoEntregaInfo.AutoSize = true;
            lblRegiaoEntregaInfo.AutoState_User = true;
            lblRegiaoEntregaInfo.BackColor = Color.Transparent;
            lblRegiaoEntregaInfo.EnabledAnteriorBusca = false;
            lblRegiaoEntregaInfo.ForeColor = SystemColors.ControlDarkDark;
            lblRegiaoEntregaInfo.Location = new System.Drawing.Point(7, 41);
            lblRegiaoEntregaInfo.Name = "lblRegiaoEntregaInfo";
            lblRegiaoEntregaInfo.Size = new System.Drawing.Size(293, 13);
            lblRegiaoEntregaInfo.TabIndex = 6;
            lblRegiaoEntregaInfo.Text = "Nome que será exibido no aplicativo \"Pagamento Integrado\"";
            // 
            // txtNomeDispositivo
            // 
            txtNomeDispositivo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNomeDispositivo.AutoState_User = true;
            txtNomeDispositivo.BackColor = Color.LightYellow;
            txtNomeDispositivo.CampoObrigatorio = true;
            txtNomeDispositivo.DataBindings.Add(new Binding("Text", bdsConfigPagamentoIntegrado, "NomeDispositivo", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNomeDispositivo.EnabledAnteriorBusca = false;
            txtNomeDispositivo.Location = new System.Drawing.Point(10, 19);
            txtNomeDispositivo.Name = "txtNomeDispositivo";
            txtNomeDispositivo.Size = new System.Drawing.Size(302, 20);
            txtNomeDispositivo.TabIndex = 0;
            txtNomeDispositivo.TipoValor_User = TextBoxDefault.TiposValor.Normal;
            txtNomeDispositivo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            labelDefault2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.ForeColor = SystemColors.ControlDarkDark;
            labelDefault2.Location = new System.Drawing.Point(-1, 278);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(167, 13);
            labelDefault2.TabIndex = 27;
            labelDefault2.Text = "* Configuração local (por estação)";
            // 
            // FrmConfigPagamentoIntegrado
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(326, 301);
            Controls.Add(labelDefault2);
            Controls.Add(gbxDispositivo);
            Controls.Add(labelDefault1);
            Controls.Add(dtgPOSs);
            Controls.Add(btnInAltDel);
            FormPrincipal = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(342, 340);
            Name = "FrmConfigPagamentoIntegrado";
            Text = "Pagamento Integrado";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(btnInAltDel, 0);
            Controls.SetChildIndex(dtgPOSs, 0);
            Controls.SetChildIndex(labelDefault1, 0);
            Controls.SetChildIndex(gbxDispositivo, 0);
            Controls.SetChildIndex(labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsConfigPagamentoIntegrado).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsPOSs).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtgPOSs).EndInit();
            gbxDispositivo.ResumeLayout(false);
            gbxDispositivo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsConfigPagamentoIntegrado;
        private FenvoVex.Componentes.BindingSourceDefault bdsPOSs;
        private FenvoVex.Componentes.UserControlInAltDel btnInAltDel;
        private FenvoVex.Componentes.DataGridViewChange dtgPOSs;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private GroupBoxDefault gbxDispositivo;
        private TextBoxDefault txtNomeDispositivo;
        private DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private LabelDefault lblRegiaoEntregaInfo;
        private LabelDefault labelDefault2;
    }
}
