/*
 * Builds the MDF-e form's tabbed controls, binding header fields to bdsMDFe and grids to their own
 * binding sources.
 */
using FenvoVex.Componentes;
using GarriLor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriLor.MDFe
{
    public partial class FrmMDFe : GarriLor.Padroes.FrmModeloFull
    {
        /// <summary>
        /// All controls are created before any is configured, because containers, grids and owners
        /// reference one another.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle c = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle e = new System.Windows.Forms.DataGridViewCellStyle();
            gbxCabecalho = new FenvoVex.Componentes.GroupBoxDefault();
            btnConsultarSituacao = new FenvoVex.Componentes.ButtonDefault();
            btnAlterarNumeroMDFe = new FenvoVex.Componentes.ButtonDefault();
            txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            bdsMDFe = new FenvoVex.Componentes.BindingSourceDefault(components);
            txtSituacao = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            gbxAmbiente = new FenvoVex.Componentes.GroupBoxDefault();
            lblAmbiente = new FenvoVex.Componentes.LabelDefault();
            tbcMDFe = new FenvoVex.Componentes.TabControlDefault();
            tbpDadosMDFe = new FenvoVex.Componentes.TabPageDefault();
            gbxDadosVeiculoTracao = new FenvoVex.Componentes.GroupBoxDefault();
            cmbFretePorConta = new FenvoVex.Componentes.ComboBoxDefault();
            groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            txtDocContratante = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            btnLimparVeiculo = new FenvoVex.Componentes.ButtonDefault();
            txtVeiculoProprietario = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            txtVeiculoTipoRodado = new FenvoVex.Componentes.TextBoxDefault();
            uscInAltDelCondutores = new FenvoVex.Componentes.UserControlInAltDel();
            dtgCondutores = new FenvoVex.Componentes.DataGridViewChange();
            cpfCnpjDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsCondutores = new FenvoVex.Componentes.BindingSourceDefault(components);
            txtVeiculoCodigo = new FenvoVex.Componentes.TextBoxDefault();
            txtVeiculoRenavan = new FenvoVex.Componentes.TextBoxDefault();
            txtVeiculoTipoCarroceria = new FenvoVex.Componentes.TextBoxDefault();
            btnBuscarVeiculo = new FenvoVex.Componentes.ButtonDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            txtVeiculoPlaca = new FenvoVex.Componentes.TextBoxDefault();
            groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            gpxDadosMDFe = new FenvoVex.Componentes.GroupBoxDefault();
            txtQtdCarga = new FenvoVex.Componentes.TextBoxDefault();
            txtValorTotalCarga = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            cmbUNPeso = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            cmbTipoEmissao = new FenvoVex.Componentes.ComboBoxDefault();
            dtpDataHoraEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            tbpLocaisTransporte = new FenvoVex.Componentes.TabPageDefault();
            groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            usclInAltDelLocaisDescarregamento = new FenvoVex.Componentes.UserControlInAltDel();
            dtgLocaisDescarregamento = new FenvoVex.Componentes.DataGridViewChange();
            cidadeDisplayDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsLocaisDescarregamento = new FenvoVex.Componentes.BindingSourceDefault(components);
            cmbUFDescarregamento = new FenvoVex.Componentes.ComboBoxUf();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            cmbUFPercurso = new FenvoVex.Componentes.ComboBoxUf();
            labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            uscInAltDelPercursos = new FenvoVex.Componentes.UserControlInAltDel();
            dtgPercursos = new FenvoVex.Componentes.DataGridViewChange();
            ufPercursoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsPercursos = new FenvoVex.Componentes.BindingSourceDefault(components);
            gbxLocalCarregamento = new FenvoVex.Componentes.GroupBoxDefault();
            uscInAltDelLocaisCarregamento = new FenvoVex.Componentes.UserControlInAltDel();
            dtgLocaisCarregamento = new FenvoVex.Componentes.DataGridViewChange();
            cidadeDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsLocaisCarregamento = new FenvoVex.Componentes.BindingSourceDefault(components);
            cmbUFCarregamento = new FenvoVex.Componentes.ComboBoxUf();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            tbpDocumentosFiscaisRefenciados = new FenvoVex.Componentes.TabPageDefault();
            btnInserirVariosDocsRef = new FenvoVex.Componentes.ButtonDefault();
            groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            dtgLocaisDescarregamentoDocRef = new FenvoVex.Componentes.DataGridViewChange();
            dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            uscInAltDelDocumentosFiscaisReferenciados = new FenvoVex.Componentes.UserControlInAltDel();
            dtgDocumentosFiscaisReferenciados = new FenvoVex.Componentes.DataGridViewChange();
            dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsDocumentosReferenciados = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            tbpProdutoPredominante = new FenvoVex.Componentes.TabPageDefault();
            gbpxCarregamentoDescarregamento = new FenvoVex.Componentes.GroupBoxDefault();
            txtLongitudeDescarrega = new FenvoVex.Componentes.TextBoxDefault();
            lblLongDescarrega = new FenvoVex.Componentes.LabelDefault();
            mskCepDescarrega = new FenvoVex.Componentes.MaskedTextBoxDefault();
            txtLatidudeDescarrega = new FenvoVex.Componentes.TextBoxDefault();
            lblLatDescarrega = new FenvoVex.Componentes.LabelDefault();
            lblCepDescarrega = new FenvoVex.Componentes.LabelDefault();
            txtLongitudeCarrega = new FenvoVex.Componentes.TextBoxDefault();
            lblLongCarrega = new FenvoVex.Componentes.LabelDefault();
            mskCepCarrega = new FenvoVex.Componentes.MaskedTextBoxDefault();
            txtLatitudeCarrega = new FenvoVex.Componentes.TextBoxDefault();
            lblLatCarrega = new FenvoVex.Componentes.LabelDefault();
            lblCepCarrega = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            txtEAN = new FenvoVex.Componentes.TextBoxDefault();
            chkCargaLotacao = new FenvoVex.Componentes.CheckBoxDefault();
            txtCodNCM = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            txtProdutoPredominante = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            cbmTipoCarga = new FenvoVex.Componentes.ComboBoxDefault();
            tbpCiot = new FenvoVex.Componentes.TabPageDefault();
            gbxCiot = new FenvoVex.Componentes.GroupBoxDefault();
            dtgInfCiot = new FenvoVex.Componentes.DataGridViewChange();
            ciotDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cpfCnpjResponsavelCiotDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsInfCiot = new FenvoVex.Componentes.BindingSourceDefault(components);
            uscInAltDelCiot = new FenvoVex.Componentes.UserControlInAltDel();
            tbpInformacoesPagamento = new FenvoVex.Componentes.TabPageDefault();
            gbxComponentes = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            txtValorContrato = new FenvoVex.Componentes.TextBoxDefault();
            bdsInformacoesPagamento = new FenvoVex.Componentes.BindingSourceDefault(components);
            dtgComponentes = new FenvoVex.Componentes.DataGridViewChange();
            tipoComponenteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewComboBoxColumnDefault();
            bdsTipoComponente = new FenvoVex.Componentes.BindingSourceDefault(components);
            descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsComponentes = new FenvoVex.Componentes.BindingSourceDefault(components);
            uscInAltDelComponentes = new FenvoVex.Componentes.UserControlInAltDel();
            gbxInformacoesBancarias = new FenvoVex.Componentes.GroupBoxDefault();
            groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            rdbPix = new FenvoVex.Componentes.RadioButtonDefault();
            rdbCnpjIpef = new FenvoVex.Componentes.RadioButtonDefault();
            rdbBancoAgencia = new FenvoVex.Componentes.RadioButtonDefault();
            pnlBancoAgencia = new FenvoVex.Componentes.PanelDefault();
            labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            txtCodigoAgencia = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            txtCodigoBanco = new FenvoVex.Componentes.TextBoxDefault();
            pnlCnpjIpef = new FenvoVex.Componentes.PanelDefault();
            labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            mskCnpjIpef = new FenvoVex.Componentes.MaskedTextBoxDefault();
            pnlPix = new FenvoVex.Componentes.PanelDefault();
            labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            txtChavePix = new FenvoVex.Componentes.TextBoxDefault();
            gbxResponsavel = new FenvoVex.Componentes.GroupBoxDefault();
            lblNomeResponsavel = new FenvoVex.Componentes.LabelDefault();
            lblCpfCnpjResponsavel = new FenvoVex.Componentes.LabelDefault();
            txtNomeResponsavel = new FenvoVex.Componentes.TextBoxDefault();
            mskCpfCnpjResponsavel = new FenvoVex.Componentes.MaskedTextBoxDefault();
            gbxParcelas = new FenvoVex.Componentes.GroupBoxDefault();
            txtValorTotaParcelas = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            dtgParcelas = new FenvoVex.Componentes.DataGridViewChange();
            numeroParcelaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataVencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            valorParcelaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsParcelas = new FenvoVex.Componentes.BindingSourceDefault(components);
            uscInAltDelParcelas = new FenvoVex.Componentes.UserControlInAltDel();
            lblDescricaoIndicadorPagamento = new FenvoVex.Componentes.LabelDefault();
            tbpInformacoesAdicionais = new FenvoVex.Componentes.TabPageDefault();
            txtInformacoesAdicionaisFisco = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault59 = new FenvoVex.Componentes.LabelDefault();
            labelDefault58 = new FenvoVex.Componentes.LabelDefault();
            txtInformacoesComplementares = new FenvoVex.Componentes.TextBoxDefault();
            bdsProdutoPredominante = new FenvoVex.Componentes.BindingSourceDefault(components);
            tspOpcoes = new FenvoVex.Componentes.ToolStripDefault();
            tsbTransmitir = new FenvoVex.Componentes.ToolStripButtonDefault();
            tsbEncerrar = new FenvoVex.Componentes.ToolStripButtonDefault();
            tsbCancelar = new FenvoVex.Componentes.ToolStripButtonDefault();
            tsbImprimirDamdfe = new FenvoVex.Componentes.ToolStripButtonDefault();
            tsbExportarXML = new FenvoVex.Componentes.ToolStripButtonDefault();
            panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            frmMDFeBusca = new FrmMDFeBusca();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            gbxCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsMDFe).BeginInit();
            gbxAmbiente.SuspendLayout();
            tbcMDFe.SuspendLayout();
            tbpDadosMDFe.SuspendLayout();
            gbxDadosVeiculoTracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgCondutores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsCondutores).BeginInit();
            gpxDadosMDFe.SuspendLayout();
            tbpLocaisTransporte.SuspendLayout();
            groupBoxDefault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgLocaisDescarregamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsLocaisDescarregamento).BeginInit();
            groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgPercursos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsPercursos).BeginInit();
            gbxLocalCarregamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgLocaisCarregamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsLocaisCarregamento).BeginInit();
            tbpDocumentosFiscaisRefenciados.SuspendLayout();
            groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgLocaisDescarregamentoDocRef).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgDocumentosFiscaisReferenciados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDocumentosReferenciados).BeginInit();
            tbpProdutoPredominante.SuspendLayout();
            gbpxCarregamentoDescarregamento.SuspendLayout();
            groupBoxDefault5.SuspendLayout();
            tbpCiot.SuspendLayout();
            gbxCiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgInfCiot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsInfCiot).BeginInit();
            tbpInformacoesPagamento.SuspendLayout();
            gbxComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsInformacoesPagamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgComponentes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsTipoComponente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsComponentes).BeginInit();
            gbxInformacoesBancarias.SuspendLayout();
            pnlBancoAgencia.SuspendLayout();
            pnlCnpjIpef.SuspendLayout();
            pnlPix.SuspendLayout();
            gbxResponsavel.SuspendLayout();
            gbxParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgParcelas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsParcelas).BeginInit();
            tbpInformacoesAdicionais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsProdutoPredominante).BeginInit();
            tspOpcoes.SuspendLayout();
            panelDefault1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 394);
            pnlDefault.Size = new System.Drawing.Size(749, 30);
            // 
            // gbxCabecalho
            // 
            gbxCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            gbxCabecalho.AutoState_User = true;
            gbxCabecalho.BackColor = System.Drawing.Color.Transparent;
            gbxCabecalho.Controls.Add(btnConsultarSituacao);
            gbxCabecalho.Controls.Add(btnAlterarNumeroMDFe);
            gbxCabecalho.Controls.Add(txtNumero);
            gbxCabecalho.Controls.Add(txtSituacao);
            gbxCabecalho.Controls.Add(labelDefault4);
            gbxCabecalho.Controls.Add(txtSerie);
            gbxCabecalho.Controls.Add(labelDefault3);
            gbxCabecalho.Controls.Add(labelDefault1);
            gbxCabecalho.Controls.Add(txtChaveAcesso);
            gbxCabecalho.Controls.Add(labelDefault23);
            gbxCabecalho.EnabledAnteriorBusca = false;
            gbxCabecalho.Location = new System.Drawing.Point(5, 1);
            gbxCabecalho.Name = "gbxCabecalho";
            gbxCabecalho.Size = new System.Drawing.Size(739, 56);
            gbxCabecalho.TabIndex = 0;
            gbxCabecalho.TabStop = false;
            // 
            // btnConsultarSituacao
            // 
            btnConsultarSituacao.AutoState_User = false;
            btnConsultarSituacao.EnabledAnteriorBusca = false;
            btnConsultarSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnConsultarSituacao.Image = global::GarriLor.Properties.Resources.zoom_12;
            btnConsultarSituacao.Location = new System.Drawing.Point(92, 27);
            btnConsultarSituacao.Name = "btnConsultarSituacao";
            btnConsultarSituacao.Size = new System.Drawing.Size(26, 22);
            btnConsultarSituacao.TabIndex = 2;
            btnConsultarSituacao.TabStop = false;
            btnConsultarSituacao.UseVisualStyleBackColor = true;
            btnConsultarSituacao.Click += new System.EventHandler(btnConsultarSituacao_Click);
            // 
            // btnAlterarNumeroMDFe
            // 
            btnAlterarNumeroMDFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnAlterarNumeroMDFe.AutoState_User = true;
            btnAlterarNumeroMDFe.EnabledAnteriorBusca = false;
            btnAlterarNumeroMDFe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnAlterarNumeroMDFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAlterarNumeroMDFe.Location = new System.Drawing.Point(651, 27);
            btnAlterarNumeroMDFe.Name = "btnAlterarNumeroMDFe";
            btnAlterarNumeroMDFe.Size = new System.Drawing.Size(24, 22);
            btnAlterarNumeroMDFe.TabIndex = 7;
            btnAlterarNumeroMDFe.TabStop = false;
            btnAlterarNumeroMDFe.Text = "...";
            btnAlterarNumeroMDFe.UseVisualStyleBackColor = true;
            btnAlterarNumeroMDFe.Click += new System.EventHandler(btnAlterarNumeroMDFe_Click);
            // 
            // txtNumero
            // 
            txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtNumero.AutoState_User = false;
            txtNumero.BackColor = System.Drawing.SystemColors.Control;
            txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "NumeroMDFe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtNumero.EnabledAnteriorBusca = false;
            txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtNumero.Location = new System.Drawing.Point(561, 28);
            txtNumero.Name = "txtNumero";
            txtNumero.ReadOnly = true;
            txtNumero.Size = new System.Drawing.Size(89, 20);
            txtNumero.TabIndex = 6;
            txtNumero.TabStop = false;
            txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            txtNumero.ValorPadrao_User = "0";
            // 
            // bdsMDFe
            // 
            bdsMDFe.DataSource = typeof(ClsMDFeFull);
            bdsMDFe.SupportsSorting_User = true;
            // 
            // txtSituacao
            // 
            txtSituacao.AutoState_User = false;
            txtSituacao.BackColor = System.Drawing.SystemColors.Control;
            txtSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "SituacaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtSituacao.EnabledAnteriorBusca = false;
            txtSituacao.Location = new System.Drawing.Point(7, 28);
            txtSituacao.Name = "txtSituacao";
            txtSituacao.ReadOnly = true;
            txtSituacao.Size = new System.Drawing.Size(84, 20);
            txtSituacao.TabIndex = 1;
            txtSituacao.TabStop = false;
            txtSituacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            txtSituacao.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelDefault4.Location = new System.Drawing.Point(560, 14);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(47, 13);
            labelDefault4.TabIndex = 5;
            labelDefault4.Text = "Número:";
            // 
            // txtSerie
            // 
            txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtSerie.AutoState_User = true;
            txtSerie.BackColor = System.Drawing.SystemColors.Control;
            txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtSerie.EnabledAnteriorBusca = false;
            txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            txtSerie.Location = new System.Drawing.Point(681, 28);
            txtSerie.MaxLength = 3;
            txtSerie.Name = "txtSerie";
            txtSerie.ReadOnly = true;
            txtSerie.Size = new System.Drawing.Size(52, 20);
            txtSerie.TabIndex = 9;
            txtSerie.TabStop = false;
            txtSerie.Text = "0";
            txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Byte;
            txtSerie.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(122, 14);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(94, 13);
            labelDefault3.TabIndex = 3;
            labelDefault3.Text = "Chave de Acesso:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(6, 14);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(52, 13);
            labelDefault1.TabIndex = 0;
            labelDefault1.Text = "Situação:";
            // 
            // txtChaveAcesso
            // 
            txtChaveAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtChaveAcesso.AutoState_User = false;
            txtChaveAcesso.BackColor = System.Drawing.SystemColors.Control;
            txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtChaveAcesso.EnabledAnteriorBusca = false;
            txtChaveAcesso.Location = new System.Drawing.Point(123, 28);
            txtChaveAcesso.Name = "txtChaveAcesso";
            txtChaveAcesso.ReadOnly = true;
            txtChaveAcesso.Size = new System.Drawing.Size(432, 20);
            txtChaveAcesso.TabIndex = 4;
            txtChaveAcesso.TabStop = false;
            txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault23.AutoSize = true;
            labelDefault23.AutoState_User = true;
            labelDefault23.BackColor = System.Drawing.Color.Transparent;
            labelDefault23.EnabledAnteriorBusca = false;
            labelDefault23.Location = new System.Drawing.Point(680, 14);
            labelDefault23.Name = "labelDefault23";
            labelDefault23.Size = new System.Drawing.Size(34, 13);
            labelDefault23.TabIndex = 8;
            labelDefault23.Text = "Série:";
            // 
            // gbxAmbiente
            // 
            gbxAmbiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            gbxAmbiente.AutoState_User = true;
            gbxAmbiente.BackColor = System.Drawing.Color.Transparent;
            gbxAmbiente.Controls.Add(lblAmbiente);
            gbxAmbiente.DataBindings.Add(new System.Windows.Forms.Binding("Visible", bdsMDFe, "IsAmbienteHomologacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            gbxAmbiente.EnabledAnteriorBusca = false;
            gbxAmbiente.Location = new System.Drawing.Point(654, 1);
            gbxAmbiente.Name = "gbxAmbiente";
            gbxAmbiente.Size = new System.Drawing.Size(90, 56);
            gbxAmbiente.TabIndex = 27;
            gbxAmbiente.TabStop = false;
            // 
            // lblAmbiente
            // 
            lblAmbiente.AutoState_User = true;
            lblAmbiente.BackColor = System.Drawing.Color.Transparent;
            lblAmbiente.EnabledAnteriorBusca = false;
            lblAmbiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAmbiente.ForeColor = System.Drawing.Color.Red;
            lblAmbiente.Location = new System.Drawing.Point(3, 10);
            lblAmbiente.Name = "lblAmbiente";
            lblAmbiente.Size = new System.Drawing.Size(84, 41);
            lblAmbiente.TabIndex = 1;
            lblAmbiente.Text = "Ambiente de Homologação";
            lblAmbiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbcMDFe
            // 
            tbcMDFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbcMDFe.AutoState_User = true;
            tbcMDFe.Controls.Add(tbpDadosMDFe);
            tbcMDFe.Controls.Add(tbpLocaisTransporte);
            tbcMDFe.Controls.Add(tbpDocumentosFiscaisRefenciados);
            tbcMDFe.Controls.Add(tbpProdutoPredominante);
            tbcMDFe.Controls.Add(tbpCiot);
            tbcMDFe.Controls.Add(tbpInformacoesPagamento);
            tbcMDFe.Controls.Add(tbpInformacoesAdicionais);
            tbcMDFe.EnabledAnteriorBusca = false;
            tbcMDFe.Location = new System.Drawing.Point(5, 61);
            tbcMDFe.Name = "tbcMDFe";
            tbcMDFe.SelectedIndex = 0;
            tbcMDFe.Size = new System.Drawing.Size(739, 287);
            tbcMDFe.TabIndex = 1;
            // 
            // tbpDadosMDFe
            // 
            tbpDadosMDFe.AutoScroll = true;
            tbpDadosMDFe.AutoState_User = true;
            tbpDadosMDFe.BackColor = System.Drawing.Color.Transparent;
            tbpDadosMDFe.Controls.Add(gbxDadosVeiculoTracao);
            tbpDadosMDFe.Controls.Add(gpxDadosMDFe);
            tbpDadosMDFe.EnabledAnteriorBusca = false;
            tbpDadosMDFe.Location = new System.Drawing.Point(4, 22);
            tbpDadosMDFe.Name = "tbpDadosMDFe";
            tbpDadosMDFe.Padding = new System.Windows.Forms.Padding(3);
            tbpDadosMDFe.Size = new System.Drawing.Size(731, 261);
            tbpDadosMDFe.TabIndex = 0;
            tbpDadosMDFe.Text = "Dados MDF-e";
            tbpDadosMDFe.UseVisualStyleBackColor = true;
            // 
            // gbxDadosVeiculoTracao
            // 
            gbxDadosVeiculoTracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            gbxDadosVeiculoTracao.AutoState_User = true;
            gbxDadosVeiculoTracao.Controls.Add(cmbFretePorConta);
            gbxDadosVeiculoTracao.Controls.Add(groupBoxDefault6);
            gbxDadosVeiculoTracao.Controls.Add(txtDocContratante);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault25);
            gbxDadosVeiculoTracao.Controls.Add(btnLimparVeiculo);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoProprietario);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault18);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault16);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault15);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault12);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault9);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoTipoRodado);
            gbxDadosVeiculoTracao.Controls.Add(uscInAltDelCondutores);
            gbxDadosVeiculoTracao.Controls.Add(dtgCondutores);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoCodigo);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoRenavan);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoTipoCarroceria);
            gbxDadosVeiculoTracao.Controls.Add(btnBuscarVeiculo);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault7);
            gbxDadosVeiculoTracao.Controls.Add(labelDefault5);
            gbxDadosVeiculoTracao.Controls.Add(txtVeiculoPlaca);
            gbxDadosVeiculoTracao.Controls.Add(groupBoxDefault4);
            gbxDadosVeiculoTracao.EnabledAnteriorBusca = false;
            gbxDadosVeiculoTracao.Location = new System.Drawing.Point(5, 68);
            gbxDadosVeiculoTracao.Name = "gbxDadosVeiculoTracao";
            gbxDadosVeiculoTracao.Size = new System.Drawing.Size(721, 187);
            gbxDadosVeiculoTracao.TabIndex = 1;
            gbxDadosVeiculoTracao.TabStop = false;
            gbxDadosVeiculoTracao.Text = "Veículo de tração";
            // 
            // cmbFretePorConta
            // 
            cmbFretePorConta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            cmbFretePorConta.AutoState_User = true;
            cmbFretePorConta.BackColor = System.Drawing.SystemColors.Control;
            cmbFretePorConta.CampoObrigatorio = true;
            cmbFretePorConta.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bdsMDFe, "VeiculoTracao.InfContratante", true));
            cmbFretePorConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            cmbFretePorConta.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            cmbFretePorConta.EnabledAnteriorBusca = false;
            cmbFretePorConta.FormattingEnabled = true;
            cmbFretePorConta.Location = new System.Drawing.Point(353, 157);
            cmbFretePorConta.MinimumSize = new System.Drawing.Size(158, 0);
            cmbFretePorConta.Name = "cmbFretePorConta";
            cmbFretePorConta.ReadOnly_User = true;
            cmbFretePorConta.Size = new System.Drawing.Size(158, 21);
            cmbFretePorConta.TabIndex = 29;
            cmbFretePorConta.SelectedValueChanged += new System.EventHandler(cmbFretePorConta_SelectedValueChanged);
            // 
            // groupBoxDefault6
            // 
            groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBoxDefault6.AutoState_User = true;
            groupBoxDefault6.EnabledAnteriorBusca = false;
            groupBoxDefault6.Location = new System.Drawing.Point(353, 129);
            groupBoxDefault6.Name = "groupBoxDefault6";
            groupBoxDefault6.Size = new System.Drawing.Size(362, 7);
            groupBoxDefault6.TabIndex = 15;
            groupBoxDefault6.TabStop = false;
            // 
            // txtDocContratante
            // 
            txtDocContratante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtDocContratante.AutoState_User = true;
            txtDocContratante.BackColor = System.Drawing.SystemColors.Control;
            txtDocContratante.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "VeiculoTracao.DocInfContratante", true));
            txtDocContratante.Enabled = false;
            txtDocContratante.EnabledAnteriorBusca = false;
            txtDocContratante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDocContratante.FormatarDeAcordoComTipoValor_User = false;
            txtDocContratante.Location = new System.Drawing.Point(517, 157);
            txtDocContratante.MaximumSize = new System.Drawing.Size(198, 20);
            txtDocContratante.MaxLength = 18;
            txtDocContratante.MinimumSize = new System.Drawing.Size(198, 20);
            txtDocContratante.Name = "txtDocContratante";
            txtDocContratante.ReadOnly = true;
            txtDocContratante.Size = new System.Drawing.Size(198, 20);
            txtDocContratante.TabIndex = 31;
            txtDocContratante.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            txtDocContratante.ValorPadrao_User = "0";
            // 
            // labelDefault25
            // 
            labelDefault25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            labelDefault25.AutoSize = true;
            labelDefault25.AutoState_User = true;
            labelDefault25.BackColor = System.Drawing.Color.Transparent;
            labelDefault25.EnabledAnteriorBusca = false;
            labelDefault25.Location = new System.Drawing.Point(350, 141);
            labelDefault25.Name = "labelDefault25";
            labelDefault25.Size = new System.Drawing.Size(82, 13);
            labelDefault25.TabIndex = 25;
            labelDefault25.Text = "Frete por conta:";
            // 
            // btnLimparVeiculo
            // 
            btnLimparVeiculo.AutoState_User = true;
            btnLimparVeiculo.EnabledAnteriorBusca = false;
            btnLimparVeiculo.Location = new System.Drawing.Point(251, 157);
            btnLimparVeiculo.Name = "btnLimparVeiculo";
            btnLimparVeiculo.Size = new System.Drawing.Size(75, 23);
            btnLimparVeiculo.TabIndex = 13;
            btnLimparVeiculo.Text = "Limpar...";
            btnLimparVeiculo.UseVisualStyleBackColor = true;
            btnLimparVeiculo.Click += new System.EventHandler(btnLimparVeiculo_Click);
            // 
            // txtVeiculoProprietario
            // 
            txtVeiculoProprietario.AutoState_User = false;
            txtVeiculoProprietario.BackColor = System.Drawing.SystemColors.Control;
            txtVeiculoProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "VeiculoTracaoNomeTransportadora", true));
            txtVeiculoProprietario.EnabledAnteriorBusca = false;
            txtVeiculoProprietario.Location = new System.Drawing.Point(108, 127);
            txtVeiculoProprietario.Name = "txtVeiculoProprietario";
            txtVeiculoProprietario.ReadOnly = true;
            txtVeiculoProprietario.Size = new System.Drawing.Size(218, 20);
            txtVeiculoProprietario.TabIndex = 11;
            txtVeiculoProprietario.TabStop = false;
            txtVeiculoProprietario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            txtVeiculoProprietario.ValorPadrao_User = "0";
            // 
            // labelDefault18
            // 
            labelDefault18.AutoSize = true;
            labelDefault18.AutoState_User = false;
            labelDefault18.BackColor = System.Drawing.Color.Transparent;
            labelDefault18.EnabledAnteriorBusca = false;
            labelDefault18.Location = new System.Drawing.Point(7, 48);
            labelDefault18.Name = "labelDefault18";
            labelDefault18.Size = new System.Drawing.Size(54, 13);
            labelDefault18.TabIndex = 4;
            labelDefault18.Text = "Renavan:";
            // 
            // labelDefault16
            // 
            labelDefault16.AutoSize = true;
            labelDefault16.AutoState_User = false;
            labelDefault16.BackColor = System.Drawing.Color.Transparent;
            labelDefault16.EnabledAnteriorBusca = false;
            labelDefault16.Location = new System.Drawing.Point(6, 76);
            labelDefault16.Name = "labelDefault16";
            labelDefault16.Size = new System.Drawing.Size(96, 13);
            labelDefault16.TabIndex = 6;
            labelDefault16.Text = "Tipo de carroceria:";
            // 
            // labelDefault15
            // 
            labelDefault15.AutoSize = true;
            labelDefault15.AutoState_User = false;
            labelDefault15.BackColor = System.Drawing.Color.Transparent;
            labelDefault15.EnabledAnteriorBusca = false;
            labelDefault15.Location = new System.Drawing.Point(20, 102);
            labelDefault15.Name = "labelDefault15";
            labelDefault15.Size = new System.Drawing.Size(82, 13);
            labelDefault15.TabIndex = 8;
            labelDefault15.Text = "Tipo de rodado:";
            // 
            // labelDefault12
            // 
            labelDefault12.AutoSize = true;
            labelDefault12.AutoState_User = false;
            labelDefault12.BackColor = System.Drawing.Color.Transparent;
            labelDefault12.EnabledAnteriorBusca = false;
            labelDefault12.Location = new System.Drawing.Point(39, 130);
            labelDefault12.Name = "labelDefault12";
            labelDefault12.Size = new System.Drawing.Size(63, 13);
            labelDefault12.TabIndex = 10;
            labelDefault12.Text = "Proprietário:";
            // 
            // labelDefault9
            // 
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = false;
            labelDefault9.BackColor = System.Drawing.Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new System.Drawing.Point(186, 22);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new System.Drawing.Size(37, 13);
            labelDefault9.TabIndex = 2;
            labelDefault9.Text = "Placa:";
            // 
            // txtVeiculoTipoRodado
            // 
            txtVeiculoTipoRodado.AutoState_User = false;
            txtVeiculoTipoRodado.BackColor = System.Drawing.SystemColors.Control;
            txtVeiculoTipoRodado.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsMDFe, "VeiculoTracaoTipoRodado", true));
            txtVeiculoTipoRodado.EnabledAnteriorBusca = false;
            txtVeiculoTipoRodado.Location = new System.Drawing.Point(108, 99);
            txtVeiculoTipoRodado.Name = "txtVeiculoTipoRodado";
            txtVeiculoTipoRodado.ReadOnly = true;
            txtVeiculoTipoRodado.Size = new System.Drawing.Size(218, 20);
            txtVeiculoTipoRodado.TabIndex = 9;
            txtVeiculoTipoRodado.TabStop = false;
            txtVeiculoTipoRodado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            txtVeiculoTipoRodado.ValorPadrao_User = "0";
            // 
            // uscInAltDelCondutores
            // 
            uscInAltDelCondutores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            uscInAltDelCondutores.AutoState_User = true;
            uscInAltDelCondutores.BackColor = System.Drawing.Color.Transparent;
            uscInAltDelCondutores.EnabledAnteriorBusca = false;
            uscInAltDelCondutores.Location = new System.Drawing.Point(629, 102);
            uscInAltDelCondutores.Name = "uscInAltDelCondutores";
            uscInAltDelCondutores.Owner_User = dtgCondutores;
            uscInAltDelCondutores.Size = new System.Drawing.Size(86, 24);
            uscInAltDelCondutores.TabIndex = 17;
            // 
            // dtgCondutores
            // 
            dtgCondutores.AllowUserToAddRows = false;
            dtgCondutores.AllowUserToAlterStructOnReadOnly_User = false;
            dtgCondutores.AllowUserToResizeRows = false;
            dtgCondutores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dtgCondutores.AutoGenerateColumns = false;
            dtgCondutores.AutoState_User = true;
            dtgCondutores.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgCondutores.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgCondutores.CmsConfigVisibleColumns = null;
            c.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            c.BackColor = System.Drawing.SystemColors.Control;
            c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            c.ForeColor = System.Drawing.SystemColors.WindowText;
            c.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgCondutores.ColumnHeadersDefaultCellStyle = c;
            dtgCondutores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgCondutores.ColumnHeadersVisible = false;
            dtgCondutores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cpfCnpjDataGridViewTextBoxColumn, nomeDataGridViewTextBoxColumn });
            dtgCondutores.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgCondutores.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgCondutores.DataSource = bdsCondutores;
            e.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            e.BackColor = System.Drawing.SystemColors.Window;
            e.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            e.ForeColor = System.Drawing.SystemColors.ControlText;
            e.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            e.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            e.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgCondutores.DefaultCellStyle = e;
            dtgCondutores.EnabledAnteriorBusca = false;
            dtgCondutores.Location = new System.Drawing.Point(353, 38);
            dtgCondutores.Name = "dtgCondutores";
            dtgCondutores.ReadOnly = true;
            dtgCondutores.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dtgCondutores.RowHeadersVisible = false;
            dtgCondutores.RowHeadersWidth = 25;
            dtgCondutores.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgCondutores.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgCondutores.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgCondutores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dtgCondutores.Size = new System.Drawing.Size(362, 55);
            dtgCondutores.StandardTab = true;
            dtgCondutores.TabIndex = 16;
            dtgCondutores.AddNewItem_User += new System.EventHandler(dtgCondutores_AddNewItem_User);
            dtgCondutores.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(dtgCondutores_RowRemoved_User);
            // 
            // cpfCnpjDataGridViewTextBoxColumn
            // 
            cpfCnpjDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cpfCnpjDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpj";
            cpfCnpjDataGridViewTextBoxColumn.ExportarParaExcel = true;
            cpfCnpjDataGridViewTextBoxColumn.HeaderText = "CpfCnpj";
            cpfCnpjDataGridViewTextBoxColumn.Name = "cpfCnpjDataGridViewTextBoxColumn";
            cpfCnpjDataGridViewTextBoxColumn.ReadOnly = true;
            cpfCnpjDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            cpfCnpjDataGridViewTextBoxColumn.Width = 5;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
