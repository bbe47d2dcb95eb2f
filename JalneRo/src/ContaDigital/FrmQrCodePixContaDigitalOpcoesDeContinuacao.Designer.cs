namespace JalneRo.ContaDigital
{
    partial class FrmQrCodePixContaDigitalOpcoesDeContinuacao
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTEF = new FenvoVex.Componentes.ButtonDefault();
            this.btnPagamentoIntegrado = new FenvoVex.Componentes.ButtonDefault();
            this.btnSemConfirmacao = new FenvoVex.Componentes.ButtonDefault();
            this.flp = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            this.flp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTEF
            // 
            this.btnTEF.AutoState_User = true;
            this.btnTEF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTEF.EnabledAnteriorBusca = false;
            this.btnTEF.Image = global::JalneRo.Properties.Resources.tef_16;
            this.btnTEF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTEF.Location = new System.Drawing.Point(3, 3);
            this.btnTEF.MinimumSize = new System.Drawing.Size(266, 30);
            this.btnTEF.Name = "btnTEF";
            this.btnTEF.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTEF.Size = new System.Drawing.Size(266, 30);
            this.btnTEF.TabIndex = 0;
            this.btnTEF.Text = " TEF";
            this.btnTEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTEF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTEF.UseVisualStyleBackColor = true;
            this.btnTEF.Click += new System.EventHandler(this.btnTEF_Click);
            // 
            // btnPagamentoIntegrado
            // 
            this.btnPagamentoIntegrado.AutoState_User = true;
            this.btnPagamentoIntegrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPagamentoIntegrado.EnabledAnteriorBusca = false;
            this.btnPagamentoIntegrado.Image = global::JalneRo.Properties.Resources.PaIn_16;
            this.btnPagamentoIntegrado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagamentoIntegrado.Location = new System.Drawing.Point(3, 39);
            this.btnPagamentoIntegrado.MaximumSize = new System.Drawing.Size(266, 30);
            this.btnPagamentoIntegrado.MinimumSize = new System.Drawing.Size(266, 30);
            this.btnPagamentoIntegrado.Name = "btnPagamentoIntegrado";
            this.btnPagamentoIntegrado.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnPagamentoIntegrado.Size = new System.Drawing.Size(266, 30);
            this.btnPagamentoIntegrado.TabIndex = 1;
            this.btnPagamentoIntegrado.Text = " Pagamento Integrado";
            this.btnPagamentoIntegrado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagamentoIntegrado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPagamentoIntegrado.UseVisualStyleBackColor = true;
            this.btnPagamentoIntegrado.Click += new System.EventHandler(this.btnPagamentoIntegrado_Click);
            // 
            // btnSemConfirmacao
            // 
            this.btnSemConfirmacao.AutoState_User = true;
            this.btnSemConfirmacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSemConfirmacao.EnabledAnteriorBusca = false;
            this.btnSemConfirmacao.Image = global::JalneRo.Properties.Resources.pix_sem_confirmacao_16;
            this.btnSemConfirmacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSemConfirmacao.Location = new System.Drawing.Point(3, 75);
            this.btnSemConfirmacao.MaximumSize = new System.Drawing.Size(266, 30);
            this.btnSemConfirmacao.MinimumSize = new System.Drawing.Size(266, 30);
            this.btnSemConfirmacao.Name = "btnSemConfirmacao";
            this.btnSemConfirmacao.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnSemConfirmacao.Size = new System.Drawing.Size(266, 30);
            this.btnSemConfirmacao.TabIndex = 2;
            this.btnSemConfirmacao.Text = " Sem confirmação";
            this.btnSemConfirmacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSemConfirmacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSemConfirmacao.UseVisualStyleBackColor = true;
            this.btnSemConfirmacao.Click += new System.EventHandler(this.btnSemConfirmacao_Click);
            // 
            // flp
            // 
            this.flp.AutoSize = true;
            this.flp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp.AutoState_User = true;
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.Controls.Add(this.btnTEF);
            this.flp.Controls.Add(this.btnPagamentoIntegrado);
            this.flp.Controls.Add(this.btnSemConfirmacao);
            this.flp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp.EnabledAnteriorBusca = false;
            this.flp.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp.Location = new System.Drawing.Point(0, 0);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(273, 114);
            this.flp.TabIndex = 3;
            // 
            // FrmQrCodePixContaDigitalOpcoesDeContinuacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(273, 114);
            this.Controls.Add(this.flp);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(292, 153);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(289, 153);
            this.Name = "FrmQrCodePixContaDigitalOpcoesDeContinuacao";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escolha como finalizar o Pix";
            this.flp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnTEF;
        private FenvoVex.Componentes.ButtonDefault btnPagamentoIntegrado;
        private FenvoVex.Componentes.ButtonDefault btnSemConfirmacao;
        private FenvoVex.Componentes.Controles.FlowLayoutPanelDefault flp;
    }
}
