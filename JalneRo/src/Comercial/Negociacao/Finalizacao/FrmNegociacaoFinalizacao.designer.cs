using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao.Finalizacao {
    partial class FrmNegociacaoFinalizacao {
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void btnImprimirNaoFiscalOrcamento_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ((ClsNegociacaoFull)bdsNegociacao.Current).ImprimirOrcamento();
            } catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmConfigCondicaoPagamentoBusca_btnInAltClick_user(object sender, EventArgs e) {
            if (bdsNegociacao.Current != null) {
                var ConfigCondicaoPagamento = (JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento)(sender);
                ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento = ConfigCondicaoPagamento;
                ((ClsNegociacaoFull)bdsNegociacao.Current).IsAPrazo = ConfigCondicaoPagamento.TipoPagamento == JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento.APrazo;
                if (((ClsNegociacaoFull)bdsNegociacao.Current).IsAPrazo) {
                    ((ClsNegociacaoFull)bdsNegociacao.Current).NumeroParcelasSemEntrada = ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.NumeroParcelas;
                    ((ClsNegociacaoFull)bdsNegociacao.Current).HasEntrada = ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.PossuiEntrada;
                }
                TrataEnableOpcaoPagamento();
                bdsNegociacao.ResetBindings(false);
            }
        }

        private void uscBuscaCondicaoPagamento_Limpar_User(object sender, EventArgs e) {
            if (bdsNegociacao.Current != null) {
                ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento = null;
                TrataEnableOpcaoPagamento();
                bdsNegociacao.ResetBindings(false);
            }
        }

        private void uscBuscaCondicaoPagamento_Visualizar_User(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento != null) {
                    ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.CarregarFormasPagamento();
                    var frm = new JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.FrmConfigCondicaoPagamento(((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento, true);
                        frm.btnConfirmarClick_User += frmCondicaoPagamento_btnConfirmarClick_User;
                    frm.ShowDialog();
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmCondicaoPagamento_btnConfirmarClick_User(object sender, EventArgs e) {}

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCorpo = new PanelDefault();
            this.btnAnterior = new ButtonDefault();
            this.btnProximo = new ButtonDefault();
            this.btnCancelar = new ButtonDefault();
            this.rtbPassoAPasso = new RichTextBoxDefault();
            this.bdsFinalizacao = new BindingSourceDefault(this.components);
            this.gbxOpcaoPagamento = new GroupBoxDefault();
            this.dupNumeroParcelas = new DomainUpDownNumerico();
            this.chkHasEntrada = new CheckBoxDefault();
            this.rdbIsAVista = new RadioButtonDefault();
            this.rdbIsAPrazo = new RadioButtonDefault();
            this.pnlOpcaoPagamento = new PanelDefault();
            this.pnlCliente = new PanelDefault();
            this.pnlFormaPagamento = new PanelDefault();
            this.pnlFinalizado = new PanelDefault();
            this.pnlConfirmacao = new PanelDefault();
            this.rdbVenda = new RadioButtonDefault();
            this.rdbOrcamento = new RadioButtonDefault();
            this.dtgParcelas = new DataGridViewChange();
            this.gbxAtalhosFP = new GroupBoxDefault();
            this.gbxDiaVencimento = new GroupBoxDefault();
            this.gbxOpcaoPagamentoFP = new GroupBoxDefault();
            this.txtValorEntrada = new TextBoxDefault();
            this.btnDiaVencimento = new ButtonDefault();
            this.cmbDiaVencimento = new ComboBoxDefault();
            this.labelDefault9 = new LabelDefault();
            this.labelDefault10 = new LabelDefault();
            this.lblFPCrediario = new LabelDefault();
            this.lblFPBoleto = new LabelDefault();
            this.gbxTipoNegociacao = new GroupBoxDefault();
            this.gbxCliente = new GroupBoxDefault();
            this.btnCadastrarCliente = new ButtonDefault();
            this.uscBuscarCliente = new UserControlBusca();
            this.gbxImprimirDocumentos = new GroupBoxDefault();
            this.btnImprimirTicket = new ButtonDefault();
            this.labelDefault14 = new LabelDefault();
            this.gbxConfirmacao = new GroupBoxDefault();
            this.btnImprimirBoleto = new ButtonDefault();
            this.btnImprimirOrcamento = new ButtonDefault();
            this.btnFinalizarNegociacao = new ButtonDefault();
            this.labelDefault15 = new LabelDefault();
            this.labelDefault16 = new LabelDefault();
            this.labelDefault17 = new LabelDefault();
            this.bdsNegociacao = new BindingSourceDefault(this.components);
            this.bdsParcelas = new BindingSourceDefault(this.components);
            this.labelDefault1 = new LabelDefault();
            this.labelDefault18 = new LabelDefault();
            this.labelDefault8 = new LabelDefault();
            this.labelDefault6 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            this.tlpImprimirDocumentos = new TableLayoutPanelDefault();
            this.pnlImprimirTicket = new PanelDefault();
            this.pnlImprimirOrcamento = new PanelDefault();
            this.pnlImprimirBoleto = new PanelDefault();
            this.pnlImprimirVenda = new PanelDefault();
            this.cmsOpcoes = new ContextMenuStripDefault();
            this.tsmBoleto = new ToolStripMenuItemDefault();
            this.tsmNotaPromissoria = new ToolStripMenuItemDefault();
            this.tsmOutros = new ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new ToolStripSeparatorDefault();
            this.tsmAplicarTodos = new ToolStripMenuItemDefault();
            this.toolTipDefault1 = new ToolTipDefault(this.components);
            this.btnImprimirVenda = new ButtonDefault();
            this.gbxTicket = new GroupBoxDefault();
            this.lblTicket = new LabelDefault();
            this.btnAlterarDadosCliente = new ButtonDefault();
            this.labelDefault3 = new LabelDefault();
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.pnlImprimirOrcamentoNaoFiscal = new PanelDefault();
            this.btnImprimirNaoFiscalOrcamento = new ButtonDefault();
            this.grbObservacao = new GroupBoxDefault();
            this.txtObs = new RichTextBoxDefault();
            this.dataVencimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.formaPagamentoTelaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.btnSelecionarParticipante = new ButtonDefault();
            this.uscBuscaCondicaoPagamento = new UserControlBusca();
            this.frmConfigCondicaoPagamentoBusca = new FrmConfigCondicaoPagamentoBusca();
            this.gbxCondicaoPagamento = new GroupBoxDefault();
            this.rdbVendaFutura = new RadioButtonDefault();
            this.frmClienteBusca = new FrmClienteBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
            this.SuspendLayout();
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoFull);
            this.bdsFinalizacao.DataSource = typeof(JalneRo.Comercial.Negociacao.Finalizacao.ClsNegociacaoFinalizacao);
            this.bdsParcelas.DataMember = "Parcelas";
            this.bdsParcelas.DataSource = this.bdsNegociacao;
            this.pnlCorpo.Name = "pnlCorpo";
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Text = "< Anterior";
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Text = "Próximo >";
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.rtbPassoAPasso.Name = "rtbPassoAPasso";
            this.gbxOpcaoPagamento.Name = "gbxOpcaoPagamento";
            this.gbxOpcaoPagamento.Text = "Opção de pagamento";
            this.dupNumeroParcelas.Name = "dupNumeroParcelas";
            this.chkHasEntrada.Name = "chkHasEntrada";
            this.chkHasEntrada.Text = "Com entrada";
            this.rdbIsAVista.Name = "rdbIsAVista";
            this.rdbIsAVista.Text = "À vista";
            this.rdbIsAPrazo.Name = "rdbIsAPrazo";
            this.rdbIsAPrazo.Text = "A prazo";
            this.pnlOpcaoPagamento.Name = "pnlOpcaoPagamento";
            this.pnlCliente.Name = "pnlCliente";
            this.pnlFormaPagamento.Name = "pnlFormaPagamento";
            this.pnlFinalizado.Name = "pnlFinalizado";
            this.pnlConfirmacao.Name = "pnlConfirmacao";
            this.rdbVenda.Name = "rdbVenda";
            this.rdbVenda.Text = "Venda";
            this.rdbOrcamento.Name = "rdbOrcamento";
            this.rdbOrcamento.Text = "Orçamento";
            this.dtgParcelas.Name = "dtgParcelas";
            this.gbxAtalhosFP.Name = "gbxAtalhosFP";
            this.gbxAtalhosFP.Text = "Atalhos";
            this.gbxDiaVencimento.Name = "gbxDiaVencimento";
            this.gbxDiaVencimento.Text = "Dia de vencimento";
            this.gbxOpcaoPagamentoFP.Name = "gbxOpcaoPagamentoFP";
            this.gbxOpcaoPagamentoFP.Text = "Entrada";
            this.txtValorEntrada.Name = "txtValorEntrada";
            this.btnDiaVencimento.Name = "btnDiaVencimento";
            this.btnDiaVencimento.Text = "Aplicar";
            this.cmbDiaVencimento.Name = "cmbDiaVencimento";
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Text = "Formas de pagamento da parcela selecionada:";
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Text = "O - Outros";
            this.lblFPCrediario.Name = "lblFPCrediario";
            this.lblFPBoleto.Name = "lblFPBoleto";
            this.gbxTipoNegociacao.Name = "gbxTipoNegociacao";
            this.gbxTipoNegociacao.Text = "Tipo de negociação";
            this.gbxCliente.Name = "gbxCliente";
            this.gbxCliente.Text = "Cliente";
            this.btnCadastrarCliente.Name = "btnCadastrarCliente";
            this.btnCadastrarCliente.Text = "Cadastrar";
            this.uscBuscarCliente.Name = "uscBuscarCliente";
            this.gbxImprimirDocumentos.Name = "gbxImprimirDocumentos";
            this.gbxImprimirDocumentos.Text = "Imprimir documentos";
            this.btnImprimirTicket.Name = "btnImprimirTicket";
            this.btnImprimirTicket.Text = "Ticket";
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Text = "Confira os dados e finalize a negociação.";
            this.gbxConfirmacao.Name = "gbxConfirmacao";
            this.gbxConfirmacao.Text = "Confirmação";
            this.btnImprimirBoleto.Name = "btnImprimirBoleto";
            this.btnImprimirBoleto.Text = "Boleto";
            this.btnImprimirOrcamento.Name = "btnImprimirOrcamento";
            this.btnImprimirOrcamento.Text = "Orçamento";
            this.btnFinalizarNegociacao.Name = "btnFinalizarNegociacao";
            this.btnFinalizarNegociacao.Text = "Finalizar";
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Text = "";
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Text = "";
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Text = "";
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Text = "Parcelas:";
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Text = "Valor da entrada:";
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Text = "Dia:";
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Text = "Ctrl+T - Aplicar a todas";
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Text = "";
            this.tlpImprimirDocumentos.Name = "tlpImprimirDocumentos";
            this.pnlImprimirTicket.Name = "pnlImprimirTicket";
            this.pnlImprimirOrcamento.Name = "pnlImprimirOrcamento";
            this.pnlImprimirBoleto.Name = "pnlImprimirBoleto";
            this.pnlImprimirVenda.Name = "pnlImprimirVenda";
            this.tsmBoleto.Name = "tsmBoleto";
            this.tsmBoleto.Text = "Boleto";
            this.tsmNotaPromissoria.Name = "tsmNotaPromissoria";
            this.tsmNotaPromissoria.Text = "Nota promissória";
            this.tsmOutros.Name = "tsmOutros";
            this.tsmOutros.Text = "Outros";
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.tsmAplicarTodos.Name = "tsmAplicarTodos";
            this.tsmAplicarTodos.Text = "Aplicar a todas";
            this.btnImprimirVenda.Name = "btnImprimirVenda";
            this.btnImprimirVenda.Text = "Venda";
            this.gbxTicket.Name = "gbxTicket";
            this.gbxTicket.Text = "Senha";
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Text = "";
            this.btnAlterarDadosCliente.Name = "btnAlterarDadosCliente";
            this.btnAlterarDadosCliente.Text = "Alterar dados";
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Text = "";
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Text = "";
            this.pnlImprimirOrcamentoNaoFiscal.Name = "pnlImprimirOrcamentoNaoFiscal";
            this.btnImprimirNaoFiscalOrcamento.Name = "btnImprimirNaoFiscalOrcamento";
            this.btnImprimirNaoFiscalOrcamento.Text = "Orçamento (não fiscal)";
            this.grbObservacao.Name = "grbObservacao";
            this.grbObservacao.Text = "Observação";
            this.txtObs.Name = "txtObs";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.formaPagamentoTelaDataGridViewTextBoxColumn.Name = "formaPagamentoTelaDataGridViewTextBoxColumn";
            this.btnSelecionarParticipante.Name = "btnSelecionarParticipante";
            this.btnSelecionarParticipante.Text = "Participante";
            this.uscBuscaCondicaoPagamento.Name = "uscBuscaCondicaoPagamento";
            this.frmConfigCondicaoPagamentoBusca.Name = "frmConfigCondicaoPagamentoBusca";
            this.gbxCondicaoPagamento.Name = "gbxCondicaoPagamento";
            this.gbxCondicaoPagamento.Text = "Condição de pagamento";
            this.rdbVendaFutura.Name = "rdbVendaFutura";
            this.rdbVendaFutura.Text = "Venda com entrega futura";
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.rtbPassoAPasso.Dock = System.Windows.Forms.DockStyle.Left;
            this.rtbPassoAPasso.ReadOnly = true;
            this.rtbPassoAPasso.Size = new System.Drawing.Size(170, 430);
            this.rtbPassoAPasso.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.bdsFinalizacao, "PassoAPasso", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlCorpo.Location = new System.Drawing.Point(176, 3);
            this.pnlCorpo.Size = new System.Drawing.Size(560, 390);
            this.btnAnterior.Location = new System.Drawing.Point(380, 400);
            this.btnAnterior.Size = new System.Drawing.Size(110, 27);
            this.btnProximo.Location = new System.Drawing.Point(500, 400);
            this.btnProximo.Size = new System.Drawing.Size(110, 27);
            this.btnCancelar.Location = new System.Drawing.Point(620, 400);
            this.btnCancelar.Size = new System.Drawing.Size(110, 27);
            this.pnlCliente.Location = new System.Drawing.Point(3, 3);
            this.pnlCliente.Size = new System.Drawing.Size(554, 384);
            this.pnlOpcaoPagamento.Location = new System.Drawing.Point(3, 3);
            this.pnlOpcaoPagamento.Size = new System.Drawing.Size(554, 384);
            this.pnlFormaPagamento.Location = new System.Drawing.Point(3, 3);
            this.pnlFormaPagamento.Size = new System.Drawing.Size(554, 384);
            this.pnlConfirmacao.Location = new System.Drawing.Point(3, 3);
            this.pnlConfirmacao.Size = new System.Drawing.Size(554, 384);
            this.pnlFinalizado.Location = new System.Drawing.Point(3, 3);
            this.pnlFinalizado.Size = new System.Drawing.Size(554, 384);
            this.gbxCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCliente.Height = 120;
            this.gbxTipoNegociacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxTipoNegociacao.Height = 120;
            this.gbxOpcaoPagamentoFP.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxOpcaoPagamentoFP.Height = 120;
            this.gbxConfirmacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxConfirmacao.Height = 120;
            this.gbxImprimirDocumentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxImprimirDocumentos.Height = 120;
            this.grbObservacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbObservacao.Height = 110;
            this.gbxOpcaoPagamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxOpcaoPagamento.Height = 110;
            this.gbxDiaVencimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDiaVencimento.Height = 110;
            this.gbxTicket.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxTicket.Height = 110;
            this.groupBoxDefault1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDefault1.Height = 110;
            this.gbxCondicaoPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxAtalhosFP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxAtalhosFP.Height = 70;
            this.dtgParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImprimirDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImprimirDocumentos.ColumnCount = 1;
            this.tlpImprimirDocumentos.RowCount = 5;
            for (int i = 0; i < 5; i++)
                this.tlpImprimirDocumentos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscBuscarCliente.Location = new System.Drawing.Point(8, 18);
            this.btnCadastrarCliente.Location = new System.Drawing.Point(8, 44);
            this.btnAlterarDadosCliente.Location = new System.Drawing.Point(8, 70);
            this.btnSelecionarParticipante.Location = new System.Drawing.Point(8, 96);
            this.labelDefault3.Location = new System.Drawing.Point(8, 122);
            this.rdbVenda.Location = new System.Drawing.Point(8, 18);
            this.rdbOrcamento.Location = new System.Drawing.Point(8, 44);
            this.rdbVendaFutura.Location = new System.Drawing.Point(8, 70);
            this.rdbIsAVista.Location = new System.Drawing.Point(8, 18);
            this.rdbIsAPrazo.Location = new System.Drawing.Point(8, 44);
            this.chkHasEntrada.Location = new System.Drawing.Point(8, 70);
            this.dupNumeroParcelas.Location = new System.Drawing.Point(8, 96);
            this.labelDefault1.Location = new System.Drawing.Point(8, 122);
            this.uscBuscaCondicaoPagamento.Location = new System.Drawing.Point(8, 18);
            this.txtValorEntrada.Location = new System.Drawing.Point(8, 18);
            this.labelDefault18.Location = new System.Drawing.Point(8, 44);
            this.cmbDiaVencimento.Location = new System.Drawing.Point(8, 18);
            this.btnDiaVencimento.Location = new System.Drawing.Point(8, 44);
            this.labelDefault8.Location = new System.Drawing.Point(8, 70);
            this.lblFPBoleto.Location = new System.Drawing.Point(8, 18);
            this.lblFPCrediario.Location = new System.Drawing.Point(8, 44);
            this.labelDefault9.Location = new System.Drawing.Point(8, 70);
            this.labelDefault10.Location = new System.Drawing.Point(8, 96);
            this.labelDefault6.Location = new System.Drawing.Point(8, 122);
            this.labelDefault4.Location = new System.Drawing.Point(8, 148);
            this.btnFinalizarNegociacao.Location = new System.Drawing.Point(8, 18);
            this.labelDefault14.Location = new System.Drawing.Point(8, 44);
            this.labelDefault15.Location = new System.Drawing.Point(8, 70);
            this.labelDefault16.Location = new System.Drawing.Point(8, 96);
            this.labelDefault17.Location = new System.Drawing.Point(8, 122);
            this.lblTicket.Location = new System.Drawing.Point(8, 18);
            this.btnImprimirTicket.Location = new System.Drawing.Point(8, 18);
            this.btnImprimirOrcamento.Location = new System.Drawing.Point(8, 18);
            this.btnImprimirBoleto.Location = new System.Drawing.Point(8, 18);
            this.btnImprimirVenda.Location = new System.Drawing.Point(8, 18);
            this.btnImprimirNaoFiscalOrcamento.Location = new System.Drawing.Point(8, 18);
            this.uscBuscarCliente.Size = new System.Drawing.Size(400, 22);
            this.uscBuscaCondicaoPagamento.Size = new System.Drawing.Size(400, 22);
            this.uscBuscarCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscBuscarCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ClienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCondicaoPagamento.FrmModeloBusca = this.frmConfigCondicaoPagamentoBusca;
            this.uscBuscaCondicaoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "CondicaoPagamentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.rdbIsAVista.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNegociacao, "IsAVista", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbIsAPrazo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNegociacao, "IsAPrazo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHasEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNegociacao, "HasEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroParcelas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "NumeroParcelasSemEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtValorEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.cmbDiaVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DiaVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.pnlOpcaoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsFinalizacao, "IsPassoAtualOpcaoPagamentoTipoNegociacao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsFinalizacao, "IsPassoAtualFormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlCliente.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsFinalizacao, "IsPassoAtualCliente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlConfirmacao.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsFinalizacao, "IsPassoAtualConfirmacao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlFinalizado.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsFinalizacao, "IsNegociacaoFinalizada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnAnterior.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsFinalizacao, "HasPassoAnterior", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnProximo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsFinalizacao, "HasProximoPasso", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtgParcelas.AutoGenerateColumns = false;
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataVencimentoDataGridViewTextBoxColumn, this.valorDataGridViewTextBoxColumn, this.formaPagamentoTelaDataGridViewTextBoxColumn });
            this.dtgParcelas.ContextMenuStrip = this.cmsOpcoes;
            this.dtgParcelas.DataSource = this.bdsParcelas;
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = false;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.ReadOnly = false;
            this.formaPagamentoTelaDataGridViewTextBoxColumn.DataPropertyName = "FormaPagamentoTela";
            this.formaPagamentoTelaDataGridViewTextBoxColumn.HeaderText = "Forma de pagamento";
            this.formaPagamentoTelaDataGridViewTextBoxColumn.ReadOnly = true;
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmBoleto, this.tsmNotaPromissoria, this.tsmOutros, this.toolStripSeparatorDefault1, this.tsmAplicarTodos });
            this.tsmBoleto.Text = "Boleto";
            this.tsmNotaPromissoria.Text = "Nota promissória";
            this.tsmOutros.Text = "Outros";
            this.tsmAplicarTodos.Text = "Aplicar a todas";
            this.Controls.Add(this.rtbPassoAPasso);
            this.Controls.Add(this.pnlCorpo);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.btnCancelar);
            this.pnlCorpo.Controls.Add(this.pnlCliente);
            this.pnlCorpo.Controls.Add(this.pnlOpcaoPagamento);
            this.pnlCorpo.Controls.Add(this.pnlFormaPagamento);
            this.pnlCorpo.Controls.Add(this.pnlConfirmacao);
            this.pnlCorpo.Controls.Add(this.pnlFinalizado);
            this.pnlCliente.Controls.Add(this.gbxCliente);
            this.pnlCliente.Controls.Add(this.grbObservacao);
            this.gbxCliente.Controls.Add(this.uscBuscarCliente);
            this.gbxCliente.Controls.Add(this.btnCadastrarCliente);
            this.gbxCliente.Controls.Add(this.btnAlterarDadosCliente);
            this.gbxCliente.Controls.Add(this.btnSelecionarParticipante);
            this.grbObservacao.Controls.Add(this.txtObs);
            this.gbxCliente.Controls.Add(this.labelDefault3);
            this.pnlOpcaoPagamento.Controls.Add(this.gbxTipoNegociacao);
            this.pnlOpcaoPagamento.Controls.Add(this.gbxOpcaoPagamento);
            this.pnlOpcaoPagamento.Controls.Add(this.gbxCondicaoPagamento);
            this.gbxTipoNegociacao.Controls.Add(this.rdbVenda);
            this.gbxTipoNegociacao.Controls.Add(this.rdbOrcamento);
            this.gbxTipoNegociacao.Controls.Add(this.rdbVendaFutura);
            this.gbxOpcaoPagamento.Controls.Add(this.rdbIsAVista);
            this.gbxOpcaoPagamento.Controls.Add(this.rdbIsAPrazo);
            this.gbxOpcaoPagamento.Controls.Add(this.chkHasEntrada);
            this.gbxOpcaoPagamento.Controls.Add(this.dupNumeroParcelas);
            this.gbxOpcaoPagamento.Controls.Add(this.labelDefault1);
            this.gbxCondicaoPagamento.Controls.Add(this.uscBuscaCondicaoPagamento);
            this.pnlFormaPagamento.Controls.Add(this.gbxOpcaoPagamentoFP);
            this.pnlFormaPagamento.Controls.Add(this.gbxDiaVencimento);
            this.pnlFormaPagamento.Controls.Add(this.dtgParcelas);
            this.pnlFormaPagamento.Controls.Add(this.gbxAtalhosFP);
            this.gbxOpcaoPagamentoFP.Controls.Add(this.txtValorEntrada);
            this.gbxOpcaoPagamentoFP.Controls.Add(this.labelDefault18);
            this.gbxDiaVencimento.Controls.Add(this.cmbDiaVencimento);
            this.gbxDiaVencimento.Controls.Add(this.btnDiaVencimento);
            this.gbxDiaVencimento.Controls.Add(this.labelDefault8);
            this.gbxAtalhosFP.Controls.Add(this.lblFPBoleto);
            this.gbxAtalhosFP.Controls.Add(this.lblFPCrediario);
            this.gbxAtalhosFP.Controls.Add(this.labelDefault9);
            this.gbxAtalhosFP.Controls.Add(this.labelDefault10);
            this.gbxAtalhosFP.Controls.Add(this.labelDefault6);
            this.gbxAtalhosFP.Controls.Add(this.labelDefault4);
            this.pnlConfirmacao.Controls.Add(this.gbxConfirmacao);
            this.pnlConfirmacao.Controls.Add(this.gbxTicket);
            this.gbxConfirmacao.Controls.Add(this.btnFinalizarNegociacao);
            this.gbxConfirmacao.Controls.Add(this.labelDefault14);
            this.gbxConfirmacao.Controls.Add(this.labelDefault15);
            this.gbxConfirmacao.Controls.Add(this.labelDefault16);
            this.gbxConfirmacao.Controls.Add(this.labelDefault17);
            this.gbxTicket.Controls.Add(this.lblTicket);
            this.pnlFinalizado.Controls.Add(this.gbxImprimirDocumentos);
            this.pnlFinalizado.Controls.Add(this.groupBoxDefault1);
            this.gbxImprimirDocumentos.Controls.Add(this.tlpImprimirDocumentos);
            this.tlpImprimirDocumentos.Controls.Add(this.pnlImprimirTicket);
            this.tlpImprimirDocumentos.Controls.Add(this.pnlImprimirOrcamento);
            this.tlpImprimirDocumentos.Controls.Add(this.pnlImprimirBoleto);
            this.tlpImprimirDocumentos.Controls.Add(this.pnlImprimirVenda);
            this.tlpImprimirDocumentos.Controls.Add(this.pnlImprimirOrcamentoNaoFiscal);
            this.pnlImprimirTicket.Controls.Add(this.btnImprimirTicket);
            this.pnlImprimirOrcamento.Controls.Add(this.btnImprimirOrcamento);
            this.pnlImprimirBoleto.Controls.Add(this.btnImprimirBoleto);
            this.pnlImprimirVenda.Controls.Add(this.btnImprimirVenda);
            this.pnlImprimirOrcamentoNaoFiscal.Controls.Add(this.btnImprimirNaoFiscalOrcamento);
            this.btnAlterarDadosCliente.Click += new System.EventHandler(this.btnAlterarDadosCliente_Click);
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            this.btnCadastrarCliente.Click += new System.EventHandler(this.btnCadastrarCliente_Click);
            this.btnDiaVencimento.Click += new System.EventHandler(this.btnDiaVencimento_Click);
            this.btnFinalizarNegociacao.Click += new System.EventHandler(this.btnFinalizarNegociacao_Click);
            this.btnImprimirBoleto.Click += new System.EventHandler(this.btnImprimirBoleto_Click);
            this.btnImprimirNaoFiscalOrcamento.Click += new System.EventHandler(this.btnImprimirNaoFiscalOrcamento_Click);
            this.btnImprimirOrcamento.Click += new System.EventHandler(this.btnImprimirOrcamento_Click);
            this.btnImprimirTicket.Click += new System.EventHandler(this.btnImprimirTicket_Click);
            this.btnImprimirVenda.Click += new System.EventHandler(this.btnImprimirVenda_Click);
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            this.btnCancelar.Click += new System.EventHandler(this.btnSair_Click);
            this.btnSelecionarParticipante.Click += new System.EventHandler(this.btnSelecionarParticipante_Click);
            this.cmbDiaVencimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDiaVencimento_KeyDown);
            this.cmsOpcoes.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcoes_Opening);
            this.dtgParcelas.AddNewItem_User += new System.EventHandler(this.dtgParcelas_AddNewItem_User);
            this.dtgParcelas.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgParcelas_CellBeginEdit);
            this.dtgParcelas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellValueChanged);
            this.dtgParcelas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgParcelas_PreviewKeyDown);
            this.dtgParcelas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgParcelas_RowRemoving_User);
            this.rdbIsAPrazo.CheckedChanged += new System.EventHandler(this.rdbIsAPrazo_CheckedChanged);
            this.rdbIsAVista.CheckedChanged += new System.EventHandler(this.rdbIsAVista_CheckedChanged);
            this.rdbOrcamento.CheckedChanged += new System.EventHandler(this.rdbOrcamento_CheckedChanged);
            this.rdbVendaFutura.CheckedChanged += new System.EventHandler(this.rdbVendaFutura_CheckedChanged);
            this.rdbVenda.CheckedChanged += new System.EventHandler(this.rdbVenda_CheckedChanged);
            this.tsmAplicarTodos.Click += new System.EventHandler(this.tsmAplicarTodos_Click);
            this.tsmBoleto.Click += new System.EventHandler(this.tsmBoleto_Click);
            this.tsmNotaPromissoria.Click += new System.EventHandler(this.tsmNotaPromissoria_Click);
            this.tsmOutros.Click += new System.EventHandler(this.tsmOutros_Click);
            this.uscBuscaCondicaoPagamento.Limpar_User += new System.EventHandler(this.uscBuscaCondicaoPagamento_Limpar_User);
            this.uscBuscaCondicaoPagamento.Visualizar_User += new System.EventHandler(this.uscBuscaCondicaoPagamento_Visualizar_User);
            this.uscBuscarCliente.Limpar_User += new System.EventHandler(this.uscBuscarCliente_Limpar_User);
            this.uscBuscarCliente.Visualizar_User += new System.EventHandler(this.uscBuscarCliente_Visualizar_User);
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user_1);
            this.frmConfigCondicaoPagamentoBusca.btnInAltClick_user += new System.EventHandler(this.frmConfigCondicaoPagamentoBusca_btnInAltClick_user);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNegociacaoFinalizacao_KeyDown);
            this.ClientSize = new System.Drawing.Size(740, 435);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(756, 474);
            this.Name = "FrmNegociacaoFinalizacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finalização da negociação";
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


        public JalneRo.Cadastros.Cliente.ClsClienteFull NotificarPendenciaUltimaVerificacao(JalneRo.Cadastros.Cliente.ClsClienteFull pCliente) {
            if(FrmNegociacaoClienteVerificacao.Show(ref pCliente)) return pCliente; else throw new Exception("Operação cancelada pelo usuário.");
        }

        private void frmClienteBusca_btnInAltClick_user_1(object sender, EventArgs e) {
            ((ClsNegociacaoFull)bdsNegociacao.Current).Cliente = JalneRo.Cadastros.Cliente.ClsClienteFull.GetByCliente((JalneRo.Cadastros.Cliente.ClsCliente)sender);
            bdsNegociacao.ResetBindings(false);
            if (bdsNegociacao.Count > 0) ((ClsNegociacaoFull)bdsNegociacao.Current).Cliente = (JalneRo.Cadastros.Cliente.ClsCliente)sender;
        }

    }
}
