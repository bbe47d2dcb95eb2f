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
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
            this.lblCliente = new FenvoVex.Componentes.LabelDefault();
            this.lblOffline = new FenvoVex.Componentes.LabelDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.mnsNegociacao = new FenvoVex.Componentes.MenuStripDefault();
            this.mnsNegociacaoOpcoes = new FenvoVex.Componentes.MenuStripDefault();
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
            this.tsmNegociarValor = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDevolucao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmValePresente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAcertos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTransmitir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmClienteNaoCadastrado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEnderecoEntrega = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmResgatarPontos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmNotaConsumidor = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmNFeNFCe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDanfe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDanfeSimplificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExportarAutorizada = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCFeSAT = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirCFeSAT = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirCFeSATSimplificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCFeSatComplementar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCFeMFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirCFeMFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirCFeMFeSimplificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTEF = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTEFAdministracaoPendente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmOpcoes = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmObs = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCopiarOutraNegociacao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMesclarNegociacoes = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmFinalizarOrcamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAtendimentos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmNFSe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTotaisCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExcluir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExportarEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExportarRZ = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmVendasPorCpfCnpj = new FenvoVex.Componentes.ToolStripMenuItemDefault();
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
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigo, this.colDescricao, this.colQtd, this.colUnidade, this.colPrecoUnitario, this.colDesconto, this.colTotal });
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.TabIndex = 1;
            this.dtgItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgItens_KeyDown);
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "CodigoItem";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 80;
            this.colCodigo.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "DescricaoItem";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.ReadOnly = true;
            // 
            // colQtd
            // 
            this.colQtd.DataPropertyName = "Qtd";
            this.colQtd.HeaderText = "Qtd";
            this.colQtd.Name = "colQtd";
            this.colQtd.DefaultCellStyle.Format = "N3";
            this.colQtd.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQtd.Width = 70;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "DescricaoUnidade";
            this.colUnidade.HeaderText = "UN";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 50;
            this.colUnidade.ReadOnly = true;
            // 
            // colPrecoUnitario
            // 
            this.colPrecoUnitario.DataPropertyName = "PrecoBrutoUnitario";
            this.colPrecoUnitario.HeaderText = "Unit. R$";
            this.colPrecoUnitario.Name = "colPrecoUnitario";
            this.colPrecoUnitario.DefaultCellStyle.Format = "N2";
            this.colPrecoUnitario.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPrecoUnitario.Width = 80;
            this.colPrecoUnitario.ReadOnly = true;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoPercentual";
            this.colDesconto.HeaderText = "Desc. %";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.DefaultCellStyle.Format = "N2";
            this.colDesconto.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDesconto.Width = 70;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "PrecoLiquidoTotal";
            this.colTotal.HeaderText = "Total R$";
            this.colTotal.Name = "colTotal";
            this.colTotal.DefaultCellStyle.Format = "N2";
            this.colTotal.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.Width = 90;
            this.colTotal.ReadOnly = true;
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
            this.mnsNegociacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmFinalizar, this.tsmCancelar, this.tsmBuscar, this.tsmPreVendas, this.tsmPedidosCondicionais, this.tsmEntregaFutura, this.tsmAbrirCaixa, this.tsmSangria, this.tsmSuprimento, this.tsmFecharCaixa });
            this.mnsNegociacao.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.mnsNegociacao.Name = "mnsNegociacao";
            // 
            // mnsNegociacaoOpcoes
            // 
            this.mnsNegociacaoOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmNegociarValor, this.tsmDevolucao, this.tsmValePresente, this.tsmAcertos, this.tsmTransmitir, this.tsmOpcoes, this.tsmNFeNFCe, this.tsmCFeSAT, this.tsmCFeMFe, this.tsmTEF, this.tsmMenuFiscal });
            this.mnsNegociacaoOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.mnsNegociacaoOpcoes.Name = "mnsNegociacaoOpcoes";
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
            this.tsmMenuFiscal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmLeituraX, this.tsmReducaoZ, this.tsmLMFC, this.tsmLMFS, this.tsmEspelhoMFD, this.tsmArqMFD, this.tsmEstoque, this.tsmExportarEstoque, this.tsmExportarRZ, this.tsmVendasPorCpfCnpj });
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
            // tsmNegociarValor
            // 
            this.tsmNegociarValor.Name = "tsmNegociarValor";
            this.tsmNegociarValor.Text = "F6 - Desconto";
            this.tsmNegociarValor.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmNegociarValor.Click += new System.EventHandler(this.tsmNegociarValor_Click);
            // 
            // tsmDevolucao
            // 
            this.tsmDevolucao.Name = "tsmDevolucao";
            this.tsmDevolucao.Text = "F7 - Devolução";
            this.tsmDevolucao.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsmDevolucao.Click += new System.EventHandler(this.tsmDevolucao_Click);
            // 
            // tsmValePresente
            // 
            this.tsmValePresente.Name = "tsmValePresente";
            this.tsmValePresente.Text = "F8 - Vale-presente";
            this.tsmValePresente.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmValePresente.Click += new System.EventHandler(this.tsmValePresente_Click);
            // 
            // tsmAcertos
            // 
            this.tsmAcertos.Name = "tsmAcertos";
            this.tsmAcertos.Text = "Recebimentos e pagamentos";
            this.tsmAcertos.Click += new System.EventHandler(this.tsmAcertos_Click);
            // 
            // tsmTransmitir
            // 
            this.tsmTransmitir.Name = "tsmTransmitir";
            this.tsmTransmitir.Text = "Transmitir";
            this.tsmTransmitir.Click += new System.EventHandler(this.tsmTransmitir_Click);
            // 
            // tsmCliente
            // 
            this.tsmCliente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmClienteNaoCadastrado, this.tsmEnderecoEntrega, this.tsmResgatarPontos, this.tsmNotaConsumidor });
            this.tsmCliente.Name = "tsmCliente";
            this.tsmCliente.Text = "Cliente";
            // 
            // tsmClienteNaoCadastrado
            // 
            this.tsmClienteNaoCadastrado.Name = "tsmClienteNaoCadastrado";
            this.tsmClienteNaoCadastrado.Text = "Cliente não cadastrado";
            this.tsmClienteNaoCadastrado.Click += new System.EventHandler(this.tsmClienteNaoCadastrado_Click);
            // 
            // tsmEnderecoEntrega
            // 
            this.tsmEnderecoEntrega.Name = "tsmEnderecoEntrega";
            this.tsmEnderecoEntrega.Text = "Endereço de entrega";
            this.tsmEnderecoEntrega.Click += new System.EventHandler(this.tsmEnderecoEntrega_Click);
            // 
            // tsmResgatarPontos
            // 
            this.tsmResgatarPontos.Name = "tsmResgatarPontos";
            this.tsmResgatarPontos.Text = "Resgatar pontos";
            this.tsmResgatarPontos.Click += new System.EventHandler(this.tsmResgatarPontos_Click);
            // 
            // tsmNotaConsumidor
            // 
            this.tsmNotaConsumidor.Name = "tsmNotaConsumidor";
            this.tsmNotaConsumidor.Text = "Nota do consumidor";
            this.tsmNotaConsumidor.Click += new System.EventHandler(this.tsmNotaConsumidor_Click);
            // 
            // tsmNFeNFCe
            // 
            this.tsmNFeNFCe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmDanfe, this.tsmDanfeSimplificado, this.tsmExportarAutorizada });
            this.tsmNFeNFCe.Name = "tsmNFeNFCe";
            this.tsmNFeNFCe.Text = "NF-e/NFC-e";
            // 
            // tsmDanfe
            // 
            this.tsmDanfe.Name = "tsmDanfe";
            this.tsmDanfe.Text = "DANFE";
            this.tsmDanfe.Click += new System.EventHandler(this.tsmDanfe_Click);
            // 
            // tsmDanfeSimplificado
            // 
            this.tsmDanfeSimplificado.Name = "tsmDanfeSimplificado";
            this.tsmDanfeSimplificado.Text = "DANFE simplificado";
            this.tsmDanfeSimplificado.Click += new System.EventHandler(this.tsmDanfeSimplificado_Click);
            // 
            // tsmExportarAutorizada
            // 
            this.tsmExportarAutorizada.Name = "tsmExportarAutorizada";
            this.tsmExportarAutorizada.Text = "Exportar XML autorizado";
            this.tsmExportarAutorizada.Click += new System.EventHandler(this.tsmExportarAutorizada_Click);
            // 
            // tsmCFeSAT
            // 
            this.tsmCFeSAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmImprimirCFeSAT, this.tsmImprimirCFeSATSimplificado, this.tsmCFeSatComplementar });
            this.tsmCFeSAT.Name = "tsmCFeSAT";
            this.tsmCFeSAT.Text = "CF-e/SAT";
            // 
            // tsmImprimirCFeSAT
            // 
            this.tsmImprimirCFeSAT.Name = "tsmImprimirCFeSAT";
            this.tsmImprimirCFeSAT.Text = "Imprimir extrato";
            this.tsmImprimirCFeSAT.Click += new System.EventHandler(this.tsmImprimirCFeSAT_Click);
            // 
            // tsmImprimirCFeSATSimplificado
            // 
            this.tsmImprimirCFeSATSimplificado.Name = "tsmImprimirCFeSATSimplificado";
            this.tsmImprimirCFeSATSimplificado.Text = "Imprimir extrato simplificado";
            this.tsmImprimirCFeSATSimplificado.Click += new System.EventHandler(this.tsmImprimirCFeSATSimplificado_Click);
            // 
            // tsmCFeSatComplementar
            // 
            this.tsmCFeSatComplementar.Name = "tsmCFeSatComplementar";
            this.tsmCFeSatComplementar.Text = "CF-e complementar";
            this.tsmCFeSatComplementar.Click += new System.EventHandler(this.tsmCFeSatComplementar_Click);
            // 
            // tsmCFeMFe
            // 
            this.tsmCFeMFe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmImprimirCFeMFe, this.tsmImprimirCFeMFeSimplificado });
            this.tsmCFeMFe.Name = "tsmCFeMFe";
            this.tsmCFeMFe.Text = "CF-e/MFE";
            // 
            // tsmImprimirCFeMFe
            // 
            this.tsmImprimirCFeMFe.Name = "tsmImprimirCFeMFe";
            this.tsmImprimirCFeMFe.Text = "Imprimir extrato";
            this.tsmImprimirCFeMFe.Click += new System.EventHandler(this.tsmImprimirCFeMFe_Click);
            // 
            // tsmImprimirCFeMFeSimplificado
            // 
            this.tsmImprimirCFeMFeSimplificado.Name = "tsmImprimirCFeMFeSimplificado";
            this.tsmImprimirCFeMFeSimplificado.Text = "Imprimir extrato simplificado";
            this.tsmImprimirCFeMFeSimplificado.Click += new System.EventHandler(this.tsmImprimirCFeMFeSimplificado_Click);
            // 
            // tsmTEF
            // 
            this.tsmTEF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmTEFAdministracaoPendente });
            this.tsmTEF.Name = "tsmTEF";
            this.tsmTEF.Text = "TEF";
            // 
            // tsmTEFAdministracaoPendente
            // 
            this.tsmTEFAdministracaoPendente.Name = "tsmTEFAdministracaoPendente";
            this.tsmTEFAdministracaoPendente.Text = "Transações pendentes";
            this.tsmTEFAdministracaoPendente.Click += new System.EventHandler(this.tsmTEFAdministracaoPendente_Click);
            // 
            // tsmOpcoes
            // 
            this.tsmOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmCliente, this.tsmObs, this.tsmCopiarOutraNegociacao, this.tsmMesclarNegociacoes, this.tsmFinalizarOrcamento, this.tsmAtendimentos, this.tsmNFSe, this.tsmTotaisCaixa, this.tsmExcluir });
            this.tsmOpcoes.Name = "tsmOpcoes";
            this.tsmOpcoes.Text = "Opções";
            // 
            // tsmObs
            // 
            this.tsmObs.Name = "tsmObs";
            this.tsmObs.Text = "Observação";
            this.tsmObs.Click += new System.EventHandler(this.tsmObs_Click);
            // 
            // tsmCopiarOutraNegociacao
            // 
            this.tsmCopiarOutraNegociacao.Name = "tsmCopiarOutraNegociacao";
            this.tsmCopiarOutraNegociacao.Text = "Copiar outra negociação";
            this.tsmCopiarOutraNegociacao.Click += new System.EventHandler(this.tsmCopiarOutraNegociacao_Click);
            // 
            // tsmMesclarNegociacoes
            // 
            this.tsmMesclarNegociacoes.Name = "tsmMesclarNegociacoes";
            this.tsmMesclarNegociacoes.Text = "Mesclar negociações";
            this.tsmMesclarNegociacoes.Click += new System.EventHandler(this.tsmMesclarNegociacoes_Click);
            // 
            // tsmFinalizarOrcamento
            // 
            this.tsmFinalizarOrcamento.Name = "tsmFinalizarOrcamento";
            this.tsmFinalizarOrcamento.Text = "Finalizar orçamento";
            this.tsmFinalizarOrcamento.Click += new System.EventHandler(this.tsmFinalizarOrcamento_Click);
            // 
            // tsmAtendimentos
            // 
            this.tsmAtendimentos.Name = "tsmAtendimentos";
            this.tsmAtendimentos.Text = "Atendimentos";
            this.tsmAtendimentos.Click += new System.EventHandler(this.tsmAtendimentos_Click);
            // 
            // tsmNFSe
            // 
            this.tsmNFSe.Name = "tsmNFSe";
            this.tsmNFSe.Text = "NFS-e";
            this.tsmNFSe.Click += new System.EventHandler(this.tsmNFSe_Click);
            // 
            // tsmTotaisCaixa
            // 
            this.tsmTotaisCaixa.Name = "tsmTotaisCaixa";
            this.tsmTotaisCaixa.Text = "Totais do caixa";
            this.tsmTotaisCaixa.Click += new System.EventHandler(this.tsmTotaisCaixa_Click);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Text = "Excluir";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // tsmExportarEstoque
            // 
            this.tsmExportarEstoque.Name = "tsmExportarEstoque";
            this.tsmExportarEstoque.Text = "Exportar XML estoque";
            this.tsmExportarEstoque.Click += new System.EventHandler(this.tsmExportarEstoque_Click);
            // 
            // tsmExportarRZ
            // 
            this.tsmExportarRZ.Name = "tsmExportarRZ";
            this.tsmExportarRZ.Text = "Exportar Redução Z";
            this.tsmExportarRZ.Click += new System.EventHandler(this.tsmExportarRZ_Click);
            // 
            // tsmVendasPorCpfCnpj
            // 
            this.tsmVendasPorCpfCnpj.Name = "tsmVendasPorCpfCnpj";
            this.tsmVendasPorCpfCnpj.Text = "Vendas por CPF/CNPJ";
            this.tsmVendasPorCpfCnpj.Click += new System.EventHandler(this.tsmVendasPorCpfCnpj_Click);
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
            this.Controls.Add(this.mnsNegociacaoOpcoes);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private FenvoVex.Componentes.LabelDefault lblCliente;
        private FenvoVex.Componentes.LabelDefault lblOffline;
        private FenvoVex.Componentes.LabelDefault lblTotal;
        private FenvoVex.Componentes.MenuStripDefault mnsNegociacao;
        private FenvoVex.Componentes.MenuStripDefault mnsNegociacaoOpcoes;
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
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNegociarValor;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDevolucao;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmValePresente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAcertos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTransmitir;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCliente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmClienteNaoCadastrado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmEnderecoEntrega;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmResgatarPontos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNotaConsumidor;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNFeNFCe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDanfe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDanfeSimplificado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarAutorizada;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCFeSAT;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirCFeSAT;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirCFeSATSimplificado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCFeSatComplementar;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCFeMFe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirCFeMFe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirCFeMFeSimplificado;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTEF;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTEFAdministracaoPendente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmObs;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCopiarOutraNegociacao;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmMesclarNegociacoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFinalizarOrcamento;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAtendimentos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmNFSe;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTotaisCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExcluir;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarEstoque;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarRZ;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVendasPorCpfCnpj;
    }
}
