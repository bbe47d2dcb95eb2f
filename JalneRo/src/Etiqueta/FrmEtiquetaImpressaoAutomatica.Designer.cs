using EtiquetasFramework;

namespace JalneRo.Etiqueta
{
    partial class FrmEtiquetaImpressaoAutomatica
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
            this.gbxImpressoraWindows = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.cmbEtiqueta = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEtiquetas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbNomeImpressoraSomenteTexto = new FenvoVex.Componentes.ComboBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).BeginInit();
            this.gbxImpressoraWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 142);
            this.pnlDefault.Size = new System.Drawing.Size(422, 30);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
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
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtUn);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.chkEntradaDireta);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.txtPreco);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 58);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(417, 79);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Produto:";
            // 
            // txtUn
            // 
            this.txtUn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "DescricaoUnidade", true));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(364, 18);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(47, 20);
            this.txtUn.TabIndex = 3;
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
            this.labelDefault11.Location = new System.Drawing.Point(332, 21);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 2;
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
            this.chkEntradaDireta.Location = new System.Drawing.Point(241, 46);
            this.chkEntradaDireta.Name = "chkEntradaDireta";
            this.chkEntradaDireta.Size = new System.Drawing.Size(170, 17);
            this.chkEntradaDireta.TabIndex = 6;
            this.chkEntradaDireta.TabStop = false;
            this.chkEntradaDireta.Text = "Usar leitor de código de barras";
            this.chkEntradaDireta.UseVisualStyleBackColor = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(6, 47);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(55, 13);
            this.labelDefault8.TabIndex = 4;
            this.labelDefault8.Text = "Preço R$:";
            // 
            // txtPreco
            // 
            this.txtPreco.AutoState_User = true;
            this.txtPreco.BackColor = System.Drawing.SystemColors.Control;
            this.txtPreco.EnabledAnteriorBusca = false;
            this.txtPreco.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPreco.Location = new System.Drawing.Point(67, 44);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.ReadOnly = true;
            this.txtPreco.Size = new System.Drawing.Size(109, 20);
            this.txtPreco.TabIndex = 5;
            this.txtPreco.TabStop = false;
            this.txtPreco.Text = "0";
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Moeda;
            this.txtPreco.ValorPadrao_User = "0";
            this.txtPreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreco_KeyDown);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(14, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produto:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(66, 17);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = false;
            this.uscBuscaProduto.Size = new System.Drawing.Size(260, 22);
            this.uscBuscaProduto.TabIndex = 1;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaProduto_Buscando_User);
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // gbxImpressoraWindows
            // 
            this.gbxImpressoraWindows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImpressoraWindows.AutoState_User = true;
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault1);
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault3);
            this.gbxImpressoraWindows.Controls.Add(this.labelDefault37);
            this.gbxImpressoraWindows.Controls.Add(this.cmbEtiqueta);
            this.gbxImpressoraWindows.Controls.Add(this.cmbNomeImpressoraSomenteTexto);
            this.gbxImpressoraWindows.EnabledAnteriorBusca = false;
            this.gbxImpressoraWindows.Location = new System.Drawing.Point(2, 3);
            this.gbxImpressoraWindows.Name = "gbxImpressoraWindows";
            this.gbxImpressoraWindows.Size = new System.Drawing.Size(417, 49);
            this.gbxImpressoraWindows.TabIndex = 0;
            this.gbxImpressoraWindows.TabStop = false;
            this.gbxImpressoraWindows.Text = "Configurações";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(238, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(49, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Etiqueta:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(4, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Impressora:";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(6, 16);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(0, 13);
            this.labelDefault37.TabIndex = 0;
            // 
            // cmbEtiqueta
            // 
            this.cmbEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEtiqueta.AutoState_User = true;
            this.cmbEtiqueta.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEtiqueta.DataSource = this.bdsEtiquetas;
            this.cmbEtiqueta.DisplayMember = "Nome";
            this.cmbEtiqueta.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEtiqueta.EnabledAnteriorBusca = false;
            this.cmbEtiqueta.FormattingEnabled = true;
            this.cmbEtiqueta.Location = new System.Drawing.Point(290, 17);
            this.cmbEtiqueta.Name = "cmbEtiqueta";
            this.cmbEtiqueta.ReadOnly_User = false;
            this.cmbEtiqueta.Size = new System.Drawing.Size(121, 21);
            this.cmbEtiqueta.TabIndex = 3;
            this.cmbEtiqueta.ValueMember = "Nome";
            // 
            // bdsEtiquetas
            // 
            this.bdsEtiquetas.DataSource = typeof(ClsEtiquetaInk);
            this.bdsEtiquetas.SupportsSorting_User = true;
            // 
            // cmbNomeImpressoraSomenteTexto
            // 
            this.cmbNomeImpressoraSomenteTexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNomeImpressoraSomenteTexto.AutoState_User = true;
            this.cmbNomeImpressoraSomenteTexto.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbNomeImpressoraSomenteTexto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbNomeImpressoraSomenteTexto.EnabledAnteriorBusca = false;
            this.cmbNomeImpressoraSomenteTexto.FormattingEnabled = true;
            this.cmbNomeImpressoraSomenteTexto.Location = new System.Drawing.Point(67, 17);
            this.cmbNomeImpressoraSomenteTexto.Name = "cmbNomeImpressoraSomenteTexto";
            this.cmbNomeImpressoraSomenteTexto.ReadOnly_User = false;
            this.cmbNomeImpressoraSomenteTexto.Size = new System.Drawing.Size(161, 21);
            this.cmbNomeImpressoraSomenteTexto.TabIndex = 1;
            // 
            // FrmEtiquetaImpressaoAutomatica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 172);
            this.Controls.Add(this.gbxImpressoraWindows);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(438, 211);
            this.Name = "FrmEtiquetaImpressaoAutomatica";
            this.Text = "Inserir Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbxImpressoraWindows, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoInserir)).EndInit();
            this.gbxImpressoraWindows.ResumeLayout(false);
            this.gbxImpressoraWindows.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).EndInit();
            this.ResumeLayout(false);
        }

        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtUn;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.CheckBoxDefault chkEntradaDireta;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtPreco;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        public FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoInserir;
        private FenvoVex.Componentes.GroupBoxDefault gbxImpressoraWindows;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault37;
        private FenvoVex.Componentes.ComboBoxDefault cmbNomeImpressoraSomenteTexto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbEtiqueta;
        private FenvoVex.Componentes.BindingSourceDefault bdsEtiquetas;
    }
}
