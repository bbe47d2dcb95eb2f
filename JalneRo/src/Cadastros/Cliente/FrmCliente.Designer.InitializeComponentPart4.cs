/*
 * Lays out the address, loyalty, verification and company controls, binding most of them to
 * bdsCliente.
 */
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente : FrmModeloFull
    {
        private void InitializeComponentPart4()
        {
            this.lstFones.ValueMember = "Fone";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(5, 16);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(39, 13);
            this.labelDefault10.TabIndex = 6;
            this.labelDefault10.Text = "Fones:";
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.txtPontoReferencia);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.Controls.Add(this.txtComplemento);
            this.gbxEndereco.Controls.Add(this.txtNumero);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.Controls.Add(this.uscBuscaCidade);
            this.gbxEndereco.Controls.Add(this.labelDefault9);
            this.gbxEndereco.Controls.Add(this.labelDefault8);
            this.gbxEndereco.Controls.Add(this.labelDefault7);
            this.gbxEndereco.Controls.Add(this.labelDefault6);
            this.gbxEndereco.Controls.Add(this.labelDefault5);
            this.gbxEndereco.Controls.Add(this.labelDefault4);
            this.gbxEndereco.Controls.Add(this.labelDefault3);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(6, 6);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(338, 201);
            this.gbxEndereco.TabIndex = 0;
            this.gbxEndereco.TabStop = false;
            this.gbxEndereco.Text = "Endereço principal:";
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsCliente, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(58, 20);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 1;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtPontoReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "PontoReferencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(58, 172);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.ReadOnly = true;
            this.txtPontoReferencia.Size = new System.Drawing.Size(271, 20);
            this.txtPontoReferencia.TabIndex = 13;
            this.txtPontoReferencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(58, 110);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(271, 20);
            this.txtBairro.TabIndex = 9;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Control;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(201, 80);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(128, 20);
            this.txtComplemento.TabIndex = 7;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(59, 80);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(90, 20);
            this.txtNumero.TabIndex = 5;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(58, 51);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.ReadOnly = true;
            this.txtLogradouro.Size = new System.Drawing.Size(271, 20);
            this.txtLogradouro.TabIndex = 3;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.SystemColors.Control;
            this.uscBuscaCidade.CampoObrigatorio = true;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "CidadeDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(57, 140);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = true;
            this.uscBuscaCidade.Size = new System.Drawing.Size(272, 22);
            this.uscBuscaCidade.TabIndex = 11;
            this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(14, 175);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(38, 13);
            this.labelDefault9.TabIndex = 12;
            this.labelDefault9.Text = "P. ref.:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(21, 23);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(31, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "CEP:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(15, 113);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(37, 13);
            this.labelDefault7.TabIndex = 8;
            this.labelDefault7.Text = "Bairro:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(5, 84);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(47, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Número:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(9, 143);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(43, 13);
            this.labelDefault3.TabIndex = 10;
            this.labelDefault3.Text = "Cidade:";
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.gbxPlanoFidelidade);
            this.tbpGeral.Controls.Add(this.rdbPessoaJuridica);
            this.tbpGeral.Controls.Add(this.gbxVerificacao);
            this.tbpGeral.Controls.Add(this.rdbPessoaFisica);
            this.tbpGeral.Controls.Add(this.groupBoxDefault8);
            this.tbpGeral.Controls.Add(this.gbxTabeloPreco);
            this.tbpGeral.Controls.Add(this.groupBoxDefault2);
            this.tbpGeral.Controls.Add(this.groupBoxDefault3);
            this.tbpGeral.Controls.Add(this.chkTemDataInicioAtividades);
            this.tbpGeral.Controls.Add(this.gbxDataInicioAtividades);
            this.tbpGeral.Controls.Add(this.gbxGeral);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(586, 324);
            this.tbpGeral.TabIndex = 0;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // gbxPlanoFidelidade
            // 
            this.gbxPlanoFidelidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxPlanoFidelidade.AutoState_User = true;
            this.gbxPlanoFidelidade.Controls.Add(this.lnkHistoricoPontos);
            this.gbxPlanoFidelidade.Controls.Add(this.btnAlterarPontos);
            this.gbxPlanoFidelidade.Controls.Add(this.txtPontosFidelidade);
            this.gbxPlanoFidelidade.Controls.Add(this.lblPontosFidelidade);
            this.gbxPlanoFidelidade.Controls.Add(this.usbPlanoFidelidade);
            this.gbxPlanoFidelidade.EnabledAnteriorBusca = false;
            this.gbxPlanoFidelidade.Location = new System.Drawing.Point(6, 271);
            this.gbxPlanoFidelidade.Name = "gbxPlanoFidelidade";
            this.gbxPlanoFidelidade.Size = new System.Drawing.Size(576, 45);
            this.gbxPlanoFidelidade.TabIndex = 5;
            this.gbxPlanoFidelidade.TabStop = false;
            this.gbxPlanoFidelidade.Text = "Plano fidelidade:";
            // 
            // lnkHistoricoPontos
            // 
            this.lnkHistoricoPontos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lnkHistoricoPontos.AutoSize = true;
            this.lnkHistoricoPontos.AutoState_User = false;
            this.lnkHistoricoPontos.EnabledAnteriorBusca = false;
            this.lnkHistoricoPontos.LinkColor = System.Drawing.Color.FromArgb(1, 55, 199);
            this.lnkHistoricoPontos.Location = new System.Drawing.Point(524, 20);
            this.lnkHistoricoPontos.Name = "lnkHistoricoPontos";
            this.lnkHistoricoPontos.Size = new System.Drawing.Size(48, 13);
            this.lnkHistoricoPontos.TabIndex = 9;
            this.lnkHistoricoPontos.TabStop = true;
            this.lnkHistoricoPontos.Text = "Histórico";
            this.lnkHistoricoPontos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHistoricoPontos_LinkClicked);
            // 
            // btnAlterarPontos
            // 
            this.btnAlterarPontos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAlterarPontos.AutoState_User = true;
            this.btnAlterarPontos.EnabledAnteriorBusca = false;
            this.btnAlterarPontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAlterarPontos.Location = new System.Drawing.Point(477, 15);
            this.btnAlterarPontos.Name = "btnAlterarPontos";
            this.btnAlterarPontos.Size = new System.Drawing.Size(44, 25);
            this.btnAlterarPontos.TabIndex = 7;
            this.btnAlterarPontos.Text = "Alterar";
            this.btnAlterarPontos.UseVisualStyleBackColor = true;
            this.btnAlterarPontos.Click += new System.EventHandler(this.btnAlterarPontos_Click);
            // 
            // txtPontosFidelidade
            // 
            this.txtPontosFidelidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPontosFidelidade.AutoState_User = false;
            this.txtPontosFidelidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtPontosFidelidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "PontosFidelidade", true));
            this.txtPontosFidelidade.EnabledAnteriorBusca = false;
            this.txtPontosFidelidade.ForeColor = System.Drawing.Color.Black;
            this.txtPontosFidelidade.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtPontosFidelidade.Location = new System.Drawing.Point(275, 17);
            this.txtPontosFidelidade.MaxLength = 18;
            this.txtPontosFidelidade.Name = "txtPontosFidelidade";
            this.txtPontosFidelidade.ReadOnly = true;
            this.txtPontosFidelidade.Size = new System.Drawing.Size(194, 20);
            this.txtPontosFidelidade.TabIndex = 4;
            this.txtPontosFidelidade.TabStop = false;
            this.txtPontosFidelidade.Text = "0";
            this.txtPontosFidelidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPontosFidelidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPontosFidelidade.ValorPadrao_User = "0";
            // 
            // usbPlanoFidelidade
            // 
            this.usbPlanoFidelidade.AutoState_User = true;
            this.usbPlanoFidelidade.BackColor = System.Drawing.Color.Transparent;
            this.usbPlanoFidelidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "DescricaoPlanoFidelidade", true));
            this.usbPlanoFidelidade.EnabledAnteriorBusca = false;
            this.usbPlanoFidelidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.usbPlanoFidelidade.FrmModeloBusca = this.frmPlanoFidelidadeBusca;
            this.usbPlanoFidelidade.Location = new System.Drawing.Point(8, 15);
            this.usbPlanoFidelidade.MostrarBotao = true;
            this.usbPlanoFidelidade.Name = "usbPlanoFidelidade";
            this.usbPlanoFidelidade.ReadOnly_User = true;
            this.usbPlanoFidelidade.Size = new System.Drawing.Size(142, 22);
            this.usbPlanoFidelidade.TabIndex = 0;
            this.usbPlanoFidelidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.usbPlanoFidelidade.Visualizar_User += new System.EventHandler(this.usbPlanoFidelidade_Visualizar_User);
            this.usbPlanoFidelidade.Limpar_User += new System.EventHandler(this.usbPlanoFidelidade_Limpar_User);
            // 
            // frmPlanoFidelidadeBusca
            // 
            this.frmPlanoFidelidadeBusca.AbreFiltrado_User = true;
            this.frmPlanoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmPlanoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmPlanoFidelidadeBusca.ClientSize = new System.Drawing.Size(729, 296);
            this.frmPlanoFidelidadeBusca.FrmModeloBusca = null;
            this.frmPlanoFidelidadeBusca.FrmOwner = null;
            this.frmPlanoFidelidadeBusca.HelpKeyword_User = null;
            this.frmPlanoFidelidadeBusca.KeyPreview = true;
            this.frmPlanoFidelidadeBusca.Location = new System.Drawing.Point(645, 352);
            this.frmPlanoFidelidadeBusca.MinimizeBox = false;
            this.frmPlanoFidelidadeBusca.MinimumSize = new System.Drawing.Size(630, 335);
            this.frmPlanoFidelidadeBusca.Name = "frmPlanoFidelidadeBusca";
            this.frmPlanoFidelidadeBusca.ShowIcon = false;
            this.frmPlanoFidelidadeBusca.ShowInTaskbar = false;
            this.frmPlanoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPlanoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPlanoFidelidadeBusca.Text = "Buscar Plano de Fidelidade";
            this.frmPlanoFidelidadeBusca.Visible = false;
            this.frmPlanoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmPlanoFidelidadeBusca_btnInAltClick_user);
            // 
            // rdbPessoaJuridica
            // 
            this.rdbPessoaJuridica.AutoSize = true;
            this.rdbPessoaJuridica.AutoState_User = true;
            this.rdbPessoaJuridica.BackColor = System.Drawing.Color.Transparent;
            this.rdbPessoaJuridica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCliente, "PessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPessoaJuridica.EnabledAnteriorBusca = false;
            this.rdbPessoaJuridica.Location = new System.Drawing.Point(231, 3);
            this.rdbPessoaJuridica.Name = "rdbPessoaJuridica";
            this.rdbPessoaJuridica.Size = new System.Drawing.Size(66, 17);
            this.rdbPessoaJuridica.TabIndex = 7;
            this.rdbPessoaJuridica.TabStop = true;
            this.rdbPessoaJuridica.Text = "Jurídica:";
            this.rdbPessoaJuridica.UseVisualStyleBackColor = true;
            this.rdbPessoaJuridica.CheckedChanged += new System.EventHandler(this.rdbPessoaJuridica_CheckedChanged);
            // 
            // gbxVerificacao
            // 
            this.gbxVerificacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxVerificacao.AutoState_User = false;
            this.gbxVerificacao.BackColor = System.Drawing.Color.Transparent;
            this.gbxVerificacao.Controls.Add(this.lnkHistoricoVerificacao);
            this.gbxVerificacao.Controls.Add(this.groupBoxDefault6);
            this.gbxVerificacao.Controls.Add(this.btnNovaVerificacao);
            this.gbxVerificacao.Controls.Add(this.labelDefault45);
            this.gbxVerificacao.Controls.Add(this.labelDefault46);
            this.gbxVerificacao.Controls.Add(this.txtObservacaoVerificacao);
            this.gbxVerificacao.Controls.Add(this.chkPossuiRestricao);
            this.gbxVerificacao.Controls.Add(this.dtpDataHora);
            this.gbxVerificacao.EnabledAnteriorBusca = false;
            this.gbxVerificacao.Location = new System.Drawing.Point(168, 202);
            this.gbxVerificacao.Name = "gbxVerificacao";
            this.gbxVerificacao.Size = new System.Drawing.Size(414, 66);
            this.gbxVerificacao.TabIndex = 2;
            this.gbxVerificacao.TabStop = false;
            this.gbxVerificacao.Text = "Última verificação:";
            // 
            // lnkHistoricoVerificacao
            // 
            this.lnkHistoricoVerificacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lnkHistoricoVerificacao.AutoSize = true;
            this.lnkHistoricoVerificacao.AutoState_User = false;
            this.lnkHistoricoVerificacao.EnabledAnteriorBusca = false;
            this.lnkHistoricoVerificacao.LinkColor = System.Drawing.Color.FromArgb(1, 55, 199);
            this.lnkHistoricoVerificacao.Location = new System.Drawing.Point(362, 43);
            this.lnkHistoricoVerificacao.Name = "lnkHistoricoVerificacao";
            this.lnkHistoricoVerificacao.Size = new System.Drawing.Size(48, 13);
            this.lnkHistoricoVerificacao.TabIndex = 5;
            this.lnkHistoricoVerificacao.TabStop = true;
            this.lnkHistoricoVerificacao.Text = "Histórico";
            this.lnkHistoricoVerificacao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHistoricoVerificacao_LinkClicked);
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(356, 9);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(2, 51);
            this.groupBoxDefault6.TabIndex = 4;
            this.groupBoxDefault6.TabStop = false;
            // 
            // btnNovaVerificacao
            // 
            this.btnNovaVerificacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNovaVerificacao.AutoState_User = false;
            this.btnNovaVerificacao.EnabledAnteriorBusca = false;
            this.btnNovaVerificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNovaVerificacao.Location = new System.Drawing.Point(363, 13);
            this.btnNovaVerificacao.Name = "btnNovaVerificacao";
            this.btnNovaVerificacao.Size = new System.Drawing.Size(44, 25);
            this.btnNovaVerificacao.TabIndex = 3;
            this.btnNovaVerificacao.Text = "Novo";
            this.btnNovaVerificacao.UseVisualStyleBackColor = true;
            this.btnNovaVerificacao.Click += new System.EventHandler(this.btnNovaVerificacao_Click);
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(6, 42);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(68, 13);
            this.labelDefault45.TabIndex = 3;
            this.labelDefault45.Text = "Observação:";
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(13, 16);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(61, 13);
            this.labelDefault46.TabIndex = 0;
            this.labelDefault46.Text = "Data/Hora:";
            // 
            // txtObservacaoVerificacao
            // 
            this.txtObservacaoVerificacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtObservacaoVerificacao.AutoState_User = false;
            this.txtObservacaoVerificacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtObservacaoVerificacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "ObservacaoVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObservacaoVerificacao.EnabledAnteriorBusca = false;
            this.txtObservacaoVerificacao.Location = new System.Drawing.Point(76, 39);
            this.txtObservacaoVerificacao.Name = "txtObservacaoVerificacao";
            this.txtObservacaoVerificacao.ReadOnly = true;
            this.txtObservacaoVerificacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoVerificacao.Size = new System.Drawing.Size(274, 20);
            this.txtObservacaoVerificacao.TabIndex = 2;
            this.txtObservacaoVerificacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObservacaoVerificacao.ValorPadrao_User = "0";
            // 
            // chkPossuiRestricao
            // 
            this.chkPossuiRestricao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPossuiRestricao.AutoSize = true;
            this.chkPossuiRestricao.AutoState_User = false;
            this.chkPossuiRestricao.BackColor = System.Drawing.Color.Transparent;
            this.chkPossuiRestricao.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsCliente, "PossuiRestricaoVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPossuiRestricao.EnabledAnteriorBusca = false;
            this.chkPossuiRestricao.Location = new System.Drawing.Point(243, 17);
            this.chkPossuiRestricao.Name = "chkPossuiRestricao";
            this.chkPossuiRestricao.Size = new System.Drawing.Size(105, 17);
            this.chkPossuiRestricao.TabIndex = 1;
            this.chkPossuiRestricao.Text = "Possui Restrição";
            this.chkPossuiRestricao.UseVisualStyleBackColor = false;
            // 
            // dtpDataHora
            // 
            this.dtpDataHora.AutoState_User = false;
            this.dtpDataHora.CustomFormat = "dd/MM/yyyy hh:mm:ss";
            this.dtpDataHora.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsCliente, "DataHoraVerificacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataHora.EnabledAnteriorBusca = false;
            this.dtpDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHora.Location = new System.Drawing.Point(76, 14);
            this.dtpDataHora.Name = "dtpDataHora";
            this.dtpDataHora.Size = new System.Drawing.Size(140, 20);
            this.dtpDataHora.TabIndex = 0;
            this.dtpDataHora.Value = new System.DateTime(2016, 12, 8, 12, 15, 3, 931);
            // 
            // rdbPessoaFisica
            // 
            this.rdbPessoaFisica.AutoSize = true;
            this.rdbPessoaFisica.AutoState_User = true;
            this.rdbPessoaFisica.BackColor = System.Drawing.Color.Transparent;
            this.rdbPessoaFisica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCliente, "PessoaFisica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPessoaFisica.EnabledAnteriorBusca = false;
            this.rdbPessoaFisica.Location = new System.Drawing.Point(174, 3);
            this.rdbPessoaFisica.Name = "rdbPessoaFisica";
            this.rdbPessoaFisica.Size = new System.Drawing.Size(57, 17);
            this.rdbPessoaFisica.TabIndex = 6;
            this.rdbPessoaFisica.TabStop = true;
            this.rdbPessoaFisica.Text = "Física:";
            this.rdbPessoaFisica.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault8
            // 
            this.groupBoxDefault8.AutoState_User = true;
            this.groupBoxDefault8.Controls.Add(this.usbCartaoFidelidade);
            this.groupBoxDefault8.EnabledAnteriorBusca = false;
            this.groupBoxDefault8.Location = new System.Drawing.Point(6, 173);
            this.groupBoxDefault8.Name = "groupBoxDefault8";
            this.groupBoxDefault8.Size = new System.Drawing.Size(156, 45);
            this.groupBoxDefault8.TabIndex = 4;
            this.groupBoxDefault8.TabStop = false;
            this.groupBoxDefault8.Text = "Cartão fidelidade:";
            // 
            // usbCartaoFidelidade
            // 
            this.usbCartaoFidelidade.AutoState_User = true;
            this.usbCartaoFidelidade.BackColor = System.Drawing.Color.Transparent;
            this.usbCartaoFidelidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "DescricaoCartaoFidelidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.usbCartaoFidelidade.EnabledAnteriorBusca = false;
            this.usbCartaoFidelidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.usbCartaoFidelidade.FrmModeloBusca = this.frmCartaoFidelidadeBusca;
            this.usbCartaoFidelidade.Location = new System.Drawing.Point(8, 15);
            this.usbCartaoFidelidade.MostrarBotao = true;
            this.usbCartaoFidelidade.Name = "usbCartaoFidelidade";
            this.usbCartaoFidelidade.ReadOnly_User = true;
            this.usbCartaoFidelidade.Size = new System.Drawing.Size(142, 22);
            this.usbCartaoFidelidade.TabIndex = 0;
            this.usbCartaoFidelidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.usbCartaoFidelidade.Visualizar_User += new System.EventHandler(this.usbCartaoFidelidade_Visualizar_User);
            this.usbCartaoFidelidade.Limpar_User += new System.EventHandler(this.usbCartaoFidelidade_Limpar_User);
            // 
            // gbxTabeloPreco
            // 
            this.gbxTabeloPreco.AutoState_User = true;
            this.gbxTabeloPreco.Controls.Add(this.cmbTabelaPreco);
            this.gbxTabeloPreco.EnabledAnteriorBusca = false;
            this.gbxTabeloPreco.Location = new System.Drawing.Point(6, 221);
            this.gbxTabeloPreco.Name = "gbxTabeloPreco";
            this.gbxTabeloPreco.Size = new System.Drawing.Size(156, 47);
            this.gbxTabeloPreco.TabIndex = 5;
            this.gbxTabeloPreco.TabStop = false;
            this.gbxTabeloPreco.Text = "Tabela de preço:";
            // 
            // cmbTabelaPreco
            // 
            this.cmbTabelaPreco.AutoState_User = true;
            this.cmbTabelaPreco.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTabelaPreco.DataSource = this.bdsTabelaPreco;
            this.cmbTabelaPreco.DisplayMember = "Descricao";
            this.cmbTabelaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTabelaPreco.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTabelaPreco.EnabledAnteriorBusca = false;
            this.cmbTabelaPreco.FormattingEnabled = true;
            this.cmbTabelaPreco.Location = new System.Drawing.Point(8, 16);
            this.cmbTabelaPreco.Name = "cmbTabelaPreco";
            this.cmbTabelaPreco.ReadOnly_User = true;
            this.cmbTabelaPreco.Size = new System.Drawing.Size(142, 21);
            this.cmbTabelaPreco.TabIndex = 0;
            this.cmbTabelaPreco.ValueMember = "Descricao";
            this.cmbTabelaPreco.AddNewItem_User += new System.EventHandler(this.cmbTabelaPreco_AddNewItem_User);
            this.cmbTabelaPreco.UpdateItem_User += new System.EventHandler(this.cmbTabelaPreco_UpdateItem_User);
            this.cmbTabelaPreco.DeleteItem_User += new System.EventHandler(this.cmbTabelaPreco_DeleteItem_User);
            this.cmbTabelaPreco.SelectedIndexChanged += new System.EventHandler(this.cmbTabelaPreco_SelectedIndexChanged);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.txtDesconto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 125);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(156, 45);
            this.groupBoxDefault2.TabIndex = 3;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Desconto recebimentos %:";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AlwaysSelectAll_User = true;
            this.txtDesconto.AutoState_User = true;
            this.txtDesconto.BackColor = System.Drawing.SystemColors.Control;
            this.txtDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Desconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDesconto.EnabledAnteriorBusca = false;
            this.txtDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtDesconto.Location = new System.Drawing.Point(8, 17);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new System.Drawing.Size(142, 20);
            this.txtDesconto.TabIndex = 0;
            this.txtDesconto.Text = "0";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDesconto.ValorMaximo = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtDesconto.ValorMinimo = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDesconto.ValorPadrao_User = "0";
            // 
            // chkTemDataInicioAtividades
            // 
            this.chkTemDataInicioAtividades.AutoSize = true;
            this.chkTemDataInicioAtividades.AutoState_User = true;
            this.chkTemDataInicioAtividades.BackColor = System.Drawing.Color.Transparent;
            this.chkTemDataInicioAtividades.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCliente, "TemDataInicioAtividade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemDataInicioAtividades.EnabledAnteriorBusca = false;
            this.chkTemDataInicioAtividades.Location = new System.Drawing.Point(14, 4);
            this.chkTemDataInicioAtividades.Name = "chkTemDataInicioAtividades";
            this.chkTemDataInicioAtividades.Size = new System.Drawing.Size(128, 17);
            this.chkTemDataInicioAtividades.TabIndex = 0;
            this.chkTemDataInicioAtividades.Text = "Iniciou atividades em:";
            this.chkTemDataInicioAtividades.UseVisualStyleBackColor = true;
            this.chkTemDataInicioAtividades.CheckedChanged += new System.EventHandler(this.chkTemDataInicioAtividades_CheckedChanged);
            // 
            // gbxDataInicioAtividades
            // 
            this.gbxDataInicioAtividades.AutoState_User = true;
            this.gbxDataInicioAtividades.BackColor = System.Drawing.Color.Transparent;
            this.gbxDataInicioAtividades.Controls.Add(this.dtpInicioAtividade);
            this.gbxDataInicioAtividades.EnabledAnteriorBusca = false;
            this.gbxDataInicioAtividades.Location = new System.Drawing.Point(6, 7);
            this.gbxDataInicioAtividades.Name = "gbxDataInicioAtividades";
            this.gbxDataInicioAtividades.Size = new System.Drawing.Size(156, 45);
            this.gbxDataInicioAtividades.TabIndex = 1;
            this.gbxDataInicioAtividades.TabStop = false;
            // 
            // dtpInicioAtividade
            // 
            this.dtpInicioAtividade.AutoState_User = false;
            this.dtpInicioAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsCliente, "DataInicioAtividade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicioAtividade.EnabledAnteriorBusca = false;
            this.dtpInicioAtividade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicioAtividade.Location = new System.Drawing.Point(9, 16);
            this.dtpInicioAtividade.Name = "dtpInicioAtividade";
            this.dtpInicioAtividade.Size = new System.Drawing.Size(141, 20);
            this.dtpInicioAtividade.TabIndex = 0;
            this.dtpInicioAtividade.Value = new System.DateTime(2010, 9, 22, 15, 2, 45, 565);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.pnlPessoaFisica);
            this.gbxGeral.Controls.Add(this.pnlPessoaJuridica);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(168, 7);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(414, 193);
            this.gbxGeral.TabIndex = 8;
            this.gbxGeral.TabStop = false;
            // 
            // pnlPessoaJuridica
            // 
            this.pnlPessoaJuridica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPessoaJuridica.AutoState_User = true;
            this.pnlPessoaJuridica.BackColor = System.Drawing.Color.Transparent;
            this.pnlPessoaJuridica.Controls.Add(this.btnCadConsultaCadastroCNPJSefaz);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault44);
            this.pnlPessoaJuridica.Controls.Add(this.cmbTipoContribuinte);
            this.pnlPessoaJuridica.Controls.Add(this.txtSuframa);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault42);
            this.pnlPessoaJuridica.Controls.Add(this.uscBuscaRamoAtividade);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault25);
            this.pnlPessoaJuridica.Controls.Add(this.txtInscricaoEstadual);
            this.pnlPessoaJuridica.Controls.Add(this.txtRazaoSocial);
            this.pnlPessoaJuridica.Controls.Add(this.mskCNPJ);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault23);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault22);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault24);
            this.pnlPessoaJuridica.Controls.Add(this.txtInscricaoMunicipal);
            this.pnlPessoaJuridica.Controls.Add(this.labelDefault47);
            this.pnlPessoaJuridica.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsCliente, "PessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlPessoaJuridica.EnabledAnteriorBusca = false;
            this.pnlPessoaJuridica.Location = new System.Drawing.Point(2, 12);
            this.pnlPessoaJuridica.Name = "pnlPessoaJuridica";
            this.pnlPessoaJuridica.Size = new System.Drawing.Size(407, 128);
            this.pnlPessoaJuridica.TabIndex = 0;
            // 
            // cmbTipoContribuinte
            // 
            this.cmbTipoContribuinte.AutoState_User = true;
            this.cmbTipoContribuinte.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoContribuinte.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsCliente, "TipoContribuinte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoContribuinte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoContribuinte.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoContribuinte.EnabledAnteriorBusca = false;
            this.cmbTipoContribuinte.FormattingEnabled = true;
            this.cmbTipoContribuinte.Location = new System.Drawing.Point(81, 30);
            this.cmbTipoContribuinte.Name = "cmbTipoContribuinte";
            this.cmbTipoContribuinte.ReadOnly_User = true;
            this.cmbTipoContribuinte.Size = new System.Drawing.Size(137, 21);
            this.cmbTipoContribuinte.TabIndex = 3;
            // 
            // txtSuframa
            // 
            this.txtSuframa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSuframa.AutoState_User = true;
            this.txtSuframa.BackColor = System.Drawing.SystemColors.Control;
            this.txtSuframa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Suframa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSuframa.EnabledAnteriorBusca = false;
            this.txtSuframa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtSuframa.Location = new System.Drawing.Point(292, 4);
            this.txtSuframa.MaxLength = 9;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.ReadOnly = true;
            this.txtSuframa.Size = new System.Drawing.Size(113, 20);
            this.txtSuframa.TabIndex = 2;
            this.txtSuframa.Text = "0";
            this.txtSuframa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuframa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtSuframa.ValorPadrao_User = "";
            // 
            // uscBuscaRamoAtividade
            // 
            this.uscBuscaRamoAtividade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uscBuscaRamoAtividade.AutoState_User = true;
            this.uscBuscaRamoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaRamoAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "RamoAtividadeCategoria", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaRamoAtividade.EnabledAnteriorBusca = false;
            this.uscBuscaRamoAtividade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.uscBuscaRamoAtividade.FrmModeloBusca = this.frmRamoAtividadeBusca;
            this.uscBuscaRamoAtividade.Location = new System.Drawing.Point(80, 104);
            this.uscBuscaRamoAtividade.MostrarBotao = true;
            this.uscBuscaRamoAtividade.Name = "uscBuscaRamoAtividade";
            this.uscBuscaRamoAtividade.ReadOnly_User = true;
            this.uscBuscaRamoAtividade.Size = new System.Drawing.Size(325, 22);
            this.uscBuscaRamoAtividade.TabIndex = 7;
            this.uscBuscaRamoAtividade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaRamoAtividade.Visualizar_User += new System.EventHandler(this.uscBuscaRamoAtividade_Visualizar_User);
            this.uscBuscaRamoAtividade.Limpar_User += new System.EventHandler(this.uscBuscaRamoAtividade_Limpar_User);
            // 
            // txtInscricaoEstadual
            // 
            this.txtInscricaoEstadual.AutoState_User = false;
            this.txtInscricaoEstadual.BackColor = System.Drawing.SystemColors.Control;
            this.txtInscricaoEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "InscEstadual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscricaoEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsCliente, "PodeInformarIE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscricaoEstadual.EnabledAnteriorBusca = false;
            this.txtInscricaoEstadual.Location = new System.Drawing.Point(291, 30);
            this.txtInscricaoEstadual.MaxLength = 16;
            this.txtInscricaoEstadual.Name = "txtInscricaoEstadual";
            this.txtInscricaoEstadual.ReadOnly = true;
            this.txtInscricaoEstadual.Size = new System.Drawing.Size(113, 20);
            this.txtInscricaoEstadual.TabIndex = 4;
            this.txtInscricaoEstadual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Alfanumerico;
            this.txtInscricaoEstadual.ValorPadrao_User = "0";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRazaoSocial.AutoState_User = true;
            this.txtRazaoSocial.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
