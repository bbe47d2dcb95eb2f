namespace JalneRo.Financeiro.GerenciaCustos
{
    partial class FrmGerenciaCustosInsertItem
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtUn = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProdutoInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.chkEntradaDireta = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.txtPreco = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 85);
            this.pnlDefault.Size = new System.Drawing.Size(422, 30);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtUn);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.chkEntradaDireta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.txtPreco);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(417, 82);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Adicionar item:";
            // 
            // txtUn
            // 
            this.txtUn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "DescricaoUnidade", true));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(364, 21);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(47, 20);
            this.txtUn.TabIndex = 19;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // bdsProdutoInserir
            // 
            this.bdsProdutoInserir.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoInserir.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(332, 24);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "UN:";
            // 
            // chkEntradaDireta
            // 
            this.chkEntradaDireta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEntradaDireta.AutoSize = true;
            this.chkEntradaDireta.AutoState_User = true;
            this.chkEntradaDireta.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradaDireta.Checked = true;
            this.chkEntradaDireta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntradaDireta.EnabledAnteriorBusca = false;
            this.chkEntradaDireta.Location = new System.Drawing.Point(241, 50);
            this.chkEntradaDireta.Name = "chkEntradaDireta";
            this.chkEntradaDireta.Size = new System.Drawing.Size(170, 17);
            this.chkEntradaDireta.TabIndex = 4;
            this.chkEntradaDireta.Text = "Usar leitor de código de barras";
            this.chkEntradaDireta.UseVisualStyleBackColor = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(6, 51);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(55, 13);
            this.labelDefault8.TabIndex = 17;
            this.labelDefault8.Text = "Preço R$:";
            // 
            // txtPreco
            // 
            this.txtPreco.AutoState_User = true;
            this.txtPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreco.EnabledAnteriorBusca = false;
            this.txtPreco.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPreco.Location = new System.Drawing.Point(67, 48);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(109, 20);
            this.txtPreco.TabIndex = 2;
            this.txtPreco.Text = "0";
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Dinheiro;
            this.txtPreco.ValorPadrao_User = "0";
            this.txtPreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreco_KeyDown);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(14, 24);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 16;
            this.labelDefault2.Text = "Produto:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(66, 20);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = false;
            this.uscBuscaProduto.Size = new System.Drawing.Size(262, 22);
            this.uscBuscaProduto.TabIndex = 0;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaProduto_Buscando_User);
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // FrmGerenciaCustosInsertItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 115);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(438, 154);
            this.Name = "FrmGerenciaCustosInsertItem";
            this.Text = "Inserir Produto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGerenciaCustosInsertItem_FormClosing);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtUn;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.CheckBoxDefault chkEntradaDireta;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtPreco;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        public FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoInserir;
    }
}
