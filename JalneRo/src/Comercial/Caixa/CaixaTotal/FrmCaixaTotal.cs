/*
 * Shows one register period's totals by payment form (cash, card, cheque, Pix) and lets the
 * operator page to earlier or later periods, drill into each total, open reports, print the
 * closing and delete the newest closing or opening. Every handler reads the period from
 * bdsCaixaTotal.Current. Each navigation replaces the DataSource and then calls
 * TrataOpcoesFechamento so the menu matches the new period. Drill-down splits on versaoAtual:
 * lists held in the period's in-memory summary, or a ledger-entry query on one account with a SQL
 * where fragment built in the handler. The form hides instead of closing, so its period survives
 * between showings until a deletion disposes it.
 */
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Padroes.Progresso;
using JalneRo.Relatorios.Comercial.Caixa;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using DaldeVio.Financeiro.Movimentacao;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Relatorios.Contas;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Financeiro;
using FrmModeloSimple = FenvoVex.FrmModeloSimple;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    /// <summary>
    /// Apart from the designer controls, the form's state is bdsCaixaTotal's current ClsCaixaTotal
    /// plus the caixaAtual and _frmProgresso fields.
    /// </summary>
    public class FrmCaixaTotal : FrmModeloSimple
    {                
        /// <summary>
        /// True only when the shown period has a closing record, that record is the newest one for
        /// its station (ClsCaixaFechamento.GetLast is queried again on every read), and
        /// ClsConfig.ModoHom is set. Both the delete menu's visibility and the delete action itself
        /// depend on it.
        /// </summary>
        private bool IsLastCaixaFechamentoCurrent
            => ((ClsCaixaTotal)bdsCaixaTotal.Current) != null
            && ((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento() != null
            && ((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento().GetId() == ClsCaixaFechamento.GetLast(((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaEstacao()).GetId()
            && ClsConfig.ModoHom;

        /// <summary>
        /// Starts true for the open period built in the constructor. It becomes false whenever
        /// paging lands on a stored period, and true again when btnProximo finds no later period
        /// and falls back to the open one.
        /// </summary>
        public bool caixaAtual = true;
        /// <summary>
        /// Holds the progress window most recently created by the summary report or print handlers.
        /// Each of them replaces it with a new instance before building its output, and it stays
        /// null until the first of those runs.
        /// </summary>
        public FrmProgresso _frmProgresso = null;

        #region Construtores

        /// <summary>
        /// The base form is constructed with Eoperacao.Pesquisar before InitializeComponent runs.
        /// </summary>
        public FrmCaixaTotal() : base(Eoperacao.Pesquisar)
        {
            // This must come first, because bdsCaixaTotal and the labels used below are created
            // here.
            InitializeComponent();

            // The instance is requested only so the financial module is initialized before any
            // period is loaded.
            ClsFinanceiro.GetInstancia();

            // The parameterless ClsCaixaTotal is the current open period, matching caixaAtual's
            // initial true.
            bdsCaixaTotal.DataSource = new ClsCaixaTotal();

            // The three captions come from the configured payment-form descriptions with a colon
            // appended, replacing the designer texts. The Pix caption keeps its designer text.
            lblFpDinheiro.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro + ":";
            lblFpCheque.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCheque + ":";
            lblFpCartao.Text = ClsConfigFormaPagamento.GetInstancia().DescricaoCartao + ":";

            // The menu items are set up for the first period before the inactive state is applied.
            TrataOpcoesFechamento();
            // EstadoInativo runs last, after the binding and the menu items are already in place.
            EstadoInativo();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Adds nothing to the base behaviour, so activation runs only the base logic.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// Closing is always cancelled and the form is hidden, so the instance and its current
        /// period survive to be shown again. base.OnClosing still runs so Closing handlers fire,
        /// but they see Cancel already true.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            base.OnClosing(e);
            Hide();
        }

        #endregion

        /// <summary>
        /// Ctrl+Up and Ctrl+Down page between periods, but only while the matching button is
        /// enabled. btnProximo's Enabled is bound to NaoAtual, so paging forward stops at the
        /// current period.
        /// </summary>
        private void FrmCaixaTotal_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed without Control, and any other key pressed with Control, pass through
            // with no action.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // The handlers are called directly with this event's sender and args. In
                        // InitializeComponent, btnAnterior's Enabled has no data binding, unlike
                        // btnProximo.
                        if (btnAnterior.Enabled) btnAnterior_Click(sender, e);
                        break;
                    case Keys.Down:
                        if (btnProximo.Enabled) btnProximo_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }

        private void btnDetDinheiro_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end of the method, after any dialog opened below is
            // closed.
            Cursor.Current = Cursors.WaitCursor;

            // versaoAtual periods are detailed from the in-memory summary. Other periods query
            // ledger entries of the cash account between DataInicio and DataFinal.
            if (((ClsCaixaTotal)bdsCaixaTotal.Current).versaoAtual)
            {
                // The dialog receives the summary's cash payment list and its title, and no query
                // is made.
                var frmRelCaixaTotalDetalhado = new FrmRelCaixaTotalDetalhado(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().FormasPagamentoDinheiro, "Detalhamento de Dinheiro");
                frmRelCaixaTotalDetalhado.ShowDialog();
            }
            else
            {
                if (bdsCaixaTotal.Current != null)
                {
                    // The fragment is built from empty. The station id comes from GetCaixaAtual,
                    // the station set for this session, and not from the shown period's
                    // GetCaixaEstacao.
                    string where = "";
                    // Every fragment ends with " AND " so that more conditions can follow it
                    // inside ClsFinMovimentacao. With a single shared register and ModoHom set,
                    // where stays empty and no station or finalization filter applies.
                    if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                    {
                        where += " pc_lancamento.id_caixa_estacao = " + ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId().ToString() + " AND ";
                    }
                    if (!ClsConfig.ModoHom)
                    {
                        // Entries with no id_caixa always pass this filter. Entries tied to a
                        // caixa pass only when that caixa matches the finalized-operations filter.
                        // The filter is skipped when ClsConfig.ModoHom is set.
                        var filtroApenasOperacoesFinalizadas = ComboBoxOpcaoFinalizacao.MontarSql(OpcaoFinalizacaoCaixaFiltro.Finalizadas, EnumTipoOperacaoCaixa.QualquerTipo);

                        where += $@" 
                        (
                            pc_lancamento.id_caixa IS NULL OR 
                            EXISTS
                            (
                                SELECT caixa.id_caixa 
                                FROM caixa 
                                WHERE caixa.id_caixa = pc_lancamento.id_caixa  
                                AND 
                                {filtroApenasOperacoesFinalizadas}
                            )
                        ) AND ";
                    }
                    var f = new FrmFinMovimentacao(new ClsFinMovimentacao(new List<ClsPlanoDeContasItem>() { ClsFinanceiroAdm.GetInstancia().GetDinheiro() }
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal, where, ClsFinMovimentacao.FiltroContas.todos, false));
                    // The list opens modally, so the cursor reset below runs only after it closes.
                    f.ShowDialog();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnDetCheque_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Same split as cash: versaoAtual periods show the summary's cheque list, and other
            // periods query a cheque account.
            if (((ClsCaixaTotal)bdsCaixaTotal.Current).versaoAtual)
            {
                var frmRelCaixaTotalDetalhado = new FrmRelCaixaTotalDetalhado(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().FormasPagamentoCheque, "Detalhamento de Cheque");
                frmRelCaixaTotalDetalhado.ShowDialog();
            }
            else
            {
                if (bdsCaixaTotal.Current != null)
                {
                    string where = "";
                    // Set in every branch below that goes on to the query, so it is never null
                    // when it reaches the account list.
                    ClsPlanoDeContasItem pcItem = null;
                    if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                    {
                        where += " pc_lancamento.id_caixa_estacao = " + ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId().ToString() + " AND ";
                    }
                    if (!ClsConfig.ModoHom)
                    {
                        var filtroApenasOperacoesFinalizadas = ComboBoxOpcaoFinalizacao.MontarSql(OpcaoFinalizacaoCaixaFiltro.Finalizadas, EnumTipoOperacaoCaixa.QualquerTipo);

                        where += $@" 
                        (
                            pc_lancamento.id_caixa IS NULL OR 
                            EXISTS
                            (
                                SELECT caixa.id_caixa 
                                FROM caixa 
                                WHERE caixa.id_caixa = pc_lancamento.id_caixa  
                                AND 
                                {filtroApenasOperacoesFinalizadas}
                            )
                        ) AND ";
                    }

                    // When cash cheques are controlled separately, the operator picks which cheque
                    // account to list. Any answer other than the two origins returns without
                    // opening the list.
                    if (ClsFinanceiroAdm.GetInstancia().ControlaChequeAVista())
                    {
                        // The picker returns an EnumOrigemCheque. Only ChequeAVista and
                        // ChequeAReceber map to an account.
                        switch (FrmCaixaTotalEscolherCheque.Show())
                        {
                            case EnumOrigemCheque.ChequeAVista:
                                pcItem = ClsFinanceiroAdm.GetInstancia().GetCheque();
                                break;
                            case EnumOrigemCheque.ChequeAReceber:
                                pcItem = ClsFinanceiroAdm.GetInstancia().GetChequeReceber();
                                break;
                            default:
                                // This path sets the form's own cursor before returning, and the
                                // wait cursor set at the top is not reset here.
                                Cursor = Cursors.Default;
                                return;
                        }
                    }
                    else
                    {
                        // Without separate control of cash cheques, only the cheques-receivable
                        // account is listed.
                        pcItem = ClsFinanceiroAdm.GetInstancia().GetChequeReceber();
                    }

                    // The where fragment is built exactly as for cash. Only the account differs,
                    // depending on the operator's pick or on the configuration.
                    var movimentacao = new ClsFinMovimentacao(new List<ClsPlanoDeContasItem>() { pcItem }
                                                             , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio
                                                             , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal, where, ClsFinMovimentacao.FiltroContas.todos, false);
                    var f = new FrmFinMovimentacao(movimentacao);
                    f.ShowDialog();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnDetCartao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // For versaoAtual periods the card detail has two views, chosen by configuration and
            // by what the summary holds.
            if (((ClsCaixaTotal)bdsCaixaTotal.Current).versaoAtual)
            {
                // With partial payment enabled, or with no card movement in the summary, cards are
                // detailed per payment type. Otherwise the card movement entries are shown as an
                // account list owned by this form.
                if (ClsConfigNegociacao.GetInstancia().HabilitarPagamentoParcial || ((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().MovimentacaoCartoes == null)
                {
                    var frmRelCaixaTotalDetalhado = new FrmRelCaixaTotalDetalhado(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().FormasPagamentoCartao, "Detalhamento de Cartão");
                    frmRelCaixaTotalDetalhado.ShowDialog();
                }
                else
                {
                    // The summary's card entries are copied into a new IContas list.
                    // ShowDialog(this) makes this form the report's owner.
                    FrmRelContas frm = new FrmRelContas(new List<IContas>(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().MovimentacaoCartoes.Itens));
                    frm.ShowDialog(this);
                }
            }
            else
            {
                // For stored periods the card detail uses either the closing record's per-card
                // totals or a ledger query.
                if (bdsCaixaTotal.Current != null)
                {
                    // When card ledger items are configured, the per-card totals come from the
                    // period's closing record. The ledger-entry query is used only when no card
                    // items exist.
                    if (ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Count > 0)
                    {
                        // GetCartoes is read from the period's closing record, and the period
                        // itself is passed alongside it.
                        var frmRelCaixaTotalCartao = new FrmCaixaTotalCartao(((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento().GetCartoes(), (ClsCaixaTotal)bdsCaixaTotal.Current);
                        frmRelCaixaTotalCartao.ShowDialog();
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        string where = "";
                        if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                        {
                            where += " pc_lancamento.id_caixa_estacao = " + ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId().ToString() + " AND ";
                        }
                        if (!ClsConfig.ModoHom)
                        {
                            var filtroApenasOperacoesFinalizadas = ComboBoxOpcaoFinalizacao.MontarSql(OpcaoFinalizacaoCaixaFiltro.Finalizadas, EnumTipoOperacaoCaixa.QualquerTipo);

                            where += $@" 
                            (
                                pc_lancamento.id_caixa IS NULL OR 
                                EXISTS
                                (
                                    SELECT caixa.id_caixa 
                                    FROM caixa 
                                    WHERE caixa.id_caixa = pc_lancamento.id_caixa  
                                    AND 
                                    {filtroApenasOperacoesFinalizadas}
                                )
                            ) AND ";
                        }
                        // Same fragment rules as cash, applied to the card account from GetCartao.
                        var f = new FrmFinMovimentacao(new ClsFinMovimentacao(new List<ClsPlanoDeContasItem>() { ClsFinanceiroAdm.GetInstancia().GetCartao() }
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal, where, ClsFinMovimentacao.FiltroContas.todos, false));
                        f.ShowDialog();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // The cursor is reset on both the failure path and the success path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The previous period is looked up from the shown period's start, with the extra
                // true argument. btnProximo looks up from the end and leaves that argument out.
                var caixaTotalAnterior = new ClsCaixaTotal(((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio, ClsConfigNegociacao.GetInstancia().GetCaixaAtual(), true);
                // Replacing the DataSource rebinds every value label and btnProximo.Enabled to the
                // new period.
                bdsCaixaTotal.DataSource = caixaTotalAnterior;
                // Any period reached by paging is treated as not current until btnProximo finds no
                // later one.
                caixaAtual = false;
                // Must follow the DataSource change, because it reads bdsCaixaTotal.Current.
                TrataOpcoesFechamento();
            }
            catch (Exception ex)
            {
                // On failure the binding keeps the period it had, so the menu items set earlier
                // stay valid.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Cursor.Current = Cursors.Default;
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        // Busca o caixa posterior a data final do caixa total aberto no momento
        private void btnProximo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Looks up the period after the shown one, starting from its DataFinal, for the
                // session's station.
                var caixaTotalPosterior = new ClsCaixaTotal(((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal, ClsConfigNegociacao.GetInstancia().GetCaixaAtual());
                bdsCaixaTotal.DataSource = caixaTotalPosterior;
                caixaAtual = false;
                TrataOpcoesFechamento();
            }
            catch (ExCaixaTotalInexistente)
            {
                // The parameterless constructor gives the open current period again. That period's
                // NaoAtual drives btnProximo's Enabled binding.
                bdsCaixaTotal.DataSource = new ClsCaixaTotal();
                caixaAtual = true;
                TrataOpcoesFechamento();
            }
            catch (Exception ex)
            {
                // Any other failure leaves the binding, caixaAtual and the menu as they were.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Cursor.Current = Cursors.Default;
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// This reads bdsCaixaTotal.Current, so it must run after every DataSource change.
        /// Otherwise the print and delete items reflect the period that was shown before.
        /// </summary>
        private void TrataOpcoesFechamento()
        {
            // Assumes Current is not null. The constructor and every navigation path set a
            // non-null ClsCaixaTotal before calling here.
            var _caixaTotal = (ClsCaixaTotal)bdsCaixaTotal.Current;
            // With no closing record, ?. yields null and ?? false hides the print item. A record
            // that exists but is not Fechado also hides it.
            tsmImprimirFechamento.Visible = _caixaTotal.GetCaixaFechamento()?.Fechado ?? false;
            // Delete is offered only for the newest closing or opening record. Printing needs
            // Fechado, while deleting also covers a period that is only opened.
            tsmExcluirFechamento.Visible = IsLastCaixaFechamentoCurrent && _caixaTotal.GetCaixaFechamento() != null;
            // The ?? operator binds tighter than ?:, so this reads as (Fechado ?? false) ? ... :
            // .... With no closing record the text becomes "Excluir abertura".
            tsmExcluirFechamento.Text = _caixaTotal.GetCaixaFechamento()?.Fechado ?? false ? "Excluir fechamento" : "Excluir abertura";
        }

        private void btnValoresInformados_Click(object sender, EventArgs e)
        {
            // The guard checks DataSource and not Current.
            if (bdsCaixaTotal.DataSource != null)
            {
                // Entered values exist only for a closed period. An open period or a missing
                // closing record shows the notice instead.
                if ((((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento()?.Fechado ?? false))
                {
                    // The closing record is passed with null as the second argument.
                    var frm = new FrmCaixaFechamentoInformado(((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento(), null);
                    // This form is opened modelessly under the same owner as this window, so it
                    // can stay open while the operator pages between periods.
                    frm.Owner = Owner;
                    // Focus is requested before Show, while the new form is not yet visible.
                    frm.Focus();
                    frm.Show();
                }
                else
                    MessageBox.Show("Não existem valores informados para este período.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the register summary report for the shown period and station, with a progress
        /// window while it loads.
        /// </summary>
        private void tsmResumoCaixa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The progress window runs while the report is built, which can take time. It is
                // finished before the modal report opens, so it does not stay over the dialog.
                this._frmProgresso = new FrmProgresso(this.Location, this.Width, this.Height, false, false);
                this._frmProgresso.ShowAsync();

                // The period starts one second after DataInicio, so 08:00:00 becomes 08:00:01, and
                // ends at DataFinal. The first filter argument is null, and QualquerOpcao takes
                // operations in any finalization state, unlike the Finalizadas filter used by the
                // detail queries.
                var frmRelCaixaResumo = new FrmRelCaixaResumo(new ClsRelCaixaResumoFiltros(
                        null
                      , ((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaEstacao()
                      , new ClsPeriodo(((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio.AddSeconds(1), ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal)
                      , OpcaoFinalizacaoCaixaFiltro.QualquerOpcao), false);

                this._frmProgresso?.Finalizar();

                // Modal with this form as owner. The cursor resets only after it closes.
                frmRelCaixaResumo.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the report of entered closing values for the shown period, with no progress
        /// window.
        /// </summary>
        private void tsmFechamentoCaixa_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // It uses the same one-second shift on DataInicio as the summary report, and false
                // as the last argument.
                var frmRelCaixaFechamentoInformado = new FrmRelCaixaFechamentoInformado(
                     ((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaEstacao()
                   , new ClsPeriodo(((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio.AddSeconds(1), ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal), false);
                frmRelCaixaFechamentoInformado.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prints the closing of the shown period, either on the fiscal printer or as a non-fiscal
        /// receipt.
        /// </summary>
        private void tsmImprimirFechamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this._frmProgresso = new FrmProgresso(this.Location, this.Width, this.Height, false, false);
                this._frmProgresso.ShowAsync();

                // Printing is refused when the period has no movement since the last closing.
                if (((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().TemMovimentacao)
                {
                    // Captured once so that its dates can be used later inside the print callback.
                    var caixaTotal = ((ClsCaixaTotal)bdsCaixaTotal.Current);

                    // The fiscal printer path is used only when both ModoHom and NFC-e are off.
                    // Every other case prints a receipt through the non-fiscal printer, with a
                    // callback that can print a second copy.
                    if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                    {
                        caixaTotal?.GetRelCaixaResumo().ImprimirFechamentoImpressoraFiscal();
                    }
                    else
                    {
                        // The title comes from the DisplayMessage attribute of the Fechamento
                        // receipt type. When the callback runs, it reads the summary from
                        // bdsCaixaTotal.Current at that moment, but takes DataInicio and
                        // DataFechamento from caixaTotal captured above.
                        ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread(
                                    EnumConfigNegociacaoComprovante.Fechamento.GetAttribute<DisplayMessage>().Display
                                    , false
                                    , new ClsImpressoraNaoFiscalComprovantes.OnImprimirComprovante(segundaVia => ClsImpressoraNaoFiscalComprovantes.ImprimirFechamento(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo(), segundaVia, caixaTotal.DataInicio, caixaTotal.DataFechamento)));
                    }                    
                }
                else
                {
                    MessageBox.Show("Não existem movimentações de caixa desde o último fechamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The early return still passes through finally, so the progress window is
                    // finished.
                    Cursor.Current = Cursors.Default;
                    return;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // The progress window is finished here on every path, including the early return
                // for an empty period and any exception.
                if (this._frmProgresso != null) this._frmProgresso.Finalizar();
            }
            // Reached after a successful print or a caught exception. The early return resets the
            // cursor itself.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the newest closing or opening record of the shown period after the profile
        /// check, then shows a message and ends the form.
        /// </summary>
        private void tsmExcluirFechamento_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked again even though the menu item is only visible when it held. GetLast is
                // queried anew, so if a newer record has been made since the menu was set, nothing
                // happens.
                if (IsLastCaixaFechamentoCurrent)
                {
                    // Taken before authentication so that the same object is deleted and then read
                    // for the message.
                    var caixaFechamento = ((ClsCaixaTotal)bdsCaixaTotal.Current).GetCaixaFechamento();

                    // The delete goes ahead only when the user's profile authenticates the removal
                    // of the last closing for this period. A false result does nothing and shows
                    // no message.
                    var autenticado = ClsConfig.Usuario.GetPerfil().ExcluirUltimoFechamento.AutenticarExcluirUltimoFechamento(ClsConfig.Usuario, ((ClsCaixaTotal)bdsCaixaTotal.Current));
                    if (autenticado)
                    {
                        caixaFechamento.Delete();
                        // Aberto is read from the record after Delete, so the message wording
                        // depends on the state the object keeps after deletion.
                        FrmMensagem.ShowMsg((caixaFechamento.Aberto ? "Abertura excluída" : "Fechamento excluído") + " com sucesso!", "Excluir " + (caixaFechamento.Aberto ? "Abertura" : "Fechamento"), EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1, false);
                        // Close only hides the form because OnClosing cancels it. Dispose then
                        // ends the instance, so the deleted period can't be shown from this form
                        // again.
                        Close();
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup, authentication or Delete are shown through FrmMensagem
                // instead of MessageBox.
                FrmMensagem.ShowMsg(ex, false);
            }
        }
        
        #region BtnDetPix_Click
        /// <summary>
        /// Details the Pix total of the shown period.
        /// </summary>
        private void BtnDetPix_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Checks versaoAtual to pick the source, with the same split as cash.
            if (((ClsCaixaTotal)bdsCaixaTotal.Current).versaoAtual)
            {
                // The dialog gets the summary's Pix payment list.
                var frmRelCaixaTotalDetalhado = new FrmRelCaixaTotalDetalhado(((ClsCaixaTotal)bdsCaixaTotal.Current).GetRelCaixaResumo().FormasPagamentoPix, "Detalhamento de Pix");
                frmRelCaixaTotalDetalhado.ShowDialog();
            }
            else
            {
                // The Pix detail follows the same split as cash: the in-memory summary for
                // versaoAtual periods, otherwise a ledger query on the Pix account.
                if (bdsCaixaTotal.Current != null)
                {
                    // Built with the same station and finalization rules as the other detail
                    // handlers.
                    string where = "";
                    if (!ClsConfigNegociacao.GetInstancia().CaixaUnico)
                    {
                        where += " pc_lancamento.id_caixa_estacao = " + ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId().ToString() + " AND ";
                    }
                    if (!ClsConfig.ModoHom)
                    {
                        var filtroApenasOperacoesFinalizadas = ComboBoxOpcaoFinalizacao.MontarSql(OpcaoFinalizacaoCaixaFiltro.Finalizadas, EnumTipoOperacaoCaixa.QualquerTipo);

                        where += $@" 
                        (
                            pc_lancamento.id_caixa IS NULL OR 
                            EXISTS
                            (
                                SELECT caixa.id_caixa 
                                FROM caixa 
                                WHERE caixa.id_caixa = pc_lancamento.id_caixa  
                                AND 
                                {filtroApenasOperacoesFinalizadas}
                            )
                        ) AND ";
                    }
                    // Queries only the Pix account from GetPix, between DataInicio and DataFinal
                    // as given.
                    var f = new FrmFinMovimentacao(new ClsFinMovimentacao(new List<ClsPlanoDeContasItem>() { ClsFinanceiroAdm.GetInstancia().GetPix() }
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataInicio
                                                                         , ((ClsCaixaTotal)bdsCaixaTotal.Current).DataFinal, where, ClsFinMovimentacao.FiltroContas.todos, false));
                    f.ShowDialog();
                }
            }

            // The wait cursor set at the top ends here on both branches.
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Designer fields. The value labels labelDefault1, labelDefault3, labelDefault2 and
        /// labelDefault5 show cash, card, cheque and Pix, bound to bdsCaixaTotal.
        /// </summary>
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnDetCartao;
        private FenvoVex.Componentes.ButtonDefault btnDetCheque;
        private FenvoVex.Componentes.ButtonDefault btnDetDinheiro;
        private FenvoVex.Componentes.LabelDefault lblFpCartao;
        private FenvoVex.Componentes.LabelDefault lblFpCheque;
        private FenvoVex.Componentes.LabelDefault lblFpDinheiro;
        /// <summary>
        /// The only binding source. Every value label, both date labels and btnProximo.Enabled read
        /// properties of the ClsCaixaTotal it holds.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsCaixaTotal;
        private FenvoVex.Componentes.ButtonDefault btnAnterior;
        private FenvoVex.Componentes.LabelDefault lblDataFinal;
        private FenvoVex.Componentes.LabelDefault lblDataInicial;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.ButtonDefault btnProximo;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.ButtonDefault btnValoresInformados;
        /// <summary>
        /// Hosts the Opções menu with the summary, closing report, print and delete items.
        /// </summary>
        private FenvoVex.Componentes.MenuStripDefault menuStripDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault toolStripMenuItemDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmResumoCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFechamentoCaixa;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimirFechamento;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExcluirFechamento;
        /// <summary>
        /// The Pix detail button, handled by BtnDetPix_Click.
        /// </summary>
        private FenvoVex.Componentes.ButtonDefault BtnDetPix;
        private FenvoVex.Componentes.LabelDefault lblFpPix;
        private FenvoVex.Componentes.LabelDefault labelDefault5;

        /// <summary>
        /// Holds the components created with it, namely bdsCaixaTotal and toolTipDefault1, so that
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reached through Dispose() after a deletion and through normal disposal. It releases the
        /// component container and then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. bdsCaixaTotal starts with typeof(ClsCaixaTotal) as a
        /// schema only, and the constructor replaces it with a real period. Value labels format
        /// their bound amounts with "C2". tsmExcluirFechamento starts hidden until
        /// TrataOpcoesFechamento decides. The navigation buttons, tooltips and KeyDown handler are
        /// wired here, and SetChildIndex puts the panels and buttons in front of the base form's
        /// pnlDefault.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.BtnDetPix = new FenvoVex.Componentes.ButtonDefault();
            this.lblFpPix = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.bdsCaixaTotal = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnValoresInformados = new FenvoVex.Componentes.ButtonDefault();
            this.btnDetCheque = new FenvoVex.Componentes.ButtonDefault();
            this.btnDetDinheiro = new FenvoVex.Componentes.ButtonDefault();
            this.lblFpCartao = new FenvoVex.Componentes.LabelDefault();
            this.lblFpCheque = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.lblFpDinheiro = new FenvoVex.Componentes.LabelDefault();
            this.btnDetCartao = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.btnAnterior = new FenvoVex.Componentes.ButtonDefault();
            this.lblDataFinal = new FenvoVex.Componentes.LabelDefault();
            this.lblDataInicial = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.menuStripDefault1 = new FenvoVex.Componentes.MenuStripDefault();
            this.toolStripMenuItemDefault1 = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmResumoCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmFechamentoCaixa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmImprimirFechamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExcluirFechamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.btnProximo = new FenvoVex.Componentes.ButtonDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaTotal)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.menuStripDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 292);
            this.pnlDefault.Size = new System.Drawing.Size(416, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.BtnDetPix);
            this.groupBoxDefault1.Controls.Add(this.lblFpPix);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.btnValoresInformados);
            this.groupBoxDefault1.Controls.Add(this.btnDetCheque);
            this.groupBoxDefault1.Controls.Add(this.btnDetDinheiro);
            this.groupBoxDefault1.Controls.Add(this.lblFpCartao);
            this.groupBoxDefault1.Controls.Add(this.lblFpCheque);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.lblFpDinheiro);
            this.groupBoxDefault1.Controls.Add(this.btnDetCartao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(406, 228);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // BtnDetPix
            // 
            this.BtnDetPix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnDetPix.AutoState_User = true;
            this.BtnDetPix.EnabledAnteriorBusca = false;
            this.BtnDetPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDetPix.Location = new System.Drawing.Point(294, 150);
            this.BtnDetPix.Name = "BtnDetPix";
            this.BtnDetPix.Size = new System.Drawing.Size(75, 25);
            this.BtnDetPix.TabIndex = 11;
            this.BtnDetPix.Text = "Detalhar...";
            this.BtnDetPix.UseVisualStyleBackColor = true;
            this.BtnDetPix.Click += new System.EventHandler(this.BtnDetPix_Click);
            // 
            // lblFpPix
            // 
            this.lblFpPix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFpPix.AutoSize = true;
            this.lblFpPix.AutoState_User = true;
            this.lblFpPix.BackColor = System.Drawing.Color.Transparent;
            this.lblFpPix.EnabledAnteriorBusca = false;
            this.lblFpPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFpPix.Location = new System.Drawing.Point(79, 153);
            this.lblFpPix.Name = "lblFpPix";
            this.lblFpPix.Size = new System.Drawing.Size(32, 18);
            this.lblFpPix.TabIndex = 9;
            this.lblFpPix.Text = "Pix:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "ValorPix", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault5.Location = new System.Drawing.Point(121, 150);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(87, 25);
            this.labelDefault5.TabIndex = 10;
            this.labelDefault5.Text = "R$ 0,00";
            // 
            // bdsCaixaTotal
            // 
            this.bdsCaixaTotal.DataSource = typeof(ClsCaixaTotal);
            this.bdsCaixaTotal.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "ValorDinheiro", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault1.Location = new System.Drawing.Point(121, 31);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(87, 25);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "R$ 0,00";
            // 
            // btnValoresInformados
            // 
            this.btnValoresInformados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnValoresInformados.AutoState_User = true;
            this.btnValoresInformados.EnabledAnteriorBusca = false;
            this.btnValoresInformados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValoresInformados.Location = new System.Drawing.Point(148, 188);
            this.btnValoresInformados.Name = "btnValoresInformados";
            this.btnValoresInformados.Size = new System.Drawing.Size(112, 25);
            this.btnValoresInformados.TabIndex = 12;
            this.btnValoresInformados.Text = "Valores informados...";
            this.btnValoresInformados.UseVisualStyleBackColor = true;
            this.btnValoresInformados.Click += new System.EventHandler(this.btnValoresInformados_Click);
            // 
            // btnDetCheque
            // 
            this.btnDetCheque.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDetCheque.AutoState_User = true;
            this.btnDetCheque.EnabledAnteriorBusca = false;
            this.btnDetCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetCheque.Location = new System.Drawing.Point(294, 110);
            this.btnDetCheque.Name = "btnDetCheque";
            this.btnDetCheque.Size = new System.Drawing.Size(75, 25);
            this.btnDetCheque.TabIndex = 8;
            this.btnDetCheque.Text = "Detalhar...";
            this.btnDetCheque.UseVisualStyleBackColor = true;
            this.btnDetCheque.Click += new System.EventHandler(this.btnDetCheque_Click);
            // 
            // btnDetDinheiro
            // 
            this.btnDetDinheiro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDetDinheiro.AutoState_User = true;
            this.btnDetDinheiro.EnabledAnteriorBusca = false;
            this.btnDetDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetDinheiro.Location = new System.Drawing.Point(294, 31);
            this.btnDetDinheiro.Name = "btnDetDinheiro";
            this.btnDetDinheiro.Size = new System.Drawing.Size(75, 25);
            this.btnDetDinheiro.TabIndex = 2;
            this.btnDetDinheiro.Text = "Detalhar...";
            this.btnDetDinheiro.UseVisualStyleBackColor = true;
            this.btnDetDinheiro.Click += new System.EventHandler(this.btnDetDinheiro_Click);
            // 
            // lblFpCartao
            // 
            this.lblFpCartao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFpCartao.AutoSize = true;
            this.lblFpCartao.AutoState_User = true;
            this.lblFpCartao.BackColor = System.Drawing.Color.Transparent;
            this.lblFpCartao.EnabledAnteriorBusca = false;
            this.lblFpCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFpCartao.Location = new System.Drawing.Point(54, 73);
            this.lblFpCartao.Name = "lblFpCartao";
            this.lblFpCartao.Size = new System.Drawing.Size(57, 18);
            this.lblFpCartao.TabIndex = 3;
            this.lblFpCartao.Text = "Cartão:";
            // 
            // lblFpCheque
            // 
            this.lblFpCheque.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFpCheque.AutoSize = true;
            this.lblFpCheque.AutoState_User = true;
            this.lblFpCheque.BackColor = System.Drawing.Color.Transparent;
            this.lblFpCheque.EnabledAnteriorBusca = false;
            this.lblFpCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFpCheque.Location = new System.Drawing.Point(48, 113);
            this.lblFpCheque.Name = "lblFpCheque";
            this.lblFpCheque.Size = new System.Drawing.Size(63, 18);
            this.lblFpCheque.TabIndex = 6;
            this.lblFpCheque.Text = "Cheque:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "ValorCheque", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault2.Location = new System.Drawing.Point(121, 110);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(87, 25);
            this.labelDefault2.TabIndex = 7;
            this.labelDefault2.Text = "R$ 0,00";
            // 
            // lblFpDinheiro
            // 
            this.lblFpDinheiro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFpDinheiro.AutoSize = true;
            this.lblFpDinheiro.AutoState_User = true;
            this.lblFpDinheiro.BackColor = System.Drawing.Color.Transparent;
            this.lblFpDinheiro.EnabledAnteriorBusca = false;
            this.lblFpDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFpDinheiro.Location = new System.Drawing.Point(44, 34);
            this.lblFpDinheiro.Name = "lblFpDinheiro";
            this.lblFpDinheiro.Size = new System.Drawing.Size(67, 18);
            this.lblFpDinheiro.TabIndex = 0;
            this.lblFpDinheiro.Text = "Dinheiro:";
            // 
            // btnDetCartao
            // 
            this.btnDetCartao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDetCartao.AutoState_User = true;
            this.btnDetCartao.EnabledAnteriorBusca = false;
            this.btnDetCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetCartao.Location = new System.Drawing.Point(294, 70);
            this.btnDetCartao.Name = "btnDetCartao";
            this.btnDetCartao.Size = new System.Drawing.Size(75, 25);
            this.btnDetCartao.TabIndex = 5;
            this.btnDetCartao.Text = "Detalhar...";
            this.btnDetCartao.UseVisualStyleBackColor = true;
            this.btnDetCartao.Click += new System.EventHandler(this.btnDetCartao_Click);
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "ValorCartao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault3.Location = new System.Drawing.Point(121, 70);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(87, 25);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "R$ 0,00";
            // 
            // btnAnterior
            // 
            this.btnAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnterior.AutoState_User = true;
            this.btnAnterior.EnabledAnteriorBusca = false;
            this.btnAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnterior.Location = new System.Drawing.Point(2, 294);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(19, 25);
            this.btnAnterior.TabIndex = 2;
            this.btnAnterior.TabStop = false;
            this.btnAnterior.Text = "<";
            this.toolTipDefault1.SetToolTip(this.btnAnterior, "Anterior (Ctrl+Cima)");
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataFinal.AutoState_User = true;
            this.lblDataFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblDataFinal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "DataFinalString", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblDataFinal.EnabledAnteriorBusca = false;
            this.lblDataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFinal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataFinal.Location = new System.Drawing.Point(87, 28);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(136, 15);
            this.lblDataFinal.TabIndex = 0;
            this.lblDataFinal.Text = "-";
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataInicial.AutoState_User = true;
            this.lblDataInicial.BackColor = System.Drawing.Color.Transparent;
            this.lblDataInicial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixaTotal, "DataInicioString", true));
            this.lblDataInicial.EnabledAnteriorBusca = false;
            this.lblDataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataInicial.Location = new System.Drawing.Point(84, 9);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(139, 15);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "-";
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.menuStripDefault1);
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.lblDataFinal);
            this.groupBoxDefault2.Controls.Add(this.lblDataInicial);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, 237);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(406, 49);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // menuStripDefault1
            // 
            this.menuStripDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStripDefault1.AutoState_User = true;
            this.menuStripDefault1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripDefault1.EnabledAnteriorBusca = false;
            this.menuStripDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDefault1});
            this.menuStripDefault1.Location = new System.Drawing.Point(323, 17);
            this.menuStripDefault1.Name = "menuStripDefault1";
            this.menuStripDefault1.Size = new System.Drawing.Size(73, 24);
            this.menuStripDefault1.TabIndex = 3;
            this.menuStripDefault1.TabStop = true;
            this.menuStripDefault1.Text = "menuStripDefault1";
            // 
            // toolStripMenuItemDefault1
            // 
            this.toolStripMenuItemDefault1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmResumoCaixa,
            this.tsmFechamentoCaixa,
            this.tsmImprimirFechamento,
            this.tsmExcluirFechamento});
            this.toolStripMenuItemDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.toolStripMenuItemDefault1.Image = global::JalneRo.Properties.Resources.opcoes_produto_subgrupo_16;
            this.toolStripMenuItemDefault1.Name = "toolStripMenuItemDefault1";
            this.toolStripMenuItemDefault1.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItemDefault1.Text = "Opções";
            // 
            // tsmResumoCaixa
            // 
            this.tsmResumoCaixa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmResumoCaixa.Image = global::JalneRo.Properties.Resources.Sales_Payment_16;
            this.tsmResumoCaixa.Name = "tsmResumoCaixa";
            this.tsmResumoCaixa.Size = new System.Drawing.Size(185, 22);
            this.tsmResumoCaixa.Text = "Resumo de caixa";
            this.tsmResumoCaixa.Click += new System.EventHandler(this.tsmResumoCaixa_Click);
            // 
            // tsmFechamentoCaixa
            // 
            this.tsmFechamentoCaixa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmFechamentoCaixa.Image = global::JalneRo.Properties.Resources.Sales_Payment_16;
            this.tsmFechamentoCaixa.Name = "tsmFechamentoCaixa";
            this.tsmFechamentoCaixa.Size = new System.Drawing.Size(185, 22);
            this.tsmFechamentoCaixa.Text = "Fechamento de caixa";
            this.tsmFechamentoCaixa.Click += new System.EventHandler(this.tsmFechamentoCaixa_Click);
            // 
            // tsmImprimirFechamento
            // 
            this.tsmImprimirFechamento.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmImprimirFechamento.Image = global::JalneRo.Properties.Resources.print;
            this.tsmImprimirFechamento.Name = "tsmImprimirFechamento";
            this.tsmImprimirFechamento.Size = new System.Drawing.Size(185, 22);
            this.tsmImprimirFechamento.Text = "Imprimir fechamento";
            this.tsmImprimirFechamento.Click += new System.EventHandler(this.tsmImprimirFechamento_Click);
            // 
            // tsmExcluirFechamento
            // 
            this.tsmExcluirFechamento.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsmExcluirFechamento.Image = global::JalneRo.Properties.Resources.delete_16;
            this.tsmExcluirFechamento.Name = "tsmExcluirFechamento";
            this.tsmExcluirFechamento.Size = new System.Drawing.Size(185, 22);
            this.tsmExcluirFechamento.Text = "Excluir fechamento";
            this.tsmExcluirFechamento.Visible = false;
            this.tsmExcluirFechamento.Click += new System.EventHandler(this.tsmExcluirFechamento_Click);
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(12, 30);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(69, 13);
            this.labelDefault8.TabIndex = 2;
            this.labelDefault8.Text = "Fechamento:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(31, 11);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(50, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Abertura:";
            // 
            // btnProximo
            // 
            this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProximo.AutoState_User = true;
            this.btnProximo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsCaixaTotal, "NaoAtual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnProximo.EnabledAnteriorBusca = false;
            this.btnProximo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProximo.Location = new System.Drawing.Point(20, 294);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(19, 25);
            this.btnProximo.TabIndex = 3;
            this.btnProximo.TabStop = false;
            this.btnProximo.Text = ">";
            this.toolTipDefault1.SetToolTip(this.btnProximo, "Próximo (Ctrl+Baixo)");
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // FrmCaixaTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 322);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MainMenuStrip = this.menuStripDefault1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(432, 361);
            this.Name = "FrmCaixaTotal";
            this.Text = "Caixa - Totais";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCaixaTotal_KeyDown);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.btnAnterior, 0);
            this.Controls.SetChildIndex(this.btnProximo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaTotal)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.menuStripDefault1.ResumeLayout(false);
            this.menuStripDefault1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
