/*
 * Windows Forms screen for editing the negotiation (sales) settings. The constructor fills both
 * printer combos with the installed printers and refreshes the shared ClsConfigNegociacao instance
 * when one exists. It binds a Clone of that instance to bdsConfigNegociacao and the receipt list
 * to bdsConfigComprovantes, hides controls according to environment and PAF-ECF flags, and maps
 * the values that are not bound directly onto radio buttons. btnInAlt_Click copies the radio state
 * back, validates, then saves or updates the shared instance. The other handlers keep the "all
 * receipts" check box in step with each row's HabilitarComprovante value, in both directions.
 */
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Captions for the authentication check boxes. The constructor assigns them to the
        /// controls after InitializeComponent, so whatever text the designer set on those boxes is
        /// replaced at runtime.
        /// </summary>
        public const String chkAutenticarExcluirItemVendido_Text = "Cancelar item de venda";
        public const String chkAutenticarCancelarVenda_Text = "Cancelar venda";
        public const String chkAutenticarExcluirVenda_Text = "Excluir venda";
        public const String chkAutenticarExcluirPagamentoAtendimento_Text = "Excluir pagamento de atendimento";
        private FenvoVex.Componentes.CheckBoxDefault chkAutoTicket;
        private FenvoVex.Componentes.CheckBoxDefault chkQtdAntes;
        private FenvoVex.Componentes.ToolTipDefault toolTip1;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigNegociacao;
        private FenvoVex.Componentes.CheckBoxDefault chkCaixaUnico;
        private FenvoVex.Componentes.GroupBoxDefault gbcImprimirAposVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkGerarCarne;
        private FenvoVex.Componentes.CheckBoxDefault chkImprimirCarneImpresssoraFiscal;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarPrecoUnitario;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraFiscalComprovanteSimples;
        private FenvoVex.Componentes.CheckBoxDefault chkComprovanteSimplificado;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMinimoDigitosBuscaProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkUsarMinimoDigitosBuscaProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkFiltrarSomenteCodBarras;
        private FenvoVex.Componentes.CheckBoxDefault chkMenuFiscal;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarExcluirItemVendido;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirObsPreVendaPendente;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraFiscalTicketProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkTicketProduto;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNcolunasImpFiscal;
        private FenvoVex.Componentes.CheckBoxDefault chkAgruparProdutoParcelas;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirItensDuasLinhas;
        private FenvoVex.Componentes.RadioButtonDefault rdbRelVendaResumo;
        private FenvoVex.Componentes.RadioButtonDefault rdbRelVendaCompleto;
        private FenvoVex.Componentes.CheckBoxDefault chkImrimirVendaAutomaticamente;
        private FenvoVex.Componentes.TabControlDefault tbcConfiguracaoNegociacao;
        private FenvoVex.Componentes.TabPageDefault tbpNegociacao;
        private FenvoVex.Componentes.TabPageDefault tbpComprovantesGeral;
        private FenvoVex.Componentes.CheckBoxDefault chkNegociacaoGavetaAberta;
        private FenvoVex.Componentes.GroupBoxDefault gbxComproventeVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarAutenticacaoAcessarCaixaTotais;
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarContagemFechamentoCaixa;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarDevolucao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarAutenticacaoAcessarCaixa;
        private FenvoVex.Componentes.RadioButtonDefault rdbRelVendaReduzido;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TabPageDefault tbpComprovantesDetalhado;
        private FenvoVex.Componentes.DataGridViewChange dtgComprovantes;
        private FenvoVex.Componentes.GroupBoxDefault gbxOpcoesComprovante;
        private FenvoVex.Componentes.CheckBoxDefault chkPedirConfirmacaoSegundaVia;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarSegundaVia;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigComprovantes;
        private FenvoVex.Componentes.CheckBoxDefault chkTodosComprovantes;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarCaixa;
        private FenvoVex.Componentes.CheckBoxDefault chkSolicitaCfpNaNota;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.CheckBoxDefault chkSupressEnter;
        private FenvoVex.Componentes.CheckBoxDefault chkSolicitarInformacoesCheque;
        private FenvoVex.Componentes.TableLayoutPanelDefault tableLayoutPanelDefault1;
        private FenvoVex.Componentes.PanelDefault pnlImprimirCarneApos;
        private FenvoVex.Componentes.CheckBoxDefault chkImprimirCarneApos;
        private FenvoVex.Componentes.PanelDefault pnlSegundaVia;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcaoUsuario;
        private FenvoVex.Componentes.RadioButtonDefault rdbAutenticarUsuario;
        private FenvoVex.Componentes.RadioButtonDefault rdbInformarUsuario;
        private FenvoVex.Componentes.GroupBoxDefault gbxSolicitarPreenchimentoUsuario;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarAlteracaoVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkAlterarVendedor;
        private FenvoVex.Componentes.GroupBoxDefault gbxConfissaoDivida;
        private FenvoVex.Componentes.CheckBoxDefault chkConfissaoDividaSegundaVia;
        private FenvoVex.Componentes.CheckBoxDefault chkConfissaoDividaPrimeiraVia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ComprovanteDisplay;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarAlterarPrecoItemDevolvido;
        private FenvoVex.Componentes.CheckBoxDefault chkPermiteVendaProdutosInativos;
        private FenvoVex.Componentes.CheckBoxDefault chkPermiteVendaClientesInativos;
        private FenvoVex.Componentes.PanelDefault pnlConfissaoDivida;
        private FenvoVex.Componentes.CheckBoxDefault chkConfissaoDivida;
        private FenvoVex.Componentes.CheckBoxDefault chkConfissaoDividaPrimeiraViaNaoFiscal;
        private FenvoVex.Componentes.ButtonDefault btnConfissãoDivida;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault8;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault9;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault10;
        private FenvoVex.Componentes.CheckBoxDefault chkImprimirRecebimentoReport;
        private FenvoVex.Componentes.CheckBoxDefault chkObrigarUtilizacaoCondicaoPagamento;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarAlteracaoPreVendaCaixa;
        private FenvoVex.Componentes.GroupBoxDefault gpbTipoCarne;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCarne;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault habilitarComprovanteDataGridViewCheckBoxColumn;
        private BindingSource caixasBindingSource;
        private FenvoVex.Componentes.CheckBoxDefault chkCalcularDescontoGlobalSomenteEmItensSemDesconto;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarPagamentoParcial;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLinhasGruposAtendimentos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarOpcaoAtendente;
        private FenvoVex.Componentes.GroupBoxDefault gbxSolicitarPreenchimentoAtendente;
        private FenvoVex.Componentes.RadioButtonDefault rdbInformarAtendente;
        private FenvoVex.Componentes.RadioButtonDefault rdbAutenticarAtendente;
        private FenvoVex.Componentes.CheckBoxDefault chkSolicitarLocalizacaoAtendimento;
        private FenvoVex.Componentes.CheckBoxDefault chkPermiteAlterarMargemNegociacao;
        private FenvoVex.Componentes.CheckBoxDefault chkSolicitarInformacoesAdicionaisCartao;
        private FenvoVex.Componentes.PanelDefault pnlConfirmacaoEmitirSegundaVia;
        private FenvoVex.Componentes.PanelDefault pnlLayoutDanfe;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.RadioButtonDefault rbdDANFEResumido;
        private FenvoVex.Componentes.RadioButtonDefault rbdDANFECompleto;
        private FenvoVex.Componentes.PanelDefault pnlPedirConfirmacaoEmitirCarne;
        private FenvoVex.Componentes.CheckBoxDefault chkPedirConfirmacaoImprimirCarneApos;
        private FenvoVex.Componentes.PanelDefault pnlImprimirConfissaoNaPrimeiraViaCarne;
        private FenvoVex.Componentes.PanelDefault pnlImprimirConfissaoNaSegundaViaCarne;
        private FenvoVex.Componentes.CheckBoxDefault chkConfissaoDividaSegundaViaNaoFiscal;
        private FenvoVex.Componentes.PanelDefault pnlOpcoes;
        private FenvoVex.Componentes.CheckBoxDefault chkPedirConfirmacaoComprovante;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
        private FenvoVex.Componentes.PanelDefault panelDefault3;
        private FenvoVex.Componentes.PanelDefault panelDefault4;
        private FenvoVex.Componentes.PanelDefault pnlPontoImpressaoSegundaVia;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.UserControlBusca uscPontoImpressaoSegundaVia;
        private PontoImpressao.FrmPontoImpressaoBusca frmPontoImpressaoBuscaSegundaVia;
        private FenvoVex.Componentes.PanelDefault panelDefault5;
        private FenvoVex.Componentes.PanelDefault pnlImprimirInformacoesEntega;
        private FenvoVex.Componentes.CheckBoxDefault chkImprimirInformacoesEntrega;
        private FenvoVex.Componentes.PanelDefault pnlPontoImpressao;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.UserControlBusca uscPontoImpressao;
        private PontoImpressao.FrmPontoImpressaoBusca frmPontoImpressaoBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.DomainUpDownNumerico dupValorAtualSenhaAtendimento;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroAtendimento;
        private FenvoVex.Componentes.LabelDefault lblProxAtendimento;
        private FenvoVex.Componentes.CheckBoxDefault chkVendaSemTEF;
        private FenvoVex.Componentes.CheckBoxDefault chkPermiteAlterarQtdItemAtendimento;
        private FenvoVex.Componentes.PanelDefault pnlLayoutImpressao;
        private FenvoVex.Componentes.ComboBoxDefault cmbLayoutImpressao;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.PanelDefault pnlObs;
        private FenvoVex.Componentes.LabelDefault lblObservacoes;
        private FenvoVex.Componentes.PanelDefault pnlAgruparItens;
        private FenvoVex.Componentes.CheckBoxDefault chkAgruparItens;
        private FenvoVex.Componentes.CheckBoxDefault chkAbrirCaixaAutomaticamente;
        private FenvoVex.Componentes.PanelDefault pnlImprimirItensCancelados;
        private FenvoVex.Componentes.CheckBoxDefault chkImprimirItensCancelados;
        private CheckBox checkBox1;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarSangriaComValorNegativo;
        private FenvoVex.Componentes.GroupBoxDefault gbxSolicitarValorLimiteCpfCnpjObrigatorio;
        private FenvoVex.Componentes.RadioButtonDefault rdbCpfOpcional;
        private FenvoVex.Componentes.RadioButtonDefault rdbCpfObrigatorio;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.TextBoxDefault txtValorLimiteCpf;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarExcluirVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarCancelarVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkExcluirPagamentoAtendimento;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarExcluirBoleto;
        private FenvoVex.Componentes.CheckBoxDefault cbxExcluirEntregaEfetiva;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="FrmConfigNegociacao"/>.
        /// </summary>
        public FrmConfigNegociacao():
            base(FenvoVex.FrmModeloSimple.Eoperacao.Visualizar, JalneRo.Administrativo.Usuario.EnumModulo.adm_negociacao)
        {
            // Must run before anything else, because every control used below is created here;
            // touching a field earlier would find it null.
            InitializeComponent();

            // Each installed printer is added to both fiscal printer combos in the order the
            // system enumerates them, so the two lists always match. With no printers installed,
            // both combos stay empty.
            foreach (var item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                this.cmbImpressoraFiscalComprovanteSimples.Items.Add(item);
                this.cmbImpressoraFiscalTicketProduto.Items.Add(item);
            }

            // Refreshes the shared instance from storage only when one already exists, so the
            // clone taken on the next line reflects the latest saved values; GetInstancia is
            // called on the next line either way.
            if (ClsConfigNegociacao.TemInstacia)
                ClsConfigNegociacao.GetInstancia().RecarregarConfiguracoes();
            // The form edits the object returned by Clone, not the shared instance directly;
            // btnInAlt_Click later hands this same bound object to Save or Update.
            this.bdsConfigNegociacao.DataSource = ClsConfigNegociacao.GetInstancia().Clone();

            // The full receipt list is shown when the profile is ND or NFC-e is enabled; otherwise
            // only receipts with ExibirNoPaf set are listed. FindAll builds a new list, so in that
            // branch the grid's list membership is separate from ConfigComprovantes itself.
            if (JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND || JalneRo.Padroes.ClsConfig.HabilitarNFCe)
                this.bdsConfigComprovantes.DataSource = ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).ConfigComprovantes;
            else
                this.bdsConfigComprovantes.DataSource = ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).ConfigComprovantes.FindAll(it => it.ExibirNoPaf);

            // Outside the bars-and-restaurants environment, the attendant options and the
            // next-attendance-number field are hidden, so the user cannot set them on this screen.
            if (!ConfigGeral.ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(ConfigGeral.EnumAmbientesCustomizaveis.BaresERestaurantes))
            {
                this.gbxSolicitarPreenchimentoAtendente.Visible = false;
                this.chkHabilitarOpcaoAtendente.Visible = false;
                this.lblProxAtendimento.Visible = false;
                this.dupNumeroAtendimento.Visible = false;
            }

            // The open-drawer option is offered only when ModoHom is off.
            this.chkNegociacaoGavetaAberta.Visible = !Padroes.ClsConfig.ModoHom;

            // impressaoVenda has no direct binding, so its value picks which report radio starts
            // checked. A value matching none of the three cases leaves all three unchecked.
            switch (((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).impressaoVenda)
            {
                case ClsConfigNegociacao.ImpressaoVenda.completo:
                    this.rdbRelVendaCompleto.Checked = true;
                    break;
                case ClsConfigNegociacao.ImpressaoVenda.reduzido:
                    this.rdbRelVendaReduzido.Checked = true;
                    break;
                case ClsConfigNegociacao.ImpressaoVenda.resumo:
                    this.rdbRelVendaResumo.Checked = true;
                    break;
            }

            // Under PAF-ECF, the pre-sale editing, sale receipt group and no-TEF options are
            // hidden, and the all-receipts box shows only with NFC-e. The partial payment and
            // attendance group lines controls are handled only in the else branch, so under
            // PAF-ECF they keep their designer visibility.
            if (((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).IsPafEcf)
            {
                this.chkHabilitarAlteracaoPreVendaCaixa.Visible = false;
                this.gbxComproventeVenda.Visible = false;
                this.chkTodosComprovantes.Visible = JalneRo.Padroes.ClsConfig.HabilitarNFCe;
                this.chkVendaSemTEF.Visible = false;
            }
            else
            {
                // Outside PAF-ECF, partial payment and the attendance group lines field with its
                // label appear only when the bar/restaurant environment is enabled.
                this.chkHabilitarPagamentoParcial.Visible = ConfigGeral.ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado;
                this.dupLinhasGruposAtendimentos.Visible = ConfigGeral.ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado;
                this.labelDefault2.Visible = ConfigGeral.ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado;
            }

            // Note that the payment-deletion box takes the constant named
            // chkAutenticarExcluirPagamentoAtendimento_Text even though the control is
            // chkExcluirPagamentoAtendimento.
            this.chkAutenticarExcluirItemVendido.Text = chkAutenticarExcluirItemVendido_Text;
            this.chkAutenticarCancelarVenda.Text = chkAutenticarCancelarVenda_Text;
            this.chkAutenticarExcluirVenda.Text = chkAutenticarExcluirVenda_Text;
            this.chkExcluirPagamentoAtendimento.Text = chkAutenticarExcluirPagamentoAtendimento_Text;
            // Maps the stored flag onto the user radios: true selects "inform", false selects
            // "authenticate". The default branch can run only for a value that is neither true nor
            // false (a null, if the property is nullable), and then it unchecks the enabling box
            // instead of picking a radio.
            switch (((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).InformarAutenticarUsuario)
            {
                case true:
                    this.rdbInformarUsuario.Checked = true;
                    break;
                case false:
                    this.rdbAutenticarUsuario.Checked = true;
                    break;
                default:
                    this.chkHabilitarOpcaoUsuario.Checked = false;
                    break;
            }

            // Same mapping as above, applied to the attendant radios and
            // chkHabilitarOpcaoAtendente.
            switch (((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).InformarAutenticarAtendente)
            {
                case true:
                    this.rdbInformarAtendente.Checked = true;
                    break;
                case false:
                    this.rdbAutenticarAtendente.Checked = true;
                    break;
                default:
                    this.chkHabilitarOpcaoAtendente.Checked = false;
                    break;
            }

            // The all-receipts box starts checked only when no row has HabilitarComprovante false.
            // For example, with three rows and one disabled, the count is 1, so the box starts
            // unchecked. An empty list leaves the designer state untouched.
            if (this.bdsConfigComprovantes.List.Count > 0)
                this.chkTodosComprovantes.Checked =  this.bdsConfigComprovantes.List.OfType<ClsConfigNegociacaoComprovante>().Count(it => it.HabilitarComprovante == false) == 0;

            this.cmbTipoCarne.CarregarEnum(typeof(EnumTipoCarneCobranca));
            // Asking for the attendance location makes sense only in the bar/restaurant
            // environment with ComandaOuMesa set, so both conditions must hold for it to show.
            this.chkSolicitarLocalizacaoAtendimento.Visible = ConfigGeral.ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado && ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa;

            // Fills the print layout combo from EnumLayoutImpressao, passing
            // EnumLayoutImpressao.Nenhum as the extra argument to CarregarEnum.
            cmbLayoutImpressao.CarregarEnum(typeof(EnumLayoutImpressao), EnumLayoutImpressao.Nenhum);
        }
        /// <summary>
        /// Save handler. It writes the radio choices into the bound config, checks the
        /// payment-condition rule, persists, and only then runs the base behaviour. Any exception
        /// skips persistence of later steps and the base call, and is shown in a message box
        /// instead.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The radio choice is copied back only when its enabling box is checked. Otherwise
                // the property keeps the value it was loaded with, since unchecking the box does
                // not clear it.
                if (this.chkHabilitarOpcaoUsuario.Checked)
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).InformarAutenticarUsuario = this.rdbInformarUsuario.Checked;
                if (this.chkHabilitarOpcaoAtendente.Checked)
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).InformarAutenticarAtendente = this.rdbInformarAtendente.Checked;

                // Requiring a payment condition is refused when none are registered (Get(null)
                // yields no items). The exception is caught below, so nothing is saved and the
                // user sees the message.
                if (((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).ObrigarUtilizacaoCondicaoPagamento)
                {
                    bool possuiConfigPagt = ConfigCondicaoPagamento.ClsConfigCondicaoPagamento.Get(null).Any();
                    if (!possuiConfigPagt)
                    {
                        throw new Exception("Para habilitar a opção 'Obrigar condição de pagamento na negociação', é necessário ter condições de pagamento cadastradas. Acesse o módulo 'Condição de Pagamento - 2030' e cadastre as condições de pagamentos desejadas.");
                    }
                }

                // Before the first save, the bound clone saves itself. Once a configuration is
                // stored, the shared instance is updated from the clone, which keeps the shared
                // instance in line with what was saved.
                if (!ClsConfigNegociacao.GetInstancia().IsCadastrada)
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).Save();
                else
                    ClsConfigNegociacao.GetInstancia().Update((ClsConfigNegociacao)this.bdsConfigNegociacao.Current);

                // Reached only after a successful Save or Update, because any exception above
                // jumps straight to a catch block.
                base.btnInAlt_Click(sender, e);
            }
            catch (ExcConfigNegociacaoComprovante exComprovante)
            {
                // A receipt-specific failure switches to the detailed tab and moves the grid onto
                // the receipt named in the exception, so the user lands on the row to correct.
                // This catch must stay before the general Exception catch, which would otherwise
                // take it.
                tbcConfiguracaoNegociacao.SelectTab(tbpComprovantesDetalhado);
                // Rows are matched by their Comprovante value. FindIndex yields -1 when that
                // receipt is not in the bound list, for example when it was filtered out by
                // ExibirNoPaf.
                this.bdsConfigComprovantes.Position = bdsConfigComprovantes.List.OfType<ClsConfigNegociacaoComprovante>().ToList().FindIndex(it => it.Comprovante == exComprovante.Comprovante.Comprovante);
                MessageBox.Show(exComprovante.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Reads all three report radios rather than only the sender, so it gives the same result
        /// whichever radio raised the event; with none checked, the value falls to resumo.
        /// </summary>
        private void rdbRelVendaCompleto_CheckedChanged(object sender, EventArgs e)
        {
            // Until the constructor assigns DataSource, Current holds no config object to write
            // to, so changes raised during InitializeComponent or before binding are ignored.
            if (this.bdsConfigNegociacao.DataSource != null)
            {
                if (this.rdbRelVendaCompleto.Checked)
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).impressaoVenda = ClsConfigNegociacao.ImpressaoVenda.completo;
                else if (this.rdbRelVendaReduzido.Checked)
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).impressaoVenda = ClsConfigNegociacao.ImpressaoVenda.reduzido;
                else
                    ((ClsConfigNegociacao)this.bdsConfigNegociacao.Current).impressaoVenda = ClsConfigNegociacao.ImpressaoVenda.resumo;
            }
        }
        /// <summary>
        /// Applies the all-receipts box to every row whose PodeAlterarOpcoesPrimeiraVia is true;
        /// rows without that permission are left as they are. Runs only while the box is visible.
        /// </summary>
        private void chkTodosComprovantes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTodosComprovantes.Visible)
            {
                try
                {
                    // Checking the box always enables all alterable rows. Unchecking clears them
                    // only when every row was enabled, so that unchecking caused by a single row
                    // does not wipe the others. Example: with four rows enabled, the user clears
                    // one; CellValueChanged unchecks the box, this condition sees one false row,
                    // and the other three stay enabled.
                    if (this.chkTodosComprovantes.Checked || (this.bdsConfigComprovantes.List.Count > 0 && this.bdsConfigComprovantes.List.OfType<ClsConfigNegociacaoComprovante>().Count(it => it.HabilitarComprovante == false) == 0))
                    {
                        foreach (ClsConfigNegociacaoComprovante comp in this.bdsConfigComprovantes.List)
                        {
                            if (comp.PodeAlterarOpcoesPrimeiraVia)
                                comp.HabilitarComprovante = this.chkTodosComprovantes.Checked;
                        }
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message);
                }
                finally
                {
                    // Runs even after an error so the grid always redraws the current
                    // HabilitarComprovante values.
                    this.bdsConfigComprovantes.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Resynchronises the all-receipts box with the rows whenever the config binding moves,
        /// using the same rule as the constructor: checked only when no row is disabled.
        /// </summary>
        private void bdsConfigNegociacao_PositionChanged(object sender, EventArgs e)
        {
            if (this.chkTodosComprovantes.Visible)
            {
                if (this.bdsConfigComprovantes.List.Count > 0)
                    this.chkTodosComprovantes.Checked = this.bdsConfigComprovantes.List.OfType<ClsConfigNegociacaoComprovante>().Count(it => it.HabilitarComprovante == false) == 0;
            }
        }
        /// <summary>
        /// A click on an editable check box cell in a data row flips its value straight away
        /// instead of waiting for the grid's own edit cycle. Header clicks (RowIndex -1) and other
        /// cell types are ignored.
        /// </summary>
        private void dtgComprovantes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgComprovantes.CurrentCell != null && !this.dtgComprovantes.CurrentCell.ReadOnly && this.dtgComprovantes.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell) && e.RowIndex >= 0)
                this.dtgComprovantes.CurrentCell.Value = (!(bool)this.dtgComprovantes.CurrentCell.Value);
        }
        /// <summary>
        /// Same toggle as the single click, applied to each double-click event on an editable check
        /// box cell.
        /// </summary>
        private void dtgComprovantes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgComprovantes.CurrentCell != null && !this.dtgComprovantes.CurrentCell.ReadOnly && this.dtgComprovantes.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell) && e.RowIndex >= 0)
                this.dtgComprovantes.CurrentCell.Value = (!(bool)this.dtgComprovantes.CurrentCell.Value);
        }
        /// <summary>
        /// After a check box cell changes, the edit is committed and the all-receipts box is
        /// recalculated from the rows. It is left alone when hidden or disabled.
        /// </summary>
        private void dtgComprovantes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgComprovantes.CurrentCell != null && !this.dtgComprovantes.CurrentCell.ReadOnly && this.dtgComprovantes.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                // Commits the cell edit first, so the HabilitarComprovante values counted below
                // already include this change.
                this.dtgComprovantes.EndEdit();
                if (this.chkTodosComprovantes.Visible)
                {
                    if (this.bdsConfigComprovantes.List.Count > 0 && this.chkTodosComprovantes.Enabled)
                        this.chkTodosComprovantes.Checked = this.bdsConfigComprovantes.List.OfType<ClsConfigNegociacaoComprovante>().Count(it => it.HabilitarComprovante == false) == 0;
                }
            }
            // Refreshes the grid on every value change, including changes to cells that are not
            // check boxes.
            this.bdsConfigComprovantes.ResetBindings(false);
        }
    }
}
