namespace JalneRo.Padroes.IntegracaoDelivery
{
    partial class FrmImportaAtendimento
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
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbImportar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.pnlObs = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoAtendimento = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.pnlObs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlRodape.Controls.Add(this.sstOpcoes);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 132);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(330, 40);
            this.pnlRodape.TabIndex = 113;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbImportar});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(330, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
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
            // 
            // tsbImportar
            // 
            this.tsbImportar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImportar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbImportar.Image = global::JalneRo.Properties.Resources.buscar_pedido_32;
            this.tsbImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbImportar.Name = "tsbImportar";
            this.tsbImportar.ShowDropDownArrow = false;
            this.tsbImportar.Size = new System.Drawing.Size(127, 36);
            this.tsbImportar.Text = "Enter - Importar";
            this.tsbImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbImportar.Click += new System.EventHandler(this.tsbBuscar_Click);
            // 
            // pnlObs
            // 
            this.pnlObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlObs.AutoState_User = true;
            this.pnlObs.BackColor = System.Drawing.Color.White;
            this.pnlObs.Controls.Add(this.labelDefault1);
            this.pnlObs.Controls.Add(this.txtCodigoAtendimento);
            this.pnlObs.EnabledAnteriorBusca = false;
            this.pnlObs.Location = new System.Drawing.Point(12, 12);
            this.pnlObs.Name = "pnlObs";
            this.pnlObs.Padding = new System.Windows.Forms.Padding(2);
            this.pnlObs.Size = new System.Drawing.Size(306, 104);
            this.pnlObs.TabIndex = 115;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.labelDefault1.ForeColor = System.Drawing.Color.DimGray;
            this.labelDefault1.Location = new System.Drawing.Point(2, 2);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(302, 34);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Digite o número do pedido";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodigoAtendimento
            // 
            this.txtCodigoAtendimento.AutoState_User = true;
            this.txtCodigoAtendimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoAtendimento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCodigoAtendimento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCodigoAtendimento.EnabledAnteriorBusca = false;
            this.txtCodigoAtendimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoAtendimento.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigoAtendimento.Location = new System.Drawing.Point(2, 47);
            this.txtCodigoAtendimento.MaxLength = 10;
            this.txtCodigoAtendimento.Name = "txtCodigoAtendimento";
            this.txtCodigoAtendimento.Size = new System.Drawing.Size(302, 55);
            this.txtCodigoAtendimento.TabIndex = 0;
            this.txtCodigoAtendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigoAtendimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoAtendimento.ValorPadrao_User = "0";
            // 
            // FrmImportaAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 172);
            this.Controls.Add(this.pnlObs);
            this.Controls.Add(this.pnlRodape);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportaAtendimento";
            this.ShowIcon = false;
            this.Text = "Importar Pedido";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.pnlObs.ResumeLayout(false);
            this.pnlObs.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbImportar;
        private FenvoVex.Componentes.PanelDefault pnlObs;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoAtendimento;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}
