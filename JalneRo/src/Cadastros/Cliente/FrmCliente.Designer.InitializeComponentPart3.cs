/*
 * Lays out read-only prescription, participant, address and contact controls, binding them to the
 * form's binding sources.
 */
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// The step {25,0,0,131072} equals 0.25, because 131072 sets the decimal scale to 2.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                        this.txtReceitaObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtReceitaObs.EnabledAnteriorBusca = false;
            this.txtReceitaObs.Location = new System.Drawing.Point(65, 161);
            this.txtReceitaObs.Multiline = true;
            this.txtReceitaObs.Name = "txtReceitaObs";
            this.txtReceitaObs.ReadOnly = true;
            this.txtReceitaObs.Size = new System.Drawing.Size(368, 148);
            this.txtReceitaObs.TabIndex = 30;
            this.txtReceitaObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Default;
            this.txtReceitaObs.ValorPadrao_User = "0";
            // 
            // labelDefault32
            // 
            this.labelDefault32.AutoSize = true;
            this.labelDefault32.AutoState_User = true;
            this.labelDefault32.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault32.EnabledAnteriorBusca = false;
            this.labelDefault32.Location = new System.Drawing.Point(105, 4);
            this.labelDefault32.Name = "labelDefault32";
            this.labelDefault32.Size = new System.Drawing.Size(44, 13);
            this.labelDefault32.TabIndex = 6;
            this.labelDefault32.Text = "G. ESF.";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(14, 138);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(45, 13);
            this.labelDefault38.TabIndex = 13;
            this.labelDefault38.Text = "Médico:";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(165, 4);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(40, 13);
            this.labelDefault21.TabIndex = 7;
            this.labelDefault21.Text = "G. CIL.";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(27, 164);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(32, 13);
            this.labelDefault37.TabIndex = 13;
            this.labelDefault37.Text = "Obs.:";
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(222, 4);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(32, 13);
            this.labelDefault34.TabIndex = 8;
            this.labelDefault34.Text = "EIXO";
            // 
            // dupnPertoOEAd
            // 
            this.dupnPertoOEAd.AlwaysSelectAll_User = true;
            this.dupnPertoOEAd.AutoState_User = true;
            this.dupnPertoOEAd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOEAd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOEAd.EnabledAnteriorBusca = false;
            this.dupnPertoOEAd.Location = new System.Drawing.Point(382, 104);
            this.dupnPertoOEAd.Name = "dupnPertoOEAd";
            this.dupnPertoOEAd.ReadOnly = true;
            this.dupnPertoOEAd.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoOEAd.TabIndex = 27;
            this.dupnPertoOEAd.Text = "0";
            this.dupnPertoOEAd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoOEAd.ValorPadrao_User = "0";
            this.dupnPertoOEAd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault33
            // 
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(271, 4);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(30, 13);
            this.labelDefault33.TabIndex = 9;
            this.labelDefault33.Text = "DNP";
            // 
            // dupnLongeOEAd
            // 
            this.dupnLongeOEAd.AlwaysSelectAll_User = true;
            this.dupnLongeOEAd.AutoState_User = true;
            this.dupnLongeOEAd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOEAd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOEAd.EnabledAnteriorBusca = false;
            this.dupnLongeOEAd.Location = new System.Drawing.Point(382, 47);
            this.dupnLongeOEAd.Name = "dupnLongeOEAd";
            this.dupnLongeOEAd.ReadOnly = true;
            this.dupnLongeOEAd.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeOEAd.TabIndex = 13;
            this.dupnLongeOEAd.Text = "0";
            this.dupnLongeOEAd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeOEAd.ValorPadrao_User = "0";
            this.dupnLongeOEAd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(326, 4);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(30, 13);
            this.labelDefault36.TabIndex = 10;
            this.labelDefault36.Text = "ALT.";
            // 
            // dupnPertoODAd
            // 
            this.dupnPertoODAd.AlwaysSelectAll_User = true;
            this.dupnPertoODAd.AutoState_User = true;
            this.dupnPertoODAd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODAd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODAd.EnabledAnteriorBusca = false;
            this.dupnPertoODAd.Location = new System.Drawing.Point(382, 78);
            this.dupnPertoODAd.Name = "dupnPertoODAd";
            this.dupnPertoODAd.ReadOnly = true;
            this.dupnPertoODAd.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoODAd.TabIndex = 20;
            this.dupnPertoODAd.Text = "0";
            this.dupnPertoODAd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoODAd.ValorPadrao_User = "0";
            this.dupnPertoODAd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(375, 4);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(25, 13);
            this.labelDefault35.TabIndex = 11;
            this.labelDefault35.Text = "AD.";
            // 
            // dupnLongeODAd
            // 
            this.dupnLongeODAd.AlwaysSelectAll_User = true;
            this.dupnLongeODAd.AutoState_User = true;
            this.dupnLongeODAd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODAd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODAd.EnabledAnteriorBusca = false;
            this.dupnLongeODAd.Location = new System.Drawing.Point(382, 21);
            this.dupnLongeODAd.Name = "dupnLongeODAd";
            this.dupnLongeODAd.ReadOnly = true;
            this.dupnLongeODAd.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeODAd.TabIndex = 6;
            this.dupnLongeODAd.Text = "0";
            this.dupnLongeODAd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeODAd.ValorPadrao_User = "0";
            this.dupnLongeODAd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnLongeODEsf
            // 
            this.dupnLongeODEsf.AlwaysSelectAll_User = true;
            this.dupnLongeODEsf.AutoState_User = true;
            this.dupnLongeODEsf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODEsf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODEsf.EnabledAnteriorBusca = false;
            this.dupnLongeODEsf.Location = new System.Drawing.Point(103, 21);
            this.dupnLongeODEsf.Name = "dupnLongeODEsf";
            this.dupnLongeODEsf.ReadOnly = true;
            this.dupnLongeODEsf.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeODEsf.TabIndex = 1;
            this.dupnLongeODEsf.Text = "0";
            this.dupnLongeODEsf.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeODEsf.ValorPadrao_User = "0";
            this.dupnLongeODEsf.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnPertoOEAlt
            // 
            this.dupnPertoOEAlt.AlwaysSelectAll_User = true;
            this.dupnPertoOEAlt.AutoState_User = true;
            this.dupnPertoOEAlt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOEAlt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOEAlt.EnabledAnteriorBusca = false;
            this.dupnPertoOEAlt.Location = new System.Drawing.Point(326, 104);
            this.dupnPertoOEAlt.Name = "dupnPertoOEAlt";
            this.dupnPertoOEAlt.ReadOnly = true;
            this.dupnPertoOEAlt.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoOEAlt.TabIndex = 26;
            this.dupnPertoOEAlt.Text = "0";
            this.dupnPertoOEAlt.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoOEAlt.ValorPadrao_User = "0";
            this.dupnPertoOEAlt.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnLongeODCil
            // 
            this.dupnLongeODCil.AlwaysSelectAll_User = true;
            this.dupnLongeODCil.AutoState_User = true;
            this.dupnLongeODCil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODCil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODCil.EnabledAnteriorBusca = false;
            this.dupnLongeODCil.Location = new System.Drawing.Point(160, 21);
            this.dupnLongeODCil.Name = "dupnLongeODCil";
            this.dupnLongeODCil.ReadOnly = true;
            this.dupnLongeODCil.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeODCil.TabIndex = 2;
            this.dupnLongeODCil.Text = "0";
            this.dupnLongeODCil.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeODCil.ValorPadrao_User = "0";
            this.dupnLongeODCil.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeOEAlt
            // 
            this.dupnLongeOEAlt.AlwaysSelectAll_User = true;
            this.dupnLongeOEAlt.AutoState_User = true;
            this.dupnLongeOEAlt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOEAlt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOEAlt.EnabledAnteriorBusca = false;
            this.dupnLongeOEAlt.Location = new System.Drawing.Point(326, 47);
            this.dupnLongeOEAlt.Name = "dupnLongeOEAlt";
            this.dupnLongeOEAlt.ReadOnly = true;
            this.dupnLongeOEAlt.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeOEAlt.TabIndex = 12;
            this.dupnLongeOEAlt.Text = "0";
            this.dupnLongeOEAlt.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeOEAlt.ValorPadrao_User = "0";
            this.dupnLongeOEAlt.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnPertoODEsf
            // 
            this.dupnPertoODEsf.AlwaysSelectAll_User = true;
            this.dupnPertoODEsf.AutoState_User = true;
            this.dupnPertoODEsf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODEsf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODEsf.EnabledAnteriorBusca = false;
            this.dupnPertoODEsf.Location = new System.Drawing.Point(103, 78);
            this.dupnPertoODEsf.Name = "dupnPertoODEsf";
            this.dupnPertoODEsf.ReadOnly = true;
            this.dupnPertoODEsf.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoODEsf.TabIndex = 15;
            this.dupnPertoODEsf.Text = "0";
            this.dupnPertoODEsf.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoODEsf.ValorPadrao_User = "0";
            this.dupnPertoODEsf.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnPertoODAlt
            // 
            this.dupnPertoODAlt.AlwaysSelectAll_User = true;
            this.dupnPertoODAlt.AutoState_User = true;
            this.dupnPertoODAlt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODAlt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODAlt.EnabledAnteriorBusca = false;
            this.dupnPertoODAlt.Location = new System.Drawing.Point(326, 78);
            this.dupnPertoODAlt.Name = "dupnPertoODAlt";
            this.dupnPertoODAlt.ReadOnly = true;
            this.dupnPertoODAlt.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoODAlt.TabIndex = 19;
            this.dupnPertoODAlt.Text = "0";
            this.dupnPertoODAlt.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoODAlt.ValorPadrao_User = "0";
            this.dupnPertoODAlt.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnLongeOEEsf
            // 
            this.dupnLongeOEEsf.AlwaysSelectAll_User = true;
            this.dupnLongeOEEsf.AutoState_User = true;
            this.dupnLongeOEEsf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOEEsf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOEEsf.EnabledAnteriorBusca = false;
            this.dupnLongeOEEsf.Location = new System.Drawing.Point(103, 47);
            this.dupnLongeOEEsf.Name = "dupnLongeOEEsf";
            this.dupnLongeOEEsf.ReadOnly = true;
            this.dupnLongeOEEsf.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeOEEsf.TabIndex = 8;
            this.dupnLongeOEEsf.Text = "0";
            this.dupnLongeOEEsf.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeOEEsf.ValorPadrao_User = "0";
            this.dupnLongeOEEsf.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeODAlt
            // 
            this.dupnLongeODAlt.AlwaysSelectAll_User = true;
            this.dupnLongeODAlt.AutoState_User = true;
            this.dupnLongeODAlt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODAlt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODAlt.EnabledAnteriorBusca = false;
            this.dupnLongeODAlt.Location = new System.Drawing.Point(326, 21);
            this.dupnLongeODAlt.Name = "dupnLongeODAlt";
            this.dupnLongeODAlt.ReadOnly = true;
            this.dupnLongeODAlt.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeODAlt.TabIndex = 5;
            this.dupnLongeODAlt.Text = "0";
            this.dupnLongeODAlt.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeODAlt.ValorPadrao_User = "0";
            this.dupnLongeODAlt.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnPertoODCil
            // 
            this.dupnPertoODCil.AlwaysSelectAll_User = true;
            this.dupnPertoODCil.AutoState_User = true;
            this.dupnPertoODCil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODCil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODCil.EnabledAnteriorBusca = false;
            this.dupnPertoODCil.Location = new System.Drawing.Point(160, 78);
            this.dupnPertoODCil.Name = "dupnPertoODCil";
            this.dupnPertoODCil.ReadOnly = true;
            this.dupnPertoODCil.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoODCil.TabIndex = 16;
            this.dupnPertoODCil.Text = "0";
            this.dupnPertoODCil.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoODCil.ValorPadrao_User = "0";
            this.dupnPertoODCil.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnPertoOEDNP
            // 
            this.dupnPertoOEDNP.AlwaysSelectAll_User = true;
            this.dupnPertoOEDNP.AutoState_User = true;
            this.dupnPertoOEDNP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOEDNP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOEDNP.EnabledAnteriorBusca = false;
            this.dupnPertoOEDNP.Location = new System.Drawing.Point(269, 104);
            this.dupnPertoOEDNP.Name = "dupnPertoOEDNP";
            this.dupnPertoOEDNP.ReadOnly = true;
            this.dupnPertoOEDNP.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoOEDNP.TabIndex = 25;
            this.dupnPertoOEDNP.Text = "0";
            this.dupnPertoOEDNP.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoOEDNP.ValorPadrao_User = "0";
            this.dupnPertoOEDNP.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeOECil
            // 
            this.dupnLongeOECil.AlwaysSelectAll_User = true;
            this.dupnLongeOECil.AutoState_User = true;
            this.dupnLongeOECil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOECil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOECil.EnabledAnteriorBusca = false;
            this.dupnLongeOECil.Location = new System.Drawing.Point(160, 47);
            this.dupnLongeOECil.Name = "dupnLongeOECil";
            this.dupnLongeOECil.ReadOnly = true;
            this.dupnLongeOECil.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeOECil.TabIndex = 9;
            this.dupnLongeOECil.Text = "0";
            this.dupnLongeOECil.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeOECil.ValorPadrao_User = "0";
            this.dupnLongeOECil.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnPertoODDNP
            // 
            this.dupnPertoODDNP.AlwaysSelectAll_User = true;
            this.dupnPertoODDNP.AutoState_User = true;
            this.dupnPertoODDNP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODDNP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODDNP.EnabledAnteriorBusca = false;
            this.dupnPertoODDNP.Location = new System.Drawing.Point(269, 78);
            this.dupnPertoODDNP.Name = "dupnPertoODDNP";
            this.dupnPertoODDNP.ReadOnly = true;
            this.dupnPertoODDNP.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoODDNP.TabIndex = 18;
            this.dupnPertoODDNP.Text = "0";
            this.dupnPertoODDNP.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoODDNP.ValorPadrao_User = "0";
            this.dupnPertoODDNP.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnPertoOEEsf
            // 
            this.dupnPertoOEEsf.AlwaysSelectAll_User = true;
            this.dupnPertoOEEsf.AutoState_User = true;
            this.dupnPertoOEEsf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOEEsf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOEEsf.EnabledAnteriorBusca = false;
            this.dupnPertoOEEsf.Location = new System.Drawing.Point(103, 104);
            this.dupnPertoOEEsf.Name = "dupnPertoOEEsf";
            this.dupnPertoOEEsf.ReadOnly = true;
            this.dupnPertoOEEsf.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoOEEsf.TabIndex = 22;
            this.dupnPertoOEEsf.Text = "0";
            this.dupnPertoOEEsf.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoOEEsf.ValorPadrao_User = "0";
            this.dupnPertoOEEsf.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeOEDNP
            // 
            this.dupnLongeOEDNP.AlwaysSelectAll_User = true;
            this.dupnLongeOEDNP.AutoState_User = true;
            this.dupnLongeOEDNP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOEDNP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOEDNP.EnabledAnteriorBusca = false;
            this.dupnLongeOEDNP.Location = new System.Drawing.Point(269, 47);
            this.dupnLongeOEDNP.Name = "dupnLongeOEDNP";
            this.dupnLongeOEDNP.ReadOnly = true;
            this.dupnLongeOEDNP.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeOEDNP.TabIndex = 11;
            this.dupnLongeOEDNP.Text = "0";
            this.dupnLongeOEDNP.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeOEDNP.ValorPadrao_User = "0";
            this.dupnLongeOEDNP.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeODEixo
            // 
            this.dupnLongeODEixo.AlwaysSelectAll_User = true;
            this.dupnLongeODEixo.AutoState_User = true;
            this.dupnLongeODEixo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODEixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODEixo.EnabledAnteriorBusca = false;
            this.dupnLongeODEixo.Location = new System.Drawing.Point(217, 21);
            this.dupnLongeODEixo.Name = "dupnLongeODEixo";
            this.dupnLongeODEixo.ReadOnly = true;
            this.dupnLongeODEixo.Size = new System.Drawing.Size(46, 20);
            this.dupnLongeODEixo.TabIndex = 3;
            this.dupnLongeODEixo.Text = "0";
            this.dupnLongeODEixo.ValorPadrao_User = "0";
            this.dupnLongeODEixo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnPertoOEEixo
            // 
            this.dupnPertoOEEixo.AlwaysSelectAll_User = true;
            this.dupnPertoOEEixo.AutoState_User = true;
            this.dupnPertoOEEixo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOEEixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOEEixo.EnabledAnteriorBusca = false;
            this.dupnPertoOEEixo.Location = new System.Drawing.Point(217, 104);
            this.dupnPertoOEEixo.Name = "dupnPertoOEEixo";
            this.dupnPertoOEEixo.ReadOnly = true;
            this.dupnPertoOEEixo.Size = new System.Drawing.Size(46, 20);
            this.dupnPertoOEEixo.TabIndex = 24;
            this.dupnPertoOEEixo.Text = "0";
            this.dupnPertoOEEixo.ValorPadrao_User = "0";
            this.dupnPertoOEEixo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnPertoOECil
            // 
            this.dupnPertoOECil.AlwaysSelectAll_User = true;
            this.dupnPertoOECil.AutoState_User = true;
            this.dupnPertoOECil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoOECil", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoOECil.EnabledAnteriorBusca = false;
            this.dupnPertoOECil.Location = new System.Drawing.Point(160, 104);
            this.dupnPertoOECil.Name = "dupnPertoOECil";
            this.dupnPertoOECil.ReadOnly = true;
            this.dupnPertoOECil.Size = new System.Drawing.Size(51, 20);
            this.dupnPertoOECil.TabIndex = 23;
            this.dupnPertoOECil.Text = "0";
            this.dupnPertoOECil.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnPertoOECil.ValorPadrao_User = "0";
            this.dupnPertoOECil.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeODDNP
            // 
            this.dupnLongeODDNP.AlwaysSelectAll_User = true;
            this.dupnLongeODDNP.AutoState_User = true;
            this.dupnLongeODDNP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeODDNP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeODDNP.EnabledAnteriorBusca = false;
            this.dupnLongeODDNP.Location = new System.Drawing.Point(269, 21);
            this.dupnLongeODDNP.Name = "dupnLongeODDNP";
            this.dupnLongeODDNP.ReadOnly = true;
            this.dupnLongeODDNP.Size = new System.Drawing.Size(51, 20);
            this.dupnLongeODDNP.TabIndex = 4;
            this.dupnLongeODDNP.Text = "0";
            this.dupnLongeODDNP.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dupnLongeODDNP.ValorPadrao_User = "0";
            this.dupnLongeODDNP.ValorUpDown_User = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // dupnLongeOEEixo
            // 
            this.dupnLongeOEEixo.AlwaysSelectAll_User = true;
            this.dupnLongeOEEixo.AutoState_User = true;
            this.dupnLongeOEEixo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "LongeOEEixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnLongeOEEixo.EnabledAnteriorBusca = false;
            this.dupnLongeOEEixo.Location = new System.Drawing.Point(217, 47);
            this.dupnLongeOEEixo.Name = "dupnLongeOEEixo";
            this.dupnLongeOEEixo.ReadOnly = true;
            this.dupnLongeOEEixo.Size = new System.Drawing.Size(46, 20);
            this.dupnLongeOEEixo.TabIndex = 10;
            this.dupnLongeOEEixo.Text = "0";
            this.dupnLongeOEEixo.ValorPadrao_User = "0";
            this.dupnLongeOEEixo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupnPertoODEixo
            // 
            this.dupnPertoODEixo.AlwaysSelectAll_User = true;
            this.dupnPertoODEixo.AutoState_User = true;
            this.dupnPertoODEixo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReceita, "PertoODEixo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupnPertoODEixo.EnabledAnteriorBusca = false;
            this.dupnPertoODEixo.Location = new System.Drawing.Point(217, 78);
            this.dupnPertoODEixo.Name = "dupnPertoODEixo";
            this.dupnPertoODEixo.ReadOnly = true;
            this.dupnPertoODEixo.Size = new System.Drawing.Size(46, 20);
            this.dupnPertoODEixo.TabIndex = 17;
            this.dupnPertoODEixo.Text = "0";
            this.dupnPertoODEixo.ValorPadrao_User = "0";
            this.dupnPertoODEixo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbpObs
            // 
            this.tbpObs.AutoState_User = true;
            this.tbpObs.BackColor = System.Drawing.Color.Transparent;
            this.tbpObs.Controls.Add(this.gbxObs);
            this.tbpObs.EnabledAnteriorBusca = false;
            this.tbpObs.Location = new System.Drawing.Point(4, 22);
            this.tbpObs.Name = "tbpObs";
            this.tbpObs.Padding = new System.Windows.Forms.Padding(3);
            this.tbpObs.Size = new System.Drawing.Size(586, 324);
            this.tbpObs.TabIndex = 1;
            this.tbpObs.Text = "Obs.";
            this.tbpObs.UseVisualStyleBackColor = true;
            // 
            // tbpParticipantes
            // 
            this.tbpParticipantes.AutoState_User = true;
            this.tbpParticipantes.BackColor = System.Drawing.Color.Transparent;
            this.tbpParticipantes.Controls.Add(this.groupBoxDefault5);
            this.tbpParticipantes.EnabledAnteriorBusca = false;
            this.tbpParticipantes.Location = new System.Drawing.Point(4, 22);
            this.tbpParticipantes.Name = "tbpParticipantes";
            this.tbpParticipantes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpParticipantes.Size = new System.Drawing.Size(586, 324);
            this.tbpParticipantes.TabIndex = 4;
            this.tbpParticipantes.Text = "Participantes";
            this.tbpParticipantes.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault5.Controls.Add(this.dtgParticipantes);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(576, 312);
            this.groupBoxDefault5.TabIndex = 0;
            this.groupBoxDefault5.TabStop = false;
            // 
            // dtgParticipantes
            // 
            this.dtgParticipantes.AllowUserToAddRows = false;
            this.dtgParticipantes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgParticipantes.AllowUserToResizeRows = false;
            this.dtgParticipantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParticipantes.AutoGenerateColumns = false;
            this.dtgParticipantes.AutoState_User = true;
            this.dtgParticipantes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgParticipantes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgParticipantes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgParticipantes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgParticipantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParticipantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.cargoDataGridViewTextBoxColumn,
            this.dataNascimentoDisplayDataGridViewTextBoxColumn,
            this.ColunaAutorizado});
            this.dtgParticipantes.ContextMenuStrip = this.cmsParticipante;
            this.dtgParticipantes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgParticipantes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgParticipantes.DataSource = this.bdsParticipantes;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParticipantes.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgParticipantes.EnabledAnteriorBusca = false;
            this.dtgParticipantes.Location = new System.Drawing.Point(9, 15);
            this.dtgParticipantes.Name = "dtgParticipantes";
            this.dtgParticipantes.ReadOnly = true;
            this.dtgParticipantes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgParticipantes.RowHeadersWidth = 25;
            this.dtgParticipantes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgParticipantes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgParticipantes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgParticipantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgParticipantes.Size = new System.Drawing.Size(560, 289);
            this.dtgParticipantes.StandardTab = true;
            this.dtgParticipantes.TabIndex = 0;
            this.dtgParticipantes.AddNewItem_User += new System.EventHandler(this.dtgParticipantes_AddNewItem_User);
            this.dtgParticipantes.UpdateItem_User += new System.EventHandler(this.dtgParticipantes_UpdateItem_User);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cargoDataGridViewTextBoxColumn
            // 
            this.cargoDataGridViewTextBoxColumn.DataPropertyName = "Cargo";
            this.cargoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cargoDataGridViewTextBoxColumn.HeaderText = "Cargo";
            this.cargoDataGridViewTextBoxColumn.Name = "cargoDataGridViewTextBoxColumn";
            this.cargoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cargoDataGridViewTextBoxColumn.Width = 150;
            // 
            // dataNascimentoDisplayDataGridViewTextBoxColumn
            // 
            this.dataNascimentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "DataNascimentoDisplay";
            this.dataNascimentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataNascimentoDisplayDataGridViewTextBoxColumn.HeaderText = "Nascimento";
            this.dataNascimentoDisplayDataGridViewTextBoxColumn.Name = "dataNascimentoDisplayDataGridViewTextBoxColumn";
            this.dataNascimentoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ColunaAutorizado
            // 
            this.ColunaAutorizado.DataPropertyName = "Autorizado";
            this.ColunaAutorizado.ExportarParaExcel = true;
            this.ColunaAutorizado.HeaderText = "Autorizado";
            this.ColunaAutorizado.Name = "ColunaAutorizado";
            this.ColunaAutorizado.ReadOnly = true;
            this.ColunaAutorizado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColunaAutorizado.Width = 80;
            // 
            // bdsParticipantes
            // 
            this.bdsParticipantes.DataMember = "Participantes";
            this.bdsParticipantes.DataSource = this.bdsCliente;
            this.bdsParticipantes.SupportsSorting_User = true;
            // 
            // tbpFinanceiro
            // 
            this.tbpFinanceiro.AutoState_User = true;
            this.tbpFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.tbpFinanceiro.Controls.Add(this.groupBoxDefault4);
            this.tbpFinanceiro.EnabledAnteriorBusca = false;
            this.tbpFinanceiro.Location = new System.Drawing.Point(4, 22);
            this.tbpFinanceiro.Name = "tbpFinanceiro";
            this.tbpFinanceiro.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFinanceiro.Size = new System.Drawing.Size(586, 324);
            this.tbpFinanceiro.TabIndex = 3;
            this.tbpFinanceiro.Text = "Financeiro";
            this.tbpFinanceiro.UseVisualStyleBackColor = true;
            // 
            // tbpEnderecos
            // 
            this.tbpEnderecos.AutoState_User = true;
            this.tbpEnderecos.BackColor = System.Drawing.Color.Transparent;
            this.tbpEnderecos.Controls.Add(this.uscEnderecos);
            this.tbpEnderecos.EnabledAnteriorBusca = false;
            this.tbpEnderecos.Location = new System.Drawing.Point(4, 22);
            this.tbpEnderecos.Name = "tbpEnderecos";
            this.tbpEnderecos.Size = new System.Drawing.Size(586, 324);
            this.tbpEnderecos.TabIndex = 6;
            this.tbpEnderecos.Text = "Endereços Adicionais";
            this.tbpEnderecos.UseVisualStyleBackColor = true;
            // 
            // uscEnderecos
            // 
            this.uscEnderecos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscEnderecos.AutoState_User = true;
            this.uscEnderecos.BackColor = System.Drawing.Color.Transparent;
            this.uscEnderecos.DataBindings.Add(new System.Windows.Forms.Binding("EnderecoDataSource_User", this.bdsCliente, "ListaEnderecos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscEnderecos.EnabledAnteriorBusca = false;
            this.uscEnderecos.EnderecoDataSource_User = ((FenvoVex.Componentes.Controles.Endereco.ClsEnderecoLista)(null));
            this.uscEnderecos.FrmModeloBuscaCidade_User = this.frmCidadeBuscaEndereco;
            this.uscEnderecos.Location = new System.Drawing.Point(4, 3);
            this.uscEnderecos.MinimumSize = new System.Drawing.Size(540, 220);
            this.uscEnderecos.Name = "uscEnderecos";
            this.uscEnderecos.Size = new System.Drawing.Size(578, 318);
            this.uscEnderecos.TabIndex = 0;
            this.uscEnderecos.VisualizarCidade_User += new System.EventHandler(this.uscEnderecos_VisualizarCidade_User);
            // 
            // tbpContato
            // 
            this.tbpContato.AutoState_User = true;
            this.tbpContato.BackColor = System.Drawing.Color.Transparent;
            this.tbpContato.Controls.Add(this.groupBoxDefault7);
            this.tbpContato.Controls.Add(this.groupBoxDefault1);
            this.tbpContato.Controls.Add(this.gbxEndereco);
            this.tbpContato.EnabledAnteriorBusca = false;
            this.tbpContato.Location = new System.Drawing.Point(4, 22);
            this.tbpContato.Name = "tbpContato";
            this.tbpContato.Padding = new System.Windows.Forms.Padding(3);
            this.tbpContato.Size = new System.Drawing.Size(586, 324);
            this.tbpContato.TabIndex = 2;
            this.tbpContato.Text = "Contato";
            this.tbpContato.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.txtSite);
            this.groupBoxDefault7.Controls.Add(this.txtEmail);
            this.groupBoxDefault7.Controls.Add(this.labelDefault12);
            this.groupBoxDefault7.Controls.Add(this.labelDefault13);
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(6, 213);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(338, 105);
            this.groupBoxDefault7.TabIndex = 1;
            this.groupBoxDefault7.TabStop = false;
            // 
            // txtSite
            // 
            this.txtSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSite.AutoState_User = true;
            this.txtSite.BackColor = System.Drawing.SystemColors.Control;
            this.txtSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSite.EnabledAnteriorBusca = false;
            this.txtSite.Location = new System.Drawing.Point(57, 50);
            this.txtSite.Name = "txtSite";
            this.txtSite.ReadOnly = true;
            this.txtSite.Size = new System.Drawing.Size(273, 20);
            this.txtSite.TabIndex = 1;
            this.txtSite.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Default;
            this.txtSite.ValorPadrao_User = "0";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(57, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(273, 20);
            this.txtEmail.TabIndex = 0;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(14, 23);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(38, 13);
            this.labelDefault12.TabIndex = 0;
            this.labelDefault12.Text = "E-mail:";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(24, 53);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(28, 13);
            this.labelDefault13.TabIndex = 1;
            this.labelDefault13.Text = "Site:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lstFones);
            this.groupBoxDefault1.Controls.Add(this.labelDefault10);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(350, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(230, 312);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            // 
            // lstFones
            // 
            this.lstFones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFones.AutoState_User = true;
            this.lstFones.BackColor = System.Drawing.SystemColors.Control;
            this.lstFones.DataSource = this.bdsFones;
            this.lstFones.DisplayMember = "Fone";
            this.lstFones.EnabledAnteriorBusca = false;
            this.lstFones.FormattingEnabled = true;
            this.lstFones.HorizontalScrollbar = true;
            this.lstFones.IntegralHeight = false;
            this.lstFones.Location = new System.Drawing.Point(50, 14);
            this.lstFones.Name = "lstFones";
            this.lstFones.ReadOnly_User = true;
            this.lstFones.Size = new System.Drawing.Size(173, 290);
            this.lstFones.TabIndex = 0;
        }
    }
}
