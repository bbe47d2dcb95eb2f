/*
 * Lays out the NFe data group box and the payment tab, binding most fields to bdsNFe and hooking
 * grid, search and intermediary events to handlers.
 */
#region USINGS

using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Utils;
using Npgsql;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;
using System.Web.Services;
using System.Xml.Serialization;
using System.Resources;
using Microsoft.Win32;
using ZalteLix;
using GarriLor.Properties;

#endregion
namespace GarriLor.NFe
{
    public partial class FrmNFe : FrmModeloFull
    {
        /// <summary>
        /// dtpSaida is enabled or disabled by TemDataSaida, the same value that chkTemDataHoraSaida
        /// writes when checked.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxDadosNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDadosNFe.AutoState_User = true;
            this.gbxDadosNFe.BackColor = System.Drawing.Color.Transparent;
            this.gbxDadosNFe.Controls.Add(this.cmbTipoNotaDebito);
            this.gbxDadosNFe.Controls.Add(this.labelDefault42);
            this.gbxDadosNFe.Controls.Add(this.cmbTipoNotaCredito);
            this.gbxDadosNFe.Controls.Add(this.labelDefault22);
            this.gbxDadosNFe.Controls.Add(this.labelDefault20);
            this.gbxDadosNFe.Controls.Add(this.labelDefault19);
            this.gbxDadosNFe.Controls.Add(this.txtNumeroReceituarioDefensivoAgricola);
            this.gbxDadosNFe.Controls.Add(this.mskCPFResponsavelTecnico);
            this.gbxDadosNFe.Controls.Add(this.lblUsuarioIntermediador);
            this.gbxDadosNFe.Controls.Add(this.txtUsuarioIntermediador);
            this.gbxDadosNFe.Controls.Add(this.mskCNPJintermediador);
            this.gbxDadosNFe.Controls.Add(this.lblCNPJIntermediador);
            this.gbxDadosNFe.Controls.Add(this.cmbIndicadorIntermediador);
            this.gbxDadosNFe.Controls.Add(this.labelDefault70);
            this.gbxDadosNFe.Controls.Add(this.cmbDestinoOperacao);
            this.gbxDadosNFe.Controls.Add(this.labelDefault63);
            this.gbxDadosNFe.Controls.Add(this.cmbIndicadorFinalizacao);
            this.gbxDadosNFe.Controls.Add(this.dtpSaida);
            this.gbxDadosNFe.Controls.Add(this.cmbSituacaoDocumento);
            this.gbxDadosNFe.Controls.Add(this.labelDefault57);
            this.gbxDadosNFe.Controls.Add(this.labelDefault46);
            this.gbxDadosNFe.Controls.Add(this.cmbModelo);
            this.gbxDadosNFe.Controls.Add(this.cmbIndicadorPresenca);
            this.gbxDadosNFe.Controls.Add(this.labelDefault44);
            this.gbxDadosNFe.Controls.Add(this.cmbFinalidadeEmissao);
            this.gbxDadosNFe.Controls.Add(this.labelDefault45);
            this.gbxDadosNFe.Controls.Add(this.labelDefault18);
            this.gbxDadosNFe.Controls.Add(this.chkTemDataHoraSaida);
            this.gbxDadosNFe.Controls.Add(this.txtInscEstSt);
            this.gbxDadosNFe.Controls.Add(this.cmbAplicacaoMaterial);
            this.gbxDadosNFe.Controls.Add(this.cmbFormaPagamento);
            this.gbxDadosNFe.Controls.Add(this.uscBuscaNaturezaOperacao);
            this.gbxDadosNFe.Controls.Add(this.dtpEmissao);
            this.gbxDadosNFe.Controls.Add(this.labelDefault28);
            this.gbxDadosNFe.Controls.Add(this.labelDefault27);
            this.gbxDadosNFe.Controls.Add(this.labelDefault26);
            this.gbxDadosNFe.Controls.Add(this.labelDefault24);
            this.gbxDadosNFe.Controls.Add(this.cmbTipoOperacao);
            this.gbxDadosNFe.Controls.Add(this.labelDefault25);
            this.gbxDadosNFe.Controls.Add(this.labelDefault49);
            this.gbxDadosNFe.EnabledAnteriorBusca = false;
            this.gbxDadosNFe.Location = new System.Drawing.Point(6, 43);
            this.gbxDadosNFe.Name = "gbxDadosNFe";
            this.gbxDadosNFe.Size = new System.Drawing.Size(853, 212);
            this.gbxDadosNFe.TabIndex = 2;
            this.gbxDadosNFe.TabStop = false;
            // 
            // cmbTipoNotaDebito
            // 
            this.cmbTipoNotaDebito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoNotaDebito.AutoState_User = true;
            this.cmbTipoNotaDebito.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoNotaDebito.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "TipoNotaDebito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoNotaDebito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoNotaDebito.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNotaDebito.EnabledAnteriorBusca = false;
            this.cmbTipoNotaDebito.FormattingEnabled = true;
            this.cmbTipoNotaDebito.Location = new System.Drawing.Point(502, 181);
            this.cmbTipoNotaDebito.Name = "cmbTipoNotaDebito";
            this.cmbTipoNotaDebito.ReadOnly_User = true;
            this.cmbTipoNotaDebito.Size = new System.Drawing.Size(342, 21);
            this.cmbTipoNotaDebito.TabIndex = 80;
            // 
            // labelDefault42
            // 
            this.labelDefault42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(500, 167);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(117, 13);
            this.labelDefault42.TabIndex = 81;
            this.labelDefault42.Text = "Tipo de nota de débito:";
            // 
            // cmbTipoNotaCredito
            // 
            this.cmbTipoNotaCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoNotaCredito.AutoState_User = true;
            this.cmbTipoNotaCredito.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoNotaCredito.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "TipoNotaCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoNotaCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoNotaCredito.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNotaCredito.EnabledAnteriorBusca = false;
            this.cmbTipoNotaCredito.FormattingEnabled = true;
            this.cmbTipoNotaCredito.Location = new System.Drawing.Point(8, 181);
            this.cmbTipoNotaCredito.Name = "cmbTipoNotaCredito";
            this.cmbTipoNotaCredito.ReadOnly_User = true;
            this.cmbTipoNotaCredito.Size = new System.Drawing.Size(485, 21);
            this.cmbTipoNotaCredito.TabIndex = 78;
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(6, 167);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(120, 13);
            this.labelDefault22.TabIndex = 79;
            this.labelDefault22.Text = "Tipo de nota de crédito:";
            // 
            // labelDefault20
            // 
            this.labelDefault20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(679, 129);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(131, 13);
            this.labelDefault20.TabIndex = 77;
            this.labelDefault20.Text = " CPF responsável técnico:";
            // 
            // labelDefault19
            // 
            this.labelDefault19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(500, 129);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(116, 13);
            this.labelDefault19.TabIndex = 76;
            this.labelDefault19.Text = "Nº receituário agrícola:";
            // 
            // txtNumeroReceituarioDefensivoAgricola
            // 
            this.txtNumeroReceituarioDefensivoAgricola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroReceituarioDefensivoAgricola.AutoState_User = true;
            this.txtNumeroReceituarioDefensivoAgricola.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumeroReceituarioDefensivoAgricola.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ReceituarioDefensivoAgricola.NumeroReceituarioDefensivoAgricola", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroReceituarioDefensivoAgricola.EnabledAnteriorBusca = false;
            this.txtNumeroReceituarioDefensivoAgricola.Location = new System.Drawing.Point(501, 144);
            this.txtNumeroReceituarioDefensivoAgricola.Name = "txtNumeroReceituarioDefensivoAgricola";
            this.txtNumeroReceituarioDefensivoAgricola.ReadOnly = true;
            this.txtNumeroReceituarioDefensivoAgricola.Size = new System.Drawing.Size(172, 20);
            this.txtNumeroReceituarioDefensivoAgricola.TabIndex = 75;
            this.txtNumeroReceituarioDefensivoAgricola.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtNumeroReceituarioDefensivoAgricola.ValorPadrao_User = "0";
            // 
            // mskCPFResponsavelTecnico
            // 
            this.mskCPFResponsavelTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCPFResponsavelTecnico.AutoState_User = true;
            this.mskCPFResponsavelTecnico.BackColor = System.Drawing.SystemColors.Control;
            this.mskCPFResponsavelTecnico.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNFe, "ReceituarioDefensivoAgricola.CPFResponsavelTecnico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCPFResponsavelTecnico.EnabledAnteriorBusca = false;
            this.mskCPFResponsavelTecnico.Location = new System.Drawing.Point(679, 144);
            this.mskCPFResponsavelTecnico.Mask = "999,999,999-99";
            this.mskCPFResponsavelTecnico.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPFResponsavelTecnico.Name = "mskCPFResponsavelTecnico";
            this.mskCPFResponsavelTecnico.ReadOnly = true;
            this.mskCPFResponsavelTecnico.Size = new System.Drawing.Size(165, 20);
            this.mskCPFResponsavelTecnico.TabIndex = 76;
            this.mskCPFResponsavelTecnico.TextSemMascara_User = "";
            // 
            // lblUsuarioIntermediador
            // 
            this.lblUsuarioIntermediador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUsuarioIntermediador.AutoSize = true;
            this.lblUsuarioIntermediador.AutoState_User = true;
            this.lblUsuarioIntermediador.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuarioIntermediador.Enabled = false;
            this.lblUsuarioIntermediador.EnabledAnteriorBusca = false;
            this.lblUsuarioIntermediador.Location = new System.Drawing.Point(358, 129);
            this.lblUsuarioIntermediador.Name = "lblUsuarioIntermediador";
            this.lblUsuarioIntermediador.Size = new System.Drawing.Size(112, 13);
            this.lblUsuarioIntermediador.TabIndex = 73;
            this.lblUsuarioIntermediador.Text = "Usuário intermediador:";
            // 
            // txtUsuarioIntermediador
            // 
            this.txtUsuarioIntermediador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsuarioIntermediador.AutoState_User = true;
            this.txtUsuarioIntermediador.BackColor = System.Drawing.SystemColors.Control;
            this.txtUsuarioIntermediador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "UsuarioIntermediadorNFe", true));
            this.txtUsuarioIntermediador.Enabled = false;
            this.txtUsuarioIntermediador.EnabledAnteriorBusca = false;
            this.txtUsuarioIntermediador.Location = new System.Drawing.Point(361, 144);
            this.txtUsuarioIntermediador.Name = "txtUsuarioIntermediador";
            this.txtUsuarioIntermediador.ReadOnly = true;
            this.txtUsuarioIntermediador.Size = new System.Drawing.Size(132, 20);
            this.txtUsuarioIntermediador.TabIndex = 72;
            this.txtUsuarioIntermediador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtUsuarioIntermediador.ValorPadrao_User = "0";
            // 
            // mskCNPJintermediador
            // 
            this.mskCNPJintermediador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCNPJintermediador.AutoState_User = true;
            this.mskCNPJintermediador.BackColor = System.Drawing.SystemColors.Control;
            this.mskCNPJintermediador.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNFe, "CnpjIntermediadorNFe", true));
            this.mskCNPJintermediador.Enabled = false;
            this.mskCNPJintermediador.EnabledAnteriorBusca = false;
            this.mskCNPJintermediador.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mskCNPJintermediador.Location = new System.Drawing.Point(240, 144);
            this.mskCNPJintermediador.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJintermediador.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJintermediador.Name = "mskCNPJintermediador";
            this.mskCNPJintermediador.ReadOnly = true;
            this.mskCNPJintermediador.Size = new System.Drawing.Size(115, 20);
            this.mskCNPJintermediador.TabIndex = 71;
            this.mskCNPJintermediador.TextSemMascara_User = "";
            // 
            // lblCNPJIntermediador
            // 
            this.lblCNPJIntermediador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCNPJIntermediador.AutoSize = true;
            this.lblCNPJIntermediador.AutoState_User = true;
            this.lblCNPJIntermediador.BackColor = System.Drawing.Color.Transparent;
            this.lblCNPJIntermediador.Enabled = false;
            this.lblCNPJIntermediador.EnabledAnteriorBusca = false;
            this.lblCNPJIntermediador.Location = new System.Drawing.Point(240, 129);
            this.lblCNPJIntermediador.Name = "lblCNPJIntermediador";
            this.lblCNPJIntermediador.Size = new System.Drawing.Size(103, 13);
            this.lblCNPJIntermediador.TabIndex = 70;
            this.lblCNPJIntermediador.Text = "CNPJ intermediador:";
            // 
            // cmbIndicadorIntermediador
            // 
            this.cmbIndicadorIntermediador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorIntermediador.AutoState_User = true;
            this.cmbIndicadorIntermediador.BackColor = System.Drawing.SystemColors.Control;
            this.cmbIndicadorIntermediador.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "IndicadorIntermediador", true));
            this.cmbIndicadorIntermediador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbIndicadorIntermediador.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorIntermediador.EnabledAnteriorBusca = false;
            this.cmbIndicadorIntermediador.FormattingEnabled = true;
            this.cmbIndicadorIntermediador.Location = new System.Drawing.Point(8, 143);
            this.cmbIndicadorIntermediador.Name = "cmbIndicadorIntermediador";
            this.cmbIndicadorIntermediador.ReadOnly_User = true;
            this.cmbIndicadorIntermediador.Size = new System.Drawing.Size(226, 21);
            this.cmbIndicadorIntermediador.TabIndex = 55;
            this.cmbIndicadorIntermediador.SelectionChangeCommitted += new System.EventHandler(this.cmbIndicadorIntermediador_SelectionChangeCommitted);
            // 
            // labelDefault70
            // 
            this.labelDefault70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault70.AutoSize = true;
            this.labelDefault70.AutoState_User = true;
            this.labelDefault70.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault70.EnabledAnteriorBusca = false;
            this.labelDefault70.Location = new System.Drawing.Point(717, 13);
            this.labelDefault70.Name = "labelDefault70";
            this.labelDefault70.Size = new System.Drawing.Size(109, 13);
            this.labelDefault70.TabIndex = 41;
            this.labelDefault70.Text = "Destino da operação:";
            // 
            // cmbDestinoOperacao
            // 
            this.cmbDestinoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDestinoOperacao.AutoState_User = true;
            this.cmbDestinoOperacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDestinoOperacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "DestinoOperacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbDestinoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDestinoOperacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinoOperacao.EnabledAnteriorBusca = false;
            this.cmbDestinoOperacao.FormattingEnabled = true;
            this.cmbDestinoOperacao.Location = new System.Drawing.Point(719, 28);
            this.cmbDestinoOperacao.Name = "cmbDestinoOperacao";
            this.cmbDestinoOperacao.ReadOnly_User = true;
            this.cmbDestinoOperacao.Size = new System.Drawing.Size(125, 21);
            this.cmbDestinoOperacao.TabIndex = 40;
            // 
            // labelDefault63
            // 
            this.labelDefault63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault63.AutoSize = true;
            this.labelDefault63.AutoState_User = true;
            this.labelDefault63.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault63.EnabledAnteriorBusca = false;
            this.labelDefault63.Location = new System.Drawing.Point(237, 91);
            this.labelDefault63.Name = "labelDefault63";
            this.labelDefault63.Size = new System.Drawing.Size(107, 13);
            this.labelDefault63.TabIndex = 28;
            this.labelDefault63.Text = "Indicador finalização:";
            // 
            // cmbIndicadorFinalizacao
            // 
            this.cmbIndicadorFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorFinalizacao.AutoState_User = true;
            this.cmbIndicadorFinalizacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbIndicadorFinalizacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "IndicadorFinalizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbIndicadorFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorFinalizacao.EnabledAnteriorBusca = false;
            this.cmbIndicadorFinalizacao.FormattingEnabled = true;
            this.cmbIndicadorFinalizacao.Location = new System.Drawing.Point(240, 105);
            this.cmbIndicadorFinalizacao.Name = "cmbIndicadorFinalizacao";
            this.cmbIndicadorFinalizacao.ReadOnly_User = true;
            this.cmbIndicadorFinalizacao.Size = new System.Drawing.Size(139, 21);
            this.cmbIndicadorFinalizacao.TabIndex = 9;
            // 
            // dtpSaida
            // 
            this.dtpSaida.AutoState_User = false;
            this.dtpSaida.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpSaida.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNFe, "DataSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpSaida.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFe, "TemDataSaida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpSaida.EnabledAnteriorBusca = false;
            this.dtpSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSaida.Location = new System.Drawing.Point(186, 28);
            this.dtpSaida.Name = "dtpSaida";
            this.dtpSaida.Size = new System.Drawing.Size(169, 20);
            this.dtpSaida.TabIndex = 2;
            this.dtpSaida.Value = new System.DateTime(2011, 3, 2, 17, 17, 22, 29);
            // 
            // cmbSituacaoDocumento
            // 
            this.cmbSituacaoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacaoDocumento.AutoState_User = true;
            this.cmbSituacaoDocumento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbSituacaoDocumento.CampoObrigatorio = true;
            this.cmbSituacaoDocumento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "SituacaoDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSituacaoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbSituacaoDocumento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacaoDocumento.EnabledAnteriorBusca = false;
            this.cmbSituacaoDocumento.FormattingEnabled = true;
            this.cmbSituacaoDocumento.Location = new System.Drawing.Point(361, 66);
            this.cmbSituacaoDocumento.Name = "cmbSituacaoDocumento";
            this.cmbSituacaoDocumento.ReadOnly_User = true;
            this.cmbSituacaoDocumento.Size = new System.Drawing.Size(483, 21);
            this.cmbSituacaoDocumento.TabIndex = 7;
            // 
            // labelDefault57
            // 
            this.labelDefault57.AutoSize = true;
            this.labelDefault57.AutoState_User = true;
            this.labelDefault57.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault57.EnabledAnteriorBusca = false;
            this.labelDefault57.Location = new System.Drawing.Point(359, 52);
            this.labelDefault57.Name = "labelDefault57";
            this.labelDefault57.Size = new System.Drawing.Size(123, 13);
            this.labelDefault57.TabIndex = 26;
            this.labelDefault57.Text = "Situação do documento:";
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(6, 52);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(45, 13);
            this.labelDefault46.TabIndex = 25;
            this.labelDefault46.Text = "Modelo:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModelo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(8, 66);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = true;
            this.cmbModelo.Size = new System.Drawing.Size(111, 21);
            this.cmbModelo.TabIndex = 4;
            // 
            // cmbIndicadorPresenca
            // 
            this.cmbIndicadorPresenca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndicadorPresenca.AutoState_User = true;
            this.cmbIndicadorPresenca.BackColor = System.Drawing.SystemColors.Control;
            this.cmbIndicadorPresenca.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "IndicadorPresenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorPresenca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbIndicadorPresenca.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndicadorPresenca.EnabledAnteriorBusca = false;
            this.cmbIndicadorPresenca.FormattingEnabled = true;
            this.cmbIndicadorPresenca.Location = new System.Drawing.Point(8, 105);
            this.cmbIndicadorPresenca.Name = "cmbIndicadorPresenca";
            this.cmbIndicadorPresenca.ReadOnly_User = true;
            this.cmbIndicadorPresenca.Size = new System.Drawing.Size(226, 21);
            this.cmbIndicadorPresenca.TabIndex = 8;
            // 
            // labelDefault44
            // 
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Location = new System.Drawing.Point(6, 91);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(101, 13);
            this.labelDefault44.TabIndex = 23;
            this.labelDefault44.Text = "Indicador presença:";
            // 
            // cmbFinalidadeEmissao
            // 
            this.cmbFinalidadeEmissao.AutoState_User = true;
            this.cmbFinalidadeEmissao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbFinalidadeEmissao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "FinalidadeEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFinalidadeEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbFinalidadeEmissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinalidadeEmissao.EnabledAnteriorBusca = false;
            this.cmbFinalidadeEmissao.FormattingEnabled = true;
            this.cmbFinalidadeEmissao.Location = new System.Drawing.Point(196, 66);
            this.cmbFinalidadeEmissao.Name = "cmbFinalidadeEmissao";
            this.cmbFinalidadeEmissao.ReadOnly_User = true;
            this.cmbFinalidadeEmissao.Size = new System.Drawing.Size(159, 21);
            this.cmbFinalidadeEmissao.TabIndex = 6;
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(194, 52);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(99, 13);
            this.labelDefault45.TabIndex = 22;
            this.labelDefault45.Text = "Finalidade emissão:";
            // 
            // chkTemDataHoraSaida
            // 
            this.chkTemDataHoraSaida.AutoSize = true;
            this.chkTemDataHoraSaida.AutoState_User = true;
            this.chkTemDataHoraSaida.BackColor = System.Drawing.Color.Transparent;
            this.chkTemDataHoraSaida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFe, "TemDataSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemDataHoraSaida.EnabledAnteriorBusca = false;
            this.chkTemDataHoraSaida.Location = new System.Drawing.Point(187, 10);
            this.chkTemDataHoraSaida.Name = "chkTemDataHoraSaida";
            this.chkTemDataHoraSaida.Size = new System.Drawing.Size(100, 17);
            this.chkTemDataHoraSaida.TabIndex = 1;
            this.chkTemDataHoraSaida.Text = "Saída/Entrada:";
            this.chkTemDataHoraSaida.UseVisualStyleBackColor = true;
            // 
            // txtInscEstSt
            // 
            this.txtInscEstSt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInscEstSt.AutoState_User = true;
            this.txtInscEstSt.BackColor = System.Drawing.SystemColors.Control;
            this.txtInscEstSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "InscEstSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscEstSt.EnabledAnteriorBusca = false;
            this.txtInscEstSt.Location = new System.Drawing.Point(679, 106);
            this.txtInscEstSt.Name = "txtInscEstSt";
            this.txtInscEstSt.ReadOnly = true;
            this.txtInscEstSt.Size = new System.Drawing.Size(90, 20);
            this.txtInscEstSt.TabIndex = 12;
            this.txtInscEstSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtInscEstSt.ValorPadrao_User = "0";
            // 
            // cmbAplicacaoMaterial
            // 
            this.cmbAplicacaoMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAplicacaoMaterial.AutoState_User = true;
            this.cmbAplicacaoMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.cmbAplicacaoMaterial.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "AplicacaoMaterial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAplicacaoMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAplicacaoMaterial.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicacaoMaterial.EnabledAnteriorBusca = false;
            this.cmbAplicacaoMaterial.FormattingEnabled = true;
            this.cmbAplicacaoMaterial.Location = new System.Drawing.Point(541, 105);
            this.cmbAplicacaoMaterial.Name = "cmbAplicacaoMaterial";
            this.cmbAplicacaoMaterial.ReadOnly_User = true;
            this.cmbAplicacaoMaterial.Size = new System.Drawing.Size(132, 21);
            this.cmbAplicacaoMaterial.TabIndex = 11;
            // 
            // cmbFormaPagamento
            // 
            this.cmbFormaPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormaPagamento.AutoState_User = true;
            this.cmbFormaPagamento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsNFe, "FormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "FormaPagamentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaPagamento.DataSource = this.bdsFormasPagamento;
            this.cmbFormaPagamento.DisplayMember = "Descricao";
            this.cmbFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbFormaPagamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPagamento.EnabledAnteriorBusca = false;
            this.cmbFormaPagamento.FormattingEnabled = true;
            this.cmbFormaPagamento.Location = new System.Drawing.Point(385, 105);
            this.cmbFormaPagamento.Name = "cmbFormaPagamento";
            this.cmbFormaPagamento.ReadOnly_User = true;
            this.cmbFormaPagamento.Size = new System.Drawing.Size(150, 21);
            this.cmbFormaPagamento.TabIndex = 10;
            this.cmbFormaPagamento.ValueMember = "Codigo";
            // 
            // uscBuscaNaturezaOperacao
            // 
            this.uscBuscaNaturezaOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNaturezaOperacao.AutoState_User = true;
            this.uscBuscaNaturezaOperacao.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaNaturezaOperacao.CampoObrigatorio = true;
            this.uscBuscaNaturezaOperacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "DescricaoNaturezaOperacao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNaturezaOperacao.EnabledAnteriorBusca = false;
            this.uscBuscaNaturezaOperacao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNaturezaOperacao.FrmModeloBusca = null;
            this.uscBuscaNaturezaOperacao.Location = new System.Drawing.Point(361, 27);
            this.uscBuscaNaturezaOperacao.Margin = new System.Windows.Forms.Padding(5);
            this.uscBuscaNaturezaOperacao.MostrarBotao = true;
            this.uscBuscaNaturezaOperacao.Name = "uscBuscaNaturezaOperacao";
            this.uscBuscaNaturezaOperacao.ReadOnly_User = true;
            this.uscBuscaNaturezaOperacao.Size = new System.Drawing.Size(354, 22);
            this.uscBuscaNaturezaOperacao.TabIndex = 3;
            this.uscBuscaNaturezaOperacao.Visualizar_User += new System.EventHandler(this.uscBuscaNaturezaOperacao_Visualizar_User);
            this.uscBuscaNaturezaOperacao.Limpar_User += new System.EventHandler(this.uscBuscaNaturezaOperacao_Limpar_User);
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.AutoState_User = true;
            this.dtpEmissao.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNFe, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEmissao.EnabledAnteriorBusca = false;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissao.Location = new System.Drawing.Point(8, 28);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(172, 20);
            this.dtpEmissao.TabIndex = 0;
            this.dtpEmissao.Value = new System.DateTime(2011, 3, 2, 17, 16, 10, 820);
            // 
            // labelDefault28
            // 
            this.labelDefault28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(539, 91);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(96, 13);
            this.labelDefault28.TabIndex = 12;
            this.labelDefault28.Text = "Aplicação material:";
            // 
            // labelDefault27
            // 
            this.labelDefault27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(383, 91);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Size = new System.Drawing.Size(95, 13);
            this.labelDefault27.TabIndex = 10;
            this.labelDefault27.Text = "Forma pagamento:";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(362, 12);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Size = new System.Drawing.Size(101, 13);
            this.labelDefault26.TabIndex = 4;
            this.labelDefault26.Text = "Natureza operação:";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(6, 13);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(49, 13);
            this.labelDefault24.TabIndex = 0;
            this.labelDefault24.Text = "Emissão:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoState_User = true;
            this.cmbTipoOperacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoOperacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFe, "TipoOperacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoOperacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.EnabledAnteriorBusca = false;
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(125, 66);
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.ReadOnly_User = true;
            this.cmbTipoOperacao.Size = new System.Drawing.Size(65, 21);
            this.cmbTipoOperacao.TabIndex = 5;
            // 
            // labelDefault49
            // 
            this.labelDefault49.AutoSize = true;
            this.labelDefault49.AutoState_User = true;
            this.labelDefault49.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault49.EnabledAnteriorBusca = false;
            this.labelDefault49.Location = new System.Drawing.Point(6, 129);
            this.labelDefault49.Name = "labelDefault49";
            this.labelDefault49.Size = new System.Drawing.Size(120, 13);
            this.labelDefault49.TabIndex = 54;
            this.labelDefault49.Text = "Indicador intermediador:";
            // 
            // tbcCorpo
            // 
            this.tbcCorpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcCorpo.AutoState_User = true;
            this.tbcCorpo.Controls.Add(this.tbpDadosNFe);
            this.tbcCorpo.Controls.Add(this.tbpItens);
            this.tbcCorpo.Controls.Add(this.tbpFormasPagamento);
            this.tbcCorpo.Controls.Add(this.tbpCobranca);
            this.tbcCorpo.Controls.Add(this.tbpTransporte);
            this.tbcCorpo.Controls.Add(this.tbpDocumentosFiscaisReferenciados);
            this.tbcCorpo.Controls.Add(this.tbpInformacoesComplementares);
            this.tbcCorpo.Controls.Add(this.tbpOutros);
            this.tbcCorpo.EnabledAnteriorBusca = false;
            this.tbcCorpo.Location = new System.Drawing.Point(4, 62);
            this.tbcCorpo.Name = "tbcCorpo";
            this.tbcCorpo.SelectedIndex = 0;
            this.tbcCorpo.Size = new System.Drawing.Size(873, 283);
            this.tbcCorpo.TabIndex = 1;
            // 
            // tbpFormasPagamento
            // 
            this.tbpFormasPagamento.AutoState_User = true;
            this.tbpFormasPagamento.BackColor = System.Drawing.Color.Transparent;
            this.tbpFormasPagamento.Controls.Add(this.labelDefault48);
            this.tbpFormasPagamento.Controls.Add(this.labelDefault47);
            this.tbpFormasPagamento.Controls.Add(this.dtgFormasPagamentoNFCe);
            this.tbpFormasPagamento.Controls.Add(this.textBoxDefault3);
            this.tbpFormasPagamento.Controls.Add(this.textBoxDefault2);
            this.tbpFormasPagamento.EnabledAnteriorBusca = false;
            this.tbpFormasPagamento.Location = new System.Drawing.Point(4, 22);
            this.tbpFormasPagamento.Name = "tbpFormasPagamento";
            this.tbpFormasPagamento.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFormasPagamento.Size = new System.Drawing.Size(865, 257);
            this.tbpFormasPagamento.TabIndex = 6;
            this.tbpFormasPagamento.Text = "Formas Pagamento";
            this.tbpFormasPagamento.ToolTipText = "Formas de Pagamento (NFC-e)";
            this.tbpFormasPagamento.UseVisualStyleBackColor = true;
            // 
            // labelDefault48
            // 
            this.labelDefault48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(729, 238);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(34, 13);
            this.labelDefault48.TabIndex = 11;
            this.labelDefault48.Text = "Total:";
            // 
            // labelDefault47
            // 
            this.labelDefault47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(578, 238);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(38, 13);
            this.labelDefault47.TabIndex = 11;
            this.labelDefault47.Text = "Troco:";
            // 
            // dtgFormasPagamentoNFCe
            // 
            this.dtgFormasPagamentoNFCe.AllowUserToAddRows = false;
            this.dtgFormasPagamentoNFCe.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgFormasPagamentoNFCe.AllowUserToResizeColumns = false;
            this.dtgFormasPagamentoNFCe.AllowUserToResizeRows = false;
            this.dtgFormasPagamentoNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFormasPagamentoNFCe.AutoGenerateColumns = false;
            this.dtgFormasPagamentoNFCe.AutoState_User = false;
            this.dtgFormasPagamentoNFCe.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgFormasPagamentoNFCe.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgFormasPagamentoNFCe.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgFormasPagamentoNFCe.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFormasPagamentoNFCe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgFormasPagamentoNFCe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFormasPagamentoNFCe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormaPagamentoDisplayNFe,
            this.valorDataGridViewTextBoxColumn1,
            this.TipoIntegracaoPagamentoDisplay,
            this.cnpjCredenciadoraCartaoDataGridViewTextBoxColumn,
            this.bandeiraCartaoDataGridViewTextBoxColumn,
            this.numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn,
            this.DescricaoMeioPagamento,
            this.CnpjBeneficiarioPagamentoDisplay,
            this.IdentificadorTerminalPagamento});
            this.dtgFormasPagamentoNFCe.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgFormasPagamentoNFCe.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgFormasPagamentoNFCe.DataSource = this.bdsFormasPagamentoNFCe;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFormasPagamentoNFCe.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgFormasPagamentoNFCe.EnabledAnteriorBusca = false;
            this.dtgFormasPagamentoNFCe.Location = new System.Drawing.Point(3, 3);
            this.dtgFormasPagamentoNFCe.Name = "dtgFormasPagamentoNFCe";
            this.dtgFormasPagamentoNFCe.ReadOnly = true;
            this.dtgFormasPagamentoNFCe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgFormasPagamentoNFCe.RowHeadersVisible = false;
            this.dtgFormasPagamentoNFCe.RowHeadersWidth = 25;
            this.dtgFormasPagamentoNFCe.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgFormasPagamentoNFCe.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgFormasPagamentoNFCe.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgFormasPagamentoNFCe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgFormasPagamentoNFCe.Size = new System.Drawing.Size(859, 225);
            this.dtgFormasPagamentoNFCe.StandardTab = true;
            this.dtgFormasPagamentoNFCe.TabIndex = 0;
            this.dtgFormasPagamentoNFCe.AddNewItem_User += new System.EventHandler(this.dtgFormasPagamentoNFCe_AddNewItem_User);
            this.dtgFormasPagamentoNFCe.UpdateItem_User += new System.EventHandler(this.dtgFormasPagamentoNFCe_UpdateItem_User);
        }
    }
}
