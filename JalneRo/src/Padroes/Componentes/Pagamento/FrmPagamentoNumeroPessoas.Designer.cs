namespace JalneRo.Padroes.Componentes.Pagamento
{
    partial class FrmPagamentoNumeroPessoas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbxNumeroPessoas = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscNumericUpDownTouch = new FenvoVex.Componentes.Controles.UserControlNumericUpDownTouch();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            ( (System.ComponentModel.ISupportInitialize)( this.errorProviderDefault ) ).BeginInit();
            this.gbxNumeroPessoas.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxNumeroPessoas
            // 
            this.gbxNumeroPessoas.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.gbxNumeroPessoas.AutoState_User = true;
            this.gbxNumeroPessoas.BackColor = System.Drawing.Color.Transparent;
            this.gbxNumeroPessoas.Controls.Add( this.labelDefault1 );
            this.gbxNumeroPessoas.Controls.Add( this.uscNumericUpDownTouch );
            this.gbxNumeroPessoas.EnabledAnteriorBusca = false;
            this.gbxNumeroPessoas.ForeColor = System.Drawing.SystemColors.Window;
            this.gbxNumeroPessoas.Location = new System.Drawing.Point( 6, 0 );
            this.gbxNumeroPessoas.Name = "gbxNumeroPessoas";
            this.gbxNumeroPessoas.Size = new System.Drawing.Size( 318, 126 );
            this.gbxNumeroPessoas.TabIndex = 0;
            this.gbxNumeroPessoas.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.labelDefault1.Location = new System.Drawing.Point( 99, 39 );
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size( 73, 15 );
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nº Pessoas:";
            // 
            // uscNumericUpDownTouch
            // 
            this.uscNumericUpDownTouch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uscNumericUpDownTouch.AutoState_User = true;
            this.uscNumericUpDownTouch.BackColor = System.Drawing.Color.Transparent;
            this.uscNumericUpDownTouch.EnabledAnteriorBusca = false;
            this.uscNumericUpDownTouch.Location = new System.Drawing.Point( 102, 57 );
            this.uscNumericUpDownTouch.Name = "uscNumericUpDownTouch";
            this.uscNumericUpDownTouch.Size = new System.Drawing.Size( 115, 30 );
            this.uscNumericUpDownTouch.TabIndex = 0;
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 129 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 187 ) ) ) ) );
            this.pnlRodape.Controls.Add( this.sstOpcoes );
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point( 0, 132 );
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size( 330, 40 );
            this.pnlRodape.TabIndex = 114;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar} );
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point( 0, 0 );
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding( 1, 0, 1, 0 );
            this.sstOpcoes.Size = new System.Drawing.Size( 330, 40 );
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
            this.tsbSair.Margin = new System.Windows.Forms.Padding( 10, 2, 5, 2 );
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size( 90, 36 );
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsbSalvar
            // 
            this.tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSalvar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalvar.Margin = new System.Windows.Forms.Padding( 10, 2, 0, 2 );
            this.tsbSalvar.Name = "tsbSalvar";
            this.tsbSalvar.ShowDropDownArrow = false;
            this.tsbSalvar.Size = new System.Drawing.Size( 120, 36 );
            this.tsbSalvar.Text = "F9 - Confirmar";
            this.tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmPagamentoNumeroPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 330, 172 );
            this.Controls.Add( this.pnlRodape );
            this.Controls.Add( this.gbxNumeroPessoas );
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 346, 211 );
            this.Name = "FrmPagamentoNumeroPessoas";
            this.ShowIcon = false;
            this.Text = "Dividir Produto";
            ( (System.ComponentModel.ISupportInitialize)( this.errorProviderDefault ) ).EndInit();
            this.gbxNumeroPessoas.ResumeLayout( false );
            this.gbxNumeroPessoas.PerformLayout();
            this.pnlRodape.ResumeLayout( false );
            this.pnlRodape.PerformLayout();
            this.sstOpcoes.ResumeLayout( false );
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxNumeroPessoas;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSalvar;
        private FenvoVex.Componentes.Controles.UserControlNumericUpDownTouch uscNumericUpDownTouch;
    }
}
