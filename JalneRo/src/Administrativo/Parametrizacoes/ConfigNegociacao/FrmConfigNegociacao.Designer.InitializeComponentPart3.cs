/*
 * Configures the negotiation settings form's controls: position, size, text and tab order. It
 * nests them into group boxes, tab pages and a table layout, and binds check boxes, combos and
 * panel visibility to fields of bdsConfigNegociacao or of the selected bdsConfigComprovantes row.
 */
using Newtonsoft.Json;
using FenvoVex.Componentes;
using GarriLor;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using System.Reflection;
using JalneRo.Padroes;

// InitializeComponentPart3, called by FrmConfigNegociacao.Designer.cs, taken from FrmConfigNegociacao.OutraVersao.cs (another version of the form, left out of the build).
namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : JalneRo.Padroes.FrmModeloSimple
    {
        #region InitializeComponent

        /// <summary>
        /// Every control field must already exist when this runs, because it only sets their
        /// properties; the two grid cell styles are the only objects it creates.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            // 
            // chkNegociacaoGavetaAberta
            // 
            chkNegociacaoGavetaAberta.TabIndex = 5;
            chkNegociacaoGavetaAberta.Text = "Permite negociação com gaveta aberta";
            chkNegociacaoGavetaAberta.UseVisualStyleBackColor = false;
            // 
            // chkCaixaUnico
            // 
            chkCaixaUnico.AutoSize = true;
            chkCaixaUnico.AutoState_User = true;
            chkCaixaUnico.BackColor = Color.Transparent;
            chkCaixaUnico.DataBindings.Add(new Binding("CheckState", bdsConfigNegociacao, "CaixaUnico", true, DataSourceUpdateMode.OnPropertyChanged));
            chkCaixaUnico.EnabledAnteriorBusca = false;
            chkCaixaUnico.Location = new Point(12, 19);
            chkCaixaUnico.Name = "chkCaixaUnico";
            chkCaixaUnico.Size = new Size(81, 17);
            chkCaixaUnico.TabIndex = 0;
            chkCaixaUnico.Text = "Caixa único";
            chkCaixaUnico.UseVisualStyleBackColor = false;
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new Point(231, 21);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new Size(39, 13);
            labelDefault5.TabIndex = 2;
            labelDefault5.Text = "dígitos";
            // 
            // dupMinimoDigitosBuscaProduto
            // 
            dupMinimoDigitosBuscaProduto.AutoState_User = true;
            dupMinimoDigitosBuscaProduto.DataBindings.Add(new Binding("Text", bdsConfigNegociacao, "MinimoDigitosBuscaProduto", true, DataSourceUpdateMode.OnPropertyChanged));
            dupMinimoDigitosBuscaProduto.DataBindings.Add(new Binding("Enabled", bdsConfigNegociacao, "UsarMinimoDigitosBuscaProduto", true, DataSourceUpdateMode.Never));
            dupMinimoDigitosBuscaProduto.EnabledAnteriorBusca = false;
            dupMinimoDigitosBuscaProduto.Location = new Point(186, 17);
            dupMinimoDigitosBuscaProduto.Name = "dupMinimoDigitosBuscaProduto";
            dupMinimoDigitosBuscaProduto.Size = new Size(43, 20);
            dupMinimoDigitosBuscaProduto.TabIndex = 1;
            dupMinimoDigitosBuscaProduto.Text = "3";
            dupMinimoDigitosBuscaProduto.ValorPadrao_User = "0";
            dupMinimoDigitosBuscaProduto.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAlterarCaixa
            // 
            chkAlterarCaixa.AutoSize = true;
            chkAlterarCaixa.AutoState_User = true;
            chkAlterarCaixa.BackColor = Color.Transparent;
            chkAlterarCaixa.DataBindings.Add(new Binding("Checked", bdsConfigNegociacao, "PermiteAlterarCaixa", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAlterarCaixa.EnabledAnteriorBusca = false;
            chkAlterarCaixa.Location = new Point(12, 19);
            chkAlterarCaixa.Name = "chkAlterarCaixa";
            chkAlterarCaixa.Size = new Size(208, 17);
            chkAlterarCaixa.TabIndex = 0;
            chkAlterarCaixa.Text = "Permite alterar movimentação de caixa";
            chkAlterarCaixa.UseVisualStyleBackColor = false;
            // 
            // gbcImprimirAposVenda
            // 
            gbcImprimirAposVenda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbcImprimirAposVenda.AutoState_User = true;
            gbcImprimirAposVenda.Controls.Add(chkImprimirRecebimentoReport);
            gbcImprimirAposVenda.Controls.Add(chkImprimirCarneImpresssoraFiscal);
            gbcImprimirAposVenda.Controls.Add(chkGerarCarne);
            gbcImprimirAposVenda.Controls.Add(chkAutoTicket);
            gbcImprimirAposVenda.Controls.Add(gbxConfissaoDivida);
            gbcImprimirAposVenda.EnabledAnteriorBusca = false;
            gbcImprimirAposVenda.Location = new Point(8, 6);
            gbcImprimirAposVenda.Name = "gbcImprimirAposVenda";
            gbcImprimirAposVenda.Size = new Size(477, 117);
            gbcImprimirAposVenda.TabIndex = 0;
            gbcImprimirAposVenda.TabStop = false;
            gbcImprimirAposVenda.Text = "Imprimir após a venda:";
            // 
            // gbxConfissaoDivida
            // 
            gbxConfissaoDivida.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gbxConfissaoDivida.AutoState_User = true;
            gbxConfissaoDivida.Controls.Add(chkConfissaoDividaSegundaVia);
            gbxConfissaoDivida.Controls.Add(chkConfissaoDividaPrimeiraVia);
            gbxConfissaoDivida.DataBindings.Add(new Binding("Enabled", bdsConfigNegociacao, "ImprimirCarneImpressoraFiscal", true, DataSourceUpdateMode.OnPropertyChanged));
            gbxConfissaoDivida.EnabledAnteriorBusca = false;
            gbxConfissaoDivida.Location = new Point(6, 46);
            gbxConfissaoDivida.Name = "gbxConfissaoDivida";
            gbxConfissaoDivida.Size = new Size(187, 65);
            gbxConfissaoDivida.TabIndex = 2;
            gbxConfissaoDivida.TabStop = false;
            // 
            // rdbRelVendaReduzido
            // 
            rdbRelVendaReduzido.AutoSize = true;
            rdbRelVendaReduzido.AutoState_User = true;
            rdbRelVendaReduzido.BackColor = Color.Transparent;
            rdbRelVendaReduzido.EnabledAnteriorBusca = false;
            rdbRelVendaReduzido.Location = new Point(28, 141);
            rdbRelVendaReduzido.Name = "rdbRelVendaReduzido";
            rdbRelVendaReduzido.Size = new Size(70, 17);
            rdbRelVendaReduzido.TabIndex = 12;
            rdbRelVendaReduzido.TabStop = true;
            rdbRelVendaReduzido.Text = "Reduzido";
            rdbRelVendaReduzido.UseVisualStyleBackColor = false;
            rdbRelVendaReduzido.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // rdbRelVendaResumo
            // 
            rdbRelVendaResumo.AutoSize = true;
            rdbRelVendaResumo.AutoState_User = true;
            rdbRelVendaResumo.BackColor = Color.Transparent;
            rdbRelVendaResumo.EnabledAnteriorBusca = false;
            rdbRelVendaResumo.Location = new Point(28, 124);
            rdbRelVendaResumo.Name = "rdbRelVendaResumo";
            rdbRelVendaResumo.Size = new Size(64, 17);
            rdbRelVendaResumo.TabIndex = 11;
            rdbRelVendaResumo.TabStop = true;
            rdbRelVendaResumo.Text = "Resumo";
            rdbRelVendaResumo.UseVisualStyleBackColor = false;
            rdbRelVendaResumo.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // rdbRelVendaCompleto
            // 
            rdbRelVendaCompleto.AutoSize = true;
            rdbRelVendaCompleto.AutoState_User = true;
            rdbRelVendaCompleto.BackColor = Color.Transparent;
            rdbRelVendaCompleto.EnabledAnteriorBusca = false;
            rdbRelVendaCompleto.Location = new Point(28, 107);
            rdbRelVendaCompleto.Name = "rdbRelVendaCompleto";
            rdbRelVendaCompleto.Size = new Size(69, 17);
            rdbRelVendaCompleto.TabIndex = 10;
            rdbRelVendaCompleto.TabStop = true;
            rdbRelVendaCompleto.Text = "Completo";
            rdbRelVendaCompleto.UseVisualStyleBackColor = false;
            rdbRelVendaCompleto.CheckedChanged += new EventHandler(rdbRelVendaCompleto_CheckedChanged);
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new Point(76, 24);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new Size(61, 13);
            labelDefault3.TabIndex = 4;
            labelDefault3.Text = "Impressora:";
            // 
            // tbcConfiguracaoNegociacao
            // 
            tbcConfiguracaoNegociacao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbcConfiguracaoNegociacao.AutoState_User = true;
            tbcConfiguracaoNegociacao.Controls.Add(tbpNegociacao);
            tbcConfiguracaoNegociacao.Controls.Add(tbpComprovantesGeral);
            tbcConfiguracaoNegociacao.Controls.Add(tbpComprovantesDetalhado);
            tbcConfiguracaoNegociacao.EnabledAnteriorBusca = false;
            tbcConfiguracaoNegociacao.Location = new Point(2, 12);
            tbcConfiguracaoNegociacao.Name = "tbcConfiguracaoNegociacao";
            tbcConfiguracaoNegociacao.SelectedIndex = 0;
            tbcConfiguracaoNegociacao.Size = new Size(665, 524);
            tbcConfiguracaoNegociacao.TabIndex = 0;
            // 
            // tbpNegociacao
            // 
            tbpNegociacao.AutoState_User = true;
            tbpNegociacao.BackColor = Color.Transparent;
            tbpNegociacao.Controls.Add(gbxGeral);
            tbpNegociacao.Controls.Add(groupBoxDefault1);
            tbpNegociacao.Controls.Add(groupBoxDefault9);
            tbpNegociacao.Controls.Add(groupBoxDefault5);
            tbpNegociacao.Controls.Add(groupBoxDefault8);
            tbpNegociacao.Controls.Add(groupBoxDefault10);
            tbpNegociacao.EnabledAnteriorBusca = false;
            tbpNegociacao.Location = new Point(4, 22);
            tbpNegociacao.Name = "tbpNegociacao";
            tbpNegociacao.Padding = new Padding(3);
            tbpNegociacao.Size = new Size(657, 498);
            tbpNegociacao.TabIndex = 0;
            tbpNegociacao.Text = "Negociação";
            tbpNegociacao.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault9
            // 
            groupBoxDefault9.AutoState_User = true;
            groupBoxDefault9.Controls.Add(dupMinimoDigitosBuscaProduto);
            groupBoxDefault9.Controls.Add(labelDefault5);
            groupBoxDefault9.Controls.Add(chkObrigarUtilizacaoCondicaoPagamento);
            groupBoxDefault9.Controls.Add(chkQtdAntes);
            groupBoxDefault9.Controls.Add(chkUsarMinimoDigitosBuscaProduto);
            groupBoxDefault9.Controls.Add(chkFiltrarSomenteCodBarras);
            groupBoxDefault9.Controls.Add(chkSupressEnter);
            groupBoxDefault9.Controls.Add(chkHabilitarAlteracaoPreVendaCaixa);
            groupBoxDefault9.EnabledAnteriorBusca = false;
            groupBoxDefault9.Location = new Point(3, 60);
            groupBoxDefault9.Name = "groupBoxDefault9";
            groupBoxDefault9.Size = new Size(275, 129);
            groupBoxDefault9.TabIndex = 1;
            groupBoxDefault9.TabStop = false;
            groupBoxDefault9.Text = "Usabilidade:";
            // 
            // groupBoxDefault8
            // 
            groupBoxDefault8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxDefault8.AutoState_User = true;
            groupBoxDefault8.Controls.Add(chkPermiteAlterarMargemNegociacao);
            groupBoxDefault8.Controls.Add(chkPermiteVendaProdutosInativos);
            groupBoxDefault8.Controls.Add(chkPermiteVendaClientesInativos);
            groupBoxDefault8.Controls.Add(chkNegociacaoGavetaAberta);
            groupBoxDefault8.Controls.Add(chkAlterarCaixa);
            groupBoxDefault8.Controls.Add(chkAlterarPrecoUnitario);
            groupBoxDefault8.EnabledAnteriorBusca = false;
            groupBoxDefault8.Location = new Point(284, 212);
            groupBoxDefault8.Name = "groupBoxDefault8";
            groupBoxDefault8.Size = new Size(367, 129);
            groupBoxDefault8.TabIndex = 4;
            groupBoxDefault8.TabStop = false;
            groupBoxDefault8.Text = "Permissões:";
            // 
            // groupBoxDefault10
            // 
            groupBoxDefault10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxDefault10.AutoState_User = true;
            groupBoxDefault10.Controls.Add(chkAbrirCaixaAutomaticamente);
            groupBoxDefault10.Controls.Add(labelDefault8);
            groupBoxDefault10.Controls.Add(dupValorAtualSenhaAtendimento);
            groupBoxDefault10.Controls.Add(dupNumeroAtendimento);
            groupBoxDefault10.Controls.Add(lblProxAtendimento);
            groupBoxDefault10.Controls.Add(chkHabilitarPagamentoParcial);
            groupBoxDefault10.Controls.Add(chkUtilizarContagemFechamentoCaixa);
            groupBoxDefault10.Controls.Add(chkCaixaUnico);
            groupBoxDefault10.Controls.Add(chkCalcularDescontoGlobalSomenteEmItensSemDesconto);
            groupBoxDefault10.EnabledAnteriorBusca = false;
            groupBoxDefault10.Location = new Point(284, 347);
            groupBoxDefault10.Name = "groupBoxDefault10";
            groupBoxDefault10.Size = new Size(367, 145);
            groupBoxDefault10.TabIndex = 5;
            groupBoxDefault10.TabStop = false;
            groupBoxDefault10.Text = "Outras opções:";
            // 
            // labelDefault8
            // 
            labelDefault8.AutoSize = true;
            labelDefault8.AutoState_User = true;
            labelDefault8.BackColor = Color.Transparent;
            labelDefault8.EnabledAnteriorBusca = false;
            labelDefault8.Location = new Point(9, 93);
            labelDefault8.Name = "labelDefault8";
            labelDefault8.Size = new Size(153, 13);
            labelDefault8.TabIndex = 5;
            labelDefault8.Text = "Próxima senha de negociação:";
            // 
            // lblProxAtendimento
            // 
            lblProxAtendimento.AutoSize = true;
            lblProxAtendimento.AutoState_User = true;
            lblProxAtendimento.BackColor = Color.Transparent;
            lblProxAtendimento.EnabledAnteriorBusca = false;
            lblProxAtendimento.Location = new Point(9, 119);
            lblProxAtendimento.Name = "lblProxAtendimento";
            lblProxAtendimento.Size = new Size(161, 13);
            lblProxAtendimento.TabIndex = 7;
            lblProxAtendimento.Text = "Próximo número de atendimento:";
            // 
            // tbpComprovantesGeral
            // 
            tbpComprovantesGeral.AutoState_User = true;
            tbpComprovantesGeral.BackColor = Color.Transparent;
            tbpComprovantesGeral.Controls.Add(gpbTipoCarne);
            tbpComprovantesGeral.Controls.Add(groupBoxDefault2);
            tbpComprovantesGeral.Controls.Add(gbxComproventeVenda);
            tbpComprovantesGeral.Controls.Add(gbcImprimirAposVenda);
            tbpComprovantesGeral.EnabledAnteriorBusca = false;
            tbpComprovantesGeral.Location = new Point(4, 22);
            tbpComprovantesGeral.Name = "tbpComprovantesGeral";
            tbpComprovantesGeral.Padding = new Padding(3);
            tbpComprovantesGeral.Size = new Size(657, 498);
            tbpComprovantesGeral.TabIndex = 1;
            tbpComprovantesGeral.Text = "Comprovantes (geral)";
            tbpComprovantesGeral.UseVisualStyleBackColor = true;
            // 
            // gpbTipoCarne
            // 
            gpbTipoCarne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gpbTipoCarne.AutoState_User = true;
            gpbTipoCarne.Controls.Add(cmbTipoCarne);
            gpbTipoCarne.EnabledAnteriorBusca = false;
            gpbTipoCarne.Location = new Point(491, 67);
            gpbTipoCarne.Name = "gpbTipoCarne";
            gpbTipoCarne.Size = new Size(160, 56);
            gpbTipoCarne.TabIndex = 2;
            gpbTipoCarne.TabStop = false;
            gpbTipoCarne.Text = "Tipo de impressão do carnê:";
            // 
            // cmbTipoCarne
            // 
            cmbTipoCarne.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbTipoCarne.AutoState_User = true;
            cmbTipoCarne.BackColor = SystemColors.Control;
            cmbTipoCarne.DataBindings.Add(new Binding("SelectedValue", bdsConfigNegociacao, "TipoCarneCobranca", true, DataSourceUpdateMode.OnPropertyChanged));
            cmbTipoCarne.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoCarne.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbTipoCarne.EnabledAnteriorBusca = false;
            cmbTipoCarne.FormattingEnabled = true;
            cmbTipoCarne.Location = new Point(6, 24);
            cmbTipoCarne.Name = "cmbTipoCarne";
            cmbTipoCarne.ReadOnly_User = true;
            cmbTipoCarne.Size = new Size(148, 21);
            cmbTipoCarne.TabIndex = 0;
            // 
            // groupBoxDefault2
            // 
            groupBoxDefault2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBoxDefault2.AutoState_User = true;
            groupBoxDefault2.Controls.Add(dupNcolunasImpFiscal);
            groupBoxDefault2.EnabledAnteriorBusca = false;
            groupBoxDefault2.Location = new Point(491, 6);
            groupBoxDefault2.Name = "groupBoxDefault2";
            groupBoxDefault2.Size = new Size(160, 55);
            groupBoxDefault2.TabIndex = 1;
            groupBoxDefault2.TabStop = false;
            groupBoxDefault2.Text = "Nº colunas impressora:";
            // 
            // gbxComproventeVenda
            // 
            gbxComproventeVenda.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gbxComproventeVenda.AutoState_User = true;
            gbxComproventeVenda.Controls.Add(labelDefault1);
            gbxComproventeVenda.Controls.Add(rdbRelVendaReduzido);
            gbxComproventeVenda.Controls.Add(labelDefault3);
            gbxComproventeVenda.Controls.Add(rdbRelVendaResumo);
            gbxComproventeVenda.Controls.Add(chkAgruparProdutoParcelas);
            gbxComproventeVenda.Controls.Add(rdbRelVendaCompleto);
            gbxComproventeVenda.Controls.Add(chkTicketProduto);
            gbxComproventeVenda.Controls.Add(chkImrimirVendaAutomaticamente);
            gbxComproventeVenda.Controls.Add(chkExibirItensDuasLinhas);
            gbxComproventeVenda.Controls.Add(cmbImpressoraFiscalComprovanteSimples);
            gbxComproventeVenda.Controls.Add(cmbImpressoraFiscalTicketProduto);
            gbxComproventeVenda.Controls.Add(chkComprovanteSimplificado);
            gbxComproventeVenda.EnabledAnteriorBusca = false;
            gbxComproventeVenda.Location = new Point(8, 129);
            gbxComproventeVenda.Name = "gbxComproventeVenda";
            gbxComproventeVenda.Size = new Size(303, 345);
            gbxComproventeVenda.TabIndex = 4;
            gbxComproventeVenda.TabStop = false;
            gbxComproventeVenda.Text = "Comprovante de venda:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.ForeColor = SystemColors.ControlLight;
            labelDefault1.Location = new Point(7, 70);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new Size(289, 13);
            labelDefault1.TabIndex = 8;
            labelDefault1.Text = "_______________________________________________";
            // 
            // tbpComprovantesDetalhado
            // 
            tbpComprovantesDetalhado.AutoState_User = true;
            tbpComprovantesDetalhado.BackColor = Color.Transparent;
            tbpComprovantesDetalhado.Controls.Add(chkTodosComprovantes);
            tbpComprovantesDetalhado.Controls.Add(dtgComprovantes);
            tbpComprovantesDetalhado.Controls.Add(gbxOpcoesComprovante);
            tbpComprovantesDetalhado.EnabledAnteriorBusca = false;
            tbpComprovantesDetalhado.Location = new Point(4, 22);
            tbpComprovantesDetalhado.Name = "tbpComprovantesDetalhado";
            tbpComprovantesDetalhado.Padding = new Padding(3);
            tbpComprovantesDetalhado.Size = new Size(657, 498);
            tbpComprovantesDetalhado.TabIndex = 2;
            tbpComprovantesDetalhado.Text = "Comprovantes (detalhado)";
            tbpComprovantesDetalhado.UseVisualStyleBackColor = true;
            // 
            // dtgComprovantes
            // 
            dtgComprovantes.AllowUserToAddRows = false;
            dtgComprovantes.AllowUserToAlterStructOnReadOnly_User = false;
            dtgComprovantes.AllowUserToDeleteRows = false;
            dtgComprovantes.AllowUserToResizeColumns = false;
            dtgComprovantes.AllowUserToResizeRows = false;
            dtgComprovantes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dtgComprovantes.AutoGenerateColumns = false;
            dtgComprovantes.AutoState_User = true;
            dtgComprovantes.BackColorEdit_User = Color.FromArgb(222, 236, 221);
            dtgComprovantes.BackgroundColor = Color.AliceBlue;
            dtgComprovantes.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgComprovantes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgComprovantes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgComprovantes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgComprovantes.Columns.AddRange(new DataGridViewColumn[] {
            habilitarComprovanteDataGridViewCheckBoxColumn,
            ComprovanteDisplay});
            dtgComprovantes.CurrentBackColorEdit_User = Color.FromArgb(181, 213, 179);
            dtgComprovantes.CurrentBackColorNotEdit_User = Color.FromArgb(223, 225, 240);
            dtgComprovantes.DataSource = bdsConfigComprovantes;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgComprovantes.DefaultCellStyle = dataGridViewCellStyle2;
            dtgComprovantes.EnabledAnteriorBusca = false;
            dtgComprovantes.Location = new Point(6, 6);
            dtgComprovantes.MultiSelect = false;
            dtgComprovantes.Name = "dtgComprovantes";
            dtgComprovantes.RightToLeft = RightToLeft.No;
            dtgComprovantes.RowHeadersVisible = false;
            dtgComprovantes.RowHeadersWidth = 25;
            dtgComprovantes.SelectionBackColorEdit_User = Color.FromArgb(205, 227, 204);
            dtgComprovantes.SelectionBackColorNotEdit_User = Color.FromArgb(238, 239, 247);
            dtgComprovantes.SelectionForeColor_User = Color.FromArgb(0, 0, 0);
            dtgComprovantes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgComprovantes.ShowEditingIcon = false;
            dtgComprovantes.Size = new Size(228, 486);
            dtgComprovantes.StandardTab = true;
            dtgComprovantes.TabIndex = 0;
            dtgComprovantes.UsuarioPodeInserirItem_User = false;
            dtgComprovantes.CellContentClick += new DataGridViewCellEventHandler(dtgComprovantes_CellContentClick);
            dtgComprovantes.CellContentDoubleClick += new DataGridViewCellEventHandler(dtgComprovantes_CellContentDoubleClick);
            dtgComprovantes.CellValueChanged += new DataGridViewCellEventHandler(dtgComprovantes_CellValueChanged);
            // 
            // habilitarComprovanteDataGridViewCheckBoxColumn
            // 
            habilitarComprovanteDataGridViewCheckBoxColumn.DataPropertyName = "HabilitarComprovante";
            habilitarComprovanteDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            habilitarComprovanteDataGridViewCheckBoxColumn.HeaderText = "";
            habilitarComprovanteDataGridViewCheckBoxColumn.Name = "habilitarComprovanteDataGridViewCheckBoxColumn";
            habilitarComprovanteDataGridViewCheckBoxColumn.Resizable = DataGridViewTriState.False;
            habilitarComprovanteDataGridViewCheckBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            habilitarComprovanteDataGridViewCheckBoxColumn.Width = 25;
            // 
            // ComprovanteDisplay
            // 
            ComprovanteDisplay.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ComprovanteDisplay.DataPropertyName = "ComprovanteDisplay";
            ComprovanteDisplay.ExportarParaExcel = true;
            ComprovanteDisplay.HeaderText = "Comprovante";
            ComprovanteDisplay.Name = "ComprovanteDisplay";
            ComprovanteDisplay.ReadOnly = true;
            ComprovanteDisplay.Resizable = DataGridViewTriState.True;
            // 
            // bdsConfigComprovantes
            // 
            bdsConfigComprovantes.DataSource = typeof(ClsConfigNegociacaoComprovante);
            bdsConfigComprovantes.SupportsSorting_User = true;
            // 
            // gbxOpcoesComprovante
            // 
            gbxOpcoesComprovante.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbxOpcoesComprovante.AutoState_User = true;
            gbxOpcoesComprovante.Controls.Add(tableLayoutPanelDefault1);
            gbxOpcoesComprovante.DataBindings.Add(new Binding("Enabled", bdsConfigComprovantes, "HabilitarComprovante", true, DataSourceUpdateMode.Never));
            gbxOpcoesComprovante.EnabledAnteriorBusca = false;
            gbxOpcoesComprovante.Location = new Point(240, 6);
            gbxOpcoesComprovante.Name = "gbxOpcoesComprovante";
            gbxOpcoesComprovante.Size = new Size(411, 486);
            gbxOpcoesComprovante.TabIndex = 1;
            gbxOpcoesComprovante.TabStop = false;
            gbxOpcoesComprovante.Text = "Opções do comprovante";
            // 
            // tableLayoutPanelDefault1
            // 
            tableLayoutPanelDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelDefault1.AutoState_User = true;
            tableLayoutPanelDefault1.BackColor = Color.Transparent;
            tableLayoutPanelDefault1.ColumnCount = 1;
            tableLayoutPanelDefault1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 411F));
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirItensCancelados, 0, 15);
            tableLayoutPanelDefault1.Controls.Add(pnlLayoutImpressao, 0, 13);
            tableLayoutPanelDefault1.Controls.Add(pnlPontoImpressao, 0, 11);
            tableLayoutPanelDefault1.Controls.Add(pnlConfissaoDivida, 0, 7);
            tableLayoutPanelDefault1.Controls.Add(pnlSegundaVia, 0, 2);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirCarneApos, 0, 5);
            tableLayoutPanelDefault1.Controls.Add(pnlLayoutDanfe, 0, 10);
            tableLayoutPanelDefault1.Controls.Add(pnlConfirmacaoEmitirSegundaVia, 0, 3);
            tableLayoutPanelDefault1.Controls.Add(pnlPedirConfirmacaoEmitirCarne, 0, 6);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirConfissaoNaPrimeiraViaCarne, 0, 8);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirConfissaoNaSegundaViaCarne, 0, 9);
            tableLayoutPanelDefault1.Controls.Add(pnlOpcoes, 0, 0);
            tableLayoutPanelDefault1.Controls.Add(pnlObs, 0, 15);
            tableLayoutPanelDefault1.Controls.Add(pnlPontoImpressaoSegundaVia, 0, 4);
            tableLayoutPanelDefault1.Controls.Add(pnlImprimirInformacoesEntega, 0, 1);
            tableLayoutPanelDefault1.Controls.Add(pnlAgruparItens, 0, 14);
            tableLayoutPanelDefault1.EnabledAnteriorBusca = false;
            tableLayoutPanelDefault1.Location = new Point(0, 5);
            tableLayoutPanelDefault1.Name = "tableLayoutPanelDefault1";
            tableLayoutPanelDefault1.RowCount = 16;
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle());
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelDefault1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelDefault1.Size = new Size(411, 491);
            tableLayoutPanelDefault1.TabIndex = 3;
            // 
            // pnlImprimirItensCancelados
            // 
            pnlImprimirItensCancelados.AutoState_User = true;
            pnlImprimirItensCancelados.BackColor = Color.Transparent;
            pnlImprimirItensCancelados.Controls.Add(chkImprimirItensCancelados);
            pnlImprimirItensCancelados.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "TemImprimirItensCancelados", true));
            pnlImprimirItensCancelados.EnabledAnteriorBusca = false;
            pnlImprimirItensCancelados.Location = new Point(0, 455);
            pnlImprimirItensCancelados.Margin = new Padding(0);
            pnlImprimirItensCancelados.Name = "pnlImprimirItensCancelados";
            pnlImprimirItensCancelados.Size = new Size(353, 20);
            pnlImprimirItensCancelados.TabIndex = 12;
            // 
            // chkImprimirItensCancelados
            // 
            chkImprimirItensCancelados.AutoSize = true;
            chkImprimirItensCancelados.AutoState_User = true;
            chkImprimirItensCancelados.BackColor = Color.Transparent;
            chkImprimirItensCancelados.DataBindings.Add(new Binding("CheckState", bdsConfigComprovantes, "ImprimirItensCancelados", true, DataSourceUpdateMode.OnPropertyChanged));
            chkImprimirItensCancelados.EnabledAnteriorBusca = false;
            chkImprimirItensCancelados.Location = new Point(13, 4);
            chkImprimirItensCancelados.Margin = new Padding(0);
            chkImprimirItensCancelados.Name = "chkImprimirItensCancelados";
            chkImprimirItensCancelados.Size = new Size(144, 17);
            chkImprimirItensCancelados.TabIndex = 1;
            chkImprimirItensCancelados.Text = "Imprimir itens cancelados";
            chkImprimirItensCancelados.UseVisualStyleBackColor = false;
            // 
            // pnlLayoutImpressao
            // 
            pnlLayoutImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlLayoutImpressao.AutoState_User = true;
            pnlLayoutImpressao.BackColor = Color.Transparent;
            pnlLayoutImpressao.Controls.Add(cmbLayoutImpressao);
            pnlLayoutImpressao.Controls.Add(labelDefault9);
            pnlLayoutImpressao.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "ExibirLayoutImpressao", true));
            pnlLayoutImpressao.EnabledAnteriorBusca = false;
            pnlLayoutImpressao.Location = new Point(3, 390);
            pnlLayoutImpressao.Name = "pnlLayoutImpressao";
            pnlLayoutImpressao.Size = new Size(405, 45);
            pnlLayoutImpressao.TabIndex = 10;
            // 
            // cmbLayoutImpressao
            // 
            cmbLayoutImpressao.AutoState_User = true;
            cmbLayoutImpressao.BackColor = SystemColors.Control;
            cmbLayoutImpressao.DataBindings.Add(new Binding("SelectedValue", bdsConfigComprovantes, "LayoutImpressao", true));
            cmbLayoutImpressao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLayoutImpressao.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbLayoutImpressao.EnabledAnteriorBusca = false;
            cmbLayoutImpressao.FormattingEnabled = true;
            cmbLayoutImpressao.Location = new Point(16, 19);
            cmbLayoutImpressao.Name = "cmbLayoutImpressao";
            cmbLayoutImpressao.ReadOnly_User = true;
            cmbLayoutImpressao.Size = new Size(323, 21);
            cmbLayoutImpressao.TabIndex = 6;
            // 
            // labelDefault9
            // 
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = true;
            labelDefault9.BackColor = Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new Point(13, 3);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new Size(90, 13);
            labelDefault9.TabIndex = 5;
            labelDefault9.Text = "Layout Impressão";
            // 
            // pnlPontoImpressao
            // 
            pnlPontoImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlPontoImpressao.AutoState_User = true;
            pnlPontoImpressao.BackColor = Color.Transparent;
            pnlPontoImpressao.Controls.Add(labelDefault7);
            pnlPontoImpressao.Controls.Add(uscPontoImpressao);
            pnlPontoImpressao.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "MostrarPontoImpressao", true, DataSourceUpdateMode.OnPropertyChanged));
            pnlPontoImpressao.EnabledAnteriorBusca = false;
            pnlPontoImpressao.Location = new Point(3, 340);
            pnlPontoImpressao.Name = "pnlPontoImpressao";
            pnlPontoImpressao.Size = new Size(405, 44);
            pnlPontoImpressao.TabIndex = 4;
            // 
            // labelDefault7
            // 
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new Point(13, 7);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new Size(103, 13);
            labelDefault7.TabIndex = 5;
            labelDefault7.Text = "Ponto de impressão:";
            // 
            // uscPontoImpressao
            // 
            uscPontoImpressao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscPontoImpressao.AutoState_User = true;
            uscPontoImpressao.BackColor = Color.AliceBlue;
            uscPontoImpressao.DataBindings.Add(new Binding("Text", bdsConfigComprovantes, "PontoImpressaoDisplay", true));
            uscPontoImpressao.EnabledAnteriorBusca = false;
            uscPontoImpressao.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            uscPontoImpressao.FrmModeloBusca = frmPontoImpressaoBusca;
            uscPontoImpressao.Location = new Point(16, 21);
            uscPontoImpressao.MostrarBotao = true;
            uscPontoImpressao.Name = "uscPontoImpressao";
            uscPontoImpressao.ReadOnly_User = false;
            uscPontoImpressao.Size = new Size(381, 22);
            uscPontoImpressao.TabIndex = 4;
            uscPontoImpressao.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            uscPontoImpressao.Visualizar_User += new EventHandler(uscPontoImpressao_Visualizar_User);
            uscPontoImpressao.Limpar_User += new EventHandler(uscPontoImpressao_Limpar_User);
            // 
            // frmPontoImpressaoBusca
            // 
            frmPontoImpressaoBusca.AbreFiltrado_User = true;
            frmPontoImpressaoBusca.BackColor = Color.FromArgb(185, 209, 234);
            frmPontoImpressaoBusca.BackColor_User = Color.FromArgb(185, 209, 234);
            frmPontoImpressaoBusca.ClientSize = new Size(585, 353);
            frmPontoImpressaoBusca.FrmModeloBusca = null;
            frmPontoImpressaoBusca.FrmOwner = null;
            frmPontoImpressaoBusca.HelpKeyword_User = null;
            frmPontoImpressaoBusca.KeyPreview = true;
            frmPontoImpressaoBusca.Location = new Point(659, 324);
            frmPontoImpressaoBusca.MinimizeBox = false;
            frmPontoImpressaoBusca.MinimumSize = new Size(601, 392);
            frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            frmPontoImpressaoBusca.ShowIcon = false;
            frmPontoImpressaoBusca.ShowInTaskbar = false;
            frmPontoImpressaoBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmPontoImpressaoBusca.StartPosition = FormStartPosition.CenterScreen;
            frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            frmPontoImpressaoBusca.Visible = false;
            frmPontoImpressaoBusca.btnInAltClick_user += new EventHandler(frmPontoImpressaoBusca_btnInAltClick_user_1);
            // 
            // pnlConfissaoDivida
            // 
            pnlConfissaoDivida.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlConfissaoDivida.AutoState_User = true;
            pnlConfissaoDivida.BackColor = Color.Transparent;
            pnlConfissaoDivida.Controls.Add(chkConfissaoDivida);
            pnlConfissaoDivida.DataBindings.Add(new Binding("Visible", bdsConfigComprovantes, "TemImprimirConfissaoDivida", true, DataSourceUpdateMode.OnPropertyChanged));
            pnlConfissaoDivida.EnabledAnteriorBusca = false;
            pnlConfissaoDivida.Location = new Point(0, 212);
            pnlConfissaoDivida.Margin = new Padding(0, 10, 0, 0);
            pnlConfissaoDivida.Name = "pnlConfissaoDivida";
            pnlConfissaoDivida.Size = new Size(411, 20);
            pnlConfissaoDivida.TabIndex = 7;
            // 
            // chkConfissaoDivida
            // 
            chkConfissaoDivida.AutoSize = true;
            chkConfissaoDivida.AutoState_User = true;
            chkConfissaoDivida.BackColor = Color.Transparent;
            chkConfissaoDivida.DataBindings.Add(new Binding("CheckState", bdsConfigComprovantes, "HabilitarConfissaoDivida", true, DataSourceUpdateMode.OnPropertyChanged));
            chkConfissaoDivida.EnabledAnteriorBusca = false;
            chkConfissaoDivida.Location = new Point(13, 2);
            chkConfissaoDivida.Name = "chkConfissaoDivida";
            chkConfissaoDivida.Size = new Size(205, 17);
            chkConfissaoDivida.TabIndex = 0;
            chkConfissaoDivida.Text = "Habilitar confissão de dívida no carnê";
            chkConfissaoDivida.UseVisualStyleBackColor = false;
            // 
            // pnlSegundaVia
            // 
            pnlSegundaVia.AutoState_User = true;
            pnlSegundaVia.BackColor = Color.Transparent;
            pnlSegundaVia.Controls.Add(chkHabilitarSegundaVia);
        }

        #endregion
    }
}
