namespace JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional
{
    partial class FrmConfigMensagemPromocional
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMensagemPromocional = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsConfigMensagemPromocional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grpMensagemPromocional = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMensagemPromocional)).BeginInit();
            this.grpMensagemPromocional.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 129);
            this.pnlDefault.Size = new System.Drawing.Size(379, 30);
            // 
            // txtMensagemPromocional
            // 
            this.txtMensagemPromocional.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagemPromocional.AutoState_User = true;
            this.txtMensagemPromocional.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagemPromocional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigMensagemPromocional, "MensagemPromocional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMensagemPromocional.EnabledAnteriorBusca = false;
            this.txtMensagemPromocional.Location = new System.Drawing.Point(6, 19);
            this.txtMensagemPromocional.Multiline = true;
            this.txtMensagemPromocional.Name = "txtMensagemPromocional";
            this.txtMensagemPromocional.Size = new System.Drawing.Size(359, 86);
            this.txtMensagemPromocional.TabIndex = 18;
            this.txtMensagemPromocional.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtMensagemPromocional.ValorPadrao_User = "0";
            // 
            // bdsConfigMensagemPromocional
            // 
            this.bdsConfigMensagemPromocional.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional.ClsConfigMensagemPromocional);
            this.bdsConfigMensagemPromocional.SupportsSorting_User = true;
            // 
            // grpMensagemPromocional
            // 
            this.grpMensagemPromocional.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMensagemPromocional.AutoState_User = true;
            this.grpMensagemPromocional.Controls.Add(this.txtMensagemPromocional);
            this.grpMensagemPromocional.EnabledAnteriorBusca = false;
            this.grpMensagemPromocional.Location = new System.Drawing.Point(2, 12);
            this.grpMensagemPromocional.Name = "grpMensagemPromocional";
            this.grpMensagemPromocional.Size = new System.Drawing.Size(374, 111);
            this.grpMensagemPromocional.TabIndex = 19;
            this.grpMensagemPromocional.TabStop = false;
            this.grpMensagemPromocional.Text = "Mensagem promocional:";
            // 
            // FrmConfigMensagemPromocional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 159);
            this.Controls.Add(this.grpMensagemPromocional);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(395, 198);
            this.Name = "FrmConfigMensagemPromocional";
            this.Text = "Mensagem Promocional";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grpMensagemPromocional, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigMensagemPromocional)).EndInit();
            this.grpMensagemPromocional.ResumeLayout(false);
            this.grpMensagemPromocional.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.TextBoxDefault txtMensagemPromocional;
        private FenvoVex.Componentes.GroupBoxDefault grpMensagemPromocional;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigMensagemPromocional;

    }
}
