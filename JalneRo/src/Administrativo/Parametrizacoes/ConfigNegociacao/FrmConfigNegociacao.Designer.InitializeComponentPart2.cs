/*
 * Binds negotiation-setting controls to bdsConfigNegociacao, sets their tooltips and layout, and
 * nests them in group boxes.
 */
#region Usings

using AutoMapper;
using DevExpress.XtraReports.UI;
using JalneRo.Padroes;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : FrmModeloSimple
    {
        /// <summary>
        /// Enabled bindings make the CPF limit field and the user and attendant groups follow their
        /// bound flags.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.chkImprimirRecebimentoReport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "ImprimirRecebimentoReport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimirRecebimentoReport.EnabledAnteriorBusca = false;
            this.chkImprimirRecebimentoReport.Location = new System.Drawing.Point(243, 42);
            this.chkImprimirRecebimentoReport.Name = "chkImprimirRecebimentoReport";
            this.chkImprimirRecebimentoReport.Size = new System.Drawing.Size(135, 17);
            this.chkImprimirRecebimentoReport.TabIndex = 4;
            this.chkImprimirRecebimentoReport.Text = "Recebimento (relatório)";
            this.toolTip1.SetToolTip(this.chkImprimirRecebimentoReport, "Marque esta opção para relatório de recebimento após a venda");
            this.chkImprimirRecebimentoReport.UseVisualStyleBackColor = true;
            // 
            // chkObrigarUtilizacaoCondicaoPagamento
            // 
            this.chkObrigarUtilizacaoCondicaoPagamento.AutoSize = true;
            this.chkObrigarUtilizacaoCondicaoPagamento.AutoState_User = true;
            this.chkObrigarUtilizacaoCondicaoPagamento.BackColor = System.Drawing.Color.Transparent;
            this.chkObrigarUtilizacaoCondicaoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "ObrigarUtilizacaoCondicaoPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkObrigarUtilizacaoCondicaoPagamento.EnabledAnteriorBusca = false;
            this.chkObrigarUtilizacaoCondicaoPagamento.Location = new System.Drawing.Point(13, 88);
            this.chkObrigarUtilizacaoCondicaoPagamento.Name = "chkObrigarUtilizacaoCondicaoPagamento";
            this.chkObrigarUtilizacaoCondicaoPagamento.Size = new System.Drawing.Size(252, 17);
            this.chkObrigarUtilizacaoCondicaoPagamento.TabIndex = 6;
            this.chkObrigarUtilizacaoCondicaoPagamento.Text = "Obrigar condição de pagamento na negociação";
            this.toolTip1.SetToolTip(this.chkObrigarUtilizacaoCondicaoPagamento, "Marque esta opção pra obrigar a utilização de uma condição de pagamento ao final" +
        "izar a venda/negociacao");
            this.chkObrigarUtilizacaoCondicaoPagamento.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarAlteracaoPreVendaCaixa
            // 
            this.chkHabilitarAlteracaoPreVendaCaixa.AutoSize = true;
            this.chkHabilitarAlteracaoPreVendaCaixa.AutoState_User = true;
            this.chkHabilitarAlteracaoPreVendaCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarAlteracaoPreVendaCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "HabilitarAlteracaoPreVendaCaixa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarAlteracaoPreVendaCaixa.EnabledAnteriorBusca = false;
            this.chkHabilitarAlteracaoPreVendaCaixa.Location = new System.Drawing.Point(13, 71);
            this.chkHabilitarAlteracaoPreVendaCaixa.Name = "chkHabilitarAlteracaoPreVendaCaixa";
            this.chkHabilitarAlteracaoPreVendaCaixa.Size = new System.Drawing.Size(220, 17);
            this.chkHabilitarAlteracaoPreVendaCaixa.TabIndex = 5;
            this.chkHabilitarAlteracaoPreVendaCaixa.Text = "Habilitar alteração da pré-venda no caixa";
            this.toolTip1.SetToolTip(this.chkHabilitarAlteracaoPreVendaCaixa, "Habilite esta opção para permitir que a pré-venda possa ser alterada no caixa dur" +
        "ante a sua finalização");
            this.chkHabilitarAlteracaoPreVendaCaixa.UseVisualStyleBackColor = false;
            // 
            // chkCalcularDescontoGlobalSomenteEmItensSemDesconto
            // 
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.AutoSize = true;
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.AutoState_User = true;
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.BackColor = System.Drawing.Color.Transparent;
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "CalcularDescontoGlobalSomenteEmItensSemDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.EnabledAnteriorBusca = false;
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Location = new System.Drawing.Point(12, 36);
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Name = "chkCalcularDescontoGlobalSomenteEmItensSemDesconto";
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Size = new System.Drawing.Size(296, 17);
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.TabIndex = 2;
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.Text = "Calcular desconto global somente em itens sem desconto";
            this.toolTip1.SetToolTip(this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto, "Marque esta opção para que o desconto global da negociação seja calculado consid" +
        "erando somente os itens sem desconto");
            this.chkCalcularDescontoGlobalSomenteEmItensSemDesconto.UseVisualStyleBackColor = false;
            // 
            // chkSupressEnter
            // 
            this.chkSupressEnter.AutoSize = true;
            this.chkSupressEnter.AutoState_User = true;
            this.chkSupressEnter.BackColor = System.Drawing.Color.Transparent;
            this.chkSupressEnter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "SupressEnter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSupressEnter.EnabledAnteriorBusca = false;
            this.chkSupressEnter.Location = new System.Drawing.Point(13, 54);
            this.chkSupressEnter.Name = "chkSupressEnter";
            this.chkSupressEnter.Size = new System.Drawing.Size(211, 17);
            this.chkSupressEnter.TabIndex = 4;
            this.chkSupressEnter.Text = "Habilitar consulta preço na negociação";
            this.toolTip1.SetToolTip(this.chkSupressEnter, "Habilite esta opção para suprimir o enter na busca de produto na negociação");
            this.chkSupressEnter.UseVisualStyleBackColor = false;
            // 
            // chkHabilitarPagamentoParcial
            // 
            this.chkHabilitarPagamentoParcial.AutoSize = true;
            this.chkHabilitarPagamentoParcial.AutoState_User = true;
            this.chkHabilitarPagamentoParcial.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarPagamentoParcial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "HabilitarPagamentoParcial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarPagamentoParcial.EnabledAnteriorBusca = false;
            this.chkHabilitarPagamentoParcial.Location = new System.Drawing.Point(12, 70);
            this.chkHabilitarPagamentoParcial.Name = "chkHabilitarPagamentoParcial";
            this.chkHabilitarPagamentoParcial.Size = new System.Drawing.Size(230, 17);
            this.chkHabilitarPagamentoParcial.TabIndex = 4;
            this.chkHabilitarPagamentoParcial.Text = "Habilitar pagamento parcial no atendimento";
            this.toolTip1.SetToolTip(this.chkHabilitarPagamentoParcial, "Marque esta opção para habilitar o pagamento parcial no atendimento");
            this.chkHabilitarPagamentoParcial.UseVisualStyleBackColor = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(10, 38);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(216, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Nº de linhas para os grupos no atendimento:";
            this.toolTip1.SetToolTip(this.labelDefault2, "Altere a quantidade linhas dos grupos que serão exibidas na tela de atendimento");
            // 
            // rdbInformarAtendente
            // 
            this.rdbInformarAtendente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbInformarAtendente.AutoSize = true;
            this.rdbInformarAtendente.AutoState_User = true;
            this.rdbInformarAtendente.BackColor = System.Drawing.Color.Transparent;
            this.rdbInformarAtendente.Checked = true;
            this.rdbInformarAtendente.EnabledAnteriorBusca = false;
            this.rdbInformarAtendente.Location = new System.Drawing.Point(44, 18);
            this.rdbInformarAtendente.Name = "rdbInformarAtendente";
            this.rdbInformarAtendente.Size = new System.Drawing.Size(63, 17);
            this.rdbInformarAtendente.TabIndex = 0;
            this.rdbInformarAtendente.TabStop = true;
            this.rdbInformarAtendente.Text = "Informar";
            this.toolTip1.SetToolTip(this.rdbInformarAtendente, "Habilitar opção \"Exibir na lista de vendedores/atendentes\" no cadastro de usuário" +
        "\r\n\r\n\r\n");
            this.rdbInformarAtendente.UseVisualStyleBackColor = false;
            // 
            // rdbAutenticarAtendente
            // 
            this.rdbAutenticarAtendente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbAutenticarAtendente.AutoSize = true;
            this.rdbAutenticarAtendente.AutoState_User = true;
            this.rdbAutenticarAtendente.BackColor = System.Drawing.Color.Transparent;
            this.rdbAutenticarAtendente.EnabledAnteriorBusca = false;
            this.rdbAutenticarAtendente.Location = new System.Drawing.Point(136, 18);
            this.rdbAutenticarAtendente.Name = "rdbAutenticarAtendente";
            this.rdbAutenticarAtendente.Size = new System.Drawing.Size(73, 17);
            this.rdbAutenticarAtendente.TabIndex = 1;
            this.rdbAutenticarAtendente.Text = "Autenticar";
            this.toolTip1.SetToolTip(this.rdbAutenticarAtendente, "Autenticar o usuário que realizou a negociação");
            this.rdbAutenticarAtendente.UseVisualStyleBackColor = false;
            // 
            // chkSolicitarLocalizacaoAtendimento
            // 
            this.chkSolicitarLocalizacaoAtendimento.AutoSize = true;
            this.chkSolicitarLocalizacaoAtendimento.AutoState_User = true;
            this.chkSolicitarLocalizacaoAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.chkSolicitarLocalizacaoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "SolicitarLocalizacaoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSolicitarLocalizacaoAtendimento.EnabledAnteriorBusca = false;
            this.chkSolicitarLocalizacaoAtendimento.Location = new System.Drawing.Point(11, 52);
            this.chkSolicitarLocalizacaoAtendimento.Name = "chkSolicitarLocalizacaoAtendimento";
            this.chkSolicitarLocalizacaoAtendimento.Size = new System.Drawing.Size(159, 17);
            this.chkSolicitarLocalizacaoAtendimento.TabIndex = 2;
            this.chkSolicitarLocalizacaoAtendimento.Text = "Localização no atendimento";
            this.toolTip1.SetToolTip(this.chkSolicitarLocalizacaoAtendimento, "Marque esta opção para solicitar a localização ao salvar o atendimento.");
            this.chkSolicitarLocalizacaoAtendimento.UseVisualStyleBackColor = true;
            // 
            // chkPermiteAlterarMargemNegociacao
            // 
            this.chkPermiteAlterarMargemNegociacao.AutoSize = true;
            this.chkPermiteAlterarMargemNegociacao.AutoState_User = true;
            this.chkPermiteAlterarMargemNegociacao.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteAlterarMargemNegociacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "PermiteAlterarMargemNegociacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteAlterarMargemNegociacao.EnabledAnteriorBusca = false;
            this.chkPermiteAlterarMargemNegociacao.Location = new System.Drawing.Point(12, 87);
            this.chkPermiteAlterarMargemNegociacao.Name = "chkPermiteAlterarMargemNegociacao";
            this.chkPermiteAlterarMargemNegociacao.Size = new System.Drawing.Size(244, 17);
            this.chkPermiteAlterarMargemNegociacao.TabIndex = 4;
            this.chkPermiteAlterarMargemNegociacao.Text = "Permite alterar margem do item na negociação";
            this.toolTip1.SetToolTip(this.chkPermiteAlterarMargemNegociacao, "Marque está opção para permitir alteração da margem na tela de desconto do item d" +
        "a negociação.");
            this.chkPermiteAlterarMargemNegociacao.UseVisualStyleBackColor = false;
            // 
            // chkSolicitarInformacoesAdicionaisCartao
            // 
            this.chkSolicitarInformacoesAdicionaisCartao.AutoSize = true;
            this.chkSolicitarInformacoesAdicionaisCartao.AutoState_User = true;
            this.chkSolicitarInformacoesAdicionaisCartao.BackColor = System.Drawing.Color.Transparent;
            this.chkSolicitarInformacoesAdicionaisCartao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "SolicitarInformacoesAdicionaisCartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSolicitarInformacoesAdicionaisCartao.EnabledAnteriorBusca = false;
            this.chkSolicitarInformacoesAdicionaisCartao.Location = new System.Drawing.Point(11, 35);
            this.chkSolicitarInformacoesAdicionaisCartao.Name = "chkSolicitarInformacoesAdicionaisCartao";
            this.chkSolicitarInformacoesAdicionaisCartao.Size = new System.Drawing.Size(231, 17);
            this.chkSolicitarInformacoesAdicionaisCartao.TabIndex = 1;
            this.chkSolicitarInformacoesAdicionaisCartao.Text = "Informações adicionais de cartão para POS";
            this.toolTip1.SetToolTip(this.chkSolicitarInformacoesAdicionaisCartao, "Marque esta opção para que o sistema solicite as informações adicionais de cartã" +
        "o ao finalizar a negociação com NF-e/NFC-e sem TEF");
            this.chkSolicitarInformacoesAdicionaisCartao.UseVisualStyleBackColor = true;
            // 
            // dupNumeroAtendimento
            // 
            this.dupNumeroAtendimento.AutoState_User = true;
            this.dupNumeroAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNegociacao, "ValorProximoNumeroAtendimento", true));
            this.dupNumeroAtendimento.EnabledAnteriorBusca = false;
            this.dupNumeroAtendimento.Location = new System.Drawing.Point(184, 117);
            this.dupNumeroAtendimento.Name = "dupNumeroAtendimento";
            this.dupNumeroAtendimento.Size = new System.Drawing.Size(72, 20);
            this.dupNumeroAtendimento.TabIndex = 8;
            this.dupNumeroAtendimento.Text = "1";
            this.toolTip1.SetToolTip(this.dupNumeroAtendimento, "Valor atual do número de atendimento");
            this.dupNumeroAtendimento.ValorPadrao_User = "0";
            this.dupNumeroAtendimento.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupValorAtualSenhaAtendimento
            // 
            this.dupValorAtualSenhaAtendimento.AutoState_User = true;
            this.dupValorAtualSenhaAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNegociacao, "ValorAtualSenhaAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupValorAtualSenhaAtendimento.EnabledAnteriorBusca = false;
            this.dupValorAtualSenhaAtendimento.Location = new System.Drawing.Point(184, 91);
            this.dupValorAtualSenhaAtendimento.Name = "dupValorAtualSenhaAtendimento";
            this.dupValorAtualSenhaAtendimento.Size = new System.Drawing.Size(72, 20);
            this.dupValorAtualSenhaAtendimento.TabIndex = 6;
            this.dupValorAtualSenhaAtendimento.Text = "1";
            this.toolTip1.SetToolTip(this.dupValorAtualSenhaAtendimento, "Valor atual da senha de atendimento");
            this.dupValorAtualSenhaAtendimento.ValorPadrao_User = "0";
            this.dupValorAtualSenhaAtendimento.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkVendaSemTEF
            // 
            this.chkVendaSemTEF.AutoSize = true;
            this.chkVendaSemTEF.AutoState_User = true;
            this.chkVendaSemTEF.BackColor = System.Drawing.Color.Transparent;
            this.chkVendaSemTEF.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoVendaSemTEF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVendaSemTEF.EnabledAnteriorBusca = false;
            this.chkVendaSemTEF.Location = new System.Drawing.Point(172, 68);
            this.chkVendaSemTEF.Name = "chkVendaSemTEF";
            this.chkVendaSemTEF.Size = new System.Drawing.Size(102, 17);
            this.chkVendaSemTEF.TabIndex = 14;
            this.chkVendaSemTEF.Text = "Venda sem TEF";
            this.toolTip1.SetToolTip(this.chkVendaSemTEF, "Marque esta opção para exigir autenticação administrativa para utilizar a forma d" +
        "e pagamento “Cartão” e não realizar o pagamento via TEF.\r\n");
            this.chkVendaSemTEF.UseVisualStyleBackColor = false;
            // 
            // chkAbrirCaixaAutomaticamente
            // 
            this.chkAbrirCaixaAutomaticamente.AutoSize = true;
            this.chkAbrirCaixaAutomaticamente.AutoState_User = true;
            this.chkAbrirCaixaAutomaticamente.BackColor = System.Drawing.Color.Transparent;
            this.chkAbrirCaixaAutomaticamente.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigNegociacao, "AbrirCaixaAutomaticamente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAbrirCaixaAutomaticamente.EnabledAnteriorBusca = false;
            this.chkAbrirCaixaAutomaticamente.Location = new System.Drawing.Point(99, 19);
            this.chkAbrirCaixaAutomaticamente.Name = "chkAbrirCaixaAutomaticamente";
            this.chkAbrirCaixaAutomaticamente.Size = new System.Drawing.Size(159, 17);
            this.chkAbrirCaixaAutomaticamente.TabIndex = 1;
            this.chkAbrirCaixaAutomaticamente.Text = "Abrir caixa automaticamente";
            this.toolTip1.SetToolTip(this.chkAbrirCaixaAutomaticamente, "Marque esta opção para que o sistema abra o caixa automaticamente, após o fecha" +
        "r o caixa.");
            this.chkAbrirCaixaAutomaticamente.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarSangriaComValorNegativo
            // 
            this.chkAutenticarSangriaComValorNegativo.AutoSize = true;
            this.chkAutenticarSangriaComValorNegativo.AutoState_User = true;
            this.chkAutenticarSangriaComValorNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarSangriaComValorNegativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "AutenticarSangriaComValorNegativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarSangriaComValorNegativo.EnabledAnteriorBusca = false;
            this.chkAutenticarSangriaComValorNegativo.Location = new System.Drawing.Point(172, 51);
            this.chkAutenticarSangriaComValorNegativo.Name = "chkAutenticarSangriaComValorNegativo";
            this.chkAutenticarSangriaComValorNegativo.Size = new System.Drawing.Size(155, 17);
            this.chkAutenticarSangriaComValorNegativo.TabIndex = 13;
            this.chkAutenticarSangriaComValorNegativo.Text = "Sangria com valor negativo";
            this.toolTip1.SetToolTip(this.chkAutenticarSangriaComValorNegativo, "Marque essa opção para exigir autenticação administrativa quando for realizado u" +
        "ma sangria com valor maior que o disponível em caixa.");
            this.chkAutenticarSangriaComValorNegativo.UseVisualStyleBackColor = false;
            // 
            // rdbCpfOpcional
            // 
            this.rdbCpfOpcional.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCpfOpcional.AutoSize = true;
            this.rdbCpfOpcional.AutoState_User = true;
            this.rdbCpfOpcional.BackColor = System.Drawing.Color.Transparent;
            this.rdbCpfOpcional.Checked = true;
            this.rdbCpfOpcional.EnabledAnteriorBusca = false;
            this.rdbCpfOpcional.Location = new System.Drawing.Point(8, 19);
            this.rdbCpfOpcional.Name = "rdbCpfOpcional";
            this.rdbCpfOpcional.Size = new System.Drawing.Size(120, 17);
            this.rdbCpfOpcional.TabIndex = 0;
            this.rdbCpfOpcional.TabStop = true;
            this.rdbCpfOpcional.Text = "CPF/CNPJ opcional";
            this.toolTip1.SetToolTip(this.rdbCpfOpcional, "Marque esta opção para que o CPF/CNPJ seja opcional na finalização da negociação" +
        " com NFC-e.");
            this.rdbCpfOpcional.UseVisualStyleBackColor = false;
            // 
            // rdbCpfObrigatorio
            // 
            this.rdbCpfObrigatorio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCpfObrigatorio.AutoSize = true;
            this.rdbCpfObrigatorio.AutoState_User = true;
            this.rdbCpfObrigatorio.BackColor = System.Drawing.Color.Transparent;
            this.rdbCpfObrigatorio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "DefinirLimiteCpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbCpfObrigatorio.EnabledAnteriorBusca = false;
            this.rdbCpfObrigatorio.Location = new System.Drawing.Point(8, 42);
            this.rdbCpfObrigatorio.Name = "rdbCpfObrigatorio";
            this.rdbCpfObrigatorio.Size = new System.Drawing.Size(230, 17);
            this.rdbCpfObrigatorio.TabIndex = 1;
            this.rdbCpfObrigatorio.TabStop = true;
            this.rdbCpfObrigatorio.Text = "CPF/CNPJ obrigatório acima do valor limite:";
            this.toolTip1.SetToolTip(this.rdbCpfObrigatorio, "Marque esta opção para que o CPF/CNPJ seja obrigatório na finalização da negocia" +
        "ção com NFC-e quando o valor total da venda ultrapassar o valor definido no camp" +
        "o \"Limite R$:\".");
            this.rdbCpfObrigatorio.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarExcluirVenda
            // 
            this.chkAutenticarExcluirVenda.AutoSize = true;
            this.chkAutenticarExcluirVenda.AutoState_User = true;
            this.chkAutenticarExcluirVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarExcluirVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoExcluirVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarExcluirVenda.EnabledAnteriorBusca = false;
            this.chkAutenticarExcluirVenda.Location = new System.Drawing.Point(172, 17);
            this.chkAutenticarExcluirVenda.Name = "chkAutenticarExcluirVenda";
            this.chkAutenticarExcluirVenda.Size = new System.Drawing.Size(102, 17);
            this.chkAutenticarExcluirVenda.TabIndex = 11;
            this.chkAutenticarExcluirVenda.Text = "<Excluir venda>";
            this.toolTip1.SetToolTip(this.chkAutenticarExcluirVenda, "Marque esta opção para exigir autenticação para excluir uma venda concluída.");
            this.chkAutenticarExcluirVenda.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarCancelarVenda
            // 
            this.chkAutenticarCancelarVenda.AutoSize = true;
            this.chkAutenticarCancelarVenda.AutoState_User = true;
            this.chkAutenticarCancelarVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarCancelarVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoCancelarVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarCancelarVenda.EnabledAnteriorBusca = false;
            this.chkAutenticarCancelarVenda.Location = new System.Drawing.Point(12, 153);
            this.chkAutenticarCancelarVenda.Name = "chkAutenticarCancelarVenda";
            this.chkAutenticarCancelarVenda.Size = new System.Drawing.Size(113, 17);
            this.chkAutenticarCancelarVenda.TabIndex = 8;
            this.chkAutenticarCancelarVenda.Text = "<Cancelar venda>";
            this.toolTip1.SetToolTip(this.chkAutenticarCancelarVenda, "Marque esta opção para exigir autenticação para cancelar uma venda em andamento." +
        "");
            this.chkAutenticarCancelarVenda.UseVisualStyleBackColor = false;
            // 
            // chkExcluirPagamentoAtendimento
            // 
            this.chkExcluirPagamentoAtendimento.AutoSize = true;
            this.chkExcluirPagamentoAtendimento.AutoState_User = true;
            this.chkExcluirPagamentoAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.chkExcluirPagamentoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoExcluirPagamentoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExcluirPagamentoAtendimento.EnabledAnteriorBusca = false;
            this.chkExcluirPagamentoAtendimento.Location = new System.Drawing.Point(172, 34);
            this.chkExcluirPagamentoAtendimento.Name = "chkExcluirPagamentoAtendimento";
            this.chkExcluirPagamentoAtendimento.Size = new System.Drawing.Size(201, 17);
            this.chkExcluirPagamentoAtendimento.TabIndex = 12;
            this.chkExcluirPagamentoAtendimento.Text = "<Excluir pagamento de atendimento>";
            this.toolTip1.SetToolTip(this.chkExcluirPagamentoAtendimento, "Marque esta opção para exigir autenticação para excluir um pagamento de atendime" +
        "nto.");
            this.chkExcluirPagamentoAtendimento.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarExcluirBoleto
            // 
            this.chkAutenticarExcluirBoleto.AutoSize = true;
            this.chkAutenticarExcluirBoleto.AutoState_User = true;
            this.chkAutenticarExcluirBoleto.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarExcluirBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoExcluirBoleto", true));
            this.chkAutenticarExcluirBoleto.EnabledAnteriorBusca = false;
            this.chkAutenticarExcluirBoleto.Location = new System.Drawing.Point(12, 187);
            this.chkAutenticarExcluirBoleto.Name = "chkAutenticarExcluirBoleto";
            this.chkAutenticarExcluirBoleto.Size = new System.Drawing.Size(89, 17);
            this.chkAutenticarExcluirBoleto.TabIndex = 10;
            this.chkAutenticarExcluirBoleto.Text = "Excluir boleto";
            this.toolTip1.SetToolTip(this.chkAutenticarExcluirBoleto, "Marque esta opção para exigir autenticação ao excluir um boleto.");
            this.chkAutenticarExcluirBoleto.UseVisualStyleBackColor = false;
            // 
            // cbxExcluirEntregaEfetiva
            // 
            this.cbxExcluirEntregaEfetiva.AutoSize = true;
            this.cbxExcluirEntregaEfetiva.AutoState_User = true;
            this.cbxExcluirEntregaEfetiva.BackColor = System.Drawing.Color.Transparent;
            this.cbxExcluirEntregaEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoExcluirEntregaEfetiva", true));
            this.cbxExcluirEntregaEfetiva.EnabledAnteriorBusca = false;
            this.cbxExcluirEntregaEfetiva.Location = new System.Drawing.Point(172, 85);
            this.cbxExcluirEntregaEfetiva.Name = "cbxExcluirEntregaEfetiva";
            this.cbxExcluirEntregaEfetiva.Size = new System.Drawing.Size(131, 17);
            this.cbxExcluirEntregaEfetiva.TabIndex = 15;
            this.cbxExcluirEntregaEfetiva.Text = "Excluir entrega efetiva";
            this.toolTip1.SetToolTip(this.cbxExcluirEntregaEfetiva, "Marque esta opção para exigir autenticação ao excluir uma entrega efetiva.");
            this.cbxExcluirEntregaEfetiva.UseVisualStyleBackColor = false;
            // 
            // txtValorLimiteCpf
            // 
            this.txtValorLimiteCpf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtValorLimiteCpf.AutoState_User = true;
            this.txtValorLimiteCpf.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorLimiteCpf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNegociacao, "ValorLimiteCpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorLimiteCpf.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigNegociacao, "DefinirLimiteCpf", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorLimiteCpf.EnabledAnteriorBusca = false;
            this.txtValorLimiteCpf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Somente_Letras;
            this.txtValorLimiteCpf.Location = new System.Drawing.Point(67, 68);
            this.txtValorLimiteCpf.Name = "txtValorLimiteCpf";
            this.txtValorLimiteCpf.Size = new System.Drawing.Size(101, 20);
            this.txtValorLimiteCpf.TabIndex = 3;
            this.txtValorLimiteCpf.Text = "0.00";
            this.txtValorLimiteCpf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorLimiteCpf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Reais;
            this.txtValorLimiteCpf.ValorPadrao_User = "0.00";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(7, 71);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(54, 13);
            this.labelDefault10.TabIndex = 2;
            this.labelDefault10.Text = "Limite R$:";
            // 
            // chkHabilitarOpcaoUsuario
            // 
            this.chkHabilitarOpcaoUsuario.AutoSize = true;
            this.chkHabilitarOpcaoUsuario.AutoState_User = true;
            this.chkHabilitarOpcaoUsuario.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarOpcaoUsuario.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "HabilitarOpcaoUsuario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarOpcaoUsuario.EnabledAnteriorBusca = false;
            this.chkHabilitarOpcaoUsuario.Location = new System.Drawing.Point(16, 188);
            this.chkHabilitarOpcaoUsuario.Name = "chkHabilitarOpcaoUsuario";
            this.chkHabilitarOpcaoUsuario.Size = new System.Drawing.Size(75, 17);
            this.chkHabilitarOpcaoUsuario.TabIndex = 5;
            this.chkHabilitarOpcaoUsuario.Text = "Vendedor:";
            this.chkHabilitarOpcaoUsuario.UseVisualStyleBackColor = true;
            // 
            // gbxGeral
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.dupLinhasGruposAtendimentos);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.chkExibirObsPreVendaPendente);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(3, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(275, 61);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Layout:";
            // 
            // dupLinhasGruposAtendimentos
            // 
            this.dupLinhasGruposAtendimentos.AutoState_User = true;
            this.dupLinhasGruposAtendimentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigNegociacao, "LinhasGruposAtendimentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupLinhasGruposAtendimentos.EnabledAnteriorBusca = false;
            this.dupLinhasGruposAtendimentos.Location = new System.Drawing.Point(228, 35);
            this.dupLinhasGruposAtendimentos.Name = "dupLinhasGruposAtendimentos";
            this.dupLinhasGruposAtendimentos.Size = new System.Drawing.Size(43, 20);
            this.dupLinhasGruposAtendimentos.TabIndex = 2;
            this.dupLinhasGruposAtendimentos.Text = "0";
            this.dupLinhasGruposAtendimentos.ValorPadrao_User = "0";
            this.dupLinhasGruposAtendimentos.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPermiteVendaProdutosInativos
            // 
            this.chkPermiteVendaProdutosInativos.AutoSize = true;
            this.chkPermiteVendaProdutosInativos.AutoState_User = true;
            this.chkPermiteVendaProdutosInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteVendaProdutosInativos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "PermiteVendaProdutosInativos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteVendaProdutosInativos.EnabledAnteriorBusca = false;
            this.chkPermiteVendaProdutosInativos.Location = new System.Drawing.Point(12, 70);
            this.chkPermiteVendaProdutosInativos.Name = "chkPermiteVendaProdutosInativos";
            this.chkPermiteVendaProdutosInativos.Size = new System.Drawing.Size(197, 17);
            this.chkPermiteVendaProdutosInativos.TabIndex = 3;
            this.chkPermiteVendaProdutosInativos.Text = "Permite vendas de produtos inativos";
            this.chkPermiteVendaProdutosInativos.UseVisualStyleBackColor = false;
            // 
            // chkPermiteVendaClientesInativos
            // 
            this.chkPermiteVendaClientesInativos.AutoSize = true;
            this.chkPermiteVendaClientesInativos.AutoState_User = true;
            this.chkPermiteVendaClientesInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteVendaClientesInativos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "PermiteVendaClientesInativos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteVendaClientesInativos.EnabledAnteriorBusca = false;
            this.chkPermiteVendaClientesInativos.Location = new System.Drawing.Point(12, 53);
            this.chkPermiteVendaClientesInativos.Name = "chkPermiteVendaClientesInativos";
            this.chkPermiteVendaClientesInativos.Size = new System.Drawing.Size(201, 17);
            this.chkPermiteVendaClientesInativos.TabIndex = 2;
            this.chkPermiteVendaClientesInativos.Text = "Permite vendas para clientes inativos";
            this.chkPermiteVendaClientesInativos.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.chkSolicitaCfpNaNota);
            this.groupBoxDefault5.Controls.Add(this.gbxSolicitarValorLimiteCpfCnpjObrigatorio);
            this.groupBoxDefault5.Controls.Add(this.chkSolicitarLocalizacaoAtendimento);
            this.groupBoxDefault5.Controls.Add(this.chkHabilitarOpcaoUsuario);
            this.groupBoxDefault5.Controls.Add(this.chkSolicitarInformacoesAdicionaisCartao);
            this.groupBoxDefault5.Controls.Add(this.chkSolicitarInformacoesCheque);
            this.groupBoxDefault5.Controls.Add(this.gbxSolicitarPreenchimentoUsuario);
            this.groupBoxDefault5.Controls.Add(this.chkHabilitarOpcaoAtendente);
            this.groupBoxDefault5.Controls.Add(this.gbxSolicitarPreenchimentoAtendente);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(3, 188);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(275, 304);
            this.groupBoxDefault5.TabIndex = 2;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Solicitar preenchimento:";
            // 
            // gbxSolicitarValorLimiteCpfCnpjObrigatorio
            // 
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.AutoState_User = true;
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.BackColor = System.Drawing.Color.Transparent;
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Controls.Add(this.txtValorLimiteCpf);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Controls.Add(this.labelDefault10);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Controls.Add(this.rdbCpfOpcional);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Controls.Add(this.rdbCpfObrigatorio);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigNegociacao, "HabilitarCpfObrigatorio", true));
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.EnabledAnteriorBusca = false;
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Location = new System.Drawing.Point(11, 80);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Name = "gbxSolicitarValorLimiteCpfCnpjObrigatorio";
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Size = new System.Drawing.Size(252, 101);
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.TabIndex = 4;
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.TabStop = false;
            this.gbxSolicitarValorLimiteCpfCnpjObrigatorio.Paint += new System.Windows.Forms.PaintEventHandler(this.gbxSolicitarValorLimiteCpfCnpjObrigatorio_Paint);
            // 
            // gbxSolicitarPreenchimentoUsuario
            // 
            this.gbxSolicitarPreenchimentoUsuario.AutoState_User = true;
            this.gbxSolicitarPreenchimentoUsuario.Controls.Add(this.rdbInformarUsuario);
            this.gbxSolicitarPreenchimentoUsuario.Controls.Add(this.rdbAutenticarUsuario);
            this.gbxSolicitarPreenchimentoUsuario.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigNegociacao, "HabilitarOpcaoUsuario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxSolicitarPreenchimentoUsuario.EnabledAnteriorBusca = false;
            this.gbxSolicitarPreenchimentoUsuario.Location = new System.Drawing.Point(11, 191);
            this.gbxSolicitarPreenchimentoUsuario.Name = "gbxSolicitarPreenchimentoUsuario";
            this.gbxSolicitarPreenchimentoUsuario.Size = new System.Drawing.Size(252, 49);
            this.gbxSolicitarPreenchimentoUsuario.TabIndex = 6;
            this.gbxSolicitarPreenchimentoUsuario.TabStop = false;
            // 
            // chkHabilitarOpcaoAtendente
            // 
            this.chkHabilitarOpcaoAtendente.AutoSize = true;
            this.chkHabilitarOpcaoAtendente.AutoState_User = true;
            this.chkHabilitarOpcaoAtendente.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarOpcaoAtendente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "HabilitarOpcaoAtendente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarOpcaoAtendente.EnabledAnteriorBusca = false;
            this.chkHabilitarOpcaoAtendente.Location = new System.Drawing.Point(16, 244);
            this.chkHabilitarOpcaoAtendente.Name = "chkHabilitarOpcaoAtendente";
            this.chkHabilitarOpcaoAtendente.Size = new System.Drawing.Size(78, 17);
            this.chkHabilitarOpcaoAtendente.TabIndex = 7;
            this.chkHabilitarOpcaoAtendente.Text = "Atendente:";
            this.chkHabilitarOpcaoAtendente.UseVisualStyleBackColor = true;
            // 
            // gbxSolicitarPreenchimentoAtendente
            // 
            this.gbxSolicitarPreenchimentoAtendente.AutoState_User = true;
            this.gbxSolicitarPreenchimentoAtendente.Controls.Add(this.rdbInformarAtendente);
            this.gbxSolicitarPreenchimentoAtendente.Controls.Add(this.rdbAutenticarAtendente);
            this.gbxSolicitarPreenchimentoAtendente.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigNegociacao, "HabilitarOpcaoAtendente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxSolicitarPreenchimentoAtendente.EnabledAnteriorBusca = false;
            this.gbxSolicitarPreenchimentoAtendente.Location = new System.Drawing.Point(11, 247);
            this.gbxSolicitarPreenchimentoAtendente.Name = "gbxSolicitarPreenchimentoAtendente";
            this.gbxSolicitarPreenchimentoAtendente.Size = new System.Drawing.Size(252, 49);
            this.gbxSolicitarPreenchimentoAtendente.TabIndex = 8;
            this.gbxSolicitarPreenchimentoAtendente.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.cbxExcluirEntregaEfetiva);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarExcluirBoleto);
            this.groupBoxDefault1.Controls.Add(this.chkExcluirPagamentoAtendimento);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarExcluirVenda);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarCancelarVenda);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarSangriaComValorNegativo);
            this.groupBoxDefault1.Controls.Add(this.chkPermiteAlterarQtdItemAtendimento);
            this.groupBoxDefault1.Controls.Add(this.chkVendaSemTEF);
            this.groupBoxDefault1.Controls.Add(this.chkAlterarVendedor);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarAlteracaoVenda);
            this.groupBoxDefault1.Controls.Add(this.chkUtilizarAutenticacaoAcessarCaixa);
            this.groupBoxDefault1.Controls.Add(this.chkMenuFiscal);
            this.groupBoxDefault1.Controls.Add(this.chkUtilizarAutenticacaoAcessarCaixaTotais);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarExcluirItemVendido);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarAlterarPrecoItemDevolvido);
            this.groupBoxDefault1.Controls.Add(this.chkAutenticarDevolucao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(284, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(367, 214);
            this.groupBoxDefault1.TabIndex = 3;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Autenticações:";
            // 
            // chkPermiteAlterarQtdItemAtendimento
            // 
            this.chkPermiteAlterarQtdItemAtendimento.AutoSize = true;
            this.chkPermiteAlterarQtdItemAtendimento.AutoState_User = true;
            this.chkPermiteAlterarQtdItemAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteAlterarQtdItemAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsConfigNegociacao, "AlterarItemAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPermiteAlterarQtdItemAtendimento.EnabledAnteriorBusca = false;
            this.chkPermiteAlterarQtdItemAtendimento.Location = new System.Drawing.Point(12, 68);
            this.chkPermiteAlterarQtdItemAtendimento.Name = "chkPermiteAlterarQtdItemAtendimento";
            this.chkPermiteAlterarQtdItemAtendimento.Size = new System.Drawing.Size(154, 17);
            this.chkPermiteAlterarQtdItemAtendimento.TabIndex = 3;
            this.chkPermiteAlterarQtdItemAtendimento.Text = "Alterar item do atendimento";
            this.chkPermiteAlterarQtdItemAtendimento.UseVisualStyleBackColor = false;
            // 
            // chkUtilizarAutenticacaoAcessarCaixa
            // 
            this.chkUtilizarAutenticacaoAcessarCaixa.AutoSize = true;
            this.chkUtilizarAutenticacaoAcessarCaixa.AutoState_User = true;
            this.chkUtilizarAutenticacaoAcessarCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarAutenticacaoAcessarCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoAcessarCaixa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUtilizarAutenticacaoAcessarCaixa.EnabledAnteriorBusca = false;
            this.chkUtilizarAutenticacaoAcessarCaixa.Location = new System.Drawing.Point(12, 17);
            this.chkUtilizarAutenticacaoAcessarCaixa.Name = "chkUtilizarAutenticacaoAcessarCaixa";
            this.chkUtilizarAutenticacaoAcessarCaixa.Size = new System.Drawing.Size(104, 17);
            this.chkUtilizarAutenticacaoAcessarCaixa.TabIndex = 0;
            this.chkUtilizarAutenticacaoAcessarCaixa.Text = "Acesso ao caixa";
            this.chkUtilizarAutenticacaoAcessarCaixa.UseVisualStyleBackColor = false;
            // 
            // chkUtilizarAutenticacaoAcessarCaixaTotais
            // 
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.AutoSize = true;
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.AutoState_User = true;
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarAutenticacaoAcessarCaixaTotais", true));
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.EnabledAnteriorBusca = false;
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.Location = new System.Drawing.Point(12, 51);
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.Name = "chkUtilizarAutenticacaoAcessarCaixaTotais";
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.Size = new System.Drawing.Size(149, 17);
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.TabIndex = 2;
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.Text = "Acesso ao totais em caixa";
            this.chkUtilizarAutenticacaoAcessarCaixaTotais.UseVisualStyleBackColor = false;
            // 
            // chkUtilizarContagemFechamentoCaixa
            // 
            this.chkUtilizarContagemFechamentoCaixa.AutoSize = true;
            this.chkUtilizarContagemFechamentoCaixa.AutoState_User = true;
            this.chkUtilizarContagemFechamentoCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarContagemFechamentoCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "UtilizarContagemFechamentoCaixa", true));
            this.chkUtilizarContagemFechamentoCaixa.EnabledAnteriorBusca = false;
            this.chkUtilizarContagemFechamentoCaixa.Location = new System.Drawing.Point(12, 53);
            this.chkUtilizarContagemFechamentoCaixa.Name = "chkUtilizarContagemFechamentoCaixa";
            this.chkUtilizarContagemFechamentoCaixa.Size = new System.Drawing.Size(224, 17);
            this.chkUtilizarContagemFechamentoCaixa.TabIndex = 3;
            this.chkUtilizarContagemFechamentoCaixa.Text = "Utilizar contagem no fechamento de caixa";
            this.chkUtilizarContagemFechamentoCaixa.UseVisualStyleBackColor = false;
            // 
            // chkNegociacaoGavetaAberta
            // 
            this.chkNegociacaoGavetaAberta.AutoSize = true;
            this.chkNegociacaoGavetaAberta.AutoState_User = true;
            this.chkNegociacaoGavetaAberta.BackColor = System.Drawing.Color.Transparent;
            this.chkNegociacaoGavetaAberta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigNegociacao, "NegociacaoGavetaAberta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNegociacaoGavetaAberta.EnabledAnteriorBusca = false;
            this.chkNegociacaoGavetaAberta.Location = new System.Drawing.Point(12, 104);
            this.chkNegociacaoGavetaAberta.Name = "chkNegociacaoGavetaAberta";
            this.chkNegociacaoGavetaAberta.Size = new System.Drawing.Size(212, 17);
        }
    }
}
