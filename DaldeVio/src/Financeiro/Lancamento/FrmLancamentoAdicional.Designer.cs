namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamentoAdicional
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
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsLancamentoAdicional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.uscItemPc = new FenvoVex.Componentes.UserControlBusca();
            this.frmItemPlanoDeContasBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamentoAdicional)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 68);
            this.pnlDefault.Size = new System.Drawing.Size(469, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtValor);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.uscItemPc);
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(460, 60);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtValor
            // 
            this.txtValor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtValor.AutoState_User = false;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamentoAdicional, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtValor.Location = new System.Drawing.Point(347, 25);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(104, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            // 
            // bdsLancamentoAdicional
            // 
            this.bdsLancamentoAdicional.DataSource = typeof(ClsLancamentoAdicional);
            this.bdsLancamentoAdicional.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.Location = new System.Drawing.Point(295, 29);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(51, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Valor R$:";
            // 
            // uscItemPc
            // 
            this.uscItemPc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscItemPc.AutoState_User = true;
            this.uscItemPc.BackColor = System.Drawing.Color.Transparent;
            this.uscItemPc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamentoAdicional, "DescricaoPcItem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscItemPc.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscItemPc.FrmModeloBusca = this.frmItemPlanoDeContasBusca;
            this.uscItemPc.Location = new System.Drawing.Point(11, 25);
            this.uscItemPc.Name = "uscItemPc";
            this.uscItemPc.ReadOnly_User = false;
            this.uscItemPc.Size = new System.Drawing.Size(278, 22);
            this.uscItemPc.TabIndex = 0;
            this.uscItemPc.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscItemPc.Limpar_User += new System.EventHandler(this.uscItemPc_Limpar_User);
            // 
            // frmItemPlanoDeContasBusca
            // 
            this.frmItemPlanoDeContasBusca.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBusca.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBusca.KeyPreview = true;
            this.frmItemPlanoDeContasBusca.Location = new System.Drawing.Point(0, 0);
            this.frmItemPlanoDeContasBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPlanoDeContasBusca.Name = "frmItemPlanoDeContasBusca";
            this.frmItemPlanoDeContasBusca.ShowIcon = false;
            this.frmItemPlanoDeContasBusca.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBusca.Text = "Item do Plano de Contas";
            this.frmItemPlanoDeContasBusca.Visible = false;
            this.frmItemPlanoDeContasBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBusca_btnInAltClick_user);
            // 
            // FrmLancamentoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(469, 98);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(16, 134);
            this.Name = "FrmLancamentoAdicional";
            this.Text = "Lançamento Adicional";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamentoAdicional)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ClsLancamentoAdicional _lancAdd;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.UserControlBusca uscItemPc;
        private FenvoVex.Componentes.BindingSourceDefault bdsLancamentoAdicional;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPlanoDeContasBusca;

    }
}
