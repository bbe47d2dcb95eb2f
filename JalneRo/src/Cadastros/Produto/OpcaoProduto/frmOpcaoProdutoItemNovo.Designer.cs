namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    partial class FrmOpcaoProdutoItemNovo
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
            this.chkSalvarOpcao = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPreco = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsOpcaoProdutoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcaoProdutoItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 102);
            this.pnlDefault.Size = new System.Drawing.Size(295, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkSalvarOpcao);
            this.groupBoxDefault1.Controls.Add(this.txtPreco);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(285, 97);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkSalvarOpcao
            // 
            this.chkSalvarOpcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSalvarOpcao.AutoSize = true;
            this.chkSalvarOpcao.AutoState_User = true;
            this.chkSalvarOpcao.BackColor = System.Drawing.Color.Transparent;
            this.chkSalvarOpcao.EnabledAnteriorBusca = false;
            this.chkSalvarOpcao.Location = new System.Drawing.Point(131, 70);
            this.chkSalvarOpcao.Name = "chkSalvarOpcao";
            this.chkSalvarOpcao.Size = new System.Drawing.Size(149, 17);
            this.chkSalvarOpcao.TabIndex = 6;
            this.chkSalvarOpcao.Text = "Salvar novo complemento";
            this.chkSalvarOpcao.UseVisualStyleBackColor = true;
            this.chkSalvarOpcao.Visible = false;
            // 
            // txtPreco
            // 
            this.txtPreco.AlwaysSelectAll_User = true;
            this.txtPreco.AutoState_User = true;
            this.txtPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcaoProdutoItem, "Preco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPreco.EnabledAnteriorBusca = false;
            this.txtPreco.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPreco.Location = new System.Drawing.Point(8, 68);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(87, 20);
            this.txtPreco.TabIndex = 3;
            this.txtPreco.Text = "0";
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtPreco.ValorPadrao_User = "0";
            // 
            // bdsOpcaoProdutoItem
            // 
            this.bdsOpcaoProdutoItem.DataSource = typeof(JalneRo.Cadastros.Produto.OpcaoProduto.ClsOpcaoProdutoItem);
            this.bdsOpcaoProdutoItem.SupportsSorting_User = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.Color.LightYellow;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcaoProdutoItem, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(8, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(269, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(5, 54);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Preço R$";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(5, 15);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(55, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição";
            // 
            // FrmOpcaoProdutoItemNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 132);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(311, 171);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(311, 171);
            this.Name = "FrmOpcaoProdutoItemNovo";
            this.Text = "Novo Complemento do Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcaoProdutoItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtPreco;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsOpcaoProdutoItem;
        private FenvoVex.Componentes.CheckBoxDefault chkSalvarOpcao;
    }
}
