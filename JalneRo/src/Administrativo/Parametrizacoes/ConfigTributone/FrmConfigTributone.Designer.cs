namespace JalneRo.Administrativo.Parametrizacoes.ConfigTributone
{
    partial class FrmConfigTributone
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxConfigTributone = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblNomeApp = new FenvoVex.Componentes.LabelDefault();
            this.grbSincronizacaoProdutos = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAtivarPollingVisibleOnTributone = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingVisibleOnTributone = new FenvoVex.Componentes.ButtonDefault();
            this.lblAcesseSuaConta = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitar = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxConfigTributone.SuspendLayout();
            this.grbSincronizacaoProdutos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 172);
            this.pnlDefault.Size = new System.Drawing.Size(401, 30);
            // 
            // gbxConfigTributone
            // 
            this.gbxConfigTributone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxConfigTributone.AutoState_User = true;
            this.gbxConfigTributone.Controls.Add(this.lblNomeApp);
            this.gbxConfigTributone.Controls.Add(this.grbSincronizacaoProdutos);
            this.gbxConfigTributone.Controls.Add(this.lblAcesseSuaConta);
            this.gbxConfigTributone.EnabledAnteriorBusca = false;
            this.gbxConfigTributone.Location = new System.Drawing.Point(2, 12);
            this.gbxConfigTributone.Name = "gbxConfigTributone";
            this.gbxConfigTributone.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.gbxConfigTributone.Size = new System.Drawing.Size(396, 156);
            this.gbxConfigTributone.TabIndex = 19;
            this.gbxConfigTributone.TabStop = false;
            // 
            // lblNomeApp
            // 
            this.lblNomeApp.AutoSize = true;
            this.lblNomeApp.AutoState_User = true;
            this.lblNomeApp.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeApp.EnabledAnteriorBusca = false;
            this.lblNomeApp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeApp.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNomeApp.Image = global::JalneRo.Properties.Resources.external_link_icon_gray_12x;
            this.lblNomeApp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNomeApp.Location = new System.Drawing.Point(112, 28);
            this.lblNomeApp.Margin = new System.Windows.Forms.Padding(0);
            this.lblNomeApp.Name = "lblNomeApp";
            this.lblNomeApp.Size = new System.Drawing.Size(100, 13);
            this.lblNomeApp.TabIndex = 0;
            this.lblNomeApp.Text = "no {APP_NAME}     ";
            this.lblNomeApp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbSincronizacaoProdutos
            // 
            this.grbSincronizacaoProdutos.AutoState_User = true;
            this.grbSincronizacaoProdutos.Controls.Add(this.lblAtivarPollingVisibleOnTributone);
            this.grbSincronizacaoProdutos.Controls.Add(this.btnAtivarPollingVisibleOnTributone);
            this.grbSincronizacaoProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbSincronizacaoProdutos.EnabledAnteriorBusca = false;
            this.grbSincronizacaoProdutos.Location = new System.Drawing.Point(8, 61);
            this.grbSincronizacaoProdutos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbSincronizacaoProdutos.Name = "grbSincronizacaoProdutos";
            this.grbSincronizacaoProdutos.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbSincronizacaoProdutos.Size = new System.Drawing.Size(380, 87);
            this.grbSincronizacaoProdutos.TabIndex = 0;
            this.grbSincronizacaoProdutos.TabStop = false;
            this.grbSincronizacaoProdutos.Text = "Sincronização de produtos";
            // 
            // lblAtivarPollingVisibleOnTributone
            // 
            this.lblAtivarPollingVisibleOnTributone.AutoState_User = true;
            this.lblAtivarPollingVisibleOnTributone.BackColor = System.Drawing.Color.Transparent;
            this.lblAtivarPollingVisibleOnTributone.EnabledAnteriorBusca = false;
            this.lblAtivarPollingVisibleOnTributone.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAtivarPollingVisibleOnTributone.Location = new System.Drawing.Point(8, 53);
            this.lblAtivarPollingVisibleOnTributone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAtivarPollingVisibleOnTributone.Name = "lblAtivarPollingVisibleOnTributone";
            this.lblAtivarPollingVisibleOnTributone.Size = new System.Drawing.Size(314, 28);
            this.lblAtivarPollingVisibleOnTributone.TabIndex = 0;
            this.lblAtivarPollingVisibleOnTributone.Text = "* Esta estação será responsável por enviar e receber os produtos atualizados.";
            // 
            // btnAtivarPollingVisibleOnTributone
            // 
            this.btnAtivarPollingVisibleOnTributone.AutoState_User = true;
            this.btnAtivarPollingVisibleOnTributone.BackColor = System.Drawing.Color.Transparent;
            this.btnAtivarPollingVisibleOnTributone.EnabledAnteriorBusca = false;
            this.btnAtivarPollingVisibleOnTributone.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivarPollingVisibleOnTributone.Location = new System.Drawing.Point(8, 23);
            this.btnAtivarPollingVisibleOnTributone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAtivarPollingVisibleOnTributone.Name = "btnAtivarPollingVisibleOnTributone";
            this.btnAtivarPollingVisibleOnTributone.Size = new System.Drawing.Size(125, 25);
            this.btnAtivarPollingVisibleOnTributone.TabIndex = 3;
            this.btnAtivarPollingVisibleOnTributone.Text = "Ativar aqui";
            this.btnAtivarPollingVisibleOnTributone.UseVisualStyleBackColor = false;
            this.btnAtivarPollingVisibleOnTributone.Click += new System.EventHandler(this.btnAtivarPollingVisibleOnTributone_Click);
            // 
            // lblAcesseSuaConta
            // 
            this.lblAcesseSuaConta.AutoSize = true;
            this.lblAcesseSuaConta.AutoState_User = true;
            this.lblAcesseSuaConta.BackColor = System.Drawing.Color.Transparent;
            this.lblAcesseSuaConta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAcesseSuaConta.EnabledAnteriorBusca = false;
            this.lblAcesseSuaConta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcesseSuaConta.ForeColor = System.Drawing.Color.DarkGray;
            this.lblAcesseSuaConta.Location = new System.Drawing.Point(8, 28);
            this.lblAcesseSuaConta.Margin = new System.Windows.Forms.Padding(0);
            this.lblAcesseSuaConta.Name = "lblAcesseSuaConta";
            this.lblAcesseSuaConta.Size = new System.Drawing.Size(105, 13);
            this.lblAcesseSuaConta.TabIndex = 2;
            this.lblAcesseSuaConta.Text = "Acesse sua conta";
            this.lblAcesseSuaConta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAcesseSuaConta.Click += new System.EventHandler(this.lblAcesseSuaConta_Click);
            // 
            // chkHabilitar
            // 
            this.chkHabilitar.AutoSize = true;
            this.chkHabilitar.AutoState_User = true;
            this.chkHabilitar.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitar.EnabledAnteriorBusca = false;
            this.chkHabilitar.Location = new System.Drawing.Point(10, 11);
            this.chkHabilitar.Name = "chkHabilitar";
            this.chkHabilitar.Size = new System.Drawing.Size(133, 17);
            this.chkHabilitar.TabIndex = 1;
            this.chkHabilitar.Text = "Habilitar {APP_NAME}";
            this.chkHabilitar.UseVisualStyleBackColor = false;
            this.chkHabilitar.Click += new System.EventHandler(this.chkHabilitar_Click);
            // 
            // FrmConfigTributone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 202);
            this.Controls.Add(this.chkHabilitar);
            this.Controls.Add(this.gbxConfigTributone);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(417, 241);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(417, 241);
            this.Name = "FrmConfigTributone";
            this.Text = "{APP_NAME}";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxConfigTributone, 0);
            this.Controls.SetChildIndex(this.chkHabilitar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxConfigTributone.ResumeLayout(false);
            this.gbxConfigTributone.PerformLayout();
            this.grbSincronizacaoProdutos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FenvoVex.Componentes.GroupBoxDefault gbxConfigTributone;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitar;
        private FenvoVex.Componentes.GroupBoxDefault grbSincronizacaoProdutos;
        private FenvoVex.Componentes.LabelDefault lblAtivarPollingVisibleOnTributone;
        private FenvoVex.Componentes.ButtonDefault btnAtivarPollingVisibleOnTributone;
        private FenvoVex.Componentes.LabelDefault lblAcesseSuaConta;
        private FenvoVex.Componentes.LabelDefault lblNomeApp;
    }
}
