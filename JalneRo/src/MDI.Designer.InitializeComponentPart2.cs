/*
 * Continues the designer setup of the MDI form's ribbon. It gives the configuration, fiscal,
 * report, import and integration buttons their text, icons and sizes, nests them into panels and
 * drop-downs, and wires their Click handlers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EtiquetasFramework;
using LinkConfig;
using Newtonsoft.Json;
using QualaRio;
using DaldeVio;
using FenvoVex;
using GarriLor;
using GarvoTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Text.Json;
using TabControl = System.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;
using BriroTor;
using JalneRo.Padroes;

namespace JalneRo
{
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner
    {
        /// <summary>
        /// The resource manager is bound to the MDI type, so each GetObject key, such as
        /// "rbbConfigMoeda.Image", must match an entry in that form's resource file.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.rbbConfigDadosEmpresa.Text = "Dados da empresa";
            this.rbbConfigDadosEmpresa.Click += new System.EventHandler(this.tsmDadosEmpresa_Click);
            this.rbbConfigUsuarios.Image = global::JalneRo.Properties.Resources.user_32;
            this.rbbConfigUsuarios.LargeImage = global::JalneRo.Properties.Resources.user_32;
            this.rbbConfigUsuarios.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigUsuarios.Name = "rbbConfigUsuarios";
            this.rbbConfigUsuarios.SmallImage = global::JalneRo.Properties.Resources.user_16;
            this.rbbConfigUsuarios.Text = "Usuários";
            this.rbbConfigUsuarios.Click += new System.EventHandler(this.tsmUsuarios_Click);
            this.rbbNortaNia.Image = global::JalneRo.Properties.Resources.switch_32;
            this.rbbNortaNia.LargeImage = global::JalneRo.Properties.Resources.switch_32;
            this.rbbNortaNia.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbNortaNia.Name = "rbbNortaNia";
            this.rbbNortaNia.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbNortaNia.SmallImage")));
            this.rbbNortaNia.Text = "NortaNia";
            this.rbbNortaNia.Click += new System.EventHandler(this.rbbNortaNia_Click);
            this.rbbLogs.DropDownItems.Add(this.rbbLogAutenticacoes);
            this.rbbLogs.DropDownItems.Add(this.rbbRegistroAtividades);
            this.rbbLogs.Image = global::JalneRo.Properties.Resources.log_principal_32;
            this.rbbLogs.LargeImage = global::JalneRo.Properties.Resources.log_principal_32;
            this.rbbLogs.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbLogs.Name = "rbbLogs";
            this.rbbLogs.SmallImage = global::JalneRo.Properties.Resources.log_principal_16;
            this.rbbLogs.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbLogs.Text = "Logs";
            // 
            // rbbLogAutenticacoes
            // 
            this.rbbLogAutenticacoes.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbLogAutenticacoes.Image = global::JalneRo.Properties.Resources.log_32;
            this.rbbLogAutenticacoes.LargeImage = global::JalneRo.Properties.Resources.log_32;
            this.rbbLogAutenticacoes.Name = "rbbLogAutenticacoes";
            this.rbbLogAutenticacoes.SmallImage = global::JalneRo.Properties.Resources.log_16;
            this.rbbLogAutenticacoes.Text = "Log Autenticações";
            this.rbbLogAutenticacoes.Click += new System.EventHandler(this.rbbLogAutenticacoes_Click);
            // 
            // rbbRegistroAtividades
            // 
            this.rbbRegistroAtividades.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbRegistroAtividades.Image = global::JalneRo.Properties.Resources.log_action_32;
            this.rbbRegistroAtividades.LargeImage = global::JalneRo.Properties.Resources.log_action_32;
            this.rbbRegistroAtividades.Name = "rbbRegistroAtividades";
            this.rbbRegistroAtividades.SmallImage = global::JalneRo.Properties.Resources.log_action_16;
            this.rbbRegistroAtividades.Text = "Registro Atividades";
            this.rbbRegistroAtividades.Click += new System.EventHandler(this.rbbRegistroAtividades_Click);
            // 
            // rbbPanelConfigCadastros
            // 
            this.rbbPanelConfigCadastros.ButtonMoreVisible = false;
            this.rbbPanelConfigCadastros.Items.Add(this.rbbConfigCliente);
            this.rbbPanelConfigCadastros.Items.Add(this.rbbConfigProduto);
            this.rbbPanelConfigCadastros.Name = "rbbPanelConfigCadastros";
            this.rbbPanelConfigCadastros.Text = "Cadastros";
            // 
            // rbbConfigCliente
            // 
            this.rbbConfigCliente.Image = global::JalneRo.Properties.Resources.client_config_32;
            this.rbbConfigCliente.LargeImage = global::JalneRo.Properties.Resources.client_config_32;
            this.rbbConfigCliente.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigCliente.Name = "rbbConfigCliente";
            this.rbbConfigCliente.SmallImage = global::JalneRo.Properties.Resources.client_config_16;
            this.rbbConfigCliente.Text = "Cliente";
            this.rbbConfigCliente.Click += new System.EventHandler(this.rbbConfigCliente_Click);
            // 
            // rbbConfigProduto
            // 
            this.rbbConfigProduto.DropDownItems.Add(this.rbbConfigDescontoCondicional);
            this.rbbConfigProduto.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigProduto.Image")));
            this.rbbConfigProduto.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigProduto.LargeImage")));
            this.rbbConfigProduto.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigProduto.Name = "rbbConfigProduto";
            this.rbbConfigProduto.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigProduto.SmallImage")));
            this.rbbConfigProduto.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbConfigProduto.Text = "Produto";
            this.rbbConfigProduto.Click += new System.EventHandler(this.tsmConfigProduto_Click);
            // 
            // rbbConfigDescontoCondicional
            // 
            this.rbbConfigDescontoCondicional.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigDescontoCondicional.Image = global::JalneRo.Properties.Resources.config_desconto_condicional_32;
            this.rbbConfigDescontoCondicional.LargeImage = global::JalneRo.Properties.Resources.config_desconto_condicional_32;
            this.rbbConfigDescontoCondicional.Name = "rbbConfigDescontoCondicional";
            this.rbbConfigDescontoCondicional.SmallImage = global::JalneRo.Properties.Resources.config_desconto_condicional_16;
            this.rbbConfigDescontoCondicional.Text = "Desconto condicional";
            this.rbbConfigDescontoCondicional.Click += new System.EventHandler(this.rbbConfigDescontoCondicional_Click);
            // 
            // rbbPanelConfigComercial
            // 
            this.rbbPanelConfigComercial.ButtonMoreVisible = false;
            this.rbbPanelConfigComercial.Image = global::JalneRo.Properties.Resources.Shopping_Baske_config_16;
            this.rbbPanelConfigComercial.Items.Add(this.rbbConfigNegociacao);
            this.rbbPanelConfigComercial.Items.Add(this.rbbConfigComanda);
            this.rbbPanelConfigComercial.Items.Add(this.rbbConfigMesa);
            this.rbbPanelConfigComercial.Items.Add(this.rbbConfigOS);
            this.rbbPanelConfigComercial.Items.Add(this.rbbPontoImpressao);
            this.rbbPanelConfigComercial.Name = "rbbPanelConfigComercial";
            this.rbbPanelConfigComercial.Text = "Comercial";
            // 
            // rbbConfigNegociacao
            // 
            this.rbbConfigNegociacao.DropDownItems.Add(this.rbbConfigCondicaoPagamento);
            this.rbbConfigNegociacao.DropDownItems.Add(this.rbbConfigFormaPag);
            this.rbbConfigNegociacao.DropDownItems.Add(this.rbbConfigMensagemPromocional);
            this.rbbConfigNegociacao.DropDownItems.Add(this.rbbConfigMoeda);
            this.rbbConfigNegociacao.DropDownItems.Add(this.rbbConfigPix);
            this.rbbConfigNegociacao.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigNegociacao.Image")));
            this.rbbConfigNegociacao.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigNegociacao.LargeImage")));
            this.rbbConfigNegociacao.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNegociacao.Name = "rbbConfigNegociacao";
            this.rbbConfigNegociacao.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigNegociacao.SmallImage")));
            this.rbbConfigNegociacao.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbConfigNegociacao.Text = "Negociação";
            this.rbbConfigNegociacao.Click += new System.EventHandler(this.tsmConfigNegociacao_Click);
            // 
            // rbbConfigCondicaoPagamento
            // 
            this.rbbConfigCondicaoPagamento.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigCondicaoPagamento.Image = global::JalneRo.Properties.Resources.condicao_pagamento_32;
            this.rbbConfigCondicaoPagamento.LargeImage = global::JalneRo.Properties.Resources.condicao_pagamento_32;
            this.rbbConfigCondicaoPagamento.Name = "rbbConfigCondicaoPagamento";
            this.rbbConfigCondicaoPagamento.SmallImage = global::JalneRo.Properties.Resources.condicao_pagamento_16;
            this.rbbConfigCondicaoPagamento.Text = "Condição de pagamento";
            this.rbbConfigCondicaoPagamento.Click += new System.EventHandler(this.rbbConfigCondicaoPagamento_Click);
            // 
            // rbbConfigFormaPag
            // 
            this.rbbConfigFormaPag.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigFormaPag.Image = global::JalneRo.Properties.Resources.Sales_Payment_32;
            this.rbbConfigFormaPag.LargeImage = global::JalneRo.Properties.Resources.Sales_Payment_32;
            this.rbbConfigFormaPag.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigFormaPag.Name = "rbbConfigFormaPag";
            this.rbbConfigFormaPag.SmallImage = global::JalneRo.Properties.Resources.Sales_Payment_16;
            this.rbbConfigFormaPag.Text = "Formas de pagamento";
            this.rbbConfigFormaPag.Click += new System.EventHandler(this.rbbConfigFormaPag_Click);
            // 
            // rbbConfigMensagemPromocional
            // 
            this.rbbConfigMensagemPromocional.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigMensagemPromocional.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigMensagemPromocional.Image")));
            this.rbbConfigMensagemPromocional.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigMensagemPromocional.LargeImage")));
            this.rbbConfigMensagemPromocional.Name = "rbbConfigMensagemPromocional";
            this.rbbConfigMensagemPromocional.SmallImage = global::JalneRo.Properties.Resources.mensagem;
            this.rbbConfigMensagemPromocional.Text = "Mensagem promocional";
            this.rbbConfigMensagemPromocional.Click += new System.EventHandler(this.rbbConfigMensagemPromocional_Click);
            // 
            // rbbConfigMoeda
            // 
            this.rbbConfigMoeda.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigMoeda.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigMoeda.Image")));
            this.rbbConfigMoeda.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigMoeda.LargeImage")));
            this.rbbConfigMoeda.Name = "rbbConfigMoeda";
            this.rbbConfigMoeda.SmallImage = global::JalneRo.Properties.Resources.moeda_16;
            this.rbbConfigMoeda.Text = "Moeda";
            this.rbbConfigMoeda.Click += new System.EventHandler(this.rbbConfigMoeda_Click);
            // 
            // rbbConfigPix
            // 
            this.rbbConfigPix.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigPix.Image = global::JalneRo.Properties.Resources.config_pix_32;
            this.rbbConfigPix.LargeImage = global::JalneRo.Properties.Resources.config_pix_32;
            this.rbbConfigPix.Name = "rbbConfigPix";
            this.rbbConfigPix.SmallImage = global::JalneRo.Properties.Resources.config_pix_16;
            this.rbbConfigPix.Text = "Pix";
            this.rbbConfigPix.Click += new System.EventHandler(this.rbbConfigPix_Click);
            // 
            // rbbConfigComanda
            // 
            this.rbbConfigComanda.Image = global::JalneRo.Properties.Resources.comandas_32;
            this.rbbConfigComanda.LargeImage = global::JalneRo.Properties.Resources.comandas_32;
            this.rbbConfigComanda.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigComanda.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigComanda.Name = "rbbConfigComanda";
            this.rbbConfigComanda.SmallImage = global::JalneRo.Properties.Resources.comandas_16;
            this.rbbConfigComanda.Text = "{Contas de Clientes}";
            this.rbbConfigComanda.Click += new System.EventHandler(this.rbbConfigComandas_Click);
            //
            // rbbConfigMesa
            // 
            this.rbbConfigMesa.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigMesa.Image")));
            this.rbbConfigMesa.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigMesa.LargeImage")));
            this.rbbConfigMesa.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigMesa.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigMesa.Name = "rbbConfigMesa";
            this.rbbConfigMesa.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigMesa.SmallImage")));
            this.rbbConfigMesa.Text = "Mesas";
            this.rbbConfigMesa.Click += new System.EventHandler(this.rbbConfigMesa_Click);
            // 
            // rbbConfigOS
            // 
            this.rbbConfigOS.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigOS.Image")));
            this.rbbConfigOS.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigOS.LargeImage")));
            this.rbbConfigOS.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigOS.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigOS.Name = "rbbConfigOS";
            this.rbbConfigOS.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigOS.SmallImage")));
            this.rbbConfigOS.Text = "OS";
            this.rbbConfigOS.Click += new System.EventHandler(this.ribbonButton14_Click);
            // 
            // rbbPontoImpressao
            // 
            this.rbbPontoImpressao.Image = global::JalneRo.Properties.Resources.printer_config_32;
            this.rbbPontoImpressao.LargeImage = global::JalneRo.Properties.Resources.printer_config_32;
            this.rbbPontoImpressao.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbPontoImpressao.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbPontoImpressao.Name = "rbbPontoImpressao";
            this.rbbPontoImpressao.SmallImage = global::JalneRo.Properties.Resources.printer_config_16;
            this.rbbPontoImpressao.Text = "Pontos impressão";
            this.rbbPontoImpressao.Click += new System.EventHandler(this.rbbPontoImpressao_Click);
            // 
            // rbbPanelConfigEstoque
            // 
            this.rbbPanelConfigEstoque.ButtonMoreVisible = false;
            this.rbbPanelConfigEstoque.Items.Add(this.rbbConfigCompra);
            this.rbbPanelConfigEstoque.Name = "rbbPanelConfigEstoque";
            this.rbbPanelConfigEstoque.Text = "Estoque";
            // 
            // rbbConfigCompra
            // 
            this.rbbConfigCompra.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigCompra.Image")));
            this.rbbConfigCompra.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigCompra.LargeImage")));
            this.rbbConfigCompra.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigCompra.Name = "rbbConfigCompra";
            this.rbbConfigCompra.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigCompra.SmallImage")));
            this.rbbConfigCompra.Text = "Compra";
            this.rbbConfigCompra.Click += new System.EventHandler(this.rbbConfigCompra_Click);
            // 
            // rbbPanelConfigFinanceiro
            // 
            this.rbbPanelConfigFinanceiro.ButtonMoreVisible = false;
            this.rbbPanelConfigFinanceiro.Image = global::JalneRo.Properties.Resources.currency_config_16;
            this.rbbPanelConfigFinanceiro.Items.Add(this.rbbConfigFinanceiro);
            this.rbbPanelConfigFinanceiro.Items.Add(this.rbbConfigContasAutomaticasList);
            this.rbbPanelConfigFinanceiro.Items.Add(this.rbbConfigBoleto);
            this.rbbPanelConfigFinanceiro.Items.Add(this.rbbConfigTaxaServico);
            this.rbbPanelConfigFinanceiro.Name = "rbbPanelConfigFinanceiro";
            this.rbbPanelConfigFinanceiro.Text = "Financeiro";
            // 
            // rbbConfigFinanceiro
            // 
            this.rbbConfigFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigFinanceiro.Image")));
            this.rbbConfigFinanceiro.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigFinanceiro.LargeImage")));
            this.rbbConfigFinanceiro.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigFinanceiro.Name = "rbbConfigFinanceiro";
            this.rbbConfigFinanceiro.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigFinanceiro.SmallImage")));
            this.rbbConfigFinanceiro.Text = "Financeiro";
            this.rbbConfigFinanceiro.Click += new System.EventHandler(this.tsmConfigFinanceiro_Click);
            // 
            // rbbConfigContasAutomaticasList
            // 
            this.rbbConfigContasAutomaticasList.DropDownItems.Add(this.rbbConfigContasAutomaticas);
            this.rbbConfigContasAutomaticasList.DropDownItems.Add(this.rbbConfigContasAutomaticasPorOrigem);
            this.rbbConfigContasAutomaticasList.Image = global::JalneRo.Properties.Resources.plano_de_contas_config_32;
            this.rbbConfigContasAutomaticasList.LargeImage = global::JalneRo.Properties.Resources.plano_de_contas_config_32;
            this.rbbConfigContasAutomaticasList.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticasList.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticasList.Name = "rbbConfigContasAutomaticasList";
            this.rbbConfigContasAutomaticasList.SmallImage = global::JalneRo.Properties.Resources.plano_de_contas_config_16;
            this.rbbConfigContasAutomaticasList.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbConfigContasAutomaticasList.Text = "Contas";
            this.rbbConfigContasAutomaticasList.ToolTip = "Contas automáticas";
            // 
            // rbbConfigContasAutomaticas
            // 
            this.rbbConfigContasAutomaticas.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigContasAutomaticas.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticas.Image")));
            this.rbbConfigContasAutomaticas.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticas.LargeImage")));
            this.rbbConfigContasAutomaticas.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticas.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticas.Name = "rbbConfigContasAutomaticas";
            this.rbbConfigContasAutomaticas.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticas.SmallImage")));
            this.rbbConfigContasAutomaticas.Text = "Contas automáticas";
            this.rbbConfigContasAutomaticas.Click += new System.EventHandler(this.rbbConfigContasAutomaticas_Click);
            // 
            // rbbConfigContasAutomaticasPorOrigem
            // 
            this.rbbConfigContasAutomaticasPorOrigem.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigContasAutomaticasPorOrigem.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticasPorOrigem.Image")));
            this.rbbConfigContasAutomaticasPorOrigem.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticasPorOrigem.LargeImage")));
            this.rbbConfigContasAutomaticasPorOrigem.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticasPorOrigem.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigContasAutomaticasPorOrigem.Name = "rbbConfigContasAutomaticasPorOrigem";
            this.rbbConfigContasAutomaticasPorOrigem.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigContasAutomaticasPorOrigem.SmallImage")));
            this.rbbConfigContasAutomaticasPorOrigem.Text = "Contas automáticas por origem";
            this.rbbConfigContasAutomaticasPorOrigem.ToolTip = "Contas automáticas por origem";
            this.rbbConfigContasAutomaticasPorOrigem.Click += new System.EventHandler(this.rbbConfigContasAutomaticasPorOrigem_Click);
            // 
            // rbbConfigBoleto
            // 
            this.rbbConfigBoleto.DropDownItems.Add(this.rbbContaBancaria);
            this.rbbConfigBoleto.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigBoleto.Image")));
            this.rbbConfigBoleto.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigBoleto.LargeImage")));
            this.rbbConfigBoleto.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigBoleto.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigBoleto.Name = "rbbConfigBoleto";
            this.rbbConfigBoleto.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigBoleto.SmallImage")));
            this.rbbConfigBoleto.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbConfigBoleto.Text = "Boleto";
            this.rbbConfigBoleto.Click += new System.EventHandler(this.tsmConfigBoleto_Click);
            // 
            // rbbContaBancaria
            // 
            this.rbbContaBancaria.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbContaBancaria.Image = ((System.Drawing.Image)(resources.GetObject("rbbContaBancaria.Image")));
            this.rbbContaBancaria.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbContaBancaria.LargeImage")));
            this.rbbContaBancaria.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbContaBancaria.Name = "rbbContaBancaria";
            this.rbbContaBancaria.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbContaBancaria.SmallImage")));
            this.rbbContaBancaria.Text = "Conta bancária";            
            this.rbbContaBancaria.Click += new System.EventHandler(this.tsmContaBancaria_Click);
            // 
            // rbbConfigTaxaServico
            // 
            this.rbbConfigTaxaServico.DropDownItems.Add(this.rbtTaxasServico);
            this.rbbConfigTaxaServico.DropDownItems.Add(this.rbtTaxasDelivery);

            this.rbbConfigTaxaServico.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigTaxaServico.Image")));
            this.rbbConfigTaxaServico.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigTaxaServico.LargeImage")));
            this.rbbConfigTaxaServico.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigTaxaServico.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigTaxaServico.Name = "rbbConfigTaxaServico";
            this.rbbConfigTaxaServico.SmallImage = global::JalneRo.Properties.Resources.taxa_servico_16;
            this.rbbConfigTaxaServico.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbConfigTaxaServico.Text = "Taxas";
            // 
            // rbtTaxasServico
            //
            this.rbtTaxasServico.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbtTaxasServico.Image = ((System.Drawing.Image)(resources.GetObject("rbtTaxasServico.Image")));
            this.rbtTaxasServico.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtTaxasServico.LargeImage")));
            this.rbtTaxasServico.Name = "rbtTaxasServico";
            this.rbtTaxasServico.SmallImage = global::JalneRo.Properties.Resources.taxa_servico_16;
            this.rbtTaxasServico.Text = "Taxa de Serviço";
            this.rbtTaxasServico.Click += new System.EventHandler(this.rbbConfigTaxaServico_Click);
            // 
            // rbtTaxasDelivery
            // 
            this.rbtTaxasDelivery.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbtTaxasDelivery.Image = ((System.Drawing.Image)(resources.GetObject("rbtTaxasDelivery.Image")));
            this.rbtTaxasDelivery.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtTaxasDelivery.LargeImage")));
            this.rbtTaxasDelivery.Name = "rbtTaxasDelivery";
            this.rbtTaxasDelivery.SmallImage = global::JalneRo.Properties.Resources.delivery_16;
            this.rbtTaxasDelivery.Text = "Taxa Delivery";
            this.rbtTaxasDelivery.Click += new System.EventHandler(this.rbtTaxasDelivery_Click);
            // 
            // rbbPanelConfigFiscal
            // 
            this.rbbPanelConfigFiscal.ButtonMoreVisible = false;
            this.rbbPanelConfigFiscal.Image = global::JalneRo.Properties.Resources.receita_config_16;
            this.rbbPanelConfigFiscal.Items.Add(this.rbbConfigFiscal);
            this.rbbPanelConfigFiscal.Items.Add(this.rbbConfigNFe);
            this.rbbPanelConfigFiscal.Items.Add(this.rbbConfigNFSe);
            this.rbbPanelConfigFiscal.Items.Add(this.rbbConfigNotaFiscal);
            this.rbbPanelConfigFiscal.Items.Add(this.rbbConfigFiscalOutrosList);
            this.rbbPanelConfigFiscal.Name = "rbbPanelConfigFiscal";
            this.rbbPanelConfigFiscal.Text = "Fiscal";
            // 
            // rbbConfigFiscal
            // 
            this.rbbConfigFiscal.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigFiscal.Image")));
            this.rbbConfigFiscal.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigFiscal.LargeImage")));
            this.rbbConfigFiscal.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigFiscal.Name = "rbbConfigFiscal";
            this.rbbConfigFiscal.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigFiscal.SmallImage")));
            this.rbbConfigFiscal.Text = "Fiscal";
            this.rbbConfigFiscal.Click += new System.EventHandler(this.tsmConfigFiscal_Click);
            // 
            // rbbConfigNFe
            // 
            this.rbbConfigNFe.Image = global::JalneRo.Properties.Resources.config_NFe_32;
            this.rbbConfigNFe.LargeImage = global::JalneRo.Properties.Resources.config_NFe_32;
            this.rbbConfigNFe.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNFe.Name = "rbbConfigNFe";
            this.rbbConfigNFe.SmallImage = global::JalneRo.Properties.Resources.config_NFe_16;
            this.rbbConfigNFe.Text = "NF-e/NFC-e/ MDF-e";
            this.rbbConfigNFe.ToolTip = "Configurações de Documentos Fiscais Eletrônicos";
            this.rbbConfigNFe.Click += new System.EventHandler(this.tsmConfigNFe_Click);
            // 
            // rbbConfigNFSe
            // 
            this.rbbConfigNFSe.Image = global::JalneRo.Properties.Resources.config_NFSe_32;
            this.rbbConfigNFSe.LargeImage = global::JalneRo.Properties.Resources.config_NFSe_32;
            this.rbbConfigNFSe.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNFSe.Name = "rbbConfigNFSe";
            this.rbbConfigNFSe.SmallImage = global::JalneRo.Properties.Resources.config_NFSe_16;
            this.rbbConfigNFSe.Text = "NFS-e";
            this.rbbConfigNFSe.Click += new System.EventHandler(this.rbbConfigNFSe_Click);
            // 
            // rbbConfigNotaFiscal
            // 
            this.rbbConfigNotaFiscal.Image = global::JalneRo.Properties.Resources.nota_fiscal_config_32;
            this.rbbConfigNotaFiscal.LargeImage = global::JalneRo.Properties.Resources.nota_fiscal_config_32;
            this.rbbConfigNotaFiscal.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNotaFiscal.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNotaFiscal.Name = "rbbConfigNotaFiscal";
            this.rbbConfigNotaFiscal.SmallImage = global::JalneRo.Properties.Resources.nota_fiscal_config_16;
            this.rbbConfigNotaFiscal.Text = "Nota fiscal";
            this.rbbConfigNotaFiscal.Click += new System.EventHandler(this.rbbConfigNotaFiscal_Click);
            // 
            // rbbConfigFiscalOutrosList
            // 
            this.rbbConfigFiscalOutrosList.DropDownItems.Add(this.rbbConfigCfopGeradorReceita);
            this.rbbConfigFiscalOutrosList.DropDownItems.Add(this.rbbConfigNCM);
            this.rbbConfigFiscalOutrosList.DropDownItems.Add(this.rbbVerificacaoNCM);
            this.rbbConfigFiscalOutrosList.DropDownItems.Add(this.rbbConfigInfoComp);
            this.rbbConfigFiscalOutrosList.DropDownItems.Add(this.rbbCadastroCfop);
            this.rbbConfigFiscalOutrosList.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigFiscalOutrosList.Image")));
            this.rbbConfigFiscalOutrosList.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigFiscalOutrosList.LargeImage")));
            this.rbbConfigFiscalOutrosList.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigFiscalOutrosList.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigFiscalOutrosList.Name = "rbbConfigFiscalOutrosList";
            this.rbbConfigFiscalOutrosList.SmallImage = global::JalneRo.Properties.Resources.window_16;
            this.rbbConfigFiscalOutrosList.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbbConfigFiscalOutrosList.Text = "Outros";
            // 
            // rbbConfigCfopGeradorReceita
            // 
            this.rbbConfigCfopGeradorReceita.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigCfopGeradorReceita.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigCfopGeradorReceita.Image")));
            this.rbbConfigCfopGeradorReceita.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigCfopGeradorReceita.LargeImage")));
            this.rbbConfigCfopGeradorReceita.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigCfopGeradorReceita.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigCfopGeradorReceita.Name = "rbbConfigCfopGeradorReceita";
            this.rbbConfigCfopGeradorReceita.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigCfopGeradorReceita.SmallImage")));
            this.rbbConfigCfopGeradorReceita.Text = "CFOPs geradores de receita";
            this.rbbConfigCfopGeradorReceita.ToolTip = "CFOP - operações geradoras de receita";
            this.rbbConfigCfopGeradorReceita.Click += new System.EventHandler(this.rbbConfigCfopGeradorReceita_Click);
            // 
            // rbbConfigNCM
            // 
            this.rbbConfigNCM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigNCM.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigNCM.Image")));
            this.rbbConfigNCM.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigNCM.LargeImage")));
            this.rbbConfigNCM.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNCM.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigNCM.Name = "rbbConfigNCM";
            this.rbbConfigNCM.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigNCM.SmallImage")));
            this.rbbConfigNCM.Text = "Configuração por NCM";
            this.rbbConfigNCM.Click += new System.EventHandler(this.rbbConfigProdutoNCM_Click);
            // 
            // rbbVerificacaoNCM
            // 
            this.rbbVerificacaoNCM.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbVerificacaoNCM.Image = ((System.Drawing.Image)(resources.GetObject("rbbVerificacaoNCM.Image")));
            this.rbbVerificacaoNCM.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbVerificacaoNCM.LargeImage")));
            this.rbbVerificacaoNCM.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbVerificacaoNCM.Name = "rbbVerificacaoNCM";
            this.rbbVerificacaoNCM.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbVerificacaoNCM.SmallImage")));
            this.rbbVerificacaoNCM.Text = "Verificação de NCM";
            this.rbbVerificacaoNCM.Click += new System.EventHandler(this.rbbVerificacaoNCM_Click);
            // 
            // rbbConfigInfoComp
            // 
            this.rbbConfigInfoComp.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbConfigInfoComp.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigInfoComp.Image")));
            this.rbbConfigInfoComp.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigInfoComp.LargeImage")));
            this.rbbConfigInfoComp.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigInfoComp.Name = "rbbConfigInfoComp";
            this.rbbConfigInfoComp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigInfoComp.SmallImage")));
            this.rbbConfigInfoComp.Text = "Informações complementares";
            this.rbbConfigInfoComp.ToolTip = "Informações complementares";
            this.rbbConfigInfoComp.Click += new System.EventHandler(this.rbbConfigInfoComp_Click);
            // 
            // rbbCadastroCfop
            // 
            this.rbbCadastroCfop.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Right;
            this.rbbCadastroCfop.Image = ((System.Drawing.Image)(resources.GetObject("rbbCadastroCfop.Image")));
            this.rbbCadastroCfop.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadastroCfop.LargeImage")));
            this.rbbCadastroCfop.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbCadastroCfop.Name = "rbbCadastroCfop";
            this.rbbCadastroCfop.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadastroCfop.SmallImage")));
            this.rbbCadastroCfop.Text = "Natureza da operação";
            this.rbbCadastroCfop.Click += new System.EventHandler(this.tsmNaturezaOperacao_Click);
            // 
            // rbbPanelRelatorios
            // 
            this.rbbPanelRelatorios.ButtonMoreVisible = false;
            this.rbbPanelRelatorios.Items.Add(this.rbbConfigEtiquetas);
            this.rbbPanelRelatorios.Items.Add(this.rbbConfigRelResumoCaixa);
            this.rbbPanelRelatorios.Items.Add(this.rbbConfigRelVendas);
            this.rbbPanelRelatorios.Name = "rbbPanelRelatorios";
            this.rbbPanelRelatorios.Text = "Relatórios";
            // 
            // rbbConfigEtiquetas
            // 
            this.rbbConfigEtiquetas.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigEtiquetas.Image")));
            this.rbbConfigEtiquetas.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigEtiquetas.LargeImage")));
            this.rbbConfigEtiquetas.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigEtiquetas.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigEtiquetas.Name = "rbbConfigEtiquetas";
            this.rbbConfigEtiquetas.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigEtiquetas.SmallImage")));
            this.rbbConfigEtiquetas.Text = "Etiquetas";
            this.rbbConfigEtiquetas.Click += new System.EventHandler(this.rbbConfigEtiquetas_Click);
            // 
            // rbbConfigRelResumoCaixa
            // 
            this.rbbConfigRelResumoCaixa.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigRelResumoCaixa.Image")));
            this.rbbConfigRelResumoCaixa.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigRelResumoCaixa.LargeImage")));
            this.rbbConfigRelResumoCaixa.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigRelResumoCaixa.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigRelResumoCaixa.Name = "rbbConfigRelResumoCaixa";
            this.rbbConfigRelResumoCaixa.SmallImage = global::JalneRo.Properties.Resources.Product_sales_report_16_config;
            this.rbbConfigRelResumoCaixa.Text = "Resumo de caixa";
            this.rbbConfigRelResumoCaixa.Click += new System.EventHandler(this.rbbConfigRelResumoCaixa_Click);
            // 
            // rbbConfigRelVendas
            // 
            this.rbbConfigRelVendas.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigRelVendas.Image")));
            this.rbbConfigRelVendas.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigRelVendas.LargeImage")));
            this.rbbConfigRelVendas.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigRelVendas.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigRelVendas.Name = "rbbConfigRelVendas";
            this.rbbConfigRelVendas.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigRelVendas.SmallImage")));
            this.rbbConfigRelVendas.Text = "Venda";
            this.rbbConfigRelVendas.Click += new System.EventHandler(this.rbbConfigRelVendas_Click);
            // 
            // rbbPaneImportacao
            // 
            this.rbbPaneImportacao.ButtonMoreVisible = false;
            this.rbbPaneImportacao.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorClientes);
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorFianceiroCliente);
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorProdutos);
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorProdutosFiscal);
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorFornecedores);
            this.rbbPaneImportacao.Items.Add(this.rbbImportadorFinanceiroFornecedor);
            this.rbbPaneImportacao.Name = "rbbPaneImportacao";
            this.rbbPaneImportacao.Text = "Importações";
            // 
            // rbbImportadorClientes
            // 
            this.rbbImportadorClientes.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorClientes.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorClientes.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorClientes.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorClientes.Name = "rbbImportadorClientes";
            this.rbbImportadorClientes.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorClientes.Text = "Clientes";
            this.rbbImportadorClientes.Click += new System.EventHandler(this.rbbImportadorClientes_Click);
            // 
            // rbbImportadorFianceiroCliente
            // 
            this.rbbImportadorFianceiroCliente.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFianceiroCliente.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFianceiroCliente.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFianceiroCliente.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFianceiroCliente.Name = "rbbImportadorFianceiroCliente";
            this.rbbImportadorFianceiroCliente.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFianceiroCliente.Text = "Financeiro cliente";
            this.rbbImportadorFianceiroCliente.Click += new System.EventHandler(this.rbbImportadorFianceiroCliente_Click);
            // 
            // rbbImportadorProdutos
            // 
            this.rbbImportadorProdutos.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutos.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutos.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorProdutos.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorProdutos.Name = "rbbImportadorProdutos";
            this.rbbImportadorProdutos.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutos.Text = "Produtos";
            this.rbbImportadorProdutos.Click += new System.EventHandler(this.rbbImportadorProdutos_Click);
            // 
            // rbbImportadorProdutosFiscal
            // 
            this.rbbImportadorProdutosFiscal.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutosFiscal.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutosFiscal.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorProdutosFiscal.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorProdutosFiscal.Name = "rbbImportadorProdutosFiscal";
            this.rbbImportadorProdutosFiscal.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorProdutosFiscal.Text = "Fiscal";
            this.rbbImportadorProdutosFiscal.Click += new System.EventHandler(this.rbbImportadorProdutosFiscal_Click);
            // 
            // rbbImportadorFornecedores
            // 
            this.rbbImportadorFornecedores.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFornecedores.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFornecedores.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFornecedores.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFornecedores.Name = "rbbImportadorFornecedores";
            this.rbbImportadorFornecedores.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFornecedores.Text = "Fornecedores";
            this.rbbImportadorFornecedores.Click += new System.EventHandler(this.rbbImportadorFornecedores_Click);
            // 
            // rbbImportadorFinanceiroFornecedor
            // 
            this.rbbImportadorFinanceiroFornecedor.Image = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFinanceiroFornecedor.LargeImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFinanceiroFornecedor.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFinanceiroFornecedor.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbImportadorFinanceiroFornecedor.Name = "rbbImportadorFinanceiroFornecedor";
            this.rbbImportadorFinanceiroFornecedor.SmallImage = global::JalneRo.Properties.Resources.import_16;
            this.rbbImportadorFinanceiroFornecedor.Text = "Financeiro Fornecedor";
            this.rbbImportadorFinanceiroFornecedor.Click += new System.EventHandler(this.rbbImportadorContasPagar_Click);
            //
            // rbbPaneIntegracoes
            //
            this.rbbPaneIntegracoes.ButtonMoreVisible = false;
            this.rbbPaneIntegracoes.Image = global::JalneRo.Properties.Resources.produto_misto_16;
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigIFood);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigTray);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigCatalogoOnline);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigMenuDigital);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigPagamentoIntegrado);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigOrdemPagamento);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigPesagemAutomatica);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigBuscaPreco);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigTributone);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigConectaEntregador);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigContaDigital);
            this.rbbPaneIntegracoes.Items.Add(this.rbbConfigPlug4Market);
            this.rbbPaneIntegracoes.Name = "rbbPaneIntegracoes";
            this.rbbPaneIntegracoes.Text = "Integrações";
            //
            // rbbConfigIFood
            // 
            this.rbbConfigIFood.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigIFood.Image")));
            this.rbbConfigIFood.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigIFood.LargeImage")));
            this.rbbConfigIFood.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigIFood.Name = "rbbConfigIFood";
            this.rbbConfigIFood.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigIFood.SmallImage")));
            this.rbbConfigIFood.Text = "iFood";
            this.rbbConfigIFood.Click += new System.EventHandler(this.rbbConfigIFood_Click);
            //
            // rbbConfigTray
            // 
            this.rbbConfigTray.Image = ((System.Drawing.Image)(resources.GetObject("rbbConfigTray.Image")));
            this.rbbConfigTray.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfigTray.LargeImage")));
            this.rbbConfigTray.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbbConfigTray.Name = "rbbConfigTray";
        }
    }
}
