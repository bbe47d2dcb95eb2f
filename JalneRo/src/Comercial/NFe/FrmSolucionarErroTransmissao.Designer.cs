namespace JalneRo.Comercial.NFe
{
    partial class FrmSolucionarErroTransmissao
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSolucionarErroTransmissao));
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnIgnorar = new FenvoVex.Componentes.ButtonDefault();
            this.btnTentarNovamente = new FenvoVex.Componentes.ButtonDefault();
            this.btnCompartilharXML = new FenvoVex.Componentes.ButtonDefault();
            this.btnDetalhes = new FenvoVex.Componentes.ButtonDefault();
            this.btnTratarErro = new FenvoVex.Componentes.ButtonDefault();
            this.btnEmitirOffline = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoEllipsis = true;
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.White;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagem.Location = new System.Drawing.Point(60, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblMensagem.Size = new System.Drawing.Size(425, 101);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = resources.GetString("lblMensagem.Text");
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDefault1.Controls.Add(this.btnIgnorar);
            this.panelDefault1.Controls.Add(this.btnTentarNovamente);
            this.panelDefault1.Controls.Add(this.btnCompartilharXML);
            this.panelDefault1.Controls.Add(this.btnDetalhes);
            this.panelDefault1.Controls.Add(this.btnTratarErro);
            this.panelDefault1.Controls.Add(this.btnEmitirOffline);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 101);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(485, 40);
            this.panelDefault1.TabIndex = 0;
            // 
            // btnIgnorar
            // 
            this.btnIgnorar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIgnorar.AutoState_User = true;
            this.btnIgnorar.EnabledAnteriorBusca = false;
            this.btnIgnorar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIgnorar.Location = new System.Drawing.Point(387, 7);
            this.btnIgnorar.Name = "btnIgnorar";
            this.btnIgnorar.Size = new System.Drawing.Size(91, 25);
            this.btnIgnorar.TabIndex = 6;
            this.btnIgnorar.Text = "Ignorar";
            this.btnIgnorar.UseVisualStyleBackColor = true;
            this.btnIgnorar.Click += new System.EventHandler(this.btnIgnorar_Click);
            // 
            // btnTentarNovamente
            // 
            this.btnTentarNovamente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTentarNovamente.AutoState_User = true;
            this.btnTentarNovamente.EnabledAnteriorBusca = false;
            this.btnTentarNovamente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTentarNovamente.Location = new System.Drawing.Point(195, 7);
            this.btnTentarNovamente.Name = "btnTentarNovamente";
            this.btnTentarNovamente.Size = new System.Drawing.Size(91, 25);
            this.btnTentarNovamente.TabIndex = 3;
            this.btnTentarNovamente.Text = "Tentar Novamente";
            this.btnTentarNovamente.UseVisualStyleBackColor = true;
            this.btnTentarNovamente.Click += new System.EventHandler(this.btnTentarNovamente_Click);
            // 
            // btnCompartilharXML
            // 
            this.btnCompartilharXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompartilharXML.AutoState_User = true;
            this.btnCompartilharXML.EnabledAnteriorBusca = false;
            this.btnCompartilharXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompartilharXML.Location = new System.Drawing.Point(99, 7);
            this.btnCompartilharXML.Name = "btnCompartilharXML";
            this.btnCompartilharXML.Size = new System.Drawing.Size(91, 25);
            this.btnCompartilharXML.TabIndex = 2;
            this.btnCompartilharXML.Text = "Compartilhar XML";
            this.btnCompartilharXML.UseVisualStyleBackColor = true;
            this.btnCompartilharXML.Visible = true;
            this.btnCompartilharXML.Click += new System.EventHandler(this.btnCompartilharXML_Click);
            // 
            // btnDetalhes
            // 
            this.btnDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalhes.AutoState_User = true;
            this.btnDetalhes.EnabledAnteriorBusca = false;
            this.btnDetalhes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalhes.Location = new System.Drawing.Point(7, 7);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(75, 25);
            this.btnDetalhes.TabIndex = 0;
            this.btnDetalhes.TabStop = false;
            this.btnDetalhes.Text = "Detalhes ...";
            this.btnDetalhes.UseVisualStyleBackColor = true;
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // 
            // btnTratarErro
            // 
            this.btnTratarErro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTratarErro.AutoState_User = true;
            this.btnTratarErro.EnabledAnteriorBusca = false;
            this.btnTratarErro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTratarErro.Location = new System.Drawing.Point(291, 7);
            this.btnTratarErro.Name = "btnTratarErro";
            this.btnTratarErro.Size = new System.Drawing.Size(91, 25);
            this.btnTratarErro.TabIndex = 4;
            this.btnTratarErro.Text = "Tratar Erro";
            this.btnTratarErro.UseVisualStyleBackColor = true;
            this.btnTratarErro.Click += new System.EventHandler(this.btnTratarErro_Click);
            // 
            // btnEmitirOffline
            // 
            this.btnEmitirOffline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmitirOffline.AutoState_User = true;
            this.btnEmitirOffline.EnabledAnteriorBusca = false;
            this.btnEmitirOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmitirOffline.Location = new System.Drawing.Point(291, 7);
            this.btnEmitirOffline.Name = "btnEmitirOffline";
            this.btnEmitirOffline.Size = new System.Drawing.Size(91, 25);
            this.btnEmitirOffline.TabIndex = 5;
            this.btnEmitirOffline.Text = "Emitir Offline";
            this.btnEmitirOffline.UseVisualStyleBackColor = true;
            this.btnEmitirOffline.Click += new System.EventHandler(this.btnEmitirOffline_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.White;
            this.labelDefault1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Image = global::JalneRo.Properties.Resources.exclamation_32;
            this.labelDefault1.Location = new System.Drawing.Point(0, 0);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelDefault1.Size = new System.Drawing.Size(60, 101);
            this.labelDefault1.TabIndex = 5;
            // 
            // FrmSolucionarErroTransmissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(485, 141);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.lblMensagem);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(501, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(501, 180);
            this.Name = "FrmSolucionarErroTransmissao";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Transmissão NFC-e";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnDetalhes;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnIgnorar;
        private FenvoVex.Componentes.ButtonDefault btnEmitirOffline;
        private FenvoVex.Componentes.ButtonDefault btnTentarNovamente;
        private FenvoVex.Componentes.ButtonDefault btnCompartilharXML;
        private FenvoVex.Componentes.ButtonDefault btnTratarErro;
    }
}
