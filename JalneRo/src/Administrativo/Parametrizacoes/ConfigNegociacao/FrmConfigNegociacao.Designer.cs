using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using FenvoVex.Componentes;
using System;
namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : JalneRo.Padroes.FrmModeloSimple
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            chkAutoTicket = new FenvoVex.Componentes.CheckBoxDefault();
            bdsConfigNegociacao = new FenvoVex.Componentes.BindingSourceDefault(components);
            chkQtdAntes = new FenvoVex.Componentes.CheckBoxDefault();
            toolTip1 = new FenvoVex.Componentes.ToolTipDefault(components);
            chkGerarCarne = new FenvoVex.Componentes.CheckBoxDefault();
            chkImprimirCarneImpresssoraFiscal = new FenvoVex.Componentes.CheckBoxDefault();
            chkAlterarPrecoUnitario = new FenvoVex.Componentes.CheckBoxDefault();
            cmbImpressoraFiscalComprovanteSimples = new FenvoVex.Componentes.ComboBoxDefault();
            chkComprovanteSimplificado = new FenvoVex.Componentes.CheckBoxDefault();
            chkUsarMinimoDigitosBuscaProduto = new FenvoVex.Componentes.CheckBoxDefault();
            chkFiltrarSomenteCodBarras = new FenvoVex.Componentes.CheckBoxDefault();
            chkMenuFiscal = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarExcluirItemVendido = new FenvoVex.Componentes.CheckBoxDefault();
            chkExibirObsPreVendaPendente = new FenvoVex.Componentes.CheckBoxDefault();
            cmbImpressoraFiscalTicketProduto = new FenvoVex.Componentes.ComboBoxDefault();
            chkTicketProduto = new FenvoVex.Componentes.CheckBoxDefault();
            dupNcolunasImpFiscal = new FenvoVex.Componentes.DomainUpDownNumerico();
            chkExibirItensDuasLinhas = new FenvoVex.Componentes.CheckBoxDefault();
            chkAgruparProdutoParcelas = new FenvoVex.Componentes.CheckBoxDefault();
            chkImrimirVendaAutomaticamente = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarDevolucao = new FenvoVex.Componentes.CheckBoxDefault();
            chkTodosComprovantes = new FenvoVex.Componentes.CheckBoxDefault();
            chkSolicitaCfpNaNota = new FenvoVex.Componentes.CheckBoxDefault();
            chkSolicitarInformacoesCheque = new FenvoVex.Componentes.CheckBoxDefault();
            rdbAutenticarUsuario = new FenvoVex.Componentes.RadioButtonDefault();
            rdbInformarUsuario = new FenvoVex.Componentes.RadioButtonDefault();
            chkAutenticarAlteracaoVenda = new FenvoVex.Componentes.CheckBoxDefault();
            chkAlterarVendedor = new FenvoVex.Componentes.CheckBoxDefault();
            chkConfissaoDividaPrimeiraVia = new FenvoVex.Componentes.CheckBoxDefault();
            chkConfissaoDividaSegundaVia = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarAlterarPrecoItemDevolvido = new FenvoVex.Componentes.CheckBoxDefault();
            chkImprimirRecebimentoReport = new FenvoVex.Componentes.CheckBoxDefault();
            chkObrigarUtilizacaoCondicaoPagamento = new FenvoVex.Componentes.CheckBoxDefault();
            chkHabilitarAlteracaoPreVendaCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            chkCalcularDescontoGlobalSomenteEmItensSemDesconto = new FenvoVex.Componentes.CheckBoxDefault();
            chkSupressEnter = new FenvoVex.Componentes.CheckBoxDefault();
            chkHabilitarPagamentoParcial = new FenvoVex.Componentes.CheckBoxDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            rdbInformarAtendente = new FenvoVex.Componentes.RadioButtonDefault();
            rdbAutenticarAtendente = new FenvoVex.Componentes.RadioButtonDefault();
            chkSolicitarLocalizacaoAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
            chkPermiteAlterarMargemNegociacao = new FenvoVex.Componentes.CheckBoxDefault();
            chkSolicitarInformacoesAdicionaisCartao = new FenvoVex.Componentes.CheckBoxDefault();
            dupNumeroAtendimento = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupValorAtualSenhaAtendimento = new FenvoVex.Componentes.DomainUpDownNumerico();
            chkVendaSemTEF = new FenvoVex.Componentes.CheckBoxDefault();
            chkAbrirCaixaAutomaticamente = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarSangriaComValorNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            rdbCpfOpcional = new FenvoVex.Componentes.RadioButtonDefault();
            rdbCpfObrigatorio = new FenvoVex.Componentes.RadioButtonDefault();
            chkAutenticarExcluirVenda = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarCancelarVenda = new FenvoVex.Componentes.CheckBoxDefault();
            chkExcluirPagamentoAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
            chkAutenticarExcluirBoleto = new FenvoVex.Componentes.CheckBoxDefault();
            cbxExcluirEntregaEfetiva = new FenvoVex.Componentes.CheckBoxDefault();
            txtValorLimiteCpf = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            chkHabilitarOpcaoUsuario = new FenvoVex.Componentes.CheckBoxDefault();
            gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            dupLinhasGruposAtendimentos = new FenvoVex.Componentes.DomainUpDownNumerico();
            chkPermiteVendaProdutosInativos = new FenvoVex.Componentes.CheckBoxDefault();
            chkPermiteVendaClientesInativos = new FenvoVex.Componentes.CheckBoxDefault();
            groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            gbxSolicitarValorLimiteCpfCnpjObrigatorio = new FenvoVex.Componentes.GroupBoxDefault();
            gbxSolicitarPreenchimentoUsuario = new FenvoVex.Componentes.GroupBoxDefault();
            chkHabilitarOpcaoAtendente = new FenvoVex.Componentes.CheckBoxDefault();
            gbxSolicitarPreenchimentoAtendente = new FenvoVex.Componentes.GroupBoxDefault();
            checkBox1 = new System.Windows.Forms.CheckBox();
            groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            chkPermiteAlterarQtdItemAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
            chkUtilizarAutenticacaoAcessarCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            chkUtilizarAutenticacaoAcessarCaixaTotais = new FenvoVex.Componentes.CheckBoxDefault();
            chkUtilizarContagemFechamentoCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            chkNegociacaoGavetaAberta = new FenvoVex.Componentes.CheckBoxDefault();
            chkCaixaUnico = new FenvoVex.Componentes.CheckBoxDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            dupMinimoDigitosBuscaProduto = new FenvoVex.Componentes.DomainUpDownNumerico();
            chkAlterarCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            gbcImprimirAposVenda = new FenvoVex.Componentes.GroupBoxDefault();
            gbxConfissaoDivida = new FenvoVex.Componentes.GroupBoxDefault();
            rdbRelVendaReduzido = new FenvoVex.Componentes.RadioButtonDefault();
            rdbRelVendaResumo = new FenvoVex.Componentes.RadioButtonDefault();
            rdbRelVendaCompleto = new FenvoVex.Componentes.RadioButtonDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            tbcConfiguracaoNegociacao = new FenvoVex.Componentes.TabControlDefault();
            tbpNegociacao = new FenvoVex.Componentes.TabPageDefault();
            groupBoxDefault9 = new FenvoVex.Componentes.GroupBoxDefault();
            groupBoxDefault8 = new FenvoVex.Componentes.GroupBoxDefault();
            groupBoxDefault10 = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            lblProxAtendimento = new FenvoVex.Componentes.LabelDefault();
            tbpComprovantesGeral = new FenvoVex.Componentes.TabPageDefault();
            gpbTipoCarne = new FenvoVex.Componentes.GroupBoxDefault();
            cmbTipoCarne = new FenvoVex.Componentes.ComboBoxDefault();
            groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            gbxComproventeVenda = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            tbpComprovantesDetalhado = new FenvoVex.Componentes.TabPageDefault();
            dtgComprovantes = new FenvoVex.Componentes.DataGridViewChange();
            habilitarComprovanteDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            ComprovanteDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsConfigComprovantes = new FenvoVex.Componentes.BindingSourceDefault(components);
            gbxOpcoesComprovante = new FenvoVex.Componentes.GroupBoxDefault();
            tableLayoutPanelDefault1 = new FenvoVex.Componentes.TableLayoutPanelDefault();
            pnlImprimirItensCancelados = new FenvoVex.Componentes.PanelDefault();
            chkImprimirItensCancelados = new FenvoVex.Componentes.CheckBoxDefault();
            pnlLayoutImpressao = new FenvoVex.Componentes.PanelDefault();
            cmbLayoutImpressao = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            pnlPontoImpressao = new FenvoVex.Componentes.PanelDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            uscPontoImpressao = new FenvoVex.Componentes.UserControlBusca();
            frmPontoImpressaoBusca = new FrmPontoImpressaoBusca();
            pnlConfissaoDivida = new FenvoVex.Componentes.PanelDefault();
            chkConfissaoDivida = new FenvoVex.Componentes.CheckBoxDefault();
            pnlSegundaVia = new FenvoVex.Componentes.PanelDefault();
            chkHabilitarSegundaVia = new FenvoVex.Componentes.CheckBoxDefault();
            pnlImprimirCarneApos = new FenvoVex.Componentes.PanelDefault();
            chkImprimirCarneApos = new FenvoVex.Componentes.CheckBoxDefault();
            pnlLayoutDanfe = new FenvoVex.Componentes.PanelDefault();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            rbdDANFEResumido = new FenvoVex.Componentes.RadioButtonDefault();
            rbdDANFECompleto = new FenvoVex.Componentes.RadioButtonDefault();
            pnlConfirmacaoEmitirSegundaVia = new FenvoVex.Componentes.PanelDefault();
            panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            chkPedirConfirmacaoSegundaVia = new FenvoVex.Componentes.CheckBoxDefault();
            pnlPedirConfirmacaoEmitirCarne = new FenvoVex.Componentes.PanelDefault();
            panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            chkPedirConfirmacaoImprimirCarneApos = new FenvoVex.Componentes.CheckBoxDefault();
            pnlImprimirConfissaoNaPrimeiraViaCarne = new FenvoVex.Componentes.PanelDefault();
            panelDefault3 = new FenvoVex.Componentes.PanelDefault();
            chkConfissaoDividaPrimeiraViaNaoFiscal = new FenvoVex.Componentes.CheckBoxDefault();
            pnlImprimirConfissaoNaSegundaViaCarne = new FenvoVex.Componentes.PanelDefault();
            panelDefault4 = new FenvoVex.Componentes.PanelDefault();
            chkConfissaoDividaSegundaViaNaoFiscal = new FenvoVex.Componentes.CheckBoxDefault();
            pnlOpcoes = new FenvoVex.Componentes.PanelDefault();
            chkPedirConfirmacaoComprovante = new FenvoVex.Componentes.CheckBoxDefault();
            pnlObs = new FenvoVex.Componentes.PanelDefault();
            lblObservacoes = new FenvoVex.Componentes.LabelDefault();
            pnlPontoImpressaoSegundaVia = new FenvoVex.Componentes.PanelDefault();
            panelDefault5 = new FenvoVex.Componentes.PanelDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            uscPontoImpressaoSegundaVia = new FenvoVex.Componentes.UserControlBusca();
            frmPontoImpressaoBuscaSegundaVia = new FrmPontoImpressaoBusca();
            pnlImprimirInformacoesEntega = new FenvoVex.Componentes.PanelDefault();
            chkImprimirInformacoesEntrega = new FenvoVex.Componentes.CheckBoxDefault();
            pnlAgruparItens = new FenvoVex.Componentes.PanelDefault();
            chkAgruparItens = new FenvoVex.Componentes.CheckBoxDefault();
            btnConfissãoDivida = new FenvoVex.Componentes.ButtonDefault();
            caixasBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsConfigNegociacao).BeginInit();
            gbxGeral.SuspendLayout();
            groupBoxDefault5.SuspendLayout();
            gbxSolicitarValorLimiteCpfCnpjObrigatorio.SuspendLayout();
            gbxSolicitarPreenchimentoUsuario.SuspendLayout();
            gbxSolicitarPreenchimentoAtendente.SuspendLayout();
            groupBoxDefault1.SuspendLayout();
            gbcImprimirAposVenda.SuspendLayout();
            gbxConfissaoDivida.SuspendLayout();
            tbcConfiguracaoNegociacao.SuspendLayout();
            tbpNegociacao.SuspendLayout();
            groupBoxDefault9.SuspendLayout();
            groupBoxDefault8.SuspendLayout();
            groupBoxDefault10.SuspendLayout();
            tbpComprovantesGeral.SuspendLayout();
            gpbTipoCarne.SuspendLayout();
            groupBoxDefault2.SuspendLayout();
            gbxComproventeVenda.SuspendLayout();
            tbpComprovantesDetalhado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgComprovantes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsConfigComprovantes).BeginInit();
            gbxOpcoesComprovante.SuspendLayout();
            tableLayoutPanelDefault1.SuspendLayout();
            pnlImprimirItensCancelados.SuspendLayout();
            pnlLayoutImpressao.SuspendLayout();
            pnlPontoImpressao.SuspendLayout();
            pnlConfissaoDivida.SuspendLayout();
            pnlSegundaVia.SuspendLayout();
            pnlImprimirCarneApos.SuspendLayout();
            pnlLayoutDanfe.SuspendLayout();
            pnlConfirmacaoEmitirSegundaVia.SuspendLayout();
            pnlPedirConfirmacaoEmitirCarne.SuspendLayout();
            pnlImprimirConfissaoNaPrimeiraViaCarne.SuspendLayout();
            pnlImprimirConfissaoNaSegundaViaCarne.SuspendLayout();
            pnlOpcoes.SuspendLayout();
            pnlObs.SuspendLayout();
            pnlPontoImpressaoSegundaVia.SuspendLayout();
            pnlImprimirInformacoesEntega.SuspendLayout();
            pnlAgruparItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)caixasBindingSource).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 538);
            this.pnlDefault.Size = new System.Drawing.Size(672, 30);
            this.pnlDefault.TabIndex = 0;
            // 
            // chkAutoTicket
            // 
            chkAutoTicket.AutoSize = true;
            chkAutoTicket.AutoState_User = true;
            chkAutoTicket.BackColor = System.Drawing.Color.Transparent;
            chkAutoTicket.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "AutoTicket", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAutoTicket.EnabledAnteriorBusca = false;
            chkAutoTicket.Location = new System.Drawing.Point(243, 19);
            chkAutoTicket.Name = "chkAutoTicket";
            chkAutoTicket.Size = new System.Drawing.Size(56, 17);
            chkAutoTicket.TabIndex = 3;
            chkAutoTicket.Text = "Ticket";
            toolTip1.SetToolTip(chkAutoTicket, "Marque esta opção para imprimir ticket automaticamente após a venda");
            chkAutoTicket.UseVisualStyleBackColor = true;
            // 
            // bdsConfigNegociacao
            // 
            bdsConfigNegociacao.DataSource = typeof(ClsConfigNegociacao);
            bdsConfigNegociacao.SupportsSorting_User = true;
            bdsConfigNegociacao.PositionChanged += new System.EventHandler(bdsConfigNegociacao_PositionChanged);
            // 
            // chkQtdAntes
            // 
            chkQtdAntes.AutoSize = true;
            chkQtdAntes.AutoState_User = true;
            chkQtdAntes.BackColor = System.Drawing.Color.Transparent;
            chkQtdAntes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "QtdAntes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkQtdAntes.EnabledAnteriorBusca = false;
            chkQtdAntes.Location = new System.Drawing.Point(13, 105);
            chkQtdAntes.Name = "chkQtdAntes";
            chkQtdAntes.Size = new System.Drawing.Size(170, 17);
            chkQtdAntes.TabIndex = 7;
            chkQtdAntes.Text = "Usar leitor de código de barras";
            toolTip1.SetToolTip(chkQtdAntes, "Marque esta opção se você está usando um leitor para lançar os produtos");
            chkQtdAntes.UseVisualStyleBackColor = true;
            // 
            // chkGerarCarne
            // 
            chkGerarCarne.AutoSize = true;
            chkGerarCarne.AutoState_User = true;
            chkGerarCarne.BackColor = System.Drawing.Color.Transparent;
            chkGerarCarne.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "GerarCarne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkGerarCarne.EnabledAnteriorBusca = false;
            chkGerarCarne.Location = new System.Drawing.Point(14, 19);
            chkGerarCarne.Name = "chkGerarCarne";
            chkGerarCarne.Size = new System.Drawing.Size(100, 17);
            chkGerarCarne.TabIndex = 0;
            chkGerarCarne.Text = "Carnê (relatório)";
            toolTip1.SetToolTip(chkGerarCarne, "Marque esta opção para gerar relatório de carnês após a venda");
            chkGerarCarne.UseVisualStyleBackColor = false;
            // 
            // chkImprimirCarneImpresssoraFiscal
            // 
            chkImprimirCarneImpresssoraFiscal.AutoSize = true;
            chkImprimirCarneImpresssoraFiscal.AutoState_User = true;
            chkImprimirCarneImpresssoraFiscal.BackColor = System.Drawing.Color.Transparent;
            chkImprimirCarneImpresssoraFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ImprimirCarneImpressoraFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkImprimirCarneImpresssoraFiscal.EnabledAnteriorBusca = false;
            chkImprimirCarneImpresssoraFiscal.Location = new System.Drawing.Point(14, 42);
            chkImprimirCarneImpresssoraFiscal.Name = "chkImprimirCarneImpresssoraFiscal";
            chkImprimirCarneImpresssoraFiscal.Size = new System.Drawing.Size(140, 17);
            chkImprimirCarneImpresssoraFiscal.TabIndex = 1;
            chkImprimirCarneImpresssoraFiscal.Text = "Carnê (impressora fiscal)";
            toolTip1.SetToolTip(chkImprimirCarneImpresssoraFiscal, "Marque esta opção para imprimir carnês em impressora fiscal após a venda");
            chkImprimirCarneImpresssoraFiscal.UseVisualStyleBackColor = false;
            // 
            // chkAlterarPrecoUnitario
            // 
            chkAlterarPrecoUnitario.AutoSize = true;
            chkAlterarPrecoUnitario.AutoState_User = true;
            chkAlterarPrecoUnitario.BackColor = System.Drawing.Color.Transparent;
            chkAlterarPrecoUnitario.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "AlterarPrecoUnitario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAlterarPrecoUnitario.EnabledAnteriorBusca = false;
            chkAlterarPrecoUnitario.Location = new System.Drawing.Point(12, 36);
            chkAlterarPrecoUnitario.Name = "chkAlterarPrecoUnitario";
            chkAlterarPrecoUnitario.Size = new System.Drawing.Size(160, 17);
            chkAlterarPrecoUnitario.TabIndex = 1;
            chkAlterarPrecoUnitario.Text = "Permite alterar preço unitário";
            toolTip1.SetToolTip(chkAlterarPrecoUnitario, "Marque esta opção para permitir alteração do preço unitário");
            chkAlterarPrecoUnitario.UseVisualStyleBackColor = false;
            // 
            // cmbImpressoraFiscalComprovanteSimples
            // 
            cmbImpressoraFiscalComprovanteSimples.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            cmbImpressoraFiscalComprovanteSimples.AutoState_User = true;
            cmbImpressoraFiscalComprovanteSimples.BackColor = System.Drawing.Color.LightYellow;
            cmbImpressoraFiscalComprovanteSimples.CampoObrigatorio = true;
            cmbImpressoraFiscalComprovanteSimples.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsConfigNegociacao, "ImpressoraComprovanteSimples", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cmbImpressoraFiscalComprovanteSimples.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsConfigNegociacao, "ImprimirComprovanteSimples", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbImpressoraFiscalComprovanteSimples.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            cmbImpressoraFiscalComprovanteSimples.EnabledAnteriorBusca = false;
            cmbImpressoraFiscalComprovanteSimples.FormattingEnabled = true;
            cmbImpressoraFiscalComprovanteSimples.Location = new System.Drawing.Point(141, 21);
            cmbImpressoraFiscalComprovanteSimples.Name = "cmbImpressoraFiscalComprovanteSimples";
            cmbImpressoraFiscalComprovanteSimples.ReadOnly_User = false;
            cmbImpressoraFiscalComprovanteSimples.Size = new System.Drawing.Size(156, 21);
            cmbImpressoraFiscalComprovanteSimples.TabIndex = 5;
            toolTip1.SetToolTip(cmbImpressoraFiscalComprovanteSimples, "Impressora para o comprovante simples");
            // 
            // chkComprovanteSimplificado
            // 
            chkComprovanteSimplificado.AutoSize = true;
            chkComprovanteSimplificado.AutoState_User = true;
            chkComprovanteSimplificado.BackColor = System.Drawing.Color.Transparent;
            chkComprovanteSimplificado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ImprimirComprovanteSimples", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkComprovanteSimplificado.EnabledAnteriorBusca = false;
            chkComprovanteSimplificado.Location = new System.Drawing.Point(9, 23);
            chkComprovanteSimplificado.Name = "chkComprovanteSimplificado";
            chkComprovanteSimplificado.Size = new System.Drawing.Size(62, 17);
            chkComprovanteSimplificado.TabIndex = 3;
            chkComprovanteSimplificado.Text = "Simples";
            toolTip1.SetToolTip(chkComprovanteSimplificado, "Marque esta opção para imprimir comprovante simples automaticamente após a venda");
            chkComprovanteSimplificado.UseVisualStyleBackColor = false;
            // 
            // chkUsarMinimoDigitosBuscaProduto
            // 
            chkUsarMinimoDigitosBuscaProduto.AutoSize = true;
            chkUsarMinimoDigitosBuscaProduto.AutoState_User = true;
            chkUsarMinimoDigitosBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            chkUsarMinimoDigitosBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UsarMinimoDigitosBuscaProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkUsarMinimoDigitosBuscaProduto.EnabledAnteriorBusca = false;
            chkUsarMinimoDigitosBuscaProduto.Location = new System.Drawing.Point(13, 20);
            chkUsarMinimoDigitosBuscaProduto.Name = "chkUsarMinimoDigitosBuscaProduto";
            chkUsarMinimoDigitosBuscaProduto.Size = new System.Drawing.Size(174, 17);
            chkUsarMinimoDigitosBuscaProduto.TabIndex = 0;
            chkUsarMinimoDigitosBuscaProduto.Text = "Buscar código do produto com:";
            toolTip1.SetToolTip(chkUsarMinimoDigitosBuscaProduto, "Marque esta opção para que o sistema preencha automaticamente o número mínimo de dígitos na busca do produto");
            chkUsarMinimoDigitosBuscaProduto.UseVisualStyleBackColor = false;
            // 
            // chkFiltrarSomenteCodBarras
            // 
            chkFiltrarSomenteCodBarras.AutoSize = true;
            chkFiltrarSomenteCodBarras.AutoState_User = true;
            chkFiltrarSomenteCodBarras.BackColor = System.Drawing.Color.Transparent;
            chkFiltrarSomenteCodBarras.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "FiltrarSomenteCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkFiltrarSomenteCodBarras.EnabledAnteriorBusca = false;
            chkFiltrarSomenteCodBarras.Location = new System.Drawing.Point(13, 37);
            chkFiltrarSomenteCodBarras.Name = "chkFiltrarSomenteCodBarras";
            chkFiltrarSomenteCodBarras.Size = new System.Drawing.Size(199, 17);
            chkFiltrarSomenteCodBarras.TabIndex = 3;
            chkFiltrarSomenteCodBarras.Text = "Filtrar somente pelo código de barras";
            toolTip1.SetToolTip(chkFiltrarSomenteCodBarras, "Marque esta opção para filtrar somente pelo código de barras na negociação");
            chkFiltrarSomenteCodBarras.UseVisualStyleBackColor = false;
            // 
            // chkMenuFiscal
            // 
            chkMenuFiscal.AutoSize = true;
            chkMenuFiscal.AutoState_User = true;
            chkMenuFiscal.BackColor = System.Drawing.Color.Transparent;
            chkMenuFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoParaMenuFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkMenuFiscal.EnabledAnteriorBusca = false;
            chkMenuFiscal.Location = new System.Drawing.Point(12, 34);
            chkMenuFiscal.Name = "chkMenuFiscal";
            chkMenuFiscal.Size = new System.Drawing.Size(148, 17);
            chkMenuFiscal.TabIndex = 1;
            chkMenuFiscal.Text = "Acesso ao menu do caixa";
            toolTip1.SetToolTip(chkMenuFiscal, "Marque esta opção para exigir autenticação administrativa para acesso ao Menu Fiscal.");
            chkMenuFiscal.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarExcluirItemVendido
            // 
            chkAutenticarExcluirItemVendido.AutoSize = true;
            chkAutenticarExcluirItemVendido.AutoState_User = true;
            chkAutenticarExcluirItemVendido.BackColor = System.Drawing.Color.Transparent;
            chkAutenticarExcluirItemVendido.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoCancelamentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAutenticarExcluirItemVendido.EnabledAnteriorBusca = false;
            chkAutenticarExcluirItemVendido.Location = new System.Drawing.Point(12, 136);
            chkAutenticarExcluirItemVendido.Name = "chkAutenticarExcluirItemVendido";
            chkAutenticarExcluirItemVendido.Size = new System.Drawing.Size(150, 17);
            chkAutenticarExcluirItemVendido.TabIndex = 7;
            chkAutenticarExcluirItemVendido.Text = "<Cancelar item de venda>\r\n";
            toolTip1.SetToolTip(chkAutenticarExcluirItemVendido, "Marque esta opção para exigir autenticação para cancelar itens de uma venda.");
            chkAutenticarExcluirItemVendido.UseVisualStyleBackColor = false;
            // 
            // chkExibirObsPreVendaPendente
            // 
            chkExibirObsPreVendaPendente.AutoSize = true;
            chkExibirObsPreVendaPendente.AutoState_User = true;
            chkExibirObsPreVendaPendente.BackColor = System.Drawing.Color.Transparent;
            chkExibirObsPreVendaPendente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ExibirObsPreVendaPendente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkExibirObsPreVendaPendente.EnabledAnteriorBusca = false;
            chkExibirObsPreVendaPendente.Location = new System.Drawing.Point(13, 17);
            chkExibirObsPreVendaPendente.Name = "chkExibirObsPreVendaPendente";
            chkExibirObsPreVendaPendente.Size = new System.Drawing.Size(224, 17);
            chkExibirObsPreVendaPendente.TabIndex = 0;
            chkExibirObsPreVendaPendente.Text = "Exibir observação na pré venda pendente";
            toolTip1.SetToolTip(chkExibirObsPreVendaPendente, "Marque esta opção para exibir uma coluna referente a observação a ser exibida na lista de Pré Vendas pendentes");
            chkExibirObsPreVendaPendente.UseVisualStyleBackColor = false;
            // 
            // cmbImpressoraFiscalTicketProduto
            // 
            cmbImpressoraFiscalTicketProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            cmbImpressoraFiscalTicketProduto.AutoState_User = true;
            cmbImpressoraFiscalTicketProduto.BackColor = System.Drawing.Color.LightYellow;
            cmbImpressoraFiscalTicketProduto.CampoObrigatorio = true;
            cmbImpressoraFiscalTicketProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsConfigNegociacao, "ImpressoraTicketProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cmbImpressoraFiscalTicketProduto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsConfigNegociacao, "ImprimirTicketProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbImpressoraFiscalTicketProduto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            cmbImpressoraFiscalTicketProduto.EnabledAnteriorBusca = false;
            cmbImpressoraFiscalTicketProduto.FormattingEnabled = true;
            cmbImpressoraFiscalTicketProduto.Location = new System.Drawing.Point(141, 48);
            cmbImpressoraFiscalTicketProduto.Name = "cmbImpressoraFiscalTicketProduto";
            cmbImpressoraFiscalTicketProduto.ReadOnly_User = false;
            cmbImpressoraFiscalTicketProduto.Size = new System.Drawing.Size(156, 21);
            cmbImpressoraFiscalTicketProduto.TabIndex = 7;
            toolTip1.SetToolTip(cmbImpressoraFiscalTicketProduto, "Impressora para o ticket dos produtos");
            // 
            // chkTicketProduto
            // 
            chkTicketProduto.AutoSize = true;
            chkTicketProduto.AutoState_User = true;
            chkTicketProduto.BackColor = System.Drawing.Color.Transparent;
            chkTicketProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ImprimirTicketProduto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkTicketProduto.EnabledAnteriorBusca = false;
            chkTicketProduto.Location = new System.Drawing.Point(9, 50);
            chkTicketProduto.Name = "chkTicketProduto";
            chkTicketProduto.Size = new System.Drawing.Size(101, 17);
            chkTicketProduto.TabIndex = 6;
            chkTicketProduto.Text = "Ticket (produto)";
            toolTip1.SetToolTip(chkTicketProduto, "Marque esta opção para imprimir comprovante simples automaticamente após a venda");
            chkTicketProduto.UseVisualStyleBackColor = false;
            // 
            // dupNcolunasImpFiscal
            // 
            dupNcolunasImpFiscal.AutoState_User = true;
            dupNcolunasImpFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsConfigNegociacao, "NColunasPadraoImpressoraFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dupNcolunasImpFiscal.EnabledAnteriorBusca = false;
            dupNcolunasImpFiscal.Location = new System.Drawing.Point(34, 19);
            dupNcolunasImpFiscal.Name = "dupNcolunasImpFiscal";
            dupNcolunasImpFiscal.Size = new System.Drawing.Size(64, 20);
            dupNcolunasImpFiscal.TabIndex = 0;
            dupNcolunasImpFiscal.Text = "1";
            toolTip1.SetToolTip(dupNcolunasImpFiscal, "Número de colunas padrão para os relatórios impressos nas impressoras fiscais/não fiscais");
            dupNcolunasImpFiscal.ValorPadrao_User = "0";
            dupNcolunasImpFiscal.ValorUpDown_User = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // chkExibirItensDuasLinhas
            // 
            chkExibirItensDuasLinhas.AutoSize = true;
            chkExibirItensDuasLinhas.AutoState_User = true;
            chkExibirItensDuasLinhas.BackColor = System.Drawing.Color.Transparent;
            chkExibirItensDuasLinhas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ExibirItemDuasLinhas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkExibirItensDuasLinhas.DataBindings.Add(new System.Windows.Forms.Binding("Visible", bdsConfigNegociacao, "UtilizarImpressaoVendaAntiga", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            chkExibirItensDuasLinhas.EnabledAnteriorBusca = false;
            chkExibirItensDuasLinhas.Location = new System.Drawing.Point(9, 171);
            chkExibirItensDuasLinhas.Name = "chkExibirItensDuasLinhas";
            chkExibirItensDuasLinhas.Size = new System.Drawing.Size(122, 17);
            chkExibirItensDuasLinhas.TabIndex = 14;
            chkExibirItensDuasLinhas.Text = "Itens em duas linhas";
            toolTip1.SetToolTip(chkExibirItensDuasLinhas, "Marque esta opção para que os itens do comprovante de venda sejam impressos em " +
        "duas linhas.");
            chkExibirItensDuasLinhas.UseVisualStyleBackColor = false;
            // 
            // chkAgruparProdutoParcelas
            // 
            chkAgruparProdutoParcelas.AutoSize = true;
            chkAgruparProdutoParcelas.AutoState_User = true;
            chkAgruparProdutoParcelas.BackColor = System.Drawing.Color.Transparent;
            chkAgruparProdutoParcelas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "AgruparProdutoParcelas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAgruparProdutoParcelas.DataBindings.Add(new System.Windows.Forms.Binding("Visible", bdsConfigNegociacao, "UtilizarImpressaoVendaAntiga", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            chkAgruparProdutoParcelas.EnabledAnteriorBusca = false;
            chkAgruparProdutoParcelas.Location = new System.Drawing.Point(9, 194);
            chkAgruparProdutoParcelas.Name = "chkAgruparProdutoParcelas";
            chkAgruparProdutoParcelas.Size = new System.Drawing.Size(159, 17);
            chkAgruparProdutoParcelas.TabIndex = 15;
            chkAgruparProdutoParcelas.Text = "Agrupar produtos e parcelas";
            toolTip1.SetToolTip(chkAgruparProdutoParcelas, "Marque esta opção para  que os itens e parcelas referentes a venda, sejam impress" +
        "os no mesmo comprovante.");
            chkAgruparProdutoParcelas.UseVisualStyleBackColor = false;
            // 
            // chkImrimirVendaAutomaticamente
            // 
            chkImrimirVendaAutomaticamente.AutoSize = true;
            chkImrimirVendaAutomaticamente.AutoState_User = true;
            chkImrimirVendaAutomaticamente.BackColor = System.Drawing.Color.Transparent;
            chkImrimirVendaAutomaticamente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "AutoImprimirVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkImrimirVendaAutomaticamente.EnabledAnteriorBusca = false;
            chkImrimirVendaAutomaticamente.Location = new System.Drawing.Point(9, 88);
            chkImrimirVendaAutomaticamente.Name = "chkImrimirVendaAutomaticamente";
            chkImrimirVendaAutomaticamente.Size = new System.Drawing.Size(116, 17);
            chkImrimirVendaAutomaticamente.TabIndex = 9;
            chkImrimirVendaAutomaticamente.Text = "Relatório de venda";
            toolTip1.SetToolTip(chkImrimirVendaAutomaticamente, "Marque esta opção para imprimir a venda assim que finalizada");
            chkImrimirVendaAutomaticamente.UseVisualStyleBackColor = true;
            // 
            // chkAutenticarDevolucao
            // 
            chkAutenticarDevolucao.AutoSize = true;
            chkAutenticarDevolucao.AutoState_User = true;
            chkAutenticarDevolucao.BackColor = System.Drawing.Color.Transparent;
            chkAutenticarDevolucao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoParaDevolverItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAutenticarDevolucao.EnabledAnteriorBusca = false;
            chkAutenticarDevolucao.Location = new System.Drawing.Point(12, 170);
            chkAutenticarDevolucao.Name = "chkAutenticarDevolucao";
            chkAutenticarDevolucao.Size = new System.Drawing.Size(132, 17);
            chkAutenticarDevolucao.TabIndex = 9;
            chkAutenticarDevolucao.Text = "Devolver item vendido";
            toolTip1.SetToolTip(chkAutenticarDevolucao, "Marque esta opção para exigir autenticação administrativa para devolver um item " +
        "vendido.");
            chkAutenticarDevolucao.UseVisualStyleBackColor = false;
            // 
            // chkTodosComprovantes
            // 
            chkTodosComprovantes.AutoSize = true;
            chkTodosComprovantes.AutoState_User = true;
            chkTodosComprovantes.BackColor = System.Drawing.Color.Transparent;
            chkTodosComprovantes.EnabledAnteriorBusca = false;
            chkTodosComprovantes.Location = new System.Drawing.Point(13, 11);
            chkTodosComprovantes.Name = "chkTodosComprovantes";
            chkTodosComprovantes.Size = new System.Drawing.Size(15, 14);
            chkTodosComprovantes.TabIndex = 1;
            chkTodosComprovantes.TabStop = false;
            toolTip1.SetToolTip(chkTodosComprovantes, "Habilitar Comprovantes");
            chkTodosComprovantes.UseVisualStyleBackColor = false;
            chkTodosComprovantes.CheckedChanged += new System.EventHandler(chkTodosComprovantes_CheckedChanged);
            // 
            // chkSolicitaCfpNaNota
            // 
            chkSolicitaCfpNaNota.AutoSize = true;
            chkSolicitaCfpNaNota.AutoState_User = true;
            chkSolicitaCfpNaNota.BackColor = System.Drawing.Color.Transparent;
            chkSolicitaCfpNaNota.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "SolicitaCpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkSolicitaCfpNaNota.EnabledAnteriorBusca = false;
            chkSolicitaCfpNaNota.Location = new System.Drawing.Point(16, 78);
            chkSolicitaCfpNaNota.Name = "chkSolicitaCfpNaNota";
            chkSolicitaCfpNaNota.Size = new System.Drawing.Size(61, 17);
            chkSolicitaCfpNaNota.TabIndex = 3;
            chkSolicitaCfpNaNota.Text = "Cliente:";
            toolTip1.SetToolTip(chkSolicitaCfpNaNota, "Marque esta opção para que o sistema solicite o cliente ao finalizar a negociação");
            chkSolicitaCfpNaNota.UseVisualStyleBackColor = false;
            // 
            // chkSolicitarInformacoesCheque
            // 
            chkSolicitarInformacoesCheque.AutoSize = true;
            chkSolicitarInformacoesCheque.AutoState_User = true;
            chkSolicitarInformacoesCheque.BackColor = System.Drawing.Color.Transparent;
            chkSolicitarInformacoesCheque.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "SolicitarInformacoesCheque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkSolicitarInformacoesCheque.EnabledAnteriorBusca = false;
            chkSolicitarInformacoesCheque.Location = new System.Drawing.Point(11, 18);
            chkSolicitarInformacoesCheque.Name = "chkSolicitarInformacoesCheque";
            chkSolicitarInformacoesCheque.Size = new System.Drawing.Size(123, 17);
            chkSolicitarInformacoesCheque.TabIndex = 0;
            chkSolicitarInformacoesCheque.Text = "Informações cheque";
            toolTip1.SetToolTip(chkSolicitarInformacoesCheque, "Marque esta opção para que o sistema solicite as informações das parcelas em che" +
        "que ao finalizar a negociação");
            chkSolicitarInformacoesCheque.UseVisualStyleBackColor = true;
            // 
            // rdbAutenticarUsuario
            // 
            rdbAutenticarUsuario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            rdbAutenticarUsuario.AutoSize = true;
            rdbAutenticarUsuario.AutoState_User = true;
            rdbAutenticarUsuario.BackColor = System.Drawing.Color.Transparent;
            rdbAutenticarUsuario.EnabledAnteriorBusca = false;
            rdbAutenticarUsuario.Location = new System.Drawing.Point(136, 18);
            rdbAutenticarUsuario.Name = "rdbAutenticarUsuario";
            rdbAutenticarUsuario.Size = new System.Drawing.Size(73, 17);
            rdbAutenticarUsuario.TabIndex = 1;
            rdbAutenticarUsuario.Text = "Autenticar";
            toolTip1.SetToolTip(rdbAutenticarUsuario, "Autenticar o usuário que realizou a negociação");
            rdbAutenticarUsuario.UseVisualStyleBackColor = false;
            // 
            // rdbInformarUsuario
            // 
            rdbInformarUsuario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            rdbInformarUsuario.AutoSize = true;
            rdbInformarUsuario.AutoState_User = true;
            rdbInformarUsuario.BackColor = System.Drawing.Color.Transparent;
            rdbInformarUsuario.Checked = true;
            rdbInformarUsuario.EnabledAnteriorBusca = false;
            rdbInformarUsuario.Location = new System.Drawing.Point(44, 18);
            rdbInformarUsuario.Name = "rdbInformarUsuario";
            rdbInformarUsuario.Size = new System.Drawing.Size(63, 17);
            rdbInformarUsuario.TabIndex = 0;
            rdbInformarUsuario.TabStop = true;
            rdbInformarUsuario.Text = "Informar";
            toolTip1.SetToolTip(rdbInformarUsuario, "Habilitar opção \"Exibir na lista de vendedores/atendentes\" no cadastro de usuário");
            rdbInformarUsuario.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarAlteracaoVenda
            // 
            chkAutenticarAlteracaoVenda.AutoSize = true;
            chkAutenticarAlteracaoVenda.AutoState_User = true;
            chkAutenticarAlteracaoVenda.BackColor = System.Drawing.Color.Transparent;
            chkAutenticarAlteracaoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoAlterarVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAutenticarAlteracaoVenda.EnabledAnteriorBusca = false;
            chkAutenticarAlteracaoVenda.Location = new System.Drawing.Point(12, 119);
            chkAutenticarAlteracaoVenda.Name = "chkAutenticarAlteracaoVenda";
            chkAutenticarAlteracaoVenda.Size = new System.Drawing.Size(142, 17);
            chkAutenticarAlteracaoVenda.TabIndex = 6;
            chkAutenticarAlteracaoVenda.Text = "Alterar venda/pré-venda";
            toolTip1.SetToolTip(chkAutenticarAlteracaoVenda, "Marque esta opção para exigir autenticação administrativa para alterar vendas/pré-" +
        "vendas.\r\n");
            chkAutenticarAlteracaoVenda.UseVisualStyleBackColor = false;
            // 
            // chkAlterarVendedor
            // 
            chkAlterarVendedor.AutoSize = true;
            chkAlterarVendedor.AutoState_User = true;
            chkAlterarVendedor.BackColor = System.Drawing.Color.Transparent;
            chkAlterarVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoAlterarVendedor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAlterarVendedor.EnabledAnteriorBusca = false;
            chkAlterarVendedor.Location = new System.Drawing.Point(12, 102);
            chkAlterarVendedor.Name = "chkAlterarVendedor";
            chkAlterarVendedor.Size = new System.Drawing.Size(104, 17);
            chkAlterarVendedor.TabIndex = 5;
            chkAlterarVendedor.Text = "Alterar vendedor";
            toolTip1.SetToolTip(chkAlterarVendedor, "Marque esta opção para exigir autenticação administrativa para alterar vendedor.");
            chkAlterarVendedor.UseVisualStyleBackColor = false;
            // 
            // chkConfissaoDividaPrimeiraVia
            // 
            chkConfissaoDividaPrimeiraVia.AutoSize = true;
            chkConfissaoDividaPrimeiraVia.AutoState_User = true;
            chkConfissaoDividaPrimeiraVia.BackColor = System.Drawing.Color.Transparent;
            chkConfissaoDividaPrimeiraVia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ConfissaoDividaPrimeiraViaCarne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkConfissaoDividaPrimeiraVia.EnabledAnteriorBusca = false;
            chkConfissaoDividaPrimeiraVia.Location = new System.Drawing.Point(8, 19);
            chkConfissaoDividaPrimeiraVia.Name = "chkConfissaoDividaPrimeiraVia";
            chkConfissaoDividaPrimeiraVia.Size = new System.Drawing.Size(156, 17);
            chkConfissaoDividaPrimeiraVia.TabIndex = 0;
            chkConfissaoDividaPrimeiraVia.Text = "Confissão de dívida (1ª via)";
            toolTip1.SetToolTip(chkConfissaoDividaPrimeiraVia, "Marque esta opção para imprimir a confissão de dívida na primeira via do carnê");
            chkConfissaoDividaPrimeiraVia.UseVisualStyleBackColor = false;
            // 
            // chkConfissaoDividaSegundaVia
            // 
            chkConfissaoDividaSegundaVia.AutoSize = true;
            chkConfissaoDividaSegundaVia.AutoState_User = true;
            chkConfissaoDividaSegundaVia.BackColor = System.Drawing.Color.Transparent;
            chkConfissaoDividaSegundaVia.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "ConfissaoDividaSegundaViaCarne", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkConfissaoDividaSegundaVia.EnabledAnteriorBusca = false;
            chkConfissaoDividaSegundaVia.Location = new System.Drawing.Point(8, 42);
            chkConfissaoDividaSegundaVia.Name = "chkConfissaoDividaSegundaVia";
            chkConfissaoDividaSegundaVia.Size = new System.Drawing.Size(156, 17);
            chkConfissaoDividaSegundaVia.TabIndex = 1;
            chkConfissaoDividaSegundaVia.Text = "Confissão de dívida (2ª via)";
            toolTip1.SetToolTip(chkConfissaoDividaSegundaVia, "Marque esta opção para imprimir a confissão de dívida na segunda  via do carnê");
            chkConfissaoDividaSegundaVia.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarAlterarPrecoItemDevolvido
            // 
            chkAutenticarAlterarPrecoItemDevolvido.AutoSize = true;
            chkAutenticarAlterarPrecoItemDevolvido.AutoState_User = true;
            chkAutenticarAlterarPrecoItemDevolvido.BackColor = System.Drawing.Color.Transparent;
            chkAutenticarAlterarPrecoItemDevolvido.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsConfigNegociacao, "UtilizarAutenticacaoAlterarPrecoItemDevolvido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAutenticarAlterarPrecoItemDevolvido.EnabledAnteriorBusca = false;
            chkAutenticarAlterarPrecoItemDevolvido.Location = new System.Drawing.Point(12, 85);
            chkAutenticarAlterarPrecoItemDevolvido.Name = "chkAutenticarAlterarPrecoItemDevolvido";
            chkAutenticarAlterarPrecoItemDevolvido.Size = new System.Drawing.Size(157, 17);
            chkAutenticarAlterarPrecoItemDevolvido.TabIndex = 4;
            chkAutenticarAlterarPrecoItemDevolvido.Text = "Alterar preço item devolvido";
            toolTip1.SetToolTip(chkAutenticarAlterarPrecoItemDevolvido, "Marque esta opção para exigir autenticação administrativa para alterar o preço d" +
        "e um item devolvido.");
            chkAutenticarAlterarPrecoItemDevolvido.UseVisualStyleBackColor = false;
            // 
            // chkImprimirRecebimentoReport
            // 
            chkImprimirRecebimentoReport.AutoSize = true;
            chkImprimirRecebimentoReport.AutoState_User = true;
            chkImprimirRecebimentoReport.BackColor = System.Drawing.Color.Transparent;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
