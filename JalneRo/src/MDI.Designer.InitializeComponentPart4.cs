/*
 * Configures ribbon tabs, panels and buttons, attaching images and click handlers.
 */
#nullable disable
namespace JalneRo
{
	partial class MDI
	{
		/// <summary>
		/// Images load from the form's resource file or project resources.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalneRo.MDI));
			this.rbbNegociacaoComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbDelivery);
			this.rbbNegociacaoComercialPanel.Name = "rbbNegociacaoComercialPanel";
			this.rbbNegociacaoComercialPanel.Text = "Negociação";
			((System.Windows.Forms.RibbonItem)this.ribbonButton28).Image = (System.Drawing.Image)resources.GetObject("ribbonButton28.Image");
			this.ribbonButton28.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton28.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton28).Name = "ribbonButton28";
			this.ribbonButton28.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton28.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton28).Text = "Negociação";
			((System.Windows.Forms.RibbonItem)this.ribbonButton28).Click += new System.EventHandler(this.tsmNegociacao_Click);
			((System.Windows.Forms.RibbonItem)this.rbbDelivery).Image = global::JalneRo.Properties.Resources.delivery_32;
			this.rbbDelivery.LargeImage = global::JalneRo.Properties.Resources.delivery_32;
			((System.Windows.Forms.RibbonItem)this.rbbDelivery).Name = "rbbDelivery";
			this.rbbDelivery.SmallImage = global::JalneRo.Properties.Resources.delivery_16;
			((System.Windows.Forms.RibbonItem)this.rbbDelivery).Text = "Delivery";
			((System.Windows.Forms.RibbonItem)this.rbbDelivery).Click += new System.EventHandler(this.rrbDelivery_Click);
			// 
			// rbbCaixaComercialPanel
			// 
			this.rbbCaixaComercialPanel.ButtonMoreVisible = false;
			this.rbbCaixaComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbCaixa);
			this.rbbCaixaComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbCaixaAcertos);
			this.rbbCaixaComercialPanel.Name = "rbbCaixaComercialPanel";
			this.rbbCaixaComercialPanel.Text = "Caixa";
			((System.Windows.Forms.RibbonItem)this.rbbCaixa).Image = (System.Drawing.Image)resources.GetObject("rbbCaixa.Image");
			this.rbbCaixa.LargeImage = (System.Drawing.Image)resources.GetObject("rbbCaixa.LargeImage");
			this.rbbCaixa.MinimumSize = new System.Drawing.Size(50, 0);
			((System.Windows.Forms.RibbonItem)this.rbbCaixa).Name = "rbbCaixa";
			this.rbbCaixa.SmallImage = (System.Drawing.Image)resources.GetObject("rbbCaixa.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbCaixa).Text = "Caixa";
			((System.Windows.Forms.RibbonItem)this.rbbCaixa).Click += new System.EventHandler(this.tsmCaixa_Click);
			((System.Windows.Forms.RibbonItem)this.rbbCaixaAcertos).Image = (System.Drawing.Image)resources.GetObject("rbbCaixaAcertos.Image");
			this.rbbCaixaAcertos.LargeImage = (System.Drawing.Image)resources.GetObject("rbbCaixaAcertos.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbCaixaAcertos).Name = "rbbCaixaAcertos";
			this.rbbCaixaAcertos.SmallImage = (System.Drawing.Image)resources.GetObject("rbbCaixaAcertos.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbCaixaAcertos).Text = "Recebimentos e Pagamentos";
			((System.Windows.Forms.RibbonItem)this.rbbCaixaAcertos).Click += new System.EventHandler(this.rbbCaixaAcertos_Click);
			// 
			// rbbOSComercialPanel
			// 
			this.rbbOSComercialPanel.ButtonMoreVisible = false;
			this.rbbOSComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton15);
			this.rbbOSComercialPanel.Name = "rbbOSComercialPanel";
			this.rbbOSComercialPanel.Text = "OS";
			((System.Windows.Forms.RibbonItem)this.ribbonButton15).Image = (System.Drawing.Image)resources.GetObject("ribbonButton15.Image");
			this.ribbonButton15.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton15.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton15).Name = "ribbonButton15";
			this.ribbonButton15.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton15.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton15).Text = "Ordem de serviço     .";
			((System.Windows.Forms.RibbonItem)this.ribbonButton15).Click += new System.EventHandler(this.ribbonButton15_Click);
			// 
			// rbbBaresERestaurantesComercialPanel
			// 
			this.rbbBaresERestaurantesComercialPanel.ButtonMoreVisible = false;
			this.rbbBaresERestaurantesComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbComandasAbertas);
			this.rbbBaresERestaurantesComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbMesas);
			this.rbbBaresERestaurantesComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbAtendimento);
			this.rbbBaresERestaurantesComercialPanel.Name = "rbbBaresERestaurantesComercialPanel";
			this.rbbBaresERestaurantesComercialPanel.Text = "Bares e Restaurantes";
			((System.Windows.Forms.RibbonItem)this.rbbComandasAbertas).Image = global::JalneRo.Properties.Resources.comandas_32;
			this.rbbComandasAbertas.LargeImage = global::JalneRo.Properties.Resources.comandas_32;
			this.rbbComandasAbertas.MinimumSize = new System.Drawing.Size(65, 0);
			((System.Windows.Forms.RibbonItem)this.rbbComandasAbertas).Name = "rbbComandasAbertas";
			this.rbbComandasAbertas.SmallImage = global::JalneRo.Properties.Resources.comandas_16;
			((System.Windows.Forms.RibbonItem)this.rbbComandasAbertas).Text = "Contas de Clientes";
			((System.Windows.Forms.RibbonItem)this.rbbComandasAbertas).Click += new System.EventHandler(this.rbbComandasAbertas_Click);
			((System.Windows.Forms.RibbonItem)this.rbbMesas).Image = global::JalneRo.Properties.Resources.mesa_32;
			this.rbbMesas.LargeImage = global::JalneRo.Properties.Resources.mesa_32;
			this.rbbMesas.MinimumSize = new System.Drawing.Size(50, 0);
			((System.Windows.Forms.RibbonItem)this.rbbMesas).Name = "rbbMesas";
			this.rbbMesas.SmallImage = global::JalneRo.Properties.Resources.mesa_16;
			((System.Windows.Forms.RibbonItem)this.rbbMesas).Text = "Mesas";
			((System.Windows.Forms.RibbonItem)this.rbbMesas).Click += new System.EventHandler(this.rbbMesas_Click);
			((System.Windows.Forms.RibbonItem)this.rbbAtendimento).Image = global::JalneRo.Properties.Resources.atendimento_32;
			this.rbbAtendimento.LargeImage = global::JalneRo.Properties.Resources.atendimento_32;
			this.rbbAtendimento.MinimumSize = new System.Drawing.Size(50, 0);
			((System.Windows.Forms.RibbonItem)this.rbbAtendimento).Name = "rbbAtendimento";
			this.rbbAtendimento.SmallImage = global::JalneRo.Properties.Resources.atendimento_16;
			((System.Windows.Forms.RibbonItem)this.rbbAtendimento).Text = "Atendimento";
			((System.Windows.Forms.RibbonItem)this.rbbAtendimento).Click += new System.EventHandler(this.rbbAtendimento_Click);
			// 
			// rbbFiscalComercialPanel
			// 
			this.rbbFiscalComercialPanel.ButtonMoreVisible = false;
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton30);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton31);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbNFSe);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbMDFe);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbImpressoraFiscalComercial);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbEnvioFisco);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator4);
			this.rbbFiscalComercialPanel.Items.Add((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais);
			this.rbbFiscalComercialPanel.Name = "rbbFiscalComercialPanel";
			this.rbbFiscalComercialPanel.Text = "Fiscal";
			// 
			// ribbonButton30
			// 
			this.ribbonButton30.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator3);
			((System.Windows.Forms.RibbonItem)this.ribbonButton30).Image = global::JalneRo.Properties.Resources.NFe;
			this.ribbonButton30.LargeImage = global::JalneRo.Properties.Resources.NFe;
			this.ribbonButton30.MinimumSize = new System.Drawing.Size(50, 0);
			((System.Windows.Forms.RibbonItem)this.ribbonButton30).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.ribbonButton30).Name = "ribbonButton30";
			this.ribbonButton30.SmallImage = global::JalneRo.Properties.Resources.NFe_16;
			((System.Windows.Forms.RibbonItem)this.ribbonButton30).Text = "NF-e";
			((System.Windows.Forms.RibbonItem)this.ribbonButton30).Click += new System.EventHandler(this.tsmNFe_Click);
			// 
			// ribbonSeparator3
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator3).Name = "ribbonSeparator3";
			// 
			// ribbonButton31
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).Image = global::JalneRo.Properties.Resources.NFe_inut2;
			this.ribbonButton31.LargeImage = global::JalneRo.Properties.Resources.NFe_inut2;
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).Name = "ribbonButton31";
			this.ribbonButton31.SmallImage = global::JalneRo.Properties.Resources.NFe_inut2_16;
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).Text = "Inutilização NF-e";
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).ToolTip = "Inutilizar faixa de numeração";
			((System.Windows.Forms.RibbonItem)this.ribbonButton31).Click += new System.EventHandler(this.tsmInutilizarFaixaNumeracao_Click);
			// 
			// rbbNFSe
			// 
			((System.Windows.Forms.RibbonItem)this.rbbNFSe).Image = global::JalneRo.Properties.Resources.NFSe;
			this.rbbNFSe.LargeImage = global::JalneRo.Properties.Resources.NFSe;
			((System.Windows.Forms.RibbonItem)this.rbbNFSe).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbNFSe).Name = "rbbNFSe";
			this.rbbNFSe.SmallImage = global::JalneRo.Properties.Resources.NFSe_16;
			((System.Windows.Forms.RibbonItem)this.rbbNFSe).Text = "NFS-e";
			((System.Windows.Forms.RibbonItem)this.rbbNFSe).Click += new System.EventHandler(this.rbbNFSe_Click);
			// 
			// rbbMDFe
			// 
			((System.Windows.Forms.RibbonItem)this.rbbMDFe).Image = global::JalneRo.Properties.Resources.MDFe;
			this.rbbMDFe.LargeImage = global::JalneRo.Properties.Resources.MDFe;
			this.rbbMDFe.MinimumSize = new System.Drawing.Size(50, 0);
			((System.Windows.Forms.RibbonItem)this.rbbMDFe).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbMDFe).Name = "rbbMDFe";
			this.rbbMDFe.SmallImage = global::JalneRo.Properties.Resources.MDFe_161;
			((System.Windows.Forms.RibbonItem)this.rbbMDFe).Text = "MDF-e";
			((System.Windows.Forms.RibbonItem)this.rbbMDFe).Click += new System.EventHandler(this.rbbMDFe_Click);
			// 
			// rbbImpressoraFiscalComercial
			// 
			this.rbbImpressoraFiscalComercial.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas);
			((System.Windows.Forms.RibbonItem)this.rbbImpressoraFiscalComercial).Image = global::JalneRo.Properties.Resources.printer1_32;
			this.rbbImpressoraFiscalComercial.LargeImage = global::JalneRo.Properties.Resources.printer1_32;
			((System.Windows.Forms.RibbonItem)this.rbbImpressoraFiscalComercial).Name = "rbbImpressoraFiscalComercial";
			this.rbbImpressoraFiscalComercial.SmallImage = global::JalneRo.Properties.Resources.printer1_16;
			this.rbbImpressoraFiscalComercial.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			((System.Windows.Forms.RibbonItem)this.rbbImpressoraFiscalComercial).Text = "Impressora fiscal";
			((System.Windows.Forms.RibbonItem)this.rbbImpressoraFiscalComercial).Click += new System.EventHandler(this.rbbCadastroECF_Click);
			// 
			// rbbReducaoZNaoRegistradas
			// 
			this.rbbReducaoZNaoRegistradas.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas).Image = (System.Drawing.Image)resources.GetObject("rbbReducaoZNaoRegistradas.Image");
			this.rbbReducaoZNaoRegistradas.LargeImage = (System.Drawing.Image)resources.GetObject("rbbReducaoZNaoRegistradas.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas).Name = "rbbReducaoZNaoRegistradas";
			this.rbbReducaoZNaoRegistradas.SmallImage = (System.Drawing.Image)resources.GetObject("rbbReducaoZNaoRegistradas.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas).Text = "RZ não registradas";
			((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas).ToolTip = "Reduções Z não registradas";
			((System.Windows.Forms.RibbonItem)this.rbbReducaoZNaoRegistradas).Click += new System.EventHandler(this.rbbReducaoZNaoRegistradas_Click);
			// 
			// rbbEnvioFisco
			// 
			((System.Windows.Forms.RibbonItem)this.rbbEnvioFisco).Image = global::JalneRo.Properties.Resources.xml_upload_32;
			this.rbbEnvioFisco.LargeImage = global::JalneRo.Properties.Resources.xml_upload_32;
			((System.Windows.Forms.RibbonItem)this.rbbEnvioFisco).Name = "rbbEnvioFisco";
			this.rbbEnvioFisco.SmallImage = global::JalneRo.Properties.Resources.xml_upload_16;
			((System.Windows.Forms.RibbonItem)this.rbbEnvioFisco).Text = "Envio ao FISCO             .";
			((System.Windows.Forms.RibbonItem)this.rbbEnvioFisco).Click += new System.EventHandler(this.rbbEnvioFisco_Click);
			// 
			// ribbonSeparator4
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator4).Name = "ribbonSeparator4";
			// 
			// tsmExportarDocumentosFiscais
			// 
			((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais).Image = global::JalneRo.Properties.Resources.export_32;
			this.tsmExportarDocumentosFiscais.LargeImage = global::JalneRo.Properties.Resources.export_32;
			((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais).Name = "tsmExportarDocumentosFiscais";
			this.tsmExportarDocumentosFiscais.SmallImage = global::JalneRo.Properties.Resources.export_16;
			((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais).Text = "Exportar XML";
			((System.Windows.Forms.RibbonItem)this.tsmExportarDocumentosFiscais).Click += new System.EventHandler(this.tsmExportarDocumentosFiscais_Click);
			// 
			// rbtEstoque
			// 
			this.rbtEstoque.Name = "rbtEstoque";
			this.rbtEstoque.Panels.Add(this.pnlEntrada);
			this.rbtEstoque.Panels.Add(this.pnlSaida);
			this.rbtEstoque.Panels.Add(this.pnlGerenciaCusto);
			this.rbtEstoque.Panels.Add(this.rbbTransferenciaEstoquePanel);
			this.rbtEstoque.Panels.Add(this.rbbEstoqueOutros);
			this.rbtEstoque.Text = "Estoque";
			// 
			// pnlEntrada
			// 
			this.pnlEntrada.ButtonMoreVisible = false;
			this.pnlEntrada.Items.Add((System.Windows.Forms.RibbonItem)this.rbbCompra);
			this.pnlEntrada.Items.Add((System.Windows.Forms.RibbonItem)this.rbbEntrada);
			this.pnlEntrada.Items.Add((System.Windows.Forms.RibbonItem)this.rbbNotaFiscalEntrada);
			this.pnlEntrada.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator11);
			this.pnlEntrada.Items.Add((System.Windows.Forms.RibbonItem)this.rbbDownloadXmlNfe);
			this.pnlEntrada.Name = "pnlEntrada";
			this.pnlEntrada.Text = "Entrada";
			// 
			// rbbCompra
			// 
			this.rbbCompra.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbSugestaoCompra);
			((System.Windows.Forms.RibbonItem)this.rbbCompra).Image = global::JalneRo.Properties.Resources.Icon_Entry_32;
			this.rbbCompra.LargeImage = global::JalneRo.Properties.Resources.Icon_Entry_32;
			((System.Windows.Forms.RibbonItem)this.rbbCompra).Name = "rbbCompra";
			this.rbbCompra.SmallImage = (System.Drawing.Image)resources.GetObject("rbbCompra.SmallImage");
			this.rbbCompra.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			((System.Windows.Forms.RibbonItem)this.rbbCompra).Text = "Compra";
			((System.Windows.Forms.RibbonItem)this.rbbCompra).Click += new System.EventHandler(this.tsmCompra_Click);
			// 
			// rbbSugestaoCompra
			// 
			this.rbbSugestaoCompra.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbSugestaoCompra).Image = global::JalneRo.Properties.Resources.sugestao_compras_32;
			this.rbbSugestaoCompra.LargeImage = global::JalneRo.Properties.Resources.sugestao_compras_32;
			((System.Windows.Forms.RibbonItem)this.rbbSugestaoCompra).Name = "rbbSugestaoCompra";
			this.rbbSugestaoCompra.SmallImage = global::JalneRo.Properties.Resources.sugestao_compras_16;
			((System.Windows.Forms.RibbonItem)this.rbbSugestaoCompra).Text = "Sugestão de compra";
			((System.Windows.Forms.RibbonItem)this.rbbSugestaoCompra).Click += new System.EventHandler(this.rbbSugestaoCompra_Click);
			// 
			// rbbEntrada
			// 
			((System.Windows.Forms.RibbonItem)this.rbbEntrada).Image = global::JalneRo.Properties.Resources.forklift_32;
			this.rbbEntrada.LargeImage = global::JalneRo.Properties.Resources.forklift_32;
			((System.Windows.Forms.RibbonItem)this.rbbEntrada).Name = "rbbEntrada";
			this.rbbEntrada.SmallImage = global::JalneRo.Properties.Resources.forklift_16;
			((System.Windows.Forms.RibbonItem)this.rbbEntrada).Text = "Entrada";
			((System.Windows.Forms.RibbonItem)this.rbbEntrada).Click += new System.EventHandler(this.rbbEntrada_Click);
			// 
			// rbbNotaFiscalEntrada
			// 
			((System.Windows.Forms.RibbonItem)this.rbbNotaFiscalEntrada).Image = global::JalneRo.Properties.Resources.nota_fiscal_32;
			this.rbbNotaFiscalEntrada.LargeImage = global::JalneRo.Properties.Resources.nota_fiscal_32;
			((System.Windows.Forms.RibbonItem)this.rbbNotaFiscalEntrada).Name = "rbbNotaFiscalEntrada";
			this.rbbNotaFiscalEntrada.SmallImage = global::JalneRo.Properties.Resources.nota_fiscal_16;
			((System.Windows.Forms.RibbonItem)this.rbbNotaFiscalEntrada).Text = "Nota fiscal";
			((System.Windows.Forms.RibbonItem)this.rbbNotaFiscalEntrada).Click += new System.EventHandler(this.rbbNotaFiscalEntrada_Click);
			// 
			// ribbonSeparator11
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator11).Name = "ribbonSeparator11";
			// 
			// rbbDownloadXmlNfe
			// 
			((System.Windows.Forms.RibbonItem)this.rbbDownloadXmlNfe).Image = global::JalneRo.Properties.Resources.xml_download_32;
			this.rbbDownloadXmlNfe.LargeImage = global::JalneRo.Properties.Resources.xml_download_32;
			((System.Windows.Forms.RibbonItem)this.rbbDownloadXmlNfe).Name = "rbbDownloadXmlNfe";
			this.rbbDownloadXmlNfe.SmallImage = global::JalneRo.Properties.Resources.xml_download_16;
			((System.Windows.Forms.RibbonItem)this.rbbDownloadXmlNfe).Text = "DF-e";
			((System.Windows.Forms.RibbonItem)this.rbbDownloadXmlNfe).Click += new System.EventHandler(this.rbbDownloadXmlNfe_Click);
			// 
			// pnlSaida
			// 
			this.pnlSaida.ButtonMoreVisible = false;
			this.pnlSaida.Items.Add((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor);
			this.pnlSaida.Name = "pnlSaida";
			this.pnlSaida.Text = "Saída";
			// 
			// rbbDesvolucaoFornecedor
			// 
			((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor).Image = global::JalneRo.Properties.Resources.devolucao;
			this.rbbDesvolucaoFornecedor.LargeImage = global::JalneRo.Properties.Resources.devolucao;
			((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor).Name = "rbbDesvolucaoFornecedor";
			this.rbbDesvolucaoFornecedor.SmallImage = global::JalneRo.Properties.Resources.devolucao16;
			((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor).Text = "Devolução fornecedor";
			((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor).ToolTip = "Devolução para fornecedor";
			((System.Windows.Forms.RibbonItem)this.rbbDesvolucaoFornecedor).Click += new System.EventHandler(this.rbbDesvolucaoFornecedor_Click);
			// 
			// pnlGerenciaCusto
			// 
			this.pnlGerenciaCusto.ButtonMoreVisible = false;
			this.pnlGerenciaCusto.Items.Add((System.Windows.Forms.RibbonItem)this.rbbGerenciaCusto);
			this.pnlGerenciaCusto.Name = "pnlGerenciaCusto";
			this.pnlGerenciaCusto.Text = "Gerência de Custo";
			// 
			// rbbGerenciaCusto
			// 
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCusto).Image = global::JalneRo.Properties.Resources.money_32;
			this.rbbGerenciaCusto.LargeImage = global::JalneRo.Properties.Resources.money_32;
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCusto).Name = "rbbGerenciaCusto";
			this.rbbGerenciaCusto.SmallImage = global::JalneRo.Properties.Resources.money_16;
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCusto).Text = "Gerência de custo      .";
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCusto).Click += new System.EventHandler(this.rbbGerenciaCusto_Click);
			// 
			// rbbTransferenciaEstoquePanel
			// 
			this.rbbTransferenciaEstoquePanel.ButtonMoreVisible = false;
			this.rbbTransferenciaEstoquePanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbTransferenciaEstoque);
			this.rbbTransferenciaEstoquePanel.Items.Add((System.Windows.Forms.RibbonItem)this.rbbTransferenciaSetoresEstoque);
			this.rbbTransferenciaEstoquePanel.Name = "rbbTransferenciaEstoquePanel";
			this.rbbTransferenciaEstoquePanel.Text = "Transferência de Estoque";
			// 
			// rbbTransferenciaEstoque
			// 
			this.rbbTransferenciaEstoque.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbRecebimento);
			this.rbbTransferenciaEstoque.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbSaida);
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaEstoque).Image = global::JalneRo.Properties.Resources.transferencia_lojas_32;
			this.rbbTransferenciaEstoque.LargeImage = global::JalneRo.Properties.Resources.transferencia_lojas_32;
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaEstoque).Name = "rbbTransferenciaEstoque";
			this.rbbTransferenciaEstoque.SmallImage = global::JalneRo.Properties.Resources.transferencia_lojas_16;
			this.rbbTransferenciaEstoque.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaEstoque).Text = "Transferência entre lojas";
			// 
			// rbbRecebimento
			// 
			this.rbbRecebimento.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbRecebimento).Image = (System.Drawing.Image)resources.GetObject("rbbRecebimento.Image");
			this.rbbRecebimento.LargeImage = (System.Drawing.Image)resources.GetObject("rbbRecebimento.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbRecebimento).Name = "rbbRecebimento";
			this.rbbRecebimento.SmallImage = (System.Drawing.Image)resources.GetObject("rbbRecebimento.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbRecebimento).Text = "Recebimento";
			((System.Windows.Forms.RibbonItem)this.rbbRecebimento).Click += new System.EventHandler(this.rbbRecebimento_Click);
			// 
			// rbbSaida
			// 
			this.rbbSaida.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbSaida).Image = (System.Drawing.Image)resources.GetObject("rbbSaida.Image");
			this.rbbSaida.LargeImage = (System.Drawing.Image)resources.GetObject("rbbSaida.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbSaida).Name = "rbbSaida";
			this.rbbSaida.SmallImage = (System.Drawing.Image)resources.GetObject("rbbSaida.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbSaida).Text = "Saída";
			((System.Windows.Forms.RibbonItem)this.rbbSaida).Click += new System.EventHandler(this.rbbSaida_Click);
			// 
			// rbbTransferenciaSetoresEstoque
			// 
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaSetoresEstoque).Image = global::JalneRo.Properties.Resources.transferencia_setores_estoque_32;
			this.rbbTransferenciaSetoresEstoque.LargeImage = global::JalneRo.Properties.Resources.transferencia_setores_estoque_32;
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaSetoresEstoque).Name = "rbbTransferenciaSetoresEstoque";
			this.rbbTransferenciaSetoresEstoque.SmallImage = global::JalneRo.Properties.Resources.transferencia_setores_estoque_16;
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaSetoresEstoque).Text = "Transferência entre setores";
			((System.Windows.Forms.RibbonItem)this.rbbTransferenciaSetoresEstoque).Click += new System.EventHandler(this.rbbTransferenciaSetoresEstoque_Click);
			// 
			// rbbEstoqueOutros
			// 
			this.rbbEstoqueOutros.ButtonMoreVisible = false;
			this.rbbEstoqueOutros.Items.Add((System.Windows.Forms.RibbonItem)this.rbbAjusteEstoqueComMotivo);
			this.rbbEstoqueOutros.Items.Add((System.Windows.Forms.RibbonItem)this.rbbEtiquetas);
			this.rbbEstoqueOutros.Name = "rbbEstoqueOutros";
			this.rbbEstoqueOutros.Text = "Outros";
			// 
			// rbbAjusteEstoqueComMotivo
			// 
			((System.Windows.Forms.RibbonItem)this.rbbAjusteEstoqueComMotivo).Image = global::JalneRo.Properties.Resources.ajuste_estoque_32;
			this.rbbAjusteEstoqueComMotivo.LargeImage = global::JalneRo.Properties.Resources.ajuste_estoque_32;
			((System.Windows.Forms.RibbonItem)this.rbbAjusteEstoqueComMotivo).Name = "rbbAjusteEstoqueComMotivo";
			this.rbbAjusteEstoqueComMotivo.SmallImage = global::JalneRo.Properties.Resources.ajuste_estoque_16;
			((System.Windows.Forms.RibbonItem)this.rbbAjusteEstoqueComMotivo).Text = "Ajuste de estoque  .";
			((System.Windows.Forms.RibbonItem)this.rbbAjusteEstoqueComMotivo).Click += new System.EventHandler(this.rbbAjusteEstoqueComMotivo_Click);
			// 
			// rbbEtiquetas
			// 
			((System.Windows.Forms.RibbonItem)this.rbbEtiquetas).Image = (System.Drawing.Image)resources.GetObject("rbbEtiquetas.Image");
			this.rbbEtiquetas.LargeImage = (System.Drawing.Image)resources.GetObject("rbbEtiquetas.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbEtiquetas).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbEtiquetas).Name = "rbbEtiquetas";
			this.rbbEtiquetas.SmallImage = (System.Drawing.Image)resources.GetObject("rbbEtiquetas.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbEtiquetas).Text = "Etiquetas";
			((System.Windows.Forms.RibbonItem)this.rbbEtiquetas).Click += new System.EventHandler(this.rbbEtiquetas_Click);
			// 
			// rbtFinanceiro
			// 
			this.rbtFinanceiro.Name = "rbtFinanceiro";
			this.rbtFinanceiro.Panels.Add(this.ribbonPanel14);
			this.rbtFinanceiro.Panels.Add(this.ribbonPanel15);
			this.rbtFinanceiro.Panels.Add(this.ribbonPanel19);
			this.rbtFinanceiro.Panels.Add(this.ribbonPanel1);
			this.rbtFinanceiro.Text = "Financeiro";
			// 
			// ribbonPanel14
			// 
			this.ribbonPanel14.ButtonMoreVisible = false;
			this.ribbonPanel14.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton35);
			this.ribbonPanel14.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator5);
			this.ribbonPanel14.Items.Add((System.Windows.Forms.RibbonItem)this.rbbBoletosOpcoes);
			this.ribbonPanel14.Name = "ribbonPanel14";
			this.ribbonPanel14.Text = "Boleto";
			// 
			// ribbonButton35
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonButton35).Image = (System.Drawing.Image)resources.GetObject("ribbonButton35.Image");
			this.ribbonButton35.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton35.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton35).Name = "ribbonButton35";
			this.ribbonButton35.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton35.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton35).Text = "Boleto";
			((System.Windows.Forms.RibbonItem)this.ribbonButton35).Click += new System.EventHandler(this.tsmBoleto_Click);
			// 
			// ribbonSeparator5
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator5).Name = "ribbonSeparator5";
			// 
			// rbbBoletosOpcoes
			// 
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbGerarRemessa);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbLerRetornos);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator19);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbInstrucao);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbLiquidacaoManual);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator20);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbHistRetornos);
			this.rbbBoletosOpcoes.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbInternetBanking);
			((System.Windows.Forms.RibbonItem)this.rbbBoletosOpcoes).Image = (System.Drawing.Image)resources.GetObject("rbbBoletosOpcoes.Image");
			this.rbbBoletosOpcoes.LargeImage = (System.Drawing.Image)resources.GetObject("rbbBoletosOpcoes.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbBoletosOpcoes).Name = "rbbBoletosOpcoes";
			this.rbbBoletosOpcoes.SmallImage = (System.Drawing.Image)resources.GetObject("rbbBoletosOpcoes.SmallImage");
			this.rbbBoletosOpcoes.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
			((System.Windows.Forms.RibbonItem)this.rbbBoletosOpcoes).Text = "Opções";
			// 
			// rbbGerarRemessa
			// 
			this.rbbGerarRemessa.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbGerarRemessa).Image = (System.Drawing.Image)resources.GetObject("rbbGerarRemessa.Image");
			this.rbbGerarRemessa.LargeImage = (System.Drawing.Image)resources.GetObject("rbbGerarRemessa.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbGerarRemessa).Name = "rbbGerarRemessa";
			this.rbbGerarRemessa.SmallImage = (System.Drawing.Image)resources.GetObject("rbbGerarRemessa.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbGerarRemessa).Text = "Gerar remessa";
			((System.Windows.Forms.RibbonItem)this.rbbGerarRemessa).Click += new System.EventHandler(this.mnuGerarRemessa_Click);
			// 
			// rbbLerRetornos
			// 
			this.rbbLerRetornos.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbLerRetornos).Image = (System.Drawing.Image)resources.GetObject("rbbLerRetornos.Image");
			this.rbbLerRetornos.LargeImage = (System.Drawing.Image)resources.GetObject("rbbLerRetornos.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbLerRetornos).Name = "rbbLerRetornos";
			this.rbbLerRetornos.SmallImage = (System.Drawing.Image)resources.GetObject("rbbLerRetornos.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbLerRetornos).Text = "Ler retornos";
			((System.Windows.Forms.RibbonItem)this.rbbLerRetornos).Click += new System.EventHandler(this.tsmRetornoBoleto_Click);
			// 
			// ribbonSeparator19
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator19).Name = "ribbonSeparator19";
			// 
			// rbbInstrucao
			// 
			this.rbbInstrucao.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbInstrucao).Image = (System.Drawing.Image)resources.GetObject("rbbInstrucao.Image");
			this.rbbInstrucao.LargeImage = (System.Drawing.Image)resources.GetObject("rbbInstrucao.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbInstrucao).Name = "rbbInstrucao";
			this.rbbInstrucao.SmallImage = (System.Drawing.Image)resources.GetObject("rbbInstrucao.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbInstrucao).Text = "Comandos de instrução";
			((System.Windows.Forms.RibbonItem)this.rbbInstrucao).Click += new System.EventHandler(this.tsmComandoInstrucao_Click);
			// 
			// rbbLiquidacaoManual
			// 
			this.rbbLiquidacaoManual.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbLiquidacaoManual).Image = (System.Drawing.Image)resources.GetObject("rbbLiquidacaoManual.Image");
			this.rbbLiquidacaoManual.LargeImage = (System.Drawing.Image)resources.GetObject("rbbLiquidacaoManual.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbLiquidacaoManual).Name = "rbbLiquidacaoManual";
			this.rbbLiquidacaoManual.SmallImage = (System.Drawing.Image)resources.GetObject("rbbLiquidacaoManual.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbLiquidacaoManual).Text = "Liquidação manual";
			((System.Windows.Forms.RibbonItem)this.rbbLiquidacaoManual).Click += new System.EventHandler(this.tsmLiquidacaoManual_Click);
			// 
			// ribbonSeparator20
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator20).Name = "ribbonSeparator20";
			// 
			// rbbHistRetornos
			// 
			this.rbbHistRetornos.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbHistRetornos).Image = (System.Drawing.Image)resources.GetObject("rbbHistRetornos.Image");
			this.rbbHistRetornos.LargeImage = (System.Drawing.Image)resources.GetObject("rbbHistRetornos.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbHistRetornos).Name = "rbbHistRetornos";
			this.rbbHistRetornos.SmallImage = (System.Drawing.Image)resources.GetObject("rbbHistRetornos.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbHistRetornos).Text = "Histórico de retornos";
			((System.Windows.Forms.RibbonItem)this.rbbHistRetornos).Click += new System.EventHandler(this.tsmHistoricoRetornos_Click);
			// 
			// rbbInternetBanking
			// 
			this.rbbInternetBanking.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbInternetBanking).Image = (System.Drawing.Image)resources.GetObject("rbbInternetBanking.Image");
			this.rbbInternetBanking.LargeImage = (System.Drawing.Image)resources.GetObject("rbbInternetBanking.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbInternetBanking).Name = "rbbInternetBanking";
			this.rbbInternetBanking.SmallImage = (System.Drawing.Image)resources.GetObject("rbbInternetBanking.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbInternetBanking).Text = "Internet banking";
			((System.Windows.Forms.RibbonItem)this.rbbInternetBanking).Click += new System.EventHandler(this.tsmInternetBanking_Click);
			// 
			// ribbonPanel15
			// 
			this.ribbonPanel15.ButtonMoreVisible = false;
			this.ribbonPanel15.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton36);
			this.ribbonPanel15.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator18);
			this.ribbonPanel15.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton37);
			this.ribbonPanel15.Items.Add((System.Windows.Forms.RibbonItem)this.ribbonButton38);
			this.ribbonPanel15.Name = "ribbonPanel15";
			this.ribbonPanel15.Text = "Plano de Contas";
			// 
			// ribbonButton36
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonButton36).Image = (System.Drawing.Image)resources.GetObject("ribbonButton36.Image");
			this.ribbonButton36.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton36.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton36).Name = "ribbonButton36";
			this.ribbonButton36.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton36.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton36).Text = "Plano de contas   .";
			((System.Windows.Forms.RibbonItem)this.ribbonButton36).Click += new System.EventHandler(this.tsmPlanoDeContas_Click);
			// 
			// ribbonSeparator18
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator18).Name = "ribbonSeparator18";
			// 
			// ribbonButton37
			// 
			this.ribbonButton37.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbLancamentoSimples);
			this.ribbonButton37.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbLancamentoCompleto);
			((System.Windows.Forms.RibbonItem)this.ribbonButton37).Image = (System.Drawing.Image)resources.GetObject("ribbonButton37.Image");
			this.ribbonButton37.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton37.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton37).Name = "ribbonButton37";
			this.ribbonButton37.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton37.SmallImage");
			this.ribbonButton37.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			((System.Windows.Forms.RibbonItem)this.ribbonButton37).Text = "Lançamento";
			((System.Windows.Forms.RibbonItem)this.ribbonButton37).Click += new System.EventHandler(this.tsmLancamento_Click);
			// 
			// rbbLancamentoSimples
			// 
			this.rbbLancamentoSimples.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoSimples).Image = (System.Drawing.Image)resources.GetObject("rbbLancamentoSimples.Image");
			this.rbbLancamentoSimples.LargeImage = (System.Drawing.Image)resources.GetObject("rbbLancamentoSimples.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoSimples).Name = "rbbLancamentoSimples";
			this.rbbLancamentoSimples.SmallImage = (System.Drawing.Image)resources.GetObject("rbbLancamentoSimples.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoSimples).Text = "Simples";
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoSimples).Click += new System.EventHandler(this.rbbLancamentoSimples_Click);
			// 
			// rbbLancamentoCompleto
			// 
			this.rbbLancamentoCompleto.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoCompleto).Image = (System.Drawing.Image)resources.GetObject("rbbLancamentoCompleto.Image");
			this.rbbLancamentoCompleto.LargeImage = (System.Drawing.Image)resources.GetObject("rbbLancamentoCompleto.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoCompleto).Name = "rbbLancamentoCompleto";
			this.rbbLancamentoCompleto.SmallImage = (System.Drawing.Image)resources.GetObject("rbbLancamentoCompleto.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoCompleto).Text = "Completo";
			((System.Windows.Forms.RibbonItem)this.rbbLancamentoCompleto).Click += new System.EventHandler(this.rbbLancamentoCompleto_Click);
			// 
			// ribbonButton38
			// 
			this.ribbonButton38.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonButton47);
			this.ribbonButton38.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonButton48);
			((System.Windows.Forms.RibbonItem)this.ribbonButton38).Image = (System.Drawing.Image)resources.GetObject("ribbonButton38.Image");
			this.ribbonButton38.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton38.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton38).Name = "ribbonButton38";
			this.ribbonButton38.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton38.SmallImage");
			this.ribbonButton38.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			((System.Windows.Forms.RibbonItem)this.ribbonButton38).Text = "Contas a pagar/receber            .";
			((System.Windows.Forms.RibbonItem)this.ribbonButton38).Click += new System.EventHandler(this.tsmCtaPagarReceber_Click);
			// 
			// ribbonButton47
			// 
			this.ribbonButton47.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.ribbonButton47).Image = (System.Drawing.Image)resources.GetObject("ribbonButton47.Image");
			this.ribbonButton47.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton47.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton47).Name = "ribbonButton47";
			this.ribbonButton47.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton47.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton47).Text = "Reduzido";
			((System.Windows.Forms.RibbonItem)this.ribbonButton47).Click += new System.EventHandler(this.tsmReduzido_Click);
			// 
			// ribbonButton48
			// 
			this.ribbonButton48.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.ribbonButton48).Image = (System.Drawing.Image)resources.GetObject("ribbonButton48.Image");
			this.ribbonButton48.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton48.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton48).Name = "ribbonButton48";
			this.ribbonButton48.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton48.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton48).Text = "Normal";
			((System.Windows.Forms.RibbonItem)this.ribbonButton48).Click += new System.EventHandler(this.tsmCtaPagarReceber_Click);
			// 
			// ribbonPanel19
			// 
			this.ribbonPanel19.ButtonMoreVisible = false;
			this.ribbonPanel19.Items.Add((System.Windows.Forms.RibbonItem)this.rbbGerenciaCarne);
			this.ribbonPanel19.Name = "ribbonPanel19";
			this.ribbonPanel19.Text = "Carnês";
			// 
			// rbbGerenciaCarne
			// 
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCarne).Image = (System.Drawing.Image)resources.GetObject("rbbGerenciaCarne.Image");
			this.rbbGerenciaCarne.LargeImage = (System.Drawing.Image)resources.GetObject("rbbGerenciaCarne.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCarne).Name = "rbbGerenciaCarne";
			this.rbbGerenciaCarne.SmallImage = (System.Drawing.Image)resources.GetObject("rbbGerenciaCarne.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCarne).Text = "Gerenciamento de carnês";
			((System.Windows.Forms.RibbonItem)this.rbbGerenciaCarne).Click += new System.EventHandler(this.rbbGerenciaCarne_Click);
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.ButtonMoreVisible = false;
			this.ribbonPanel1.Items.Add((System.Windows.Forms.RibbonItem)this.rbbComissao);
			this.ribbonPanel1.Name = "ribbonPanel1";
			this.ribbonPanel1.Text = "Comissão";
			// 
			// rbbComissao
			// 
			this.rbbComissao.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonButton2);
			((System.Windows.Forms.RibbonItem)this.rbbComissao).Image = (System.Drawing.Image)resources.GetObject("rbbComissao.Image");
			this.rbbComissao.LargeImage = (System.Drawing.Image)resources.GetObject("rbbComissao.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbComissao).Name = "rbbComissao";
			this.rbbComissao.SmallImage = (System.Drawing.Image)resources.GetObject("rbbComissao.SmallImage");
			this.rbbComissao.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
			((System.Windows.Forms.RibbonItem)this.rbbComissao).Text = "Comissão";
			((System.Windows.Forms.RibbonItem)this.rbbComissao).Click += new System.EventHandler(this.rbbComissao_Click);
			// 
			// ribbonButton2
			// 
			this.ribbonButton2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.ribbonButton2).Image = (System.Drawing.Image)resources.GetObject("ribbonButton2.Image");
			this.ribbonButton2.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton2.LargeImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton2).Name = "ribbonButton2";
			this.ribbonButton2.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton2.SmallImage");
			((System.Windows.Forms.RibbonItem)this.ribbonButton2).Text = "Gerar comissão";
			((System.Windows.Forms.RibbonItem)this.ribbonButton2).Click += new System.EventHandler(this.ribbonButton2_Click);
			// 
			// rbtRelatorios
			// 
			this.rbtRelatorios.Name = "rbtRelatorios";
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosCadastros);
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosComercial);
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosEstoque);
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosFinanceiro);
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosFiscal);
			this.rbtRelatorios.Panels.Add(this.rbbRelatoriosPersonalizados);
			this.rbtRelatorios.Text = "Relatórios";
			// 
			// rbbRelatoriosCadastros
			// 
			this.rbbRelatoriosCadastros.ButtonMoreVisible = false;
			this.rbbRelatoriosCadastros.Image = global::JalneRo.Properties.Resources.Product_sales_report_16;
			this.rbbRelatoriosCadastros.Items.Add((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros);
			this.rbbRelatoriosCadastros.Items.Add((System.Windows.Forms.RibbonItem)this.rbbRelClientes);
			this.rbbRelatoriosCadastros.Name = "rbbRelatoriosCadastros";
			this.rbbRelatoriosCadastros.Text = "Cadastros";
			// 
			// rbbRelProdutosOutros
			// 
			this.rbbRelProdutosOutros.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbRelAlteracaoPreco);
			this.rbbRelProdutosOutros.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbRelListaPreco);
			this.rbbRelProdutosOutros.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbRelLotesValidades);
			this.rbbRelProdutosOutros.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.ribbonSeparator13);
			this.rbbRelProdutosOutros.DropDownItems.Add((System.Windows.Forms.RibbonItem)this.rbbRelProdutosMultiloja);
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros).Image = (System.Drawing.Image)resources.GetObject("rbbRelProdutosOutros.Image");
			this.rbbRelProdutosOutros.LargeImage = (System.Drawing.Image)resources.GetObject("rbbRelProdutosOutros.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros).MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros).Name = "rbbRelProdutosOutros";
			this.rbbRelProdutosOutros.SmallImage = (System.Drawing.Image)resources.GetObject("rbbRelProdutosOutros.SmallImage");
			this.rbbRelProdutosOutros.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosOutros).Text = "Produtos";
			// 
			// rbbRelAlteracaoPreco
			// 
			this.rbbRelAlteracaoPreco.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbRelAlteracaoPreco).Image = (System.Drawing.Image)resources.GetObject("rbbRelAlteracaoPreco.Image");
			this.rbbRelAlteracaoPreco.LargeImage = (System.Drawing.Image)resources.GetObject("rbbRelAlteracaoPreco.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelAlteracaoPreco).Name = "rbbRelAlteracaoPreco";
			this.rbbRelAlteracaoPreco.SmallImage = (System.Drawing.Image)resources.GetObject("rbbRelAlteracaoPreco.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelAlteracaoPreco).Text = "Alteração de preço";
			((System.Windows.Forms.RibbonItem)this.rbbRelAlteracaoPreco).Click += new System.EventHandler(this.rbbRelAlteracaoPreco_Click);
			// 
			// rbbRelListaPreco
			// 
			this.rbbRelListaPreco.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbRelListaPreco).Image = (System.Drawing.Image)resources.GetObject("rbbRelListaPreco.Image");
			this.rbbRelListaPreco.LargeImage = (System.Drawing.Image)resources.GetObject("rbbRelListaPreco.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelListaPreco).Name = "rbbRelListaPreco";
			this.rbbRelListaPreco.SmallImage = (System.Drawing.Image)resources.GetObject("rbbRelListaPreco.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelListaPreco).Text = "Lista de preço";
			((System.Windows.Forms.RibbonItem)this.rbbRelListaPreco).Click += new System.EventHandler(this.rbbRelListaPreco_Click);
			// 
			// rbbRelLotesValidades
			// 
			this.rbbRelLotesValidades.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbRelLotesValidades).Image = global::JalneRo.Properties.Resources.Product_sales_report_32;
			this.rbbRelLotesValidades.LargeImage = global::JalneRo.Properties.Resources.Product_sales_report_32;
			((System.Windows.Forms.RibbonItem)this.rbbRelLotesValidades).Name = "rbbRelLotesValidades";
			this.rbbRelLotesValidades.SmallImage = global::JalneRo.Properties.Resources.Product_sales_report_16;
			((System.Windows.Forms.RibbonItem)this.rbbRelLotesValidades).Text = "Lotes/Validades";
			((System.Windows.Forms.RibbonItem)this.rbbRelLotesValidades).Click += new System.EventHandler(this.rbbRelLotesValidades_Click);
			// 
			// ribbonSeparator13
			// 
			((System.Windows.Forms.RibbonItem)this.ribbonSeparator13).Name = "ribbonSeparator13";
			// 
			// rbbRelProdutosMultiloja
			// 
			this.rbbRelProdutosMultiloja.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosMultiloja).Image = global::JalneRo.Properties.Resources.Product_sales_report_32;
			this.rbbRelProdutosMultiloja.LargeImage = global::JalneRo.Properties.Resources.Product_sales_report_32;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosMultiloja).Name = "rbbRelProdutosMultiloja";
			this.rbbRelProdutosMultiloja.SmallImage = global::JalneRo.Properties.Resources.Product_sales_report_16;
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosMultiloja).Text = "Produtos multiloja";
			((System.Windows.Forms.RibbonItem)this.rbbRelProdutosMultiloja).Click += new System.EventHandler(this.rbbRelProdutosMultiloja_Click);
			// 
			// rbbRelClientes
			// 
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).Image = (System.Drawing.Image)resources.GetObject("rbbRelClientes.Image");
			this.rbbRelClientes.LargeImage = (System.Drawing.Image)resources.GetObject("rbbRelClientes.LargeImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).Name = "rbbRelClientes";
			this.rbbRelClientes.SmallImage = (System.Drawing.Image)resources.GetObject("rbbRelClientes.SmallImage");
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).Text = "Clientes";
			((System.Windows.Forms.RibbonItem)this.rbbRelClientes).Click += new System.EventHandler(this.rbbRelClientes_Click);
			// 
			// rbbRelatoriosComercial
			// 
			this.rbbRelatoriosComercial.ButtonMoreVisible = false;
			this.rbbRelatoriosComercial.Image = global::JalneRo.Properties.Resources.Product_sales_report_16;
			this.rbbRelatoriosComercial.Items.Add((System.Windows.Forms.RibbonItem)this.rbbRelVendas);
		}
	}
}
