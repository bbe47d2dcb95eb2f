namespace JalneRo.Comercial.InformarNcm
{
    partial class FrmInformarNcm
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProdutoSemNCM = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkAtualizaCadProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoSemNCM)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 114);
            this.pnlDefault.Size = new System.Drawing.Size(345, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtCodNCM);
            this.groupBoxDefault1.Controls.Add(this.chkAtualizaCadProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 56);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(339, 54);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "NCM:";
            // 
            // txtCodNCM
            // 
            this.txtCodNCM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodNCM.AutoState_User = true;
            this.txtCodNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodNCM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoSemNCM, "CodNCM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodNCM.EnabledAnteriorBusca = false;
            this.txtCodNCM.Location = new System.Drawing.Point(10, 20);
            this.txtCodNCM.MaxLength = 8;
            this.txtCodNCM.Name = "txtCodNCM";
            this.txtCodNCM.Size = new System.Drawing.Size(163, 20);
            this.txtCodNCM.TabIndex = 0;
            this.txtCodNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtCodNCM.ValorPadrao_User = "0";
            // 
            // bdsProdutoSemNCM
            // 
            this.bdsProdutoSemNCM.DataSource = typeof(JalneRo.Comercial.InformarNcm.ClsInformarNcm);
            this.bdsProdutoSemNCM.SupportsSorting_User = true;
            // 
            // chkAtualizaCadProduto
            // 
            this.chkAtualizaCadProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAtualizaCadProduto.AutoSize = true;
            this.chkAtualizaCadProduto.AutoState_User = true;
            this.chkAtualizaCadProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizaCadProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsProdutoSemNCM, "AtualizarCadastroProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAtualizaCadProduto.EnabledAnteriorBusca = false;
            this.chkAtualizaCadProduto.Location = new System.Drawing.Point(184, 22);
            this.chkAtualizaCadProduto.Name = "chkAtualizaCadProduto";
            this.chkAtualizaCadProduto.Size = new System.Drawing.Size(149, 17);
            this.chkAtualizaCadProduto.TabIndex = 1;
            this.chkAtualizaCadProduto.Text = "Atualizar cadastro produto";
            this.chkAtualizaCadProduto.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(339, 50);
            this.groupBoxDefault2.TabIndex = 18;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Produto:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoSemNCM, "DescricaoItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(9, 19);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(320, 20);
            this.textBoxDefault1.TabIndex = 3;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // FrmInformarNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 144);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(361, 183);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(361, 183);
            this.Name = "FrmNegociacaoInformarNcm";
            this.Text = "Produto com NCM Inválido";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoSemNCM)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodNCM;
        private FenvoVex.Componentes.CheckBoxDefault chkAtualizaCadProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoSemNCM;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
    }
}
