namespace JalneRo.Administrativo.Parametrizacoes.ConfigTributone
{
    partial class FrmConfigTributoneVinculacao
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTituloStatus = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagemStatus = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAutorizar = new FenvoVex.Componentes.ButtonDefault();
            this.lblAutorizacao = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 142);
            this.pnlDefault.Size = new System.Drawing.Size(349, 30);
            // 
            // lblTituloStatus
            // 
            this.lblTituloStatus.AutoState_User = true;
            this.lblTituloStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloStatus.EnabledAnteriorBusca = false;
            this.lblTituloStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloStatus.ForeColor = System.Drawing.Color.Black;
            this.lblTituloStatus.Location = new System.Drawing.Point(11, 64);
            this.lblTituloStatus.Name = "lblTituloStatus";
            this.lblTituloStatus.Size = new System.Drawing.Size(326, 14);
            this.lblTituloStatus.TabIndex = 0;
            this.lblTituloStatus.Text = "Aguardando autorização";
            this.lblTituloStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMensagemStatus
            // 
            this.lblMensagemStatus.AutoState_User = true;
            this.lblMensagemStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagemStatus.EnabledAnteriorBusca = false;
            this.lblMensagemStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagemStatus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblMensagemStatus.Location = new System.Drawing.Point(11, 87);
            this.lblMensagemStatus.Name = "lblMensagemStatus";
            this.lblMensagemStatus.Size = new System.Drawing.Size(324, 30);
            this.lblMensagemStatus.TabIndex = 0;
            this.lblMensagemStatus.Text = "Acesse o {APP_NAME} no seu navegador e volte aqui quando estiver autorizado.";
            this.lblMensagemStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMensagemStatus.Click += new System.EventHandler(this.lblMensagemStatus_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.btnAutorizar);
            this.groupBoxDefault1.Controls.Add(this.lblMensagemStatus);
            this.groupBoxDefault1.Controls.Add(this.lblTituloStatus);
            this.groupBoxDefault1.Controls.Add(this.lblAutorizacao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(344, 126);
            this.groupBoxDefault1.TabIndex = 134;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Autorização";
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.AutoState_User = true;
            this.btnAutorizar.BackColor = System.Drawing.Color.Transparent;
            this.btnAutorizar.EnabledAnteriorBusca = false;
            this.btnAutorizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutorizar.Location = new System.Drawing.Point(253, 20);
            this.btnAutorizar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(84, 25);
            this.btnAutorizar.TabIndex = 1;
            this.btnAutorizar.Text = "Autorizar";
            this.btnAutorizar.UseVisualStyleBackColor = false;
            this.btnAutorizar.Click += new System.EventHandler(this.btnAutorizar_Click);
            // 
            // lblAutorizacao
            // 
            this.lblAutorizacao.AutoState_User = true;
            this.lblAutorizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblAutorizacao.EnabledAnteriorBusca = false;
            this.lblAutorizacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutorizacao.Location = new System.Drawing.Point(8, 25);
            this.lblAutorizacao.Name = "lblAutorizacao";
            this.lblAutorizacao.Size = new System.Drawing.Size(238, 39);
            this.lblAutorizacao.TabIndex = 0;
            this.lblAutorizacao.Text = "Autorize a vinculação da sua conta no {APP_NAME}";
            // 
            // FrmConfigTributoneVinculacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 172);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(365, 211);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(365, 211);
            this.Name = "FrmConfigTributoneVinculacao";
            this.Text = "Vincular conta";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblTituloStatus;
        private FenvoVex.Componentes.LabelDefault lblMensagemStatus;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblAutorizacao;
        private FenvoVex.Componentes.ButtonDefault btnAutorizar;
    }
}
