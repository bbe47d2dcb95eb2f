namespace JalneRo.Cadastros.Produto
{
    partial class FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.bdsLocais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblSetor = new FenvoVex.Componentes.LabelDefault();
            this.lblLocal = new FenvoVex.Componentes.LabelDefault();
            this.cmbLocal = new FenvoVex.Componentes.ComboBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocais)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsLocais
            // 
            this.bdsLocais.DataSource = typeof(JalneRo.Cadastros.SetorEstoque.ClsSetorEstoqueLocal);
            // 
            // lblSetor
            // 
            this.lblSetor.AutoSize = true;
            this.lblSetor.Location = new System.Drawing.Point(12, 12);
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.Text = "Setor:";
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.Location = new System.Drawing.Point(12, 39);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Text = "Local principal:";
            // 
            // cmbLocal
            // 
            this.cmbLocal.DataSource = this.bdsLocais;
            this.cmbLocal.DisplayMember = "DescricaoDisplay";
            this.cmbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocal.Location = new System.Drawing.Point(100, 36);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.Size = new System.Drawing.Size(230, 21);
            this.cmbLocal.TabIndex = 0;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 70);
            this.pnlDefault.Size = new System.Drawing.Size(342, 30);
            // 
            // FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 100);
            this.Controls.Add(this.lblSetor);
            this.Controls.Add(this.lblLocal);
            this.Controls.Add(this.cmbLocal);
            this.Name = "FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque";
            this.Text = "Alterar localização principal";
            ((System.ComponentModel.ISupportInitialize)(this.bdsLocais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsLocais;
        private FenvoVex.Componentes.LabelDefault lblSetor;
        private FenvoVex.Componentes.LabelDefault lblLocal;
        private FenvoVex.Componentes.ComboBoxDefault cmbLocal;
    }
}
