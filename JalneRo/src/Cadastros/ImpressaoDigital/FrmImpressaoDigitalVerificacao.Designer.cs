using System.Windows.Forms;

namespace JalneRo.Cadastros.ImpressaoDigital
{
    partial class FrmImpressaoDigitalVerificacao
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

        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.verImpressaoDigital = new DPFP.Gui.Verification.VerificationControl();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            this.lnkLiberarAutenticacao = new FenvoVex.Componentes.LinkLabelDefault();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            this.panelDefault1.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDefault.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.Location = new System.Drawing.Point(0, 73);
            this.pnlDefault.Size = new System.Drawing.Size(310, 31);
            // 
            // label25
            // 
            label25.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.Location = new System.Drawing.Point(3, 3);
            label25.Name = "lblPrompt";
            label25.Size = new System.Drawing.Size(228, 67);
            label25.TabIndex = 20;
            label25.Text = "Aguardando verificação de impressão digital...";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // verImpressaoDigital
            // 
            this.verImpressaoDigital.Active = true;
            this.verImpressaoDigital.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.verImpressaoDigital.Location = new System.Drawing.Point(14, 14);
            this.verImpressaoDigital.Name = "verImpressaoDigital";
            this.verImpressaoDigital.ReaderSerialNumber = "00000000-0000-0000-0000-000000000000";
            this.verImpressaoDigital.Size = new System.Drawing.Size(48, 47);
            this.verImpressaoDigital.TabIndex = 18;
            this.verImpressaoDigital.TabStop = false;
            this.verImpressaoDigital.OnComplete += new DPFP.Gui.Verification.VerificationControl._OnComplete(this.verImpressaoDigital_OnComplete);
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.panelDefault1.Controls.Add(this.verImpressaoDigital);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(76, 73);
            this.panelDefault1.TabIndex = 21;
            // 
            // panelDefault2
            // 
            this.panelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.White;
            this.panelDefault2.Controls.Add(label25);
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(76, 0);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(234, 73);
            this.panelDefault2.TabIndex = 22;
            // 
            // lnkLiberarAutenticacao
            // 
            this.lnkLiberarAutenticacao.AutoSize = true;
            this.lnkLiberarAutenticacao.AutoState_User = true;
            this.lnkLiberarAutenticacao.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lnkLiberarAutenticacao.EnabledAnteriorBusca = false;
            this.lnkLiberarAutenticacao.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLiberarAutenticacao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkLiberarAutenticacao.Location = new System.Drawing.Point(5, 81);
            this.lnkLiberarAutenticacao.Name = "lnkLiberarAutenticacao";
            this.lnkLiberarAutenticacao.Size = new System.Drawing.Size(141, 13);
            this.lnkLiberarAutenticacao.TabIndex = 23;
            this.lnkLiberarAutenticacao.TabStop = true;
            this.lnkLiberarAutenticacao.Text = "F10 - Continuar sem verificar";
            this.lnkLiberarAutenticacao.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLiberarAutenticacao_LinkClicked);
            // 
            // FrmImpressaoDigitalVerificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 104);
            this.Controls.Add(this.lnkLiberarAutenticacao);
            this.Controls.Add(this.panelDefault2);
            this.Controls.Add(this.panelDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(326, 143);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(326, 143);
            this.Name = "FrmImpressaoDigitalVerificacao";
            this.Text = "Impressão Digital";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.panelDefault2, 0);
            this.Controls.SetChildIndex(this.lnkLiberarAutenticacao, 0);
            this.panelDefault1.ResumeLayout(false);
            this.panelDefault2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private DPFP.Gui.Verification.VerificationControl verImpressaoDigital;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
        private FenvoVex.Componentes.LinkLabelDefault lnkLiberarAutenticacao;
    }
}
