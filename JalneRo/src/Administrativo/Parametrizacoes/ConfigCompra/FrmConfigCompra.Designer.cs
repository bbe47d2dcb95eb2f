namespace JalneRo.Administrativo.Parametrizacoes.ConfigCompra
{
    partial class FrmConfigCompra
    {
        /// <summary>
        /// Variável de designer necessária.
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbFormaRateioDespesas = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsConfigCompra = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCompra)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 85);
            this.pnlDefault.Size = new System.Drawing.Size(342, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.cmbFormaRateioDespesas);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(337, 76);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 34);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(151, 13);
            this.labelDefault1.TabIndex = 20;
            this.labelDefault1.Text = "Forma de rateio das despesas:";
            // 
            // cmbFormaRateioDespesas
            // 
            this.cmbFormaRateioDespesas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormaRateioDespesas.AutoState_User = true;
            this.cmbFormaRateioDespesas.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbFormaRateioDespesas.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigCompra, "FormaRateioDespesas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaRateioDespesas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaRateioDespesas.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaRateioDespesas.EnabledAnteriorBusca = false;
            this.cmbFormaRateioDespesas.FormattingEnabled = true;
            this.cmbFormaRateioDespesas.Location = new System.Drawing.Point(167, 31);
            this.cmbFormaRateioDespesas.Name = "cmbFormaRateioDespesas";
            this.cmbFormaRateioDespesas.ReadOnly_User = false;
            this.cmbFormaRateioDespesas.Size = new System.Drawing.Size(161, 21);
            this.cmbFormaRateioDespesas.TabIndex = 1;
            // 
            // bdsConfigCompra
            // 
            this.bdsConfigCompra.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCompra.ClsConfigCompra);
            this.bdsConfigCompra.SupportsSorting_User = true;
            // 
            // FrmConfigCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 115);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(358, 154);
            this.Name = "FrmConfigCompra";
            this.Text = "Configurações da Compra";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCompra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbFormaRateioDespesas;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigCompra;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}
