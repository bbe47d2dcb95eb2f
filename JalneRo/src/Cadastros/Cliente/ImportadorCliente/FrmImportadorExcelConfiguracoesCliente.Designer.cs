namespace JalneRo.Cadastros.Cliente.ImportadorCliente
{
    partial class FrmImportadorExcelConfiguracoesCliente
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.bdsImportadorExcelConfiguracoesCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImportadorExcelConfiguracoesCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 109);
            this.pnlDefault.Size = new System.Drawing.Size(349, 30);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 9);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(327, 26);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Selecione a configuração padrão de importação.\r\nSomente clientes sem preenchimen" +
    "to receberão essas informações.";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(728, 352);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Busca Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsImportadorExcelConfiguracoesCliente, "DescricaoCidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(15, 69);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = false;
            this.uscBuscaCidade.Size = new System.Drawing.Size(324, 22);
            this.uscBuscaCidade.TabIndex = 2;
            this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Padrao;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 53);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(43, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Cidade:";
            // 
            // bdsImportadorExcelConfiguracoesCliente
            // 
            this.bdsImportadorExcelConfiguracoesCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ImportadorCliente.ClsImportadorExcelConfiguracoesCliente);
            this.bdsImportadorExcelConfiguracoesCliente.SupportsSorting_User = true;
            // 
            // FrmImportadorExcelConfiguracoesCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 139);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.uscBuscaCidade);
            this.Controls.Add(this.labelDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(365, 178);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(365, 178);
            this.Name = "FrmImportadorExcelConfiguracoesCliente";
            this.Text = "Configurações avançadas";
            this.btnInAltClick_user += new System.EventHandler(this.FrmImportadorExcelConfiguracoesCliente_btnInAltClick_user);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.uscBuscaCidade, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImportadorExcelConfiguracoesCliente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private Cidade.FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCidade;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsImportadorExcelConfiguracoesCliente;
    }
}
