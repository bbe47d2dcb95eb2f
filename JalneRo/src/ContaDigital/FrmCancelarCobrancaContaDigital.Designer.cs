namespace JalneRo.ContaDigital
{
    partial class FrmCancelarCobrancaContaDigital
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
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbTentarNovamente = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.mensagemErro = new FenvoVex.Componentes.LabelDefault();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbTentarNovamente});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(-2, 103);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(337, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 21;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.AutoToolTip = false;
            this.tsbSair.Enabled = false;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsbSair_Click);
            // 
            // tsbTentarNovamente
            // 
            this.tsbTentarNovamente.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbTentarNovamente.AutoToolTip = false;
            this.tsbTentarNovamente.Enabled = false;
            this.tsbTentarNovamente.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbTentarNovamente.Image = global::JalneRo.Properties.Resources.refresh_32;
            this.tsbTentarNovamente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbTentarNovamente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTentarNovamente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTentarNovamente.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbTentarNovamente.Name = "tsbTentarNovamente";
            this.tsbTentarNovamente.ShowDropDownArrow = false;
            this.tsbTentarNovamente.Size = new System.Drawing.Size(162, 36);
            this.tsbTentarNovamente.Text = "F9 - Tentar novamente";
            this.tsbTentarNovamente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbTentarNovamente.Click += new System.EventHandler(this.tsbTentarNovamente_Click);
            // 
            // mensagemErro
            // 
            this.mensagemErro.AutoState_User = true;
            this.mensagemErro.BackColor = System.Drawing.Color.Transparent;
            this.mensagemErro.EnabledAnteriorBusca = false;
            this.mensagemErro.Location = new System.Drawing.Point(12, 29);
            this.mensagemErro.Name = "mensagemErro";
            this.mensagemErro.Size = new System.Drawing.Size(310, 57);
            this.mensagemErro.TabIndex = 22;
            this.mensagemErro.Text = "Não foi possível cancelar o pagamento e o valor já pago não foi estornado. Deseja " +
    "continuar mesmo assim?";
            this.mensagemErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmCancelarCobrancaContaDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 141);
            this.ControlBox = false;
            this.Controls.Add(this.mensagemErro);
            this.Controls.Add(this.sstOpcoes);
            this.MaximumSize = new System.Drawing.Size(350, 180);
            this.MinimumSize = new System.Drawing.Size(350, 180);
            this.Name = "FrmCancelarCobrancaContaDigital";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancelar cobrança";
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbTentarNovamente;
        private FenvoVex.Componentes.LabelDefault mensagemErro;
    }
}
