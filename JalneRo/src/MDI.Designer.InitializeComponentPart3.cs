/*
 * Sets icons, sizes, captions and click handlers on ribbon buttons, then nests them into
 * dropdowns, panels and tabs.
 */
namespace JalneRo
{
    #region Using(s)

    using System;
    using System.Drawing;
    using System.Security.Policy;
    using System.Windows.Forms;
    using JalneRo.Padroes;
    using JalneRo.Relatorios;
    using FenvoVex;

    using Regex = System.Text.RegularExpressions.Regex;
    using SizeF = System.Drawing.SizeF;

    #endregion Using(s)

    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner
    {
        /// <summary>
        /// Images loaded with GetObject are found by string keys such as "rbbCliente.Image", which
        /// must match entries in the form's resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.rbbConfigTray.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigTray.SmallImage")));
            this.rbbConfigTray.Text = "Tray";
            this.rbbConfigTray.Click += new System.EventHandler(this.rbbConfigTray_Click);
            //
            // rbbConfigCatalogoOnline
            //
            this.rbbConfigCatalogoOnline.Image = global::JalneRo.Properties.Resources.catalogo_online_32;
            this.rbbConfigCatalogoOnline.LargeImage = global::JalneRo.Properties.Resources.catalogo_online_32;
            this.rbbConfigCatalogoOnline.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigCatalogoOnline.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigCatalogoOnline.Name = "rbbConfigCatalogoOnline";
            this.rbbConfigCatalogoOnline.SmallImage = global::JalneRo.Properties.Resources.catalogo_online_16;
            this.rbbConfigCatalogoOnline.Text = "Catálogo Online";
            this.rbbConfigCatalogoOnline.Click += new System.EventHandler(this.rbbConfigCatalogoOnline_Click);
            //
            // rbbConfigMenuDigital
            //
            this.rbbConfigMenuDigital.Image = global::JalneRo.Properties.Resources.menu_digital_32;
            this.rbbConfigMenuDigital.LargeImage = global::JalneRo.Properties.Resources.menu_digital_32;
            this.rbbConfigMenuDigital.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigMenuDigital.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigMenuDigital.Name = "rbbConfigMenuDigital";
            this.rbbConfigMenuDigital.SmallImage = global::JalneRo.Properties.Resources.menu_digital_16;
            this.rbbConfigMenuDigital.Text = "Menu Digital";
            this.rbbConfigMenuDigital.Click += new System.EventHandler(this.rbbConfigMenuDigital_Click);
            //
            // rbbConfigPagamentoIntegrado
            //
            this.rbbConfigPagamentoIntegrado.Image = global::JalneRo.Properties.Resources.PaIn_32;
            this.rbbConfigPagamentoIntegrado.LargeImage = global::JalneRo.Properties.Resources.PaIn_32;
            this.rbbConfigPagamentoIntegrado.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPagamentoIntegrado.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPagamentoIntegrado.Name = "rbbConfigPagamentoIntegrado";
            this.rbbConfigPagamentoIntegrado.SmallImage = global::JalneRo.Properties.Resources.PaIn_16;
            this.rbbConfigPagamentoIntegrado.Text = "Pagamento Integrado";
            this.rbbConfigPagamentoIntegrado.ToolTip = "Pagamento Integrado";
            this.rbbConfigPagamentoIntegrado.Click += new System.EventHandler(this.rbbConfigPagamentoIntegrado_Click);
            //
            // rbbConfigOrdemPagamento
            //
            this.rbbConfigOrdemPagamento.Image = global::JalneRo.Properties.Resources.OrdemPagamento_32;
            this.rbbConfigOrdemPagamento.LargeImage = global::JalneRo.Properties.Resources.OrdemPagamento_32;
            this.rbbConfigOrdemPagamento.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigOrdemPagamento.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigOrdemPagamento.Name = "rbbConfigOrdemPagamento";
            this.rbbConfigOrdemPagamento.SmallImage = global::JalneRo.Properties.Resources.OrdemPagamento_16;
            this.rbbConfigOrdemPagamento.Text = "Ordem de Pagamento";
            this.rbbConfigOrdemPagamento.ToolTip = "Ordem de Pagamento";
            this.rbbConfigOrdemPagamento.Click += new System.EventHandler(this.rbbConfigOrdemPagamento_Click);
            //
            // rbbConfigPesagemAutomatica
            //
            this.rbbConfigPesagemAutomatica.Image = global::JalneRo.Properties.Resources.logo_pesagem_32;
            this.rbbConfigPesagemAutomatica.LargeImage = global::JalneRo.Properties.Resources.logo_pesagem_32;
            this.rbbConfigPesagemAutomatica.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPesagemAutomatica.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPesagemAutomatica.Name = "rbbConfigPesagemAutomatica";
            this.rbbConfigPesagemAutomatica.SmallImage = global::JalneRo.Properties.Resources.logo_pesagem_16;
            this.rbbConfigPesagemAutomatica.Text = "Pesagem Automática";
            this.rbbConfigPesagemAutomatica.ToolTip = "Pesagem Automática";
            this.rbbConfigPesagemAutomatica.Click += new System.EventHandler(this.rbbConfigPesagemAutomatica_Click);
            //
            // rbbConfigBuscaPreco
            //
            this.rbbConfigBuscaPreco.Image = global::JalneRo.Properties.Resources.consulta_preco_32;
            this.rbbConfigBuscaPreco.LargeImage = global::JalneRo.Properties.Resources.consulta_preco_32;
            this.rbbConfigBuscaPreco.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigBuscaPreco.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigBuscaPreco.Name = "rbbConfigBuscaPreco";
            this.rbbConfigBuscaPreco.SmallImage = global::JalneRo.Properties.Resources.consulta_preco_16;
            this.rbbConfigBuscaPreco.Text = "Consulta Preço";
            this.rbbConfigBuscaPreco.Click += new System.EventHandler(this.rbbConfigBuscaPreco_Click);
            //
            // rbbConfigTributone
            //
            this.rbbConfigTributone.Image = global::JalneRo.Properties.Resources.tributone_32;
            this.rbbConfigTributone.LargeImage = global::JalneRo.Properties.Resources.tributone_32;
            this.rbbConfigTributone.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigTributone.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigTributone.Name = "rbbConfigTributone";
            this.rbbConfigTributone.SmallImage = global::JalneRo.Properties.Resources.tributone_16;
            this.rbbConfigTributone.Text = "{APP_NAME_TRIBUTONE}";
            this.rbbConfigTributone.ToolTip = "{APP_NAME_TRIBUTONE}";
            this.rbbConfigTributone.Click += new EventHandler(this.rbbConfigTributone_Click);
            //
            // rbbConfigConectaEntregador
            //
            this.rbbConfigConectaEntregador.Image = global::JalneRo.Properties.Resources.CoEn_icone_16;
            this.rbbConfigConectaEntregador.LargeImage = global::JalneRo.Properties.Resources.CoEn_icone_16;
            this.rbbConfigConectaEntregador.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigConectaEntregador.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigConectaEntregador.Name = "rbbConfigConectaEntregador";
            this.rbbConfigConectaEntregador.SmallImage = global::JalneRo.Properties.Resources.CoEn_icone_16;
            this.rbbConfigConectaEntregador.Text = "Conecta Entregador";
            this.rbbConfigConectaEntregador.ToolTip = "Conecta Entregador";
            this.rbbConfigConectaEntregador.Click += new System.EventHandler(this.rbbConfigConectaEntregador_Click);
            //
            // rbbConfigContaDigital
            //
            this.rbbConfigContaDigital.Image = global::JalneRo.Properties.Resources.conta_digital_32;
            this.rbbConfigContaDigital.LargeImage = global::JalneRo.Properties.Resources.conta_digital_32;
            this.rbbConfigContaDigital.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigContaDigital.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigContaDigital.Name = "rbbConfigContaDigital";
            this.rbbConfigContaDigital.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigContaDigital.SmallImage")));
            this.rbbConfigContaDigital.Text = "Conta Digital";
            this.rbbConfigContaDigital.ToolTip = "Conta Digital";
            this.rbbConfigContaDigital.Click += new System.EventHandler(this.rbbConfigContaDigital_Click);
            //
            // rbbConfigPlug4Market
            //
            this.rbbConfigPlug4Market.Image = global::JalneRo.Properties.Resources.lojas_online_32;
            this.rbbConfigPlug4Market.LargeImage = global::JalneRo.Properties.Resources.lojas_online_32;
            this.rbbConfigPlug4Market.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPlug4Market.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConfigPlug4Market.Name = "rbbConfigPlug4Market";
            this.rbbConfigPlug4Market.SmallImage = global::JalneRo.Properties.Resources.lojas_online_16;
            this.rbbConfigPlug4Market.Text = "Lojas Online";
            this.rbbConfigPlug4Market.Visible = false;
            this.rbbConfigPlug4Market.Click += new System.EventHandler(this.rbbConfigPlug4Market_Click);
            //
            // rbbPainelAplicativos
            //
            this.rbbPainelAplicativos.ButtonMoreVisible = false;
            this.rbbPainelAplicativos.Items.Add(this.rbbRegistrarGarnoRio);
            this.rbbPainelAplicativos.Name = "rbbPainelAplicativos";
            this.rbbPainelAplicativos.Text = "Aplicativos";
            //
            // rbbRegistrarGarnoRio
            //
            this.rbbRegistrarGarnoRio.Image = ((System.Drawing.Image)(resources.GetObject("rbbRegistrarGarnoRio.Image")));
            this.rbbRegistrarGarnoRio.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRegistrarGarnoRio.LargeImage")));
            this.rbbRegistrarGarnoRio.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbRegistrarGarnoRio.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbRegistrarGarnoRio.Name = "rbbRegistrarGarnoRio";
            this.rbbRegistrarGarnoRio.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRegistrarGarnoRio.SmallImage")));
            this.rbbRegistrarGarnoRio.Text = "Link Móvel";
            this.rbbRegistrarGarnoRio.Click += new System.EventHandler(this.rbbRegistrarGarnoRio_Click);
            //
            // rbtCadastro
            //
            this.rbtCadastro.Name = "rbtCadastro";
            this.rbtCadastro.Panels.Add(this.rbbClientePanel);
            this.rbtCadastro.Panels.Add(this.rbbProdutoPanel);
            this.rbtCadastro.Panels.Add(this.rbbCadastrosMultilojaPanel);
            this.rbtCadastro.Panels.Add(this.rbbCadastroOsPanel);
            this.rbtCadastro.Panels.Add(this.rbbCadastroOutros);
            this.rbtCadastro.Text = "Cadastros";
            //
            // rbbClientePanel
            //
            this.rbbClientePanel.ButtonMoreVisible = false;
            this.rbbClientePanel.Items.Add(this.rbbCliente);
            this.rbbClientePanel.Name = "rbbClientePanel";
            this.rbbClientePanel.Text = "Cliente";
            //
            // rbbCliente
            //
            this.rbbCliente.DropDownItems.Add(this.rbbCartaoFidelidade);
            this.rbbCliente.DropDownItems.Add(this.rbbPlanoFidelidade);
            this.rbbCliente.DropDownItems.Add(this.rbbProfissao);
            this.rbbCliente.DropDownItems.Add(this.rbbRamoAtividade);
            this.rbbCliente.DropDownItems.Add(this.ribbonSeparator16);
            this.rbbCliente.DropDownItems.Add(this.rbbAtualizarClientes);
            this.rbbCliente.Image = ((System.Drawing.Image)(resources.GetObject("rbbCliente.Image")));
            this.rbbCliente.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCliente.LargeImage")));
            this.rbbCliente.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCliente.Name = "rbbCliente";
            this.rbbCliente.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCliente.SmallImage")));
            this.rbbCliente.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbCliente.Text = "Cliente";
            this.rbbCliente.Click += new System.EventHandler(this.tsmCadCliente_Click);
            //
            // rbbCartaoFidelidade
            //
            this.rbbCartaoFidelidade.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCartaoFidelidade.Image = global::JalneRo.Properties.Resources.card_32;
            this.rbbCartaoFidelidade.LargeImage = global::JalneRo.Properties.Resources.card_32;
            this.rbbCartaoFidelidade.Name = "rbbCartaoFidelidade";
            this.rbbCartaoFidelidade.SmallImage = global::JalneRo.Properties.Resources.card_16;
            this.rbbCartaoFidelidade.Text = "Cartão Fidelidade";
            this.rbbCartaoFidelidade.Click += new System.EventHandler(this.rbbCartaoFidelidade_Click);
            //
            // rbbPlanoFidelidade
            //
            this.rbbPlanoFidelidade.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbPlanoFidelidade.Image = global::JalneRo.Properties.Resources.cupom_desconto_16;
            this.rbbPlanoFidelidade.LargeImage = global::JalneRo.Properties.Resources.cupom_desconto_16;
            this.rbbPlanoFidelidade.MaximumSize = new System.Drawing.Size(16, 16);
            this.rbbPlanoFidelidade.MinimumSize = new System.Drawing.Size(16, 16);
            this.rbbPlanoFidelidade.Name = "rbbPlanoFidelidade";
            this.rbbPlanoFidelidade.SmallImage = global::JalneRo.Properties.Resources.cupom_desconto_16;
            this.rbbPlanoFidelidade.Text = "Plano Fidelidade";
            this.rbbPlanoFidelidade.Click += new System.EventHandler(this.rbbPlanoFidelidade_Click);
            //
            // rbbProfissao
            //
            this.rbbProfissao.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbProfissao.Image = ((System.Drawing.Image)(resources.GetObject("rbbProfissao.Image")));
            this.rbbProfissao.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbProfissao.LargeImage")));
            this.rbbProfissao.Name = "rbbProfissao";
            this.rbbProfissao.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbProfissao.SmallImage")));
            this.rbbProfissao.Text = "Profissão";
            this.rbbProfissao.Click += new System.EventHandler(this.tsmProfissao_Click);
            //
            // rbbRamoAtividade
            //
            this.rbbRamoAtividade.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbRamoAtividade.Image = ((System.Drawing.Image)(resources.GetObject("rbbRamoAtividade.Image")));
            this.rbbRamoAtividade.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRamoAtividade.LargeImage")));
            this.rbbRamoAtividade.Name = "rbbRamoAtividade";
            this.rbbRamoAtividade.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRamoAtividade.SmallImage")));
            this.rbbRamoAtividade.Text = "Ramo de atividade";
            this.rbbRamoAtividade.Click += new System.EventHandler(this.tsmRamoAtividade_Click);
            //
            // ribbonSeparator16
            //
            this.ribbonSeparator16.Name = "ribbonSeparator16";
            //
            // rbbAtualizarClientes
            //
            this.rbbAtualizarClientes.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbAtualizarClientes.Image = ((System.Drawing.Image)(resources.GetObject("rbbAtualizarClientes.Image")));
            this.rbbAtualizarClientes.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbAtualizarClientes.LargeImage")));
            this.rbbAtualizarClientes.Name = "rbbAtualizarClientes";
            this.rbbAtualizarClientes.SmallImage = global::JalneRo.Properties.Resources.reload2;
            this.rbbAtualizarClientes.Text = "Atualizar";
            this.rbbAtualizarClientes.Click += new System.EventHandler(this.rbbAtualizarClientes_Click);
            //
            // rbbProdutoPanel
            //
            this.rbbProdutoPanel.ButtonMoreVisible = false;
            this.rbbProdutoPanel.Items.Add(this.rbbProduto);
            this.rbbProdutoPanel.Items.Add(this.rbbFornecedor);
            this.rbbProdutoPanel.Items.Add(this.rbbSincronizarProdutosIntegracaoDelivery);
            this.rbbProdutoPanel.Name = "rbbProdutoPanel";
            this.rbbProdutoPanel.Text = "Produto";
            //
            // rbbProduto
            //
            this.rbbProduto.DropDownItems.Add(this.rbbAlteracaoEmLote);
            this.rbbProduto.DropDownItems.Add(this.rbbBalancaOpcoes);
            this.rbbProduto.DropDownItems.Add(this.rbbDescontoCondicional);
            this.rbbProduto.DropDownItems.Add(this.rbbGrupoSubgrupo);
            this.rbbProduto.DropDownItems.Add(this.rbbMarca);
            this.rbbProduto.DropDownItems.Add(this.rbbOpcoesProdutoSubgrupo);
            this.rbbProduto.DropDownItems.Add(this.rbbRelacaoProdFornec);
            this.rbbProduto.DropDownItems.Add(this.rbbSetorEstoque);
            this.rbbProduto.DropDownItems.Add(this.rbbTabelaPreco);
            this.rbbProduto.DropDownItems.Add(this.rbbUnidade);
            this.rbbProduto.DropDownItems.Add(this.rbbVariacoes);
            this.rbbProduto.DropDownItems.Add(this.rbbSeparadorCadProdAtualizar);
            this.rbbProduto.DropDownItems.Add(this.rbbAtualizarProduto);
            this.rbbProduto.Image = ((System.Drawing.Image)(resources.GetObject("rbbProduto.Image")));
            this.rbbProduto.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbProduto.LargeImage")));
            this.rbbProduto.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbProduto.Name = "rbbProduto";
            this.rbbProduto.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbProduto.SmallImage")));
            this.rbbProduto.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbProduto.Text = "Produto";
            this.rbbProduto.Click += new System.EventHandler(this.tsmProduto_Click);
            //
            // rbbAlteracaoEmLote
            //
            this.rbbAlteracaoEmLote.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbAlteracaoEmLote.Image = ((System.Drawing.Image)(resources.GetObject("rbbAlteracaoEmLote.Image")));
            this.rbbAlteracaoEmLote.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbAlteracaoEmLote.LargeImage")));
            this.rbbAlteracaoEmLote.Name = "rbbAlteracaoEmLote";
            this.rbbAlteracaoEmLote.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbAlteracaoEmLote.SmallImage")));
            this.rbbAlteracaoEmLote.Text = "Alteração em lote";
            this.rbbAlteracaoEmLote.Click += new System.EventHandler(this.rbbAlteracaoEmLote_Click);
            //
            // rbbBalancaOpcoes
            //
            this.rbbBalancaOpcoes.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbBalancaOpcoes.DropDownItems.Add(this.rbbDepartamento);
            this.rbbBalancaOpcoes.DropDownItems.Add(this.rbbExportarArquivosBalanca);
            this.rbbBalancaOpcoes.DropDownItems.Add(this.rbbInformacoesNutricionais);
            this.rbbBalancaOpcoes.DropDownItems.Add(this.rbbTara);
            this.rbbBalancaOpcoes.Image = global::JalneRo.Properties.Resources.tara_16;
            this.rbbBalancaOpcoes.LargeImage = global::JalneRo.Properties.Resources.tara_16;
            this.rbbBalancaOpcoes.Name = "rbbBalancaOpcoes";
            this.rbbBalancaOpcoes.SmallImage = global::JalneRo.Properties.Resources.tara_16;
            this.rbbBalancaOpcoes.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbBalancaOpcoes.Text = "Balança";
            //
            // rbbDepartamento
            //
            this.rbbDepartamento.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbDepartamento.Image = ((System.Drawing.Image)(resources.GetObject("rbbDepartamento.Image")));
            this.rbbDepartamento.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbDepartamento.LargeImage")));
            this.rbbDepartamento.Name = "rbbDepartamento";
            this.rbbDepartamento.SmallImage = global::JalneRo.Properties.Resources.setores_16;
            this.rbbDepartamento.Text = "Departamento";
            this.rbbDepartamento.Click += new System.EventHandler(this.rbbDepartamento_Click);
            //
            // rbbExportarArquivosBalanca
            //
            this.rbbExportarArquivosBalanca.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbExportarArquivosBalanca.Image = ((System.Drawing.Image)(resources.GetObject("rbbExportarArquivosBalanca.Image")));
            this.rbbExportarArquivosBalanca.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbExportarArquivosBalanca.LargeImage")));
            this.rbbExportarArquivosBalanca.Name = "rbbExportarArquivosBalanca";
            this.rbbExportarArquivosBalanca.SmallImage = global::JalneRo.Properties.Resources.export_16;
            this.rbbExportarArquivosBalanca.Text = "Exportar para balança";
            this.rbbExportarArquivosBalanca.Click += new System.EventHandler(this.rbbExportarArquivosBalanca_Click);
            //
            // rbbInformacoesNutricionais
            //
            this.rbbInformacoesNutricionais.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbInformacoesNutricionais.Image = ((System.Drawing.Image)(resources.GetObject("rbbInformacoesNutricionais.Image")));
            this.rbbInformacoesNutricionais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbInformacoesNutricionais.LargeImage")));
            this.rbbInformacoesNutricionais.Name = "rbbInformacoesNutricionais";
            this.rbbInformacoesNutricionais.SmallImage = global::JalneRo.Properties.Resources.info_16;
            this.rbbInformacoesNutricionais.Text = "Informações nutricionais";
            this.rbbInformacoesNutricionais.Click += new System.EventHandler(this.rbbInformacoesNutricionais_Click);
            //
            // rbbTara
            //
            this.rbbTara.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbTara.Image = ((System.Drawing.Image)(resources.GetObject("rbbTara.Image")));
            this.rbbTara.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbTara.LargeImage")));
            this.rbbTara.Name = "rbbTara";
            this.rbbTara.SmallImage = global::JalneRo.Properties.Resources.tara_16;
            this.rbbTara.Text = "Tara";
            this.rbbTara.Click += new System.EventHandler(this.rbbTara_Click);
            //
            // rbbDescontoCondicional
            //
            this.rbbDescontoCondicional.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbDescontoCondicional.Image = ((System.Drawing.Image)(resources.GetObject("rbbDescontoCondicional.Image")));
            this.rbbDescontoCondicional.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbDescontoCondicional.LargeImage")));
            this.rbbDescontoCondicional.Name = "rbbDescontoCondicional";
            this.rbbDescontoCondicional.SmallImage = global::JalneRo.Properties.Resources.cupom_desconto_16;
            this.rbbDescontoCondicional.Text = "Desconto condicional";
            this.rbbDescontoCondicional.Click += new System.EventHandler(this.rbbDescontoCondicional_Click);
            //
            // rbbGrupoSubgrupo
            //
            this.rbbGrupoSubgrupo.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbGrupoSubgrupo.Image = ((System.Drawing.Image)(resources.GetObject("rbbGrupoSubgrupo.Image")));
            this.rbbGrupoSubgrupo.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbGrupoSubgrupo.LargeImage")));
            this.rbbGrupoSubgrupo.Name = "rbbGrupoSubgrupo";
            this.rbbGrupoSubgrupo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbGrupoSubgrupo.SmallImage")));
            this.rbbGrupoSubgrupo.Text = "Grupo / Subgrupo";
            this.rbbGrupoSubgrupo.Click += new System.EventHandler(this.tsmGruposSubgrupos_Click);
            //
            // rbbMarca
            //
            this.rbbMarca.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbMarca.Image = global::JalneRo.Properties.Resources.marca_32;
            this.rbbMarca.LargeImage = global::JalneRo.Properties.Resources.marca_32;
            this.rbbMarca.Name = "rbbMarca";
            this.rbbMarca.SmallImage = global::JalneRo.Properties.Resources.marca_16;
            this.rbbMarca.Text = "Marca";
            this.rbbMarca.Click += new System.EventHandler(this.rbbMarca_Click);
            //
            // rbbOpcoesProdutoSubgrupo
            //
            this.rbbOpcoesProdutoSubgrupo.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbOpcoesProdutoSubgrupo.Image = ((System.Drawing.Image)(resources.GetObject("rbbOpcoesProdutoSubgrupo.Image")));
            this.rbbOpcoesProdutoSubgrupo.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpcoesProdutoSubgrupo.LargeImage")));
            this.rbbOpcoesProdutoSubgrupo.Name = "rbbOpcoesProdutoSubgrupo";
            this.rbbOpcoesProdutoSubgrupo.SmallImage = global::JalneRo.Properties.Resources.complementos_16;
            this.rbbOpcoesProdutoSubgrupo.Text = "Complementos";
            this.rbbOpcoesProdutoSubgrupo.Click += new System.EventHandler(this.rbbOpcoesProdutoSubgrupo_Click);
            //
            // rbbRelacaoProdFornec
            //
            this.rbbRelacaoProdFornec.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbRelacaoProdFornec.Image = global::JalneRo.Properties.Resources.process_32;
            this.rbbRelacaoProdFornec.LargeImage = global::JalneRo.Properties.Resources.process_32;
            this.rbbRelacaoProdFornec.Name = "rbbRelacaoProdFornec";
            this.rbbRelacaoProdFornec.SmallImage = global::JalneRo.Properties.Resources.Truck_16;
            this.rbbRelacaoProdFornec.Text = "Produtos de fornecedor";
            this.rbbRelacaoProdFornec.Click += new System.EventHandler(this.rbbRelacaoProdFornec_Click);
            //
            // rbbSetorEstoque
            //
            this.rbbSetorEstoque.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbSetorEstoque.Image = ((System.Drawing.Image)(resources.GetObject("rbbSetorEstoque.Image")));
            this.rbbSetorEstoque.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbSetorEstoque.LargeImage")));
            this.rbbSetorEstoque.Name = "rbbSetorEstoque";
            this.rbbSetorEstoque.SmallImage = global::JalneRo.Properties.Resources.setores_estoque_16;
            this.rbbSetorEstoque.Text = "Setor estoque";
            this.rbbSetorEstoque.Click += new System.EventHandler(this.rbbSetorEstoque_Click);
            //
            // rbbTabelaPreco
            //
            this.rbbTabelaPreco.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbTabelaPreco.Image = global::JalneRo.Properties.Resources.tabela_preco_32;
            this.rbbTabelaPreco.LargeImage = global::JalneRo.Properties.Resources.tabela_preco_32;
            this.rbbTabelaPreco.Name = "rbbTabelaPreco";
            this.rbbTabelaPreco.SmallImage = global::JalneRo.Properties.Resources.tabela_preco_16;
            this.rbbTabelaPreco.Text = "Tabela de preço";
            this.rbbTabelaPreco.Click += new System.EventHandler(this.ribbonButton17_Click);
            //
            // rbbUnidade
            //
            this.rbbUnidade.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbUnidade.Image = ((System.Drawing.Image)(resources.GetObject("rbbUnidade.Image")));
            this.rbbUnidade.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbUnidade.LargeImage")));
            this.rbbUnidade.Name = "rbbUnidade";
            this.rbbUnidade.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbUnidade.SmallImage")));
            this.rbbUnidade.Text = "Unidade";
            this.rbbUnidade.Click += new System.EventHandler(this.tsmCadUnidade_Click);
            //
            // rbbVariacoes
            //
            this.rbbVariacoes.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbVariacoes.Image = ((System.Drawing.Image)(resources.GetObject("rbbVariacoes.Image")));
            this.rbbVariacoes.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbVariacoes.LargeImage")));
            this.rbbVariacoes.Name = "rbbVariacoes";
            this.rbbVariacoes.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbVariacoes.SmallImage")));
            this.rbbVariacoes.Text = "Variações";
            this.rbbVariacoes.Click += new System.EventHandler(this.tsmProdutoVariacoes_Click);
            //
            // rbbSeparadorCadProdAtualizar
            //
            this.rbbSeparadorCadProdAtualizar.Name = "rbbSeparadorCadProdAtualizar";
            //
            // rbbAtualizarProduto
            //
            this.rbbAtualizarProduto.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbAtualizarProduto.Image = ((System.Drawing.Image)(resources.GetObject("rbbAtualizarProduto.Image")));
            this.rbbAtualizarProduto.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbAtualizarProduto.LargeImage")));
            this.rbbAtualizarProduto.Name = "rbbAtualizarProduto";
            this.rbbAtualizarProduto.SmallImage = global::JalneRo.Properties.Resources.reload2;
            this.rbbAtualizarProduto.Text = "Atualizar";
            this.rbbAtualizarProduto.Click += new System.EventHandler(this.rbbAtualizarProduto_Click);
            //
            // rbbFornecedor
            //
            this.rbbFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("rbbFornecedor.Image")));
            this.rbbFornecedor.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbFornecedor.LargeImage")));
            this.rbbFornecedor.Name = "rbbFornecedor";
            this.rbbFornecedor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbFornecedor.SmallImage")));
            this.rbbFornecedor.Text = "Fornecedor";
            this.rbbFornecedor.Click += new System.EventHandler(this.tsmFornecedor_Click);
            //
            // rbbSincronizarProdutosIntegracaoDelivery
            //
            this.rbbSincronizarProdutosIntegracaoDelivery.Image = global::JalneRo.Properties.Resources.sincronizar_32;
            this.rbbSincronizarProdutosIntegracaoDelivery.LargeImage = global::JalneRo.Properties.Resources.sincronizar_32;
            this.rbbSincronizarProdutosIntegracaoDelivery.Name = "rbbSincronizarProdutosIntegracaoDelivery";
            this.rbbSincronizarProdutosIntegracaoDelivery.SmallImage = global::JalneRo.Properties.Resources.sincronizar_16;
            this.rbbSincronizarProdutosIntegracaoDelivery.Text = "Sincronizar ";
            this.rbbSincronizarProdutosIntegracaoDelivery.Click += new System.EventHandler(this.rbbSincronizarProdutosIntegracaoDelivery_Click);
            //
            // rbbCadastrosMultilojaPanel
            //
            this.rbbCadastrosMultilojaPanel.ButtonMoreVisible = false;
            this.rbbCadastrosMultilojaPanel.Items.Add(this.rbbSincronizarProdutos);
            this.rbbCadastrosMultilojaPanel.Items.Add(this.rbbPendenciasSincronizacaoLojas);
            this.rbbCadastrosMultilojaPanel.Name = "rbbCadastrosMultilojaPanel";
            this.rbbCadastrosMultilojaPanel.Text = "Multiloja";
            //
            // rbbSincronizarProdutos
            //
            this.rbbSincronizarProdutos.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbSincronizarProdutos.Image = global::JalneRo.Properties.Resources.exchange_32;
            this.rbbSincronizarProdutos.LargeImage = global::JalneRo.Properties.Resources.exchange_32;
            this.rbbSincronizarProdutos.Name = "rbbSincronizarProdutos";
            this.rbbSincronizarProdutos.SmallImage = global::JalneRo.Properties.Resources.exchange_16;
            this.rbbSincronizarProdutos.Text = "Sincronizar produtos";
            this.rbbSincronizarProdutos.Click += new System.EventHandler(this.rbbSincronizarProdutos_Click);
            //
            // rbbPendenciasSincronizacaoLojas
            //
            this.rbbPendenciasSincronizacaoLojas.Image = global::JalneRo.Properties.Resources.pendencias_sincronizacao_lojas_32;
            this.rbbPendenciasSincronizacaoLojas.LargeImage = global::JalneRo.Properties.Resources.pendencias_sincronizacao_lojas_32;
            this.rbbPendenciasSincronizacaoLojas.Name = "rbbPendenciasSincronizacaoLojas";
            this.rbbPendenciasSincronizacaoLojas.SmallImage = global::JalneRo.Properties.Resources.pendencias_sincronizacao_lojas_16;
            this.rbbPendenciasSincronizacaoLojas.Text = "Pendências sincronização";
            this.rbbPendenciasSincronizacaoLojas.Click += new System.EventHandler(this.rbbPendenciasSincronizacaoLojas_Click);
            //
            // rbbCadastroOsPanel
            //
            this.rbbCadastroOsPanel.ButtonMoreVisible = false;
            this.rbbCadastroOsPanel.Items.Add(this.rbbEquipamento);
            this.rbbCadastroOsPanel.Items.Add(this.rbbServico);
            this.rbbCadastroOsPanel.Name = "rbbCadastroOsPanel";
            this.rbbCadastroOsPanel.Text = "OS";
            //
            // rbbEquipamento
            //
            this.rbbEquipamento.Image = ((System.Drawing.Image)(resources.GetObject("rbbEquipamento.Image")));
            this.rbbEquipamento.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbEquipamento.LargeImage")));
            this.rbbEquipamento.Name = "rbbEquipamento";
            this.rbbEquipamento.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbEquipamento.SmallImage")));
            this.rbbEquipamento.Text = "Equipamento";
            this.rbbEquipamento.Click += new System.EventHandler(this.rbbEquipamento_Click);
            //
            // rbbServico
            //
            this.rbbServico.Image = ((System.Drawing.Image)(resources.GetObject("rbbServico.Image")));
            this.rbbServico.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbServico.LargeImage")));
            this.rbbServico.Name = "rbbServico";
            this.rbbServico.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbServico.SmallImage")));
            this.rbbServico.Text = "Serviço";
            this.rbbServico.Click += new System.EventHandler(this.rbbServico_Click);
            //
            // rbbCadastroOutros
            //
            this.rbbCadastroOutros.ButtonMoreVisible = false;
            this.rbbCadastroOutros.Items.Add(this.rbbCadFuncionario);
            this.rbbCadastroOutros.Items.Add(this.rbbCadEntregador);
            this.rbbCadastroOutros.Items.Add(this.rbbCadCredor);
            this.rbbCadastroOutros.Items.Add(this.rbbConsultaContribuinte);
            this.rbbCadastroOutros.Items.Add(this.rbbCadastroOutrosList);
            this.rbbCadastroOutros.Name = "rbbCadastroOutros";
            this.rbbCadastroOutros.Text = "Outros";
            //
            // rbbCadFuncionario
            //
            this.rbbCadFuncionario.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadFuncionario.Image")));
            this.rbbCadFuncionario.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadFuncionario.LargeImage")));
            this.rbbCadFuncionario.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCadFuncionario.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCadFuncionario.Name = "rbbCadFuncionario";
            this.rbbCadFuncionario.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadFuncionario.SmallImage")));
            this.rbbCadFuncionario.Text = "Funcionário";
            this.rbbCadFuncionario.Click += new System.EventHandler(this.tsmFuncionario_Click);
            //
            // rbbCadEntregador
            //
            this.rbbCadEntregador.Image = global::JalneRo.Properties.Resources.entregador_32;
            this.rbbCadEntregador.LargeImage = global::JalneRo.Properties.Resources.entregador_32;
            this.rbbCadEntregador.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCadEntregador.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCadEntregador.Name = "rbbCadEntregador";
            this.rbbCadEntregador.SmallImage = global::JalneRo.Properties.Resources.entregador_16;
            this.rbbCadEntregador.Text = "Entregador";
            this.rbbCadEntregador.Click += new System.EventHandler(this.rbbCadEntregador_Click);
            //
            // rbbCadCredor
            //
            this.rbbCadCredor.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadCredor.Image")));
            this.rbbCadCredor.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadCredor.LargeImage")));
            this.rbbCadCredor.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadCredor.Name = "rbbCadCredor";
            this.rbbCadCredor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadCredor.SmallImage")));
            this.rbbCadCredor.Text = "Credor";
            this.rbbCadCredor.Click += new System.EventHandler(this.tsmCredor_Click);
            //
            // rbbConsultaContribuinte
            //
            this.rbbConsultaContribuinte.Image = global::JalneRo.Properties.Resources.zoom_16;
            this.rbbConsultaContribuinte.LargeImage = global::JalneRo.Properties.Resources.zoom_16;
            this.rbbConsultaContribuinte.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbConsultaContribuinte.Name = "rbbConsultaContribuinte";
            this.rbbConsultaContribuinte.SmallImage = global::JalneRo.Properties.Resources.zoom_16;
            this.rbbConsultaContribuinte.Text = "Consulta CNPJ/CPF";
            this.rbbConsultaContribuinte.Click += new System.EventHandler(this.rbbConsultaContribuinte_Click);
            //
            // rbbCadastroOutrosList
            //
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbAdministradoraCartao);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbCadCidade);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbCadCondutor);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbCadTransportadora);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbCadVeiculo);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbCadPosMFe);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbIntermediador);
            this.rbbCadastroOutrosList.DropDownItems.Add(this.rbbBandeirasTef);
            this.rbbCadastroOutrosList.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadastroOutrosList.Image")));
            this.rbbCadastroOutrosList.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadastroOutrosList.LargeImage")));
            this.rbbCadastroOutrosList.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadastroOutrosList.Name = "rbbCadastroOutrosList";
            this.rbbCadastroOutrosList.SmallImage = global::JalneRo.Properties.Resources.window_16;
            this.rbbCadastroOutrosList.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbCadastroOutrosList.Text = "Outros";
            //
            // rbbAdministradoraCartao
            //
            this.rbbAdministradoraCartao.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbAdministradoraCartao.Image = global::JalneRo.Properties.Resources.administradora_cartao_32;
            this.rbbAdministradoraCartao.LargeImage = global::JalneRo.Properties.Resources.administradora_cartao_32;
            this.rbbAdministradoraCartao.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbAdministradoraCartao.Name = "rbbAdministradoraCartao";
            this.rbbAdministradoraCartao.SmallImage = global::JalneRo.Properties.Resources.administradora_cartao_16;
            this.rbbAdministradoraCartao.Text = "Instituição Financeira";
            this.rbbAdministradoraCartao.Click += new System.EventHandler(this.rbbAdministradoraCartao_Click);
            //
            // rbbCadCidade
            //
            this.rbbCadCidade.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCadCidade.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadCidade.Image")));
            this.rbbCadCidade.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadCidade.LargeImage")));
            this.rbbCadCidade.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadCidade.Name = "rbbCadCidade";
            this.rbbCadCidade.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadCidade.SmallImage")));
            this.rbbCadCidade.Text = "Cidade";
            this.rbbCadCidade.Click += new System.EventHandler(this.tsmCidade_Click);
            //
            // rbbCadCondutor
            //
            this.rbbCadCondutor.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCadCondutor.Image = global::JalneRo.Properties.Resources.user_32;
            this.rbbCadCondutor.LargeImage = global::JalneRo.Properties.Resources.user_32;
            this.rbbCadCondutor.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadCondutor.Name = "rbbCadCondutor";
            this.rbbCadCondutor.SmallImage = global::JalneRo.Properties.Resources.user_16;
            this.rbbCadCondutor.Text = "Condutor";
            this.rbbCadCondutor.Click += new System.EventHandler(this.tsmCondutor_Click);
            //
            // rbbCadTransportadora
            //
            this.rbbCadTransportadora.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCadTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadTransportadora.Image")));
            this.rbbCadTransportadora.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadTransportadora.LargeImage")));
            this.rbbCadTransportadora.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadTransportadora.Name = "rbbCadTransportadora";
            this.rbbCadTransportadora.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadTransportadora.SmallImage")));
            this.rbbCadTransportadora.Text = "Transportadora";
            this.rbbCadTransportadora.Click += new System.EventHandler(this.tsmTransportadora_Click);
            //
            // rbbCadVeiculo
            //
            this.rbbCadVeiculo.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCadVeiculo.Image = global::JalneRo.Properties.Resources.Truck_32;
            this.rbbCadVeiculo.LargeImage = global::JalneRo.Properties.Resources.Truck_32;
            this.rbbCadVeiculo.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadVeiculo.Name = "rbbCadVeiculo";
            this.rbbCadVeiculo.SmallImage = global::JalneRo.Properties.Resources.Truck_16;
            this.rbbCadVeiculo.Text = "Veículo";
            this.rbbCadVeiculo.Click += new System.EventHandler(this.rbbCadVeiculo_Click);
            //
            // rbbCadPosMFe
            //
            this.rbbCadPosMFe.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbCadPosMFe.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadPosMFe.Image")));
            this.rbbCadPosMFe.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadPosMFe.LargeImage")));
            this.rbbCadPosMFe.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbCadPosMFe.Name = "rbbCadPosMFe";
            this.rbbCadPosMFe.SmallImage = global::JalneRo.Properties.Resources.card_16;
            this.rbbCadPosMFe.Text = "POS MFe";
            this.rbbCadPosMFe.Click += new EventHandler(this.rbbCadPosMFe_Click);
            //
            // rbbIntermediador
            //
            this.rbbIntermediador.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbIntermediador.Image = global::JalneRo.Properties.Resources.marketplace_32;
            this.rbbIntermediador.LargeImage = global::JalneRo.Properties.Resources.marketplace_32;
            this.rbbIntermediador.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbIntermediador.Name = "rbbIntermediador";
            this.rbbIntermediador.SmallImage = global::JalneRo.Properties.Resources.marketplace_16;
            this.rbbIntermediador.Text = "Intermediador";
            this.rbbIntermediador.Click += new System.EventHandler(this.rbbIntermediador_Click);
            //
            // rbbBandeirasTef
            //
            this.rbbBandeirasTef.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbBandeirasTef.Image = global::JalneRo.Properties.Resources.credit_card_32;
            this.rbbBandeirasTef.LargeImage = global::JalneRo.Properties.Resources.credit_card_32;
            this.rbbBandeirasTef.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbbBandeirasTef.Name = "rbbBandeirasTef";
            this.rbbBandeirasTef.SmallImage = global::JalneRo.Properties.Resources.credit_card_16;
            this.rbbBandeirasTef.Text = "Bandeiras do TEF";
            this.rbbBandeirasTef.Click += new System.EventHandler(this.rbbBandeirasTef_Click);
            //
            // rbtComercial
            //
            this.rbtComercial.Name = "rbtComercial";
            this.rbtComercial.Panels.Add(this.rbbNegociacaoComercialPanel);
            this.rbtComercial.Panels.Add(this.rbbCaixaComercialPanel);
            this.rbtComercial.Panels.Add(this.rbbOSComercialPanel);
            this.rbtComercial.Panels.Add(this.rbbBaresERestaurantesComercialPanel);
            this.rbtComercial.Panels.Add(this.rbbFiscalComercialPanel);
            this.rbtComercial.Text = "Comercial";
            //
            // rbbNegociacaoComercialPanel
            //
            this.rbbNegociacaoComercialPanel.ButtonMoreVisible = false;
            this.rbbNegociacaoComercialPanel.Items.Add(this.ribbonButton28);
        }
    }
}
