namespace JalneRo.Padroes.Componentes.Pagamento
{
    partial class FrmPagamentoValorEntrada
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point( 0, 56 );
            this.pnlDefault.Size = new System.Drawing.Size( 204, 30 );
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add( this.txtValorEntrada );
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point( 2, 0 );
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size( 199, 52 );
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtValorEntrada
            // 
            this.txtValorEntrada.AlwaysSelectAll_User = true;
            this.txtValorEntrada.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.txtValorEntrada.AutoState_User = true;
            this.txtValorEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorEntrada.EnabledAnteriorBusca = false;
            this.txtValorEntrada.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F );
            this.txtValorEntrada.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorEntrada.Location = new System.Drawing.Point( 3, 12 );
            this.txtValorEntrada.Multiline = true;
            this.txtValorEntrada.Name = "txtValorEntrada";
            this.txtValorEntrada.Size = new System.Drawing.Size( 193, 36 );
            this.txtValorEntrada.TabIndex = 0;
            this.txtValorEntrada.Text = "50,00";
            this.txtValorEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorEntrada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorEntrada.ValorPadrao_User = "0";
            // 
            // FrmPagamentoValorEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 204, 86 );
            this.Controls.Add( this.groupBoxDefault1 );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 220, 125 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 220, 125 );
            this.Name = "FrmValorEntrada";
            this.Text = "Valor de Entrada";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FrmValorEntrada_KeyDown );
            this.Controls.SetChildIndex( this.pnlDefault, 0 );
            this.Controls.SetChildIndex( this.groupBoxDefault1, 0 );
            this.groupBoxDefault1.ResumeLayout( false );
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtValorEntrada;
    }
}
