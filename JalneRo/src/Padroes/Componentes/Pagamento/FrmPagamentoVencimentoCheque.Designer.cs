namespace JalneRo.Padroes.Componentes.Pagamento
{
    partial class FrmPagamentoVencimentoCheque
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
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point( 0, 121 );
            this.pnlDefault.Size = new System.Drawing.Size( 254, 30 );
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add( this.labelDefault1 );
            this.groupBoxDefault1.Controls.Add( this.dtpDataVencimento );
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point( 5, -1 );
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size( 244, 120 );
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point( 20, 32 );
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size( 205, 13 );
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Informe a data de vencimento do cheque:";
            // 
            // dtpDataVencimento
            // 
            this.dtpDataVencimento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpDataVencimento.AutoState_User = false;
            this.dtpDataVencimento.Checked = false;
            this.dtpDataVencimento.EnabledAnteriorBusca = false;
            this.dtpDataVencimento.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.dtpDataVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataVencimento.Location = new System.Drawing.Point( 44, 57 );
            this.dtpDataVencimento.Name = "dtpDataVencimento";
            this.dtpDataVencimento.Size = new System.Drawing.Size( 157, 35 );
            this.dtpDataVencimento.TabIndex = 0;
            this.dtpDataVencimento.Value = new System.DateTime( 2017, 7, 3, 0, 0, 0, 0 );
            // 
            // FrmPagamentoVencimentoCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 254, 151 );
            this.Controls.Add( this.groupBoxDefault1 );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 270, 190 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 270, 190 );
            this.Name = "FrmCaixaVencimentoCheque";
            this.Text = "Vencimento Cheque";
            this.Controls.SetChildIndex( this.pnlDefault, 0 );
            this.Controls.SetChildIndex( this.groupBoxDefault1, 0 );
            this.groupBoxDefault1.ResumeLayout( false );
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataVencimento;
    }
}
