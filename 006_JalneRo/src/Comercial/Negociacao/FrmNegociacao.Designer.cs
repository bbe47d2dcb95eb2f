namespace JalneRo.Comercial.Negociacao
{
    partial class FrmNegociacao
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.pnlProduto = new FenvoVex.Componentes.PanelDefault();
            this.uscBuscaProduto = new JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.lblCliente = new FenvoVex.Componentes.LabelDefault();
            this.lblOffline = new FenvoVex.Componentes.LabelDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.mnsNegociacao = new FenvoVex.Componentes.MenuStripDefault();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.tsmFinalizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCancelar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmBuscar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmPreVendas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmPedidosCondicionais = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEntregaFutura = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAbrirCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmSangria = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmSuprimento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmFecharCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMenuFiscal = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLeituraX = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmReducaoZ = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLMFC = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLMFS = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEspelhoMFD = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmArqMFD = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.pnlProduto.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoFull);
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoItemVendido);
            // 
            // pnlProduto
            // 
            this.pnlProduto.Controls.Add(this.uscBuscaProduto);
            this.pnlProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProduto.Name = "pnlProduto";
            this.pnlProduto.Size = new System.Drawing.Size(800, 40);
            this.pnlProduto.TabIndex = 0;
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Location = new System.Drawing.Point(8, 9);
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.Size = new System.Drawing.Size(500, 22);
            this.uscBuscaProduto.TabIndex = 0;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.TabIndex = 1;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.lblCliente);
            this.pnlRodape.Controls.Add(this.lblOffline);
            this.pnlRodape.Controls.Add(this.lblTotal);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(800, 40);
            this.pnlRodape.TabIndex = 2;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(8, 13);
            this.lblCliente.Name = "lblCliente";
            // 
            // lblOffline
            // 
            this.lblOffline.AutoSize = true;
            this.lblOffline.Location = new System.Drawing.Point(400, 13);
            this.lblOffline.Name = "lblOffline";
            this.lblOffline.Text = "OFFLINE";
            this.lblOffline.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(680, 8);
            this.lblTotal.Name = "lblTotal";
            // 
            // mnsNegociacao
            // 
            this.mnsNegociacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmFinalizar, this.tsmCancelar, this.tsmBuscar, this.tsmPreVendas, this.tsmPedidosCondicionais, this.tsmEntregaFutura, this.tsmAbrirCaixa, this.tsmSangria, this.tsmSuprimento, this.tsmFecharCaixa, this.tsmMenuFiscal });
            this.mnsNegociacao.Name = "mnsNegociacao";
            // 
            // tsmFinalizar
            // 
            this.tsmFinalizar.Name = "tsmFinalizar";
            this.tsmFinalizar.Text = "F9 - Finalizar";
            this.tsmFinalizar.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tsmFinalizar.Click += new System.EventHandler(this.tsmFinalizar_Click);
            // 
            // tsmCancelar
            // 
            this.tsmCancelar.Name = "tsmCancelar";
            this.tsmCancelar.Text = "Cancelar";
            this.tsmCancelar.Click += new System.EventHandler(this.tsmCancelar_Click);
            // 
            // tsmBuscar
            // 
            this.tsmBuscar.Name = "tsmBuscar";
            this.tsmBuscar.Text = "Buscar";
            this.tsmBuscar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmBuscar.Click += new System.EventHandler(this.tsmBuscar_Click);
            // 
            // tsmPreVendas
            // 
            this.tsmPreVendas.Name = "tsmPreVendas";
            this.tsmPreVendas.Text = "Pré-vendas";
            this.tsmPreVendas.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmPreVendas.Click += new System.EventHandler(this.tsmPreVendas_Click);
            // 
            // tsmPedidosCondicionais
            // 
            this.tsmPedidosCondicionais.Name = "tsmPedidosCondicionais";
            this.tsmPedidosCondicionais.Text = "Pedidos condicionais";
            this.tsmPedidosCondicionais.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmPedidosCondicionais.Click += new System.EventHandler(this.tsmPedidosCondicionais_Click);
            // 
            // tsmEntregaFutura
            // 
            this.tsmEntregaFutura.Name = "tsmEntregaFutura";
            this.tsmEntregaFutura.Text = "Entrega futura";
            this.tsmEntregaFutura.Click += new System.EventHandler(this.tsmEntregaFutura_Click);
            // 
            // tsmAbrirCaixa
            // 
            this.tsmAbrirCaixa.Name = "tsmAbrirCaixa";
            this.tsmAbrirCaixa.Text = "Abrir caixa";
            this.tsmAbrirCaixa.Click += new System.EventHandler(this.tsmAbrirCaixa_Click);
            // 
            // tsmSangria
            // 
            this.tsmSangria.Name = "tsmSangria";
            this.tsmSangria.Text = "Sangria";
            this.tsmSangria.Click += new System.EventHandler(this.tsmSangria_Click);
            // 
            // tsmSuprimento
            // 
            this.tsmSuprimento.Name = "tsmSuprimento";
            this.tsmSuprimento.Text = "Suprimento";
            this.tsmSuprimento.Click += new System.EventHandler(this.tsmSuprimento_Click);
            // 
            // tsmFecharCaixa
            // 
            this.tsmFecharCaixa.Name = "tsmFecharCaixa";
            this.tsmFecharCaixa.Text = "Fechar caixa";
            this.tsmFecharCaixa.Click += new System.EventHandler(this.tsmFecharCaixa_Click);
            // 
            // tsmMenuFiscal
            // 
            this.tsmMenuFiscal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmLeituraX, this.tsmReducaoZ, this.tsmLMFC, this.tsmLMFS, this.tsmEspelhoMFD, this.tsmArqMFD, this.tsmEstoque });
            this.tsmMenuFiscal.Name = "tsmMenuFiscal";
            this.tsmMenuFiscal.Text = "Menu fiscal";
            // 
            // tsmLeituraX
            // 
            this.tsmLeituraX.Name = "tsmLeituraX";
            this.tsmLeituraX.Text = "LX - Leitura X";
            this.tsmLeituraX.Click += new System.EventHandler(this.tsmLeituraX_Click);
            // 
            // tsmReducaoZ
            // 
            this.tsmReducaoZ.Name = "tsmReducaoZ";
            this.tsmReducaoZ.Text = "Redução Z";
            this.tsmReducaoZ.Click += new System.EventHandler(this.tsmReducaoZ_Click);
            // 
            // tsmLMFC
            // 
            this.tsmLMFC.Name = "tsmLMFC";
            this.tsmLMFC.Text = "LMFC - Leitura da memória fiscal completa";
            this.tsmLMFC.Click += new System.EventHandler(this.tsmLMFC_Click);
            // 
            // tsmLMFS
            // 
            this.tsmLMFS.Name = "tsmLMFS";
            this.tsmLMFS.Text = "LMFS - Leitura da memória fiscal simplificada";
            this.tsmLMFS.Click += new System.EventHandler(this.tsmLMFS_Click);
            // 
            // tsmEspelhoMFD
            // 
            this.tsmEspelhoMFD.Name = "tsmEspelhoMFD";
            this.tsmEspelhoMFD.Text = "Espelho MFD";
            this.tsmEspelhoMFD.Click += new System.EventHandler(this.tsmEspelhoMFD_Click);
            // 
            // tsmArqMFD
            // 
            this.tsmArqMFD.Name = "tsmArqMFD";
            this.tsmArqMFD.Text = "Arq. MFD";
            this.tsmArqMFD.Click += new System.EventHandler(this.tsmArqMFD_Click);
            // 
            // tsmEstoque
            // 
            this.tsmEstoque.Name = "tsmEstoque";
            this.tsmEstoque.Text = "Estoque";
            this.tsmEstoque.Click += new System.EventHandler(this.tsmEstoque_Click);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            // 
            // FrmNegociacao
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.pnlRodape);
            this.Controls.Add(this.pnlProduto);
            this.Controls.Add(this.mnsNegociacao);
            this.MainMenuStrip = this.mnsNegociacao;
            this.KeyPreview = true;
            this.Name = "FrmNegociacao";
            this.ValidarControls = false;
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.pnlProduto.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.PanelDefault pnlProduto;
        public JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV uscBuscaProduto;
        private System.Windows.Forms.DataGridView dtgItens;
        private FenvoVex.Componentes.PanelDefault pnlRodape;
        private FenvoVex.Componentes.LabelDefault lblCliente;
        private FenvoVex.Componentes.LabelDefault lblOffline;
        private FenvoVex.Componentes.LabelDefault lblTotal;
        private FenvoVex.Componentes.MenuStripDefault mnsNegociacao;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFinalizar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCancelar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmBuscar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmPreVendas;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmPedidosCondicionais;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEntregaFutura;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAbrirCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSangria;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSuprimento;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFecharCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmMenuFiscal;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLeituraX;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmReducaoZ;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLMFC;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLMFS;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEspelhoMFD;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmArqMFD;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEstoque;
    }
}
