using DevExpress.Utils.Extensions;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Cache;
using System.Net.Http;
using System.Windows.Forms;
using VisualStudioTabControl;
using RestSharp;
using AutoMapper.Configuration;
using System.Net.Http.Headers;
using LinkConfig;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public partial class FrmConfigCatalogoOnlineMenuDigital : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Controls bind to bdsConfigCatalogo. Check boxes, subdomain and served areas push edits
        /// to ClsConfigCatalogo as they change, while social links, colours and cover push theirs
        /// only on validation. Both copy-address buttons start hidden, and their text comes from
        /// the bound address properties. Layout stays suspended here, and InitializeComponentPart2
        /// continues the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.chkCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsConfigCatalogo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkMostrarTaxaEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            this.dataGridViewTextBoxColumn3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumn4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxCatalogoOnline = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnCopiarEnderecoCatalogo = new FenvoVex.Componentes.ButtonDefault();
            this.gbxMenuDigital = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnCopiarEnderecoMenuDigital = new FenvoVex.Componentes.ButtonDefault();
            this.lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            this.tbcCatalogoOuMenu = new FenvoVex.Componentes.TabControlDefault();
            this.tbpIdentificacao = new FenvoVex.Componentes.TabPageDefault();
            this.lblHelperInstagram = new FenvoVex.Componentes.LabelDefault();
            this.lblIdentificacaoInfo = new FenvoVex.Componentes.LabelDefault();
            this.lblInstagram = new FenvoVex.Componentes.LabelDefault();
            this.txtUrlInstagram = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxFotoCapa = new FenvoVex.Componentes.GroupBoxDefault();
            this.pcbCapa = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblHelperFacebook = new FenvoVex.Componentes.LabelDefault();
            this.txtAreasAtendidas = new FenvoVex.Componentes.TextBoxDefault();
            this.lblUrlFacebook = new FenvoVex.Componentes.LabelDefault();
            this.colorPickEdit2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.txtUrlFacebook = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCorPrimaria = new FenvoVex.Componentes.LabelDefault();
            this.cbdHabilitarModoDark = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblAreasAtendidas = new FenvoVex.Componentes.LabelDefault();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.txtSubdominio = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSubdominio = new FenvoVex.Componentes.LabelDefault();
            this.tbpHorarioAtendimento = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelHorarios = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgHorarios = new FenvoVex.Componentes.DataGridViewChange();
            this.dgvColumnHoraInicial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dgvColumnHoraFinal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsHorarios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbDiaDaSemana = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblDiaDaSemana = new FenvoVex.Componentes.LabelDefault();
            this.tbpFormasPagamento = new FenvoVex.Componentes.TabPageDefault();
            this.gbxPagamentoAntecipado = new FenvoVex.Componentes.GroupBoxDefault();
            this.rpdHabilitadoPix = new FenvoVex.Componentes.Controles.UserControlBadge();
            this.rpdHabilitadoContaDigital = new FenvoVex.Componentes.Controles.UserControlBadge();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelFormaPagamentoContaDigital = new FenvoVex.Componentes.LabelDefault();
            this.lblPix = new FenvoVex.Componentes.LabelDefault();
            this.btnConfigPixManual = new FenvoVex.Componentes.ButtonDefault();
            this.btnConfigContaDigital = new FenvoVex.Componentes.ButtonDefault();
            this.gbxPagamentoEntregaRetirada = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkFormasPagamentoEntregaRetiradaPix = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkFormasPagamentoEntregaRetiradaCartao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkFormasPagamentoEntregaRetiradaDinheiro = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpOpcoesEntrega = new FenvoVex.Componentes.TabPageDefault();
            this.gbxTaxaEntrega = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxOpcoesEntrega = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkConsumirNoLocal = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblRetiradaNoLocal = new FenvoVex.Componentes.LabelDefault();
            this.lblConsumirNoLocal = new FenvoVex.Componentes.LabelDefault();
            this.chkEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkRetiradaLocal = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblEntrega = new FenvoVex.Componentes.LabelDefault();
            this.tbpOpcoesPedidoCatalogoOnline = new FenvoVex.Componentes.TabPageDefault();
            this.gbxOpcoesPedidoCatalogoOnline = new FenvoVex.Componentes.GroupBoxDefault();
            this.bdgCatalogoPlusHabilitarLoginUsuario = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarLogin = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblHabilitarLogin = new FenvoVex.Componentes.LabelDefault();
            this.lblBloquearPedidos = new FenvoVex.Componentes.LabelDefault();
            this.chkBloquearReceberPedidosForaHorario = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxRecebimentoPedidos = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAtivarPollingVisibleOnCatalogo = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingVisibleOnCatalogo = new FenvoVex.Componentes.ButtonDefault();
            this.gbxAvisoSonoro = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAvisoSonoroContinuo = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoroContinuo = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblAvisoSonoro = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoro = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpOpcoesPedidoMenuDigital = new FenvoVex.Componentes.TabPageDefault();
            this.gbxRecebimentoPedidos2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAtivarPollingVisibleOnMenu = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingVisibleOnMenu = new FenvoVex.Componentes.ButtonDefault();
            this.gbxOpcoesPedidoMenuDigital = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHabilitarPedidoMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblHabilitarPedidosMenuDigitalInfo = new FenvoVex.Componentes.LabelDefault();
            this.tbpWhatsappConfig = new FenvoVex.Componentes.TabPageDefault();
            this.bdgCatalogoPlusHabilitarWhatsApp = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricaoHabilitarConfigWhatsapp = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarWhastsappConfigCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsWhatsappController = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxPassosVinculacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblInstrucoesVincularWhatsapp5 = new FenvoVex.Componentes.LabelDefault();
            this.lblLoading = new FenvoVex.Componentes.LabelDefault();
            this.lblInstrucoesVincularWhatsapp4 = new FenvoVex.Componentes.LabelDefault();
            this.ptbQRCodeWhatsapp = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblInstrucoesVincularWhatsapp3 = new FenvoVex.Componentes.LabelDefault();
            this.btnGerarQRCodeWhatsapp = new FenvoVex.Componentes.ButtonDefault();
            this.lblInstrucoesVincularWhatsapp2 = new FenvoVex.Componentes.LabelDefault();
            this.lblInstrucoesVincularWhatsapp1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxWhatsappVinculado = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnDesvincularWhatsapp = new FenvoVex.Componentes.ButtonDefault();
            this.pnlConfiguracaoWhatsappHabilitada = new FenvoVex.Componentes.PanelDefault();
            this.pnlConfiguracaoWhatsappVinculado = new FenvoVex.Componentes.PanelDefault();
            this.lblWhatsappStatusConfigVinculado = new FenvoVex.Componentes.LabelDefault();
            this.tbpOpcoesEstoqueCatalogoOnline = new FenvoVex.Componentes.TabPageDefault();
            this.bdgCatalogoPlusHabilitarControleEstoque = new FenvoVex.Componentes.LabelDefault();
            this.gbxPreVisualizacaoIndisponivelCatalogo = new FenvoVex.Componentes.GroupBoxDefault();
            this.pbxPreVisualizacaoIndisponivelCatalogo = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblPreVisualizacaoIndisponivelCatalogo = new FenvoVex.Componentes.LabelDefault();
            this.lblHabilitarOpcoesEstoqueCatalogoOnline = new FenvoVex.Componentes.LabelDefault();
            this.gbxHabilitarOpcoesEstoqueCatalogoOnline = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblExibirIndisponivelProdutosSemEstoqueCatalogoOnline = new FenvoVex.Componentes.LabelDefault();
            this.lblOcultarProdutosSemEstoqueCatalogoOnline = new FenvoVex.Componentes.LabelDefault();
            this.rdbOcultarProdutosSemEstoqueCatalogoOnline = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbExibirIndisponivelProdutosSemEstoqueCatalogoOnline = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkHabilitarOpcoesEstoqueCatalogoOnline = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpOpcoesEstoqueMenuDigital = new FenvoVex.Componentes.TabPageDefault();
            this.bdgCatalogoPlusHabilitarControleEstoqueMenu = new FenvoVex.Componentes.LabelDefault();
            this.gbxPreVisualizacaoIndisponivelMenu = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblPreVisualizacaoIndisponivelMenu = new FenvoVex.Componentes.LabelDefault();
            this.pbxPreVisualizacaoIndisponivelMenu = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblHabilitarOpcoesEstoqueMenuDigital = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarOpcoesEstoqueMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxOpcoesEstoqueMenuDigital = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.rdbExibirIndisponivelProdutosSemEstoqueMenuDigital = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbOcultarProdutosSemEstoqueMenuDigital = new FenvoVex.Componentes.RadioButtonDefault();
            this.tbpAvisoEscassezCatalogoOnline = new FenvoVex.Componentes.TabPageDefault();
            this.bdgCatalogoPlusHabilitarAvisoEscassez = new FenvoVex.Componentes.LabelDefault();
            this.gbxPreVisualizacaoAvisoEscassezCatalogo = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            this.gbxAvisoEscassezCatalogoOnline = new FenvoVex.Componentes.GroupBoxDefault();
            this.domainUpDownNumerico1 = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.lblEstoqueMinimoAvisoEscassezCatalogo = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricaoEstoqueMinimoAvisoEscassezCatalogo = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricaoHabilitarAvisoEscassezCatalogo = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarAvisoEscassezCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpCupomDescontoConfig = new FenvoVex.Componentes.TabPageDefault();
            this.bdgCatalogoPlusCupomDesconto = new FenvoVex.Componentes.LabelDefault();
            this.dtgCupons = new FenvoVex.Componentes.DataGridViewChange();
            this.dgvColumnCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dgvColumnDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dgvColumnStatus = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCupons = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelCupons = new FenvoVex.Componentes.UserControlInAltDel();
            this.imlLockedFeatures = new System.Windows.Forms.ImageList(this.components);
            this.clsWhatsappConfigControllerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCatalogo)).BeginInit();
            this.gbxCatalogoOnline.SuspendLayout();
            this.gbxMenuDigital.SuspendLayout();
            this.tbcCatalogoOuMenu.SuspendLayout();
            this.tbpIdentificacao.SuspendLayout();
            this.gbxFotoCapa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            this.tbpHorarioAtendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHorarios)).BeginInit();
            this.tbpFormasPagamento.SuspendLayout();
            this.gbxPagamentoAntecipado.SuspendLayout();
            this.gbxPagamentoEntregaRetirada.SuspendLayout();
            this.tbpOpcoesEntrega.SuspendLayout();
            this.gbxTaxaEntrega.SuspendLayout();
            this.gbxOpcoesEntrega.SuspendLayout();
            this.tbpOpcoesPedidoCatalogoOnline.SuspendLayout();
            this.gbxOpcoesPedidoCatalogoOnline.SuspendLayout();
            this.gbxRecebimentoPedidos.SuspendLayout();
            this.gbxAvisoSonoro.SuspendLayout();
            this.tbpOpcoesPedidoMenuDigital.SuspendLayout();
            this.gbxRecebimentoPedidos2.SuspendLayout();
            this.gbxOpcoesPedidoMenuDigital.SuspendLayout();
            this.tbpWhatsappConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWhatsappController)).BeginInit();
            this.gbxPassosVinculacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbQRCodeWhatsapp)).BeginInit();
            this.gbxWhatsappVinculado.SuspendLayout();
            this.pnlConfiguracaoWhatsappHabilitada.SuspendLayout();
            this.pnlConfiguracaoWhatsappVinculado.SuspendLayout();
            this.tbpOpcoesEstoqueCatalogoOnline.SuspendLayout();
            this.gbxPreVisualizacaoIndisponivelCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreVisualizacaoIndisponivelCatalogo)).BeginInit();
            this.gbxHabilitarOpcoesEstoqueCatalogoOnline.SuspendLayout();
            this.tbpOpcoesEstoqueMenuDigital.SuspendLayout();
            this.gbxPreVisualizacaoIndisponivelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreVisualizacaoIndisponivelMenu)).BeginInit();
            this.gbxOpcoesEstoqueMenuDigital.SuspendLayout();
            this.tbpAvisoEscassezCatalogoOnline.SuspendLayout();
            this.gbxPreVisualizacaoAvisoEscassezCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.gbxAvisoEscassezCatalogoOnline.SuspendLayout();
            this.tbpCupomDescontoConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCupons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCupons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsWhatsappConfigControllerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.Location = new System.Drawing.Point(3, 552);
            this.pnlDefault.Size = new System.Drawing.Size(868, 30);
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // chkCatalogo
            // 
            this.chkCatalogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCatalogo.AutoSize = true;
            this.chkCatalogo.AutoState_User = true;
            this.chkCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.chkCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "CatalogoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCatalogo.EnabledAnteriorBusca = false;
            this.chkCatalogo.Location = new System.Drawing.Point(10, 17);
            this.chkCatalogo.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.chkCatalogo.Name = "chkCatalogo";
            this.chkCatalogo.Size = new System.Drawing.Size(142, 17);
            this.chkCatalogo.TabIndex = 0;
            this.chkCatalogo.Text = "Habilitar Catálogo Online";
            this.chkCatalogo.UseVisualStyleBackColor = false;
            this.chkCatalogo.CheckedChanged += new System.EventHandler(this.TrataExibicacaoCopiarEndereco);
            // 
            // bdsConfigCatalogo
            // 
            this.bdsConfigCatalogo.DataSource = typeof(ClsConfigCatalogo);
            this.bdsConfigCatalogo.SupportsSorting_User = true;
            // 
            // chkMostrarTaxaEntrega
            // 
            this.chkMostrarTaxaEntrega.AutoSize = true;
            this.chkMostrarTaxaEntrega.AutoState_User = true;
            this.chkMostrarTaxaEntrega.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarTaxaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "MostrarTaxasDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMostrarTaxaEntrega.EnabledAnteriorBusca = false;
            this.chkMostrarTaxaEntrega.Location = new System.Drawing.Point(12, 18);
            this.chkMostrarTaxaEntrega.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkMostrarTaxaEntrega.Name = "chkMostrarTaxaEntrega";
            this.chkMostrarTaxaEntrega.Size = new System.Drawing.Size(141, 17);
            this.chkMostrarTaxaEntrega.TabIndex = 0;
            this.chkMostrarTaxaEntrega.Tag = "";
            this.chkMostrarTaxaEntrega.Text = "Habilitar taxa de entrega";
            this.chkMostrarTaxaEntrega.UseVisualStyleBackColor = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "HoraInicial";
            this.dataGridViewTextBoxColumn3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Hora inicial";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "HoraFinal";
            this.dataGridViewTextBoxColumn4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Hora final";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // gbxCatalogoOnline
            // 
            this.gbxCatalogoOnline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCatalogoOnline.AutoState_User = true;
            this.gbxCatalogoOnline.Controls.Add(this.chkCatalogo);
            this.gbxCatalogoOnline.Controls.Add(this.btnCopiarEnderecoCatalogo);
            this.gbxCatalogoOnline.EnabledAnteriorBusca = false;
            this.gbxCatalogoOnline.Location = new System.Drawing.Point(3, 14);
            this.gbxCatalogoOnline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxCatalogoOnline.Name = "gbxCatalogoOnline";
            this.gbxCatalogoOnline.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxCatalogoOnline.Size = new System.Drawing.Size(863, 45);
            this.gbxCatalogoOnline.TabIndex = 0;
            this.gbxCatalogoOnline.TabStop = false;
            // 
            // btnCopiarEnderecoCatalogo
            // 
            this.btnCopiarEnderecoCatalogo.AutoSize = true;
            this.btnCopiarEnderecoCatalogo.AutoState_User = true;
            this.btnCopiarEnderecoCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarEnderecoCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "EnderecoSiteCatalogoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnCopiarEnderecoCatalogo.EnabledAnteriorBusca = false;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.BorderSize = 0;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoCatalogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarEnderecoCatalogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCopiarEnderecoCatalogo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopiarEnderecoCatalogo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoCatalogo.Location = new System.Drawing.Point(156, 8);
            this.btnCopiarEnderecoCatalogo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCopiarEnderecoCatalogo.Name = "btnCopiarEnderecoCatalogo";
            this.btnCopiarEnderecoCatalogo.Size = new System.Drawing.Size(228, 34);
            this.btnCopiarEnderecoCatalogo.TabIndex = 1;
            this.btnCopiarEnderecoCatalogo.Text = "https://minhaloja.example";
            this.btnCopiarEnderecoCatalogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoCatalogo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopiarEnderecoCatalogo.UseVisualStyleBackColor = false;
            this.btnCopiarEnderecoCatalogo.Visible = false;
            this.btnCopiarEnderecoCatalogo.Click += new System.EventHandler(this.btnCopiarEnderecoCatalogo_Click);
            // 
            // gbxMenuDigital
            // 
            this.gbxMenuDigital.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMenuDigital.AutoState_User = true;
            this.gbxMenuDigital.Controls.Add(this.chkMenuDigital);
            this.gbxMenuDigital.Controls.Add(this.btnCopiarEnderecoMenuDigital);
            this.gbxMenuDigital.EnabledAnteriorBusca = false;
            this.gbxMenuDigital.Location = new System.Drawing.Point(3, 14);
            this.gbxMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxMenuDigital.Name = "gbxMenuDigital";
            this.gbxMenuDigital.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbxMenuDigital.Size = new System.Drawing.Size(863, 45);
            this.gbxMenuDigital.TabIndex = 1;
            this.gbxMenuDigital.TabStop = false;
            // 
            // chkMenuDigital
            // 
            this.chkMenuDigital.AutoSize = true;
            this.chkMenuDigital.AutoState_User = true;
            this.chkMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigCatalogo, "MenuDigitalHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMenuDigital.EnabledAnteriorBusca = false;
            this.chkMenuDigital.Location = new System.Drawing.Point(23, 18);
            this.chkMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkMenuDigital.Name = "chkMenuDigital";
            this.chkMenuDigital.Size = new System.Drawing.Size(126, 17);
            this.chkMenuDigital.TabIndex = 0;
            this.chkMenuDigital.Text = "Habilitar Menu Digital";
            this.chkMenuDigital.UseVisualStyleBackColor = false;
            this.chkMenuDigital.CheckedChanged += new System.EventHandler(this.TrataExibicacaoCopiarEndereco);
            // 
            // btnCopiarEnderecoMenuDigital
            // 
            this.btnCopiarEnderecoMenuDigital.AutoSize = true;
            this.btnCopiarEnderecoMenuDigital.AutoState_User = true;
            this.btnCopiarEnderecoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarEnderecoMenuDigital.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "EnderecoSiteMenuDigitalDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnCopiarEnderecoMenuDigital.EnabledAnteriorBusca = false;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.BorderSize = 0;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarEnderecoMenuDigital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarEnderecoMenuDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCopiarEnderecoMenuDigital.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopiarEnderecoMenuDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoMenuDigital.Location = new System.Drawing.Point(169, 11);
            this.btnCopiarEnderecoMenuDigital.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCopiarEnderecoMenuDigital.Name = "btnCopiarEnderecoMenuDigital";
            this.btnCopiarEnderecoMenuDigital.Size = new System.Drawing.Size(228, 25);
            this.btnCopiarEnderecoMenuDigital.TabIndex = 1;
            this.btnCopiarEnderecoMenuDigital.Text = "https://minhaloja.example";
            this.btnCopiarEnderecoMenuDigital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarEnderecoMenuDigital.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopiarEnderecoMenuDigital.UseVisualStyleBackColor = false;
            this.btnCopiarEnderecoMenuDigital.Visible = false;
            this.btnCopiarEnderecoMenuDigital.Click += new System.EventHandler(this.btnCopiarEnderecoMenuDigital_Click);
            // 
            // lblRegiaoEntregaInfo
            // 
            this.lblRegiaoEntregaInfo.AutoSize = true;
            this.lblRegiaoEntregaInfo.AutoState_User = true;
            this.lblRegiaoEntregaInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblRegiaoEntregaInfo.EnabledAnteriorBusca = false;
            this.lblRegiaoEntregaInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblRegiaoEntregaInfo.Location = new System.Drawing.Point(9, 38);
            this.lblRegiaoEntregaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegiaoEntregaInfo.Name = "lblRegiaoEntregaInfo";
            this.lblRegiaoEntregaInfo.Size = new System.Drawing.Size(494, 13);
            this.lblRegiaoEntregaInfo.TabIndex = 7;
            this.lblRegiaoEntregaInfo.Text = "As taxas de entrega são configuradas no módulo \"Taxa Delivery\" e ficarão visíveis " +
    "no Catálogo Online.";
            // 
            // tbcCatalogoOuMenu
            // 
            this.tbcCatalogoOuMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcCatalogoOuMenu.AutoState_User = false;
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpIdentificacao);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpHorarioAtendimento);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpFormasPagamento);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpOpcoesEntrega);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpOpcoesPedidoCatalogoOnline);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpOpcoesPedidoMenuDigital);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpWhatsappConfig);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpOpcoesEstoqueCatalogoOnline);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpOpcoesEstoqueMenuDigital);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpAvisoEscassezCatalogoOnline);
            this.tbcCatalogoOuMenu.Controls.Add(this.tbpCupomDescontoConfig);
            this.tbcCatalogoOuMenu.EnabledAnteriorBusca = false;
            this.tbcCatalogoOuMenu.Location = new System.Drawing.Point(3, 69);
            this.tbcCatalogoOuMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbcCatalogoOuMenu.Name = "tbcCatalogoOuMenu";
            this.tbcCatalogoOuMenu.SelectedIndex = 0;
            this.tbcCatalogoOuMenu.Size = new System.Drawing.Size(863, 475);
            this.tbcCatalogoOuMenu.TabIndex = 1;
            // 
            // tbpIdentificacao
            // 
            this.tbpIdentificacao.AutoState_User = true;
            this.tbpIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.tbpIdentificacao.Controls.Add(this.lblHelperInstagram);
            this.tbpIdentificacao.Controls.Add(this.lblIdentificacaoInfo);
            this.tbpIdentificacao.Controls.Add(this.lblInstagram);
            this.tbpIdentificacao.Controls.Add(this.txtUrlInstagram);
            this.tbpIdentificacao.Controls.Add(this.gbxFotoCapa);
            this.tbpIdentificacao.Controls.Add(this.lblHelperFacebook);
            this.tbpIdentificacao.Controls.Add(this.txtAreasAtendidas);
            this.tbpIdentificacao.Controls.Add(this.lblUrlFacebook);
            this.tbpIdentificacao.Controls.Add(this.colorPickEdit2);
            this.tbpIdentificacao.Controls.Add(this.txtUrlFacebook);
            this.tbpIdentificacao.Controls.Add(this.lblCorPrimaria);
            this.tbpIdentificacao.Controls.Add(this.cbdHabilitarModoDark);
            this.tbpIdentificacao.Controls.Add(this.lblAreasAtendidas);
            this.tbpIdentificacao.Controls.Add(this.colorPickEdit1);
            this.tbpIdentificacao.Controls.Add(this.txtSubdominio);
            this.tbpIdentificacao.Controls.Add(this.lblSubdominio);
            this.tbpIdentificacao.EnabledAnteriorBusca = false;
            this.tbpIdentificacao.Location = new System.Drawing.Point(4, 22);
            this.tbpIdentificacao.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbpIdentificacao.Name = "tbpIdentificacao";
            this.tbpIdentificacao.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbpIdentificacao.Size = new System.Drawing.Size(855, 449);
            this.tbpIdentificacao.TabIndex = 0;
            this.tbpIdentificacao.Text = "Identificação";
            this.tbpIdentificacao.UseVisualStyleBackColor = true;
            // 
            // lblHelperInstagram
            // 
            this.lblHelperInstagram.AutoState_User = true;
            this.lblHelperInstagram.BackColor = System.Drawing.Color.Transparent;
            this.lblHelperInstagram.EnabledAnteriorBusca = false;
            this.lblHelperInstagram.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblHelperInstagram.Location = new System.Drawing.Point(8, 404);
            this.lblHelperInstagram.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHelperInstagram.Name = "lblHelperInstagram";
            this.lblHelperInstagram.Size = new System.Drawing.Size(758, 14);
            this.lblHelperInstagram.TabIndex = 27;
            this.lblHelperInstagram.Text = "https://www.instagram.com/sua_empresa";
            // 
            // lblIdentificacaoInfo
            // 
            this.lblIdentificacaoInfo.AutoState_User = true;
            this.lblIdentificacaoInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificacaoInfo.EnabledAnteriorBusca = false;
            this.lblIdentificacaoInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIdentificacaoInfo.Location = new System.Drawing.Point(8, 8);
            this.lblIdentificacaoInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIdentificacaoInfo.Name = "lblIdentificacaoInfo";
            this.lblIdentificacaoInfo.Size = new System.Drawing.Size(838, 14);
            this.lblIdentificacaoInfo.TabIndex = 21;
            this.lblIdentificacaoInfo.Text = "Estas configurações serão aplicadas tanto para o Integrador, quanto para o Integ" +
    "rador.\r\n";
            // 
            // lblInstagram
            // 
            this.lblInstagram.AutoSize = true;
            this.lblInstagram.AutoState_User = true;
            this.lblInstagram.BackColor = System.Drawing.Color.Transparent;
            this.lblInstagram.EnabledAnteriorBusca = false;
            this.lblInstagram.Location = new System.Drawing.Point(8, 365);
            this.lblInstagram.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInstagram.Name = "lblInstagram";
            this.lblInstagram.Size = new System.Drawing.Size(53, 13);
            this.lblInstagram.TabIndex = 25;
            this.lblInstagram.Text = "Instagram";
            // 
            // txtUrlInstagram
            // 
            this.txtUrlInstagram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrlInstagram.AutoState_User = true;
            this.txtUrlInstagram.BackColor = System.Drawing.SystemColors.Window;
            this.txtUrlInstagram.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "UrlInstagram", true));
            this.txtUrlInstagram.EnabledAnteriorBusca = false;
            this.txtUrlInstagram.Location = new System.Drawing.Point(11, 382);
            this.txtUrlInstagram.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUrlInstagram.Name = "txtUrlInstagram";
            this.txtUrlInstagram.Size = new System.Drawing.Size(835, 20);
            this.txtUrlInstagram.TabIndex = 7;
            this.txtUrlInstagram.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUrlInstagram.ValorPadrao_User = "0";
            // 
            // gbxFotoCapa
            // 
            this.gbxFotoCapa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFotoCapa.AutoState_User = true;
            this.gbxFotoCapa.BackColor = System.Drawing.Color.Transparent;
            this.gbxFotoCapa.Controls.Add(this.pcbCapa);
            this.gbxFotoCapa.EnabledAnteriorBusca = false;
            this.gbxFotoCapa.Location = new System.Drawing.Point(7, 25);
            this.gbxFotoCapa.Name = "gbxFotoCapa";
            this.gbxFotoCapa.Size = new System.Drawing.Size(839, 82);
            this.gbxFotoCapa.TabIndex = 0;
            this.gbxFotoCapa.TabStop = false;
            this.gbxFotoCapa.Text = "Capa:";
            // 
            // pcbCapa
            // 
            this.pcbCapa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbCapa.BackColor = System.Drawing.Color.AliceBlue;
            this.pcbCapa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbCapa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbCapa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbCapa.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCatalogo, "FotoCapa", true));
            this.pcbCapa.EnableChangeImageDefault_User = true;
            this.pcbCapa.EnabledAnteriorBusca = false;
            this.pcbCapa.Location = new System.Drawing.Point(7, 15);
            this.pcbCapa.Name = "pcbCapa";
            this.pcbCapa.ReadOnly_User = false;
            this.pcbCapa.Size = new System.Drawing.Size(826, 60);
            this.pcbCapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbCapa.TabIndex = 0;
            this.pcbCapa.TabStop = false;
            this.pcbCapa.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbCapa.UseStyleDefault_User = true;
            this.pcbCapa.WaitOnLoad = true;
            // 
            // lblHelperFacebook
            // 
            this.lblHelperFacebook.AutoState_User = true;
            this.lblHelperFacebook.BackColor = System.Drawing.Color.Transparent;
            this.lblHelperFacebook.EnabledAnteriorBusca = false;
            this.lblHelperFacebook.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblHelperFacebook.Location = new System.Drawing.Point(8, 334);
            this.lblHelperFacebook.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHelperFacebook.Name = "lblHelperFacebook";
            this.lblHelperFacebook.Size = new System.Drawing.Size(758, 14);
            this.lblHelperFacebook.TabIndex = 24;
            this.lblHelperFacebook.Text = "https://www.facebook.com/sua_empresa";
            // 
            // txtAreasAtendidas
            // 
            this.txtAreasAtendidas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAreasAtendidas.AutoState_User = true;
            this.txtAreasAtendidas.BackColor = System.Drawing.SystemColors.Window;
            this.txtAreasAtendidas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "AreasAtendidas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAreasAtendidas.EnabledAnteriorBusca = false;
            this.txtAreasAtendidas.Location = new System.Drawing.Point(11, 176);
            this.txtAreasAtendidas.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAreasAtendidas.Multiline = true;
            this.txtAreasAtendidas.Name = "txtAreasAtendidas";
            this.txtAreasAtendidas.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAreasAtendidas.Size = new System.Drawing.Size(835, 55);
            this.txtAreasAtendidas.TabIndex = 2;
            this.txtAreasAtendidas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtAreasAtendidas.ValorPadrao_User = "0";
            // 
            // lblUrlFacebook
            // 
            this.lblUrlFacebook.AutoSize = true;
            this.lblUrlFacebook.AutoState_User = true;
            this.lblUrlFacebook.BackColor = System.Drawing.Color.Transparent;
            this.lblUrlFacebook.EnabledAnteriorBusca = false;
            this.lblUrlFacebook.Location = new System.Drawing.Point(8, 296);
            this.lblUrlFacebook.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUrlFacebook.Name = "lblUrlFacebook";
            this.lblUrlFacebook.Size = new System.Drawing.Size(55, 13);
            this.lblUrlFacebook.TabIndex = 22;
            this.lblUrlFacebook.Text = "Facebook";
            // 
            // colorPickEdit2
            // 
            this.colorPickEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsConfigCatalogo, "CorPrimariaLightMode", true));
            this.colorPickEdit2.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit2.Location = new System.Drawing.Point(11, 261);
            this.colorPickEdit2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.colorPickEdit2.Name = "colorPickEdit2";
            this.colorPickEdit2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit2.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit2.Size = new System.Drawing.Size(83, 20);
            this.colorPickEdit2.TabIndex = 3;
            this.colorPickEdit2.EditValueChanged += new System.EventHandler(this.cpkCorPrimaria_EditValueChanged);
            // 
            // txtUrlFacebook
            // 
            this.txtUrlFacebook.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrlFacebook.AutoState_User = true;
            this.txtUrlFacebook.BackColor = System.Drawing.SystemColors.Window;
            this.txtUrlFacebook.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "UrlFacebook", true));
            this.txtUrlFacebook.EnabledAnteriorBusca = false;
            this.txtUrlFacebook.Location = new System.Drawing.Point(11, 312);
            this.txtUrlFacebook.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUrlFacebook.Name = "txtUrlFacebook";
            this.txtUrlFacebook.Size = new System.Drawing.Size(835, 20);
            this.txtUrlFacebook.TabIndex = 6;
            this.txtUrlFacebook.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUrlFacebook.ValorPadrao_User = "0";
            // 
            // lblCorPrimaria
            // 
            this.lblCorPrimaria.AutoSize = true;
            this.lblCorPrimaria.AutoState_User = true;
            this.lblCorPrimaria.BackColor = System.Drawing.Color.Transparent;
            this.lblCorPrimaria.EnabledAnteriorBusca = false;
            this.lblCorPrimaria.Location = new System.Drawing.Point(8, 244);
            this.lblCorPrimaria.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCorPrimaria.Name = "lblCorPrimaria";
            this.lblCorPrimaria.Size = new System.Drawing.Size(65, 13);
            this.lblCorPrimaria.TabIndex = 16;
            this.lblCorPrimaria.Text = "Cor primária:";
            // 
            // cbdHabilitarModoDark
            // 
            this.cbdHabilitarModoDark.AutoSize = true;
            this.cbdHabilitarModoDark.AutoState_User = true;
            this.cbdHabilitarModoDark.BackColor = System.Drawing.Color.Transparent;
            this.cbdHabilitarModoDark.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigCatalogo, "ModoDarkHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbdHabilitarModoDark.EnabledAnteriorBusca = false;
            this.cbdHabilitarModoDark.Location = new System.Drawing.Point(124, 244);
            this.cbdHabilitarModoDark.Name = "cbdHabilitarModoDark";
            this.cbdHabilitarModoDark.Size = new System.Drawing.Size(117, 17);
            this.cbdHabilitarModoDark.TabIndex = 4;
            this.cbdHabilitarModoDark.Text = "Habilitar modo dark";
            this.cbdHabilitarModoDark.UseVisualStyleBackColor = false;
            this.cbdHabilitarModoDark.CheckStateChanged += new System.EventHandler(this.cbdHabilitarModoDark_CheckStateChanged);
            // 
            // lblAreasAtendidas
            // 
            this.lblAreasAtendidas.AutoSize = true;
            this.lblAreasAtendidas.AutoState_User = true;
            this.lblAreasAtendidas.BackColor = System.Drawing.Color.Transparent;
            this.lblAreasAtendidas.EnabledAnteriorBusca = false;
            this.lblAreasAtendidas.Location = new System.Drawing.Point(8, 159);
            this.lblAreasAtendidas.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAreasAtendidas.Name = "lblAreasAtendidas";
            this.lblAreasAtendidas.Size = new System.Drawing.Size(86, 13);
            this.lblAreasAtendidas.TabIndex = 14;
            this.lblAreasAtendidas.Text = "Áreas atendidas:";
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bdsConfigCatalogo, "CorPrimariaDarkMode", true));
            this.colorPickEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit1.Location = new System.Drawing.Point(124, 261);
            this.colorPickEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit1.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit1.Size = new System.Drawing.Size(83, 20);
            this.colorPickEdit1.TabIndex = 5;
            this.colorPickEdit1.EditValueChanged += new System.EventHandler(this.cpkCorSecundaria_EditValueChanged);
            // 
            // txtSubdominio
            // 
            this.txtSubdominio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubdominio.AutoState_User = true;
            this.txtSubdominio.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubdominio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCatalogo, "CampoSubdominio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSubdominio.EnabledAnteriorBusca = false;
            this.txtSubdominio.Location = new System.Drawing.Point(11, 130);
            this.txtSubdominio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubdominio.Name = "txtSubdominio";
            this.txtSubdominio.Size = new System.Drawing.Size(835, 20);
            this.txtSubdominio.TabIndex = 1;
            this.InitializeComponentPart2();
        }
    }
}
