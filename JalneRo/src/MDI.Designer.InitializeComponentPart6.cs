using DevExpress.Utils;
using LinkConfig;
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Estoque;
using JalneRo.Padroes;
using Npgsql;
using Polly;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Windows.Forms;
using AutoMapper;
using System.Linq.Expressions;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.FileSystemGlobbing.Internal.PatternContexts;
using System.Data.Common;
using System.Dynamic;
using FontFamily = System.Drawing.FontFamily;
using static System.Windows.Forms.Ribbon;

namespace JalneRo {
    public partial class MDI {
        
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.rbbRelComissao.Text = "Comissão";
            this.rbbRelComissao.ToolTip = "Comissão";
            this.rbbRelComissao.ToolTipTitle = "Comissão";
            this.rbbRelComissaoPorProduto.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbRelComissaoPorProduto.Image = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorProduto.Image")));
            this.rbbRelComissaoPorProduto.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorProduto.LargeImage")));
            this.rbbRelComissaoPorProduto.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelComissaoPorProduto.Name = "rbbRelComissaoPorProduto";
            this.rbbRelComissaoPorProduto.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorProduto.SmallImage")));
            this.rbbRelComissaoPorProduto.Text = "Comissão por produto";
            this.rbbRelComissaoPorProduto.Click += new System.EventHandler(this.rbbRelComissaoPorProduto_Click);
            this.rbbRelComissaoPorVenda.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbRelComissaoPorVenda.Image = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorVenda.Image")));
            this.rbbRelComissaoPorVenda.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorVenda.LargeImage")));
            this.rbbRelComissaoPorVenda.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelComissaoPorVenda.Name = "rbbRelComissaoPorVenda";
            this.rbbRelComissaoPorVenda.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRelComissaoPorVenda.SmallImage")));
            this.rbbRelComissaoPorVenda.Text = "Comissão por venda";
            this.rbbRelComissaoPorVenda.Click += new System.EventHandler(this.rbbRelComissaoPorVenda_Click);
            // 
            // rbbRelatoriosFiscal
            // 
            this.rbbRelatoriosFiscal.ButtonMoreVisible = false;
            this.rbbRelatoriosFiscal.Image = global::JalneRo.Properties.Resources.Product_sales_report_16;
            this.rbbRelatoriosFiscal.Items.Add(this.rbbApuracaoTributos);
            this.rbbRelatoriosFiscal.Items.Add(this.rbbApuracaoTributosPorProduto);
            this.rbbRelatoriosFiscal.Items.Add(this.rbbRelDocumentosFiscaisGroup);
            this.rbbRelatoriosFiscal.Items.Add(this.rbbRelatorioProduto);
            this.rbbRelatoriosFiscal.Items.Add(this.rbbGeracaoArquivosFiscais);
            this.rbbRelatoriosFiscal.Name = "rbbRelatoriosFiscal";
            this.rbbRelatoriosFiscal.Text = "Fiscal";
            // 
            // rbbApuracaoTributos
            // 
            this.rbbApuracaoTributos.Image = global::JalneRo.Properties.Resources.report_32;
            this.rbbApuracaoTributos.LargeImage = global::JalneRo.Properties.Resources.report_32;
            this.rbbApuracaoTributos.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbApuracaoTributos.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbApuracaoTributos.Name = "rbbApuracaoTributos";
            this.rbbApuracaoTributos.SmallImage = global::JalneRo.Properties.Resources.report_16;
            this.rbbApuracaoTributos.Text = "Apuração tributos";
            this.rbbApuracaoTributos.Click += new System.EventHandler(this.rbbApuracaoTributos_Click);
            // 
            // rbbApuracaoTributosPorProduto
            // 
            this.rbbApuracaoTributosPorProduto.Image = global::JalneRo.Properties.Resources.report_32;
            this.rbbApuracaoTributosPorProduto.LargeImage = global::JalneRo.Properties.Resources.report_32;
            this.rbbApuracaoTributosPorProduto.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbApuracaoTributosPorProduto.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbApuracaoTributosPorProduto.Name = "rbbApuracaoTributosPorProduto";
            this.rbbApuracaoTributosPorProduto.SmallImage = global::JalneRo.Properties.Resources.report_16;
            this.rbbApuracaoTributosPorProduto.Text = "Apuração por produto";
            this.rbbApuracaoTributosPorProduto.Click += new System.EventHandler(this.rbbApuracaoTributosPorProduto_Click);
            // 
            // rbbRelDocumentosFiscaisGroup
            // 
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbDocumentosFiscais);
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbDocumentosFiscaisAutorizados);
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbNFePorCFOP);
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbNFePorProduto);
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbNotaDeEntrada);
            this.rbbRelDocumentosFiscaisGroup.DropDownItems.Add(this.rbbNotaDeEntradaTotais);
            this.rbbRelDocumentosFiscaisGroup.Image = ((System.Drawing.Image)(resources.GetObject("rbbRelDocumentosFiscaisGroup.Image")));
            this.rbbRelDocumentosFiscaisGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRelDocumentosFiscaisGroup.LargeImage")));
            this.rbbRelDocumentosFiscaisGroup.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelDocumentosFiscaisGroup.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelDocumentosFiscaisGroup.Name = "rbbRelDocumentosFiscaisGroup";
            this.rbbRelDocumentosFiscaisGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRelDocumentosFiscaisGroup.SmallImage")));
            this.rbbRelDocumentosFiscaisGroup.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbRelDocumentosFiscaisGroup.Text = "Documentos fiscais";
            this.rbbRelDocumentosFiscaisGroup.Click += new System.EventHandler(this.rbbRelEstoque_Click);
            // 
            // rbbDocumentosFiscais
            // 
            this.rbbDocumentosFiscais.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbDocumentosFiscais.Image = ((System.Drawing.Image)(resources.GetObject("rbbDocumentosFiscais.Image")));
            this.rbbDocumentosFiscais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbDocumentosFiscais.LargeImage")));
            this.rbbDocumentosFiscais.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbDocumentosFiscais.Name = "rbbDocumentosFiscais";
            this.rbbDocumentosFiscais.SmallImage = global::JalneRo.Properties.Resources.report_16;
            this.rbbDocumentosFiscais.Text = "Documentos fiscais";
            this.rbbDocumentosFiscais.Click += new System.EventHandler(this.rbbDocumentosFiscais_Click);
            // 
            // rbbDocumentosFiscaisAutorizados
            // 
            this.rbbDocumentosFiscaisAutorizados.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbDocumentosFiscaisAutorizados.Image = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbDocumentosFiscaisAutorizados.LargeImage = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbDocumentosFiscaisAutorizados.Name = "rbbDocumentosFiscaisAutorizados";
            this.rbbDocumentosFiscaisAutorizados.SmallImage = global::JalneRo.Properties.Resources.Sales_report_16;
            this.rbbDocumentosFiscaisAutorizados.Text = "Documentos fiscais autorizados";
            this.rbbDocumentosFiscaisAutorizados.Click += new System.EventHandler(this.rbbDocumentosFiscaisAutroziadaos_Click);
            // 
            // rbbNFePorCFOP
            // 
            this.rbbNFePorCFOP.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbNFePorCFOP.Image = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNFePorCFOP.LargeImage = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNFePorCFOP.Name = "rbbNFePorCFOP";
            this.rbbNFePorCFOP.SmallImage = global::JalneRo.Properties.Resources.Sales_report_16;
            this.rbbNFePorCFOP.Text = "NF-e/NFC-e por CFOP";
            this.rbbNFePorCFOP.Click += new System.EventHandler(this.tsmiNFePorCFOP_Click);
            // 
            // rbbNFePorProduto
            // 
            this.rbbNFePorProduto.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbNFePorProduto.Image = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNFePorProduto.LargeImage = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNFePorProduto.Name = "rbbNFePorProduto";
            this.rbbNFePorProduto.SmallImage = global::JalneRo.Properties.Resources.Sales_report_16;
            this.rbbNFePorProduto.Text = "NF-e por produto";
            this.rbbNFePorProduto.Click += new System.EventHandler(this.rbbNFePorProduto_Click);
            // 
            // rbbNotaDeEntrada
            // 
            this.rbbNotaDeEntrada.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbNotaDeEntrada.Image = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNotaDeEntrada.LargeImage = global::JalneRo.Properties.Resources.Sales_report_32;
            this.rbbNotaDeEntrada.Name = "rbbNotaDeEntrada";
            this.rbbNotaDeEntrada.SmallImage = global::JalneRo.Properties.Resources.Sales_report_16;
            this.rbbNotaDeEntrada.Text = "Notas de entrada";
            this.rbbNotaDeEntrada.Click += new System.EventHandler(this.rbbNotasDeEntrada);
            // 
            // rbbNotaDeEntradaTotais
            // 
            this.rbbNotaDeEntradaTotais.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbNotaDeEntradaTotais.Image = ((System.Drawing.Image)(resources.GetObject("rbbNotaDeEntradaTotais.Image")));
            this.rbbNotaDeEntradaTotais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbNotaDeEntradaTotais.LargeImage")));
            this.rbbNotaDeEntradaTotais.Name = "rbbNotaDeEntradaTotais";
            this.rbbNotaDeEntradaTotais.SmallImage = global::JalneRo.Properties.Resources.Sales_report_16;
            this.rbbNotaDeEntradaTotais.Text = "Totais de notas de entrada por CST/CFOP";
            this.rbbNotaDeEntradaTotais.Click += new System.EventHandler(this.rbbTotaisNotaDeEntradaPorCstCfop);
            // 
            // rbbRelatorioProduto
            // 
            this.rbbRelatorioProduto.Image = global::JalneRo.Properties.Resources.report_32;
            this.rbbRelatorioProduto.LargeImage = global::JalneRo.Properties.Resources.report_32;
            this.rbbRelatorioProduto.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelatorioProduto.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbRelatorioProduto.Name = "rbbRelatorioProduto";
            this.rbbRelatorioProduto.SmallImage = global::JalneRo.Properties.Resources.report_16;
            this.rbbRelatorioProduto.Text = "Produto";
            this.rbbRelatorioProduto.Click += new System.EventHandler(this.rbbRelatorioProduto_Click);
            // 
            // rbbGeracaoArquivosFiscais
            // 
            this.rbbGeracaoArquivosFiscais.DropDownItems.Add(this.rbbSped);
            this.rbbGeracaoArquivosFiscais.DropDownItems.Add(this.rbbEFDContribuicoes);
            this.rbbGeracaoArquivosFiscais.DropDownItems.Add(this.rbbSintegra);
            this.rbbGeracaoArquivosFiscais.DropDownItems.Add(this.rbbArquivoDominio);
            this.rbbGeracaoArquivosFiscais.Image = ((System.Drawing.Image)(resources.GetObject("rbbGeracaoArquivosFiscais.Image")));
            this.rbbGeracaoArquivosFiscais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbGeracaoArquivosFiscais.LargeImage")));
            this.rbbGeracaoArquivosFiscais.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbGeracaoArquivosFiscais.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbGeracaoArquivosFiscais.Name = "rbbGeracaoArquivosFiscais";
            this.rbbGeracaoArquivosFiscais.SmallImage = global::JalneRo.Properties.Resources.export_16;
            this.rbbGeracaoArquivosFiscais.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbbGeracaoArquivosFiscais.Text = "Geração de arquivos";
            // 
            // rbbSped
            // 
            this.rbbSped.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbSped.Image = ((System.Drawing.Image)(resources.GetObject("rbbSped.Image")));
            this.rbbSped.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbSped.LargeImage")));
            this.rbbSped.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbSped.Name = "rbbSped";
            this.rbbSped.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbSped.SmallImage")));
            this.rbbSped.Text = "Sped fiscal";
            this.rbbSped.Click += new System.EventHandler(this.rbbSpedFiscal_Click);
            // 
            // rbbEFDContribuicoes
            // 
            this.rbbEFDContribuicoes.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbEFDContribuicoes.Image = global::JalneRo.Properties.Resources.sped_32;
            this.rbbEFDContribuicoes.LargeImage = global::JalneRo.Properties.Resources.sped_32;
            this.rbbEFDContribuicoes.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbEFDContribuicoes.Name = "rbbEFDContribuicoes";
            this.rbbEFDContribuicoes.SmallImage = global::JalneRo.Properties.Resources.sped_16;
            this.rbbEFDContribuicoes.Text = "Sped contribuições";
            this.rbbEFDContribuicoes.Click += new System.EventHandler(this.rbbEFDContribuicoes_Click);
            // 
            // rbbSintegra
            // 
            this.rbbSintegra.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbSintegra.Image = ((System.Drawing.Image)(resources.GetObject("rbbSintegra.Image")));
            this.rbbSintegra.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbSintegra.LargeImage")));
            this.rbbSintegra.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbSintegra.Name = "rbbSintegra";
            this.rbbSintegra.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbSintegra.SmallImage")));
            this.rbbSintegra.Text = "Sintegra";
            this.rbbSintegra.Click += new System.EventHandler(this.rbbSintegra_Click);
            // 
            // rbbArquivoDominio
            // 
            this.rbbArquivoDominio.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbbArquivoDominio.Image = ((System.Drawing.Image)(resources.GetObject("rbbArquivoDominio.Image")));
            this.rbbArquivoDominio.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbArquivoDominio.LargeImage")));
            this.rbbArquivoDominio.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbbArquivoDominio.Name = "rbbArquivoDominio";
            this.rbbArquivoDominio.SmallImage = global::JalneRo.Properties.Resources.export_16;
            this.rbbArquivoDominio.Text = "Exportar para domínio";
            this.rbbArquivoDominio.Click += new System.EventHandler(this.rbbArquivoDominio_Click);
            // 
            // rbbRelatoriosPersonalizados
            // 
            this.rbbRelatoriosPersonalizados.Image = ((System.Drawing.Image)(resources.GetObject("rbbRelatoriosPersonalizados.Image")));
            this.rbbRelatoriosPersonalizados.Items.Add(this.rbbRelPersonalizados);
            this.rbbRelatoriosPersonalizados.Name = "rbbRelatoriosPersonalizados";
            this.rbbRelatoriosPersonalizados.Text = "Personalizados";
            this.rbbRelatoriosPersonalizados.Visible = false;
            // 
            // rbbRelPersonalizados
            // 
            this.rbbRelPersonalizados.Image = ((System.Drawing.Image)(resources.GetObject("rbbRelPersonalizados.Image")));
            this.rbbRelPersonalizados.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbRelPersonalizados.LargeImage")));
            this.rbbRelPersonalizados.Name = "rbbRelPersonalizados";
            this.rbbRelPersonalizados.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRelPersonalizados.SmallImage")));
            this.rbbRelPersonalizados.Text = "Gerador relatórios";
            this.rbbRelPersonalizados.Click += new System.EventHandler(this.rbbRelPersonalizados_Click);
            // 
            // rbbSeparadorRelProd
            // 
            this.rbbSeparadorRelProd.Name = "rbbSeparadorRelProd";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "Configurações";
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.LargeImage")));
            this.ribbonButton5.Name = "ribbonButton5";
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            this.ribbonButton5.Text = "ribbonButton5";
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Text = "Boleto";
            this.ribbonButton1.Click += new System.EventHandler(this.tsmConfigBoleto_Click);
            // 
            // pnlSideBarMinimized
            // 
            this.pnlSideBarMinimized.AutoState_User = false;
            this.pnlSideBarMinimized.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSideBarMinimized.Controls.Add(this.tspAtalhos);
            this.pnlSideBarMinimized.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSideBarMinimized.EnabledAnteriorBusca = false;
            this.pnlSideBarMinimized.Location = new System.Drawing.Point(0, 0);
            this.pnlSideBarMinimized.Name = "pnlSideBarMinimized";
            this.pnlSideBarMinimized.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlSideBarMinimized.Size = new System.Drawing.Size(WidthSideBarMinimized, 400);
            this.pnlSideBarMinimized.TabIndex = 8;
            // 
            // tspAtalhos
            // 
            this.tspAtalhos.AutoState_User = true;
            this.tspAtalhos.BackColor = System.Drawing.Color.Transparent;
            this.tspAtalhos.EnabledAnteriorBusca = false;
            this.tspAtalhos.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspAtalhos.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tspAtalhos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDefault1});
            this.tspAtalhos.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tspAtalhos.Location = new System.Drawing.Point(0, 2);
            this.tspAtalhos.Name = "tspAtalhos";
            this.tspAtalhos.Padding = new System.Windows.Forms.Padding(0);
            this.tspAtalhos.Size = new System.Drawing.Size(WidthSideBarMinimized, 54);
            this.tspAtalhos.TabIndex = 1;
            // 
            // toolStripButtonDefault1
            // 
            this.toolStripButtonDefault1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripButtonDefault1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDefault1.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripButtonDefault1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDefault1.Image")));
            this.toolStripButtonDefault1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDefault1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButtonDefault1.Name = "toolStripButtonDefault1";
            this.toolStripButtonDefault1.Size = new System.Drawing.Size(24, 52);
            this.toolStripButtonDefault1.Text = "Atalhos";
            this.toolStripButtonDefault1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.toolStripButtonDefault1.Click += new System.EventHandler(this.tsmAbrirSideBar_Click);
            // 
            // pnlSideBarMaximized
            // 
            this.pnlSideBarMaximized.AutoState_User = false;
            this.pnlSideBarMaximized.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlSideBarMaximized.Controls.Add(this.menuStripDefault1);
            this.pnlSideBarMaximized.Controls.Add(this.pnlSideBar);
            this.pnlSideBarMaximized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSideBarMaximized.EnabledAnteriorBusca = false;
            this.pnlSideBarMaximized.Location = new System.Drawing.Point(WidthSideBarMinimized, 0);
            this.pnlSideBarMaximized.Name = "pnlSideBarMaximized";
            this.pnlSideBarMaximized.Size = new System.Drawing.Size(218, 400);
            this.pnlSideBarMaximized.TabIndex = 10;
            // 
            // menuStripDefault1
            // 
            this.menuStripDefault1.AutoSize = false;
            this.menuStripDefault1.AutoState_User = true;
            this.menuStripDefault1.BackColor = System.Drawing.Color.Transparent;
            this.menuStripDefault1.EnabledAnteriorBusca = false;
            this.menuStripDefault1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFecharSideBar});
            this.menuStripDefault1.Location = new System.Drawing.Point(0, 0);
            this.menuStripDefault1.Name = "menuStripDefault1";
            this.menuStripDefault1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStripDefault1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStripDefault1.Size = new System.Drawing.Size(218, 20);
            this.menuStripDefault1.TabIndex = 0;
            this.menuStripDefault1.Text = "menuStripDefault1";
            // 
            // tsmFecharSideBar
            // 
            this.tsmFecharSideBar.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.tsmFecharSideBar.Name = "tsmFecharSideBar";
            this.tsmFecharSideBar.Padding = new System.Windows.Forms.Padding(0);
            this.tsmFecharSideBar.Size = new System.Drawing.Size(15, 16);
            this.tsmFecharSideBar.Text = "X";
            this.tsmFecharSideBar.Click += new System.EventHandler(this.tsmFecharSideBar_Click);
            // 
            // pnlSideBar
            // 
            this.pnlSideBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSideBar.AutoState_User = true;
            this.pnlSideBar.BackColor = System.Drawing.Color.Transparent;
            this.pnlSideBar.Controls.Add(this.pnlEspacador);
            this.pnlSideBar.Controls.Add(this.splitterDefault1);
            this.pnlSideBar.Controls.Add(this.pnlSideBarAtalhosTela);
            this.pnlSideBar.EnabledAnteriorBusca = false;
            this.pnlSideBar.Location = new System.Drawing.Point(14, 19);
            this.pnlSideBar.Name = "pnlSideBar";
            this.pnlSideBar.Size = new System.Drawing.Size(190, 369);
            this.pnlSideBar.TabIndex = 22;
            // 
            // pnlEspacador
            // 
            this.pnlEspacador.AutoState_User = true;
            this.pnlEspacador.BackColor = System.Drawing.Color.Transparent;
            this.pnlEspacador.Controls.Add(this.uscPanelSideBarOutrosAtalhos);
            this.pnlEspacador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEspacador.EnabledAnteriorBusca = false;
            this.pnlEspacador.Location = new System.Drawing.Point(0, 218);
            this.pnlEspacador.Name = "pnlEspacador";
            this.pnlEspacador.Size = new System.Drawing.Size(190, 151);
            this.pnlEspacador.TabIndex = 5;
            // 
            // uscPanelSideBarOutrosAtalhos
            // 
            this.uscPanelSideBarOutrosAtalhos.AllowDrop = true;
            this.uscPanelSideBarOutrosAtalhos.AutoState_User = true;
            this.uscPanelSideBarOutrosAtalhos.BackColor = System.Drawing.Color.Transparent;
            this.uscPanelSideBarOutrosAtalhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscPanelSideBarOutrosAtalhos.EnabledAnteriorBusca = false;
            this.uscPanelSideBarOutrosAtalhos.ImagemPadrao_User = ((System.Drawing.Image)(resources.GetObject("uscPanelSideBarOutrosAtalhos.ImagemPadrao_User")));
            this.uscPanelSideBarOutrosAtalhos.Location = new System.Drawing.Point(0, 0);
            this.uscPanelSideBarOutrosAtalhos.Margin = new System.Windows.Forms.Padding(5);
            this.uscPanelSideBarOutrosAtalhos.Name = "uscPanelSideBarOutrosAtalhos";
            this.uscPanelSideBarOutrosAtalhos.Size = new System.Drawing.Size(190, 151);
            this.uscPanelSideBarOutrosAtalhos.TabIndex = 3;
            this.uscPanelSideBarOutrosAtalhos.TabStop = false;
            this.uscPanelSideBarOutrosAtalhos.Titulo_User = "Outros atalhos";
            // 
            // splitterDefault1
            // 
            this.splitterDefault1.AutoState_User = false;
            this.splitterDefault1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.splitterDefault1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterDefault1.EnabledAnteriorBusca = false;
            this.splitterDefault1.Location = new System.Drawing.Point(0, 208);
            this.splitterDefault1.Name = "splitterDefault1";
            this.splitterDefault1.Size = new System.Drawing.Size(190, 10);
            this.splitterDefault1.TabIndex = 4;
            this.splitterDefault1.TabStop = false;
            // 
            // pnlSideBarAtalhosTela
            // 
            this.pnlSideBarAtalhosTela.AutoState_User = true;
            this.pnlSideBarAtalhosTela.BackColor = System.Drawing.Color.Transparent;
            this.pnlSideBarAtalhosTela.Controls.Add(this.uscPanelSideBarAtalhosTela);
            this.pnlSideBarAtalhosTela.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSideBarAtalhosTela.EnabledAnteriorBusca = false;
            this.pnlSideBarAtalhosTela.Location = new System.Drawing.Point(0, 0);
            this.pnlSideBarAtalhosTela.Name = "pnlSideBarAtalhosTela";
            this.pnlSideBarAtalhosTela.Size = new System.Drawing.Size(190, 208);
            this.pnlSideBarAtalhosTela.TabIndex = 0;
            // 
            // uscPanelSideBarAtalhosTela
            // 
            this.uscPanelSideBarAtalhosTela.AllowDrop = true;
            this.uscPanelSideBarAtalhosTela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPanelSideBarAtalhosTela.AutoState_User = true;
            this.uscPanelSideBarAtalhosTela.BackColor = System.Drawing.Color.Transparent;
            this.uscPanelSideBarAtalhosTela.EnabledAnteriorBusca = false;
            this.uscPanelSideBarAtalhosTela.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPanelSideBarAtalhosTela.ImagemPadrao_User = ((System.Drawing.Image)(resources.GetObject("uscPanelSideBarAtalhosTela.ImagemPadrao_User")));
            this.uscPanelSideBarAtalhosTela.Location = new System.Drawing.Point(0, 0);
            this.uscPanelSideBarAtalhosTela.Margin = new System.Windows.Forms.Padding(5);
            this.uscPanelSideBarAtalhosTela.Name = "uscPanelSideBarAtalhosTela";
            this.uscPanelSideBarAtalhosTela.Size = new System.Drawing.Size(190, 208);
            this.uscPanelSideBarAtalhosTela.TabIndex = 21;
            this.uscPanelSideBarAtalhosTela.TabStop = false;
            this.uscPanelSideBarAtalhosTela.Titulo_User = "Atalhos da tela";
            // 
            // pnlSideBarBack
            // 
            this.pnlSideBarBack.AutoState_User = true;
            this.pnlSideBarBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.pnlSideBarBack.Controls.Add(this.pnlSideBarMaximized);
            this.pnlSideBarBack.Controls.Add(this.pnlSideBarMinimized);
            this.pnlSideBarBack.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSideBarBack.EnabledAnteriorBusca = false;
            this.pnlSideBarBack.Location = new System.Drawing.Point(1235, 142);
            this.pnlSideBarBack.Name = "pnlSideBarBack";
            this.pnlSideBarBack.Size = new System.Drawing.Size(243, 400);
            this.pnlSideBarBack.TabIndex = 13;
            // 
            // splitter1
            // 
            this.splitter1.AutoState_User = false;
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.EnabledAnteriorBusca = false;
            this.splitter1.Location = new System.Drawing.Point(1232, 142);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 400);
            this.splitter1.TabIndex = 16;
            this.splitter1.TabStop = false;
            // 
            // mnsRestaurar
            // 
            this.mnsRestaurar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mnsRestaurar.AutoSize = false;
            this.mnsRestaurar.AutoState_User = true;
            this.mnsRestaurar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.mnsRestaurar.Dock = System.Windows.Forms.DockStyle.None;
            this.mnsRestaurar.EnabledAnteriorBusca = false;
            this.mnsRestaurar.GripMargin = new System.Windows.Forms.Padding(0);
            this.mnsRestaurar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnsRestaurar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRestaurar,
            this.tsmFechar});
            this.mnsRestaurar.Location = new System.Drawing.Point(1422, WidthSideBarMinimized);
            this.mnsRestaurar.Name = "mnsRestaurar";
            this.mnsRestaurar.Padding = new System.Windows.Forms.Padding(0);
            this.mnsRestaurar.Size = new System.Drawing.Size(56, 24);
            this.mnsRestaurar.TabIndex = 0;
            this.mnsRestaurar.Text = "menuStripDefault2";
            // 
            // tsmRestaurar
            // 
            this.tsmRestaurar.AutoSize = false;
            this.tsmRestaurar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmRestaurar.Image = ((System.Drawing.Image)(resources.GetObject("tsmRestaurar.Image")));
            this.tsmRestaurar.Name = "tsmRestaurar";
            this.tsmRestaurar.Size = new System.Drawing.Size(WidthSideBarMinimized, 24);
            this.tsmRestaurar.ToolTipText = "Restaurar";
            this.tsmRestaurar.Click += new System.EventHandler(this.tsmRestaurar_Click);
            // 
            // tsmFechar
            // 
            this.tsmFechar.AutoSize = false;
            this.tsmFechar.Enabled = false;
            this.tsmFechar.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold);
            this.tsmFechar.Name = "tsmFechar";
            this.tsmFechar.Padding = new System.Windows.Forms.Padding(0);
            this.tsmFechar.Size = new System.Drawing.Size(WidthSideBarMinimized, 24);
            this.tsmFechar.Text = "X";
            this.tsmFechar.ToolTipText = "Fechar";
            this.tsmFechar.Click += new System.EventHandler(this.tsmFechar_Click);
            // 
            // menuStripDefault2
            // 
            this.menuStripDefault2.AutoState_User = true;
            this.menuStripDefault2.EnabledAnteriorBusca = false;
            this.menuStripDefault2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripDefault2.Location = new System.Drawing.Point(0, 0);
            this.menuStripDefault2.Name = "menuStripDefault2";
            this.menuStripDefault2.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStripDefault2.Size = new System.Drawing.Size(1251, 24);
            this.menuStripDefault2.TabIndex = 18;
            this.menuStripDefault2.Text = "menuStripDefault2";
            this.menuStripDefault2.Visible = false;
            // 
            // pnlRodape
            // 
            this.pnlRodape.AutoState_User = true;
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlRodape.Controls.Add(this.label2);
            this.pnlRodape.Controls.Add(this.txtAcessoRapido);
            this.pnlRodape.Controls.Add(this.statusStrip);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.EnabledAnteriorBusca = false;
            this.pnlRodape.Location = new System.Drawing.Point(0, 542);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(1478, 22);
            this.pnlRodape.TabIndex = 20;
            // 
            // ribbonSeparator14
            // 
            this.ribbonSeparator14.Name = "ribbonSeparator14";
            // 
            // MDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1478, 564);
            this.Controls.Add(this.mnsRestaurar);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlSideBarBack);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.pnlRodape);
            this.Controls.Add(this.menuStripDefault2);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripDefault2;
            this.MinimumSize = new System.Drawing.Size(972, 601);
            this.Name = "MDI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MdiChildActivate += new System.EventHandler(this.MDI_MdiChildActivate);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlSideBarMinimized.ResumeLayout(false);
            this.pnlSideBarMinimized.PerformLayout();
            this.tspAtalhos.ResumeLayout(false);
            this.tspAtalhos.PerformLayout();
            this.pnlSideBarMaximized.ResumeLayout(false);
            this.menuStripDefault1.ResumeLayout(false);
            this.menuStripDefault1.PerformLayout();
            this.pnlSideBar.ResumeLayout(false);
            this.pnlEspacador.ResumeLayout(false);
            this.pnlSideBarAtalhosTela.ResumeLayout(false);
            this.pnlSideBarBack.ResumeLayout(false);
            this.mnsRestaurar.ResumeLayout(false);
            this.mnsRestaurar.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
