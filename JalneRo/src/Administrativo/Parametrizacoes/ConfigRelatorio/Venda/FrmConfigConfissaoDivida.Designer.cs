namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda
{
    partial class FrmConfigConfissaoDivida
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl hecTextoConfissaoDivida;
        private FenvoVex.Componentes.GroupBoxDefault grbInserirItens;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirNomeCliente;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirCnpjEmpresa;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirRazaoSocialEmpresa;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.hecTextoConfissaoDivida = new Microsoft.ConsultingServices.HtmlEditor.HtmlEditorControl();
            this.grbInserirItens = new FenvoVex.Componentes.GroupBoxDefault();
            this.lnkInserirCnpjEmpresa = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirRazaoSocialEmpresa = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirNomeCliente = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.grbInserirItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 366);
            this.pnlDefault.Size = new System.Drawing.Size(597, 30);
            // 
            // hecTextoConfissaoDivida
            // 
            this.hecTextoConfissaoDivida.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hecTextoConfissaoDivida.EnableVisualStyles = true;
            this.hecTextoConfissaoDivida.InnerText = null;
            this.hecTextoConfissaoDivida.Location = new System.Drawing.Point(2, 12);
            this.hecTextoConfissaoDivida.Name = "hecTextoConfissaoDivida";
            this.hecTextoConfissaoDivida.Size = new System.Drawing.Size(595, 295);
            this.hecTextoConfissaoDivida.TabIndex = 19;
            this.hecTextoConfissaoDivida.ToolbarDock = System.Windows.Forms.DockStyle.Top;
            this.hecTextoConfissaoDivida.ToolbarVisible = true;
            // 
            // grbInserirItens
            // 
            this.grbInserirItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbInserirItens.AutoState_User = true;
            this.grbInserirItens.BackColor = System.Drawing.Color.Transparent;
            this.grbInserirItens.Controls.Add(this.lnkInserirCnpjEmpresa);
            this.grbInserirItens.Controls.Add(this.lnkInserirRazaoSocialEmpresa);
            this.grbInserirItens.Controls.Add(this.lnkInserirNomeCliente);
            this.grbInserirItens.EnabledAnteriorBusca = false;
            this.grbInserirItens.Location = new System.Drawing.Point(2, 313);
            this.grbInserirItens.Name = "grbInserirItens";
            this.grbInserirItens.Size = new System.Drawing.Size(595, 47);
            this.grbInserirItens.TabIndex = 20;
            this.grbInserirItens.TabStop = false;
            this.grbInserirItens.Text = "Inserir Campos:";
            // 
            // lnkInserirCnpjEmpresa
            // 
            this.lnkInserirCnpjEmpresa.AutoSize = true;
            this.lnkInserirCnpjEmpresa.AutoState_User = true;
            this.lnkInserirCnpjEmpresa.EnabledAnteriorBusca = false;
            this.lnkInserirCnpjEmpresa.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirCnpjEmpresa.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirCnpjEmpresa.Location = new System.Drawing.Point(230, 21);
            this.lnkInserirCnpjEmpresa.Name = "lnkInserirCnpjEmpresa";
            this.lnkInserirCnpjEmpresa.Size = new System.Drawing.Size(117, 13);
            this.lnkInserirCnpjEmpresa.TabIndex = 2;
            this.lnkInserirCnpjEmpresa.TabStop = true;
            this.lnkInserirCnpjEmpresa.Text = "CPF/CNPJ da empresa";
            this.lnkInserirCnpjEmpresa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirCnpjEmpresa_LinkClicked);
            // 
            // lnkInserirRazaoSocialEmpresa
            // 
            this.lnkInserirRazaoSocialEmpresa.AutoSize = true;
            this.lnkInserirRazaoSocialEmpresa.AutoState_User = true;
            this.lnkInserirRazaoSocialEmpresa.EnabledAnteriorBusca = false;
            this.lnkInserirRazaoSocialEmpresa.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirRazaoSocialEmpresa.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirRazaoSocialEmpresa.Location = new System.Drawing.Point(96, 21);
            this.lnkInserirRazaoSocialEmpresa.Name = "lnkInserirRazaoSocialEmpresa";
            this.lnkInserirRazaoSocialEmpresa.Size = new System.Drawing.Size(128, 13);
            this.lnkInserirRazaoSocialEmpresa.TabIndex = 2;
            this.lnkInserirRazaoSocialEmpresa.TabStop = true;
            this.lnkInserirRazaoSocialEmpresa.Text = "Razão Social da empresa";
            this.lnkInserirRazaoSocialEmpresa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirRazaoSocialEmpresa_LinkClicked);
            // 
            // lnkInserirNomeCliente
            // 
            this.lnkInserirNomeCliente.AutoSize = true;
            this.lnkInserirNomeCliente.AutoState_User = true;
            this.lnkInserirNomeCliente.EnabledAnteriorBusca = false;
            this.lnkInserirNomeCliente.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirNomeCliente.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirNomeCliente.Location = new System.Drawing.Point(6, 21);
            this.lnkInserirNomeCliente.Name = "lnkInserirNomeCliente";
            this.lnkInserirNomeCliente.Size = new System.Drawing.Size(84, 13);
            this.lnkInserirNomeCliente.TabIndex = 1;
            this.lnkInserirNomeCliente.TabStop = true;
            this.lnkInserirNomeCliente.Text = "Nome do cliente";
            this.lnkInserirNomeCliente.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirNomeCliente_LinkClicked);
            // 
            // FrmConfigConfissaoDivida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 396);
            this.Controls.Add(this.grbInserirItens);
            this.Controls.Add(this.hecTextoConfissaoDivida);
            this.MinimumSize = new System.Drawing.Size(613, 434);
            this.Name = "FrmConfigConfissaoDivida";
            this.Text = "Confissão de Dívida - Papel A4";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.hecTextoConfissaoDivida, 0);
            this.Controls.SetChildIndex(this.grbInserirItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.grbInserirItens.ResumeLayout(false);
            this.grbInserirItens.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
