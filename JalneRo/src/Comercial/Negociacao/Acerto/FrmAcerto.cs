/*
 * Lets the user choose which payables and receivables a negotiation settles, and adjust their
 * interest, fines and discounts, before writing that choice back as the negotiation's acertos.
 * When the form is shown, a worker thread clones the negotiation, loads the client's active
 * accounts, merges the negotiation's existing acertos into them and keeps clones as a snapshot; it
 * then binds the list on the UI thread. Rows can be added through the search dialog, a barcode, a
 * gift voucher code or a typed one-off amount, and each change ends with AtualizarTela recomputing
 * the totals from the bound list against the clone. Only the save handler touches the original
 * negotiation: it checks permission for any interest, fine or discount that differs from the
 * snapshot, then replaces all acertos with the checked rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.ConfirmaCodigo;
using JalneRo.Properties;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Relatorios.PagamentosRecebimentos;
using FenvoVex;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Negociacao.Acerto
{
    public partial class FrmAcerto : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos

        /// <summary>
        /// Tag value put on the top-level controls that OnShown disables during loading. After the
        /// load, only controls carrying this tag are re-enabled, so controls that read-only mode
        /// had already disabled stay disabled.
        /// </summary>
        private string AUTO_ENABLED = "AutoEnabled";

        private bool _readOnly = false;
        /// <summary>
        /// Set by AtualizarTela while it writes the discount boxes, so their TextChanged handlers
        /// do not treat the computed values as user input.
        /// </summary>
        private bool _desativarInformacaoDesconto = false;
        /// <summary>
        /// Set while InformarDesconto runs. It blocks the other discount box's TextChanged from
        /// re-entering InformarDesconto, and it makes AtualizarTela leave both discount boxes as
        /// they are.
        /// </summary>
        private bool _desativarInformacaoDesconto2 = false;
        /// <summary>
        /// Set when saving fails. OnClosing consumes it once to keep the form visible instead of
        /// hiding it.
        /// </summary>
        private bool _acessoNegado = false;
        private bool _abrirBuscaValePresente = false;
        /// <summary>
        /// Search dialog, created on first use and then reused, so its confirm handler is
        /// subscribed only once.
        /// </summary>
        private DaldeVio.Financeiro.Contas.FrmContasAReceberOuReceberSimpleBusca _frmBuscarRecebimentosPagamentos;
        /// <summary>
        /// Clone of _negociacao built by the loading thread. It stays null until loading succeeds,
        /// which is why the handlers check it before acting; the totals are measured against its
        /// acertos.
        /// </summary>
        private ClsNegociacaoFull _negociacaoTemp;
        /// <summary>
        /// Negotiation passed in by the caller. It is changed only by btnInAlt_Click.
        /// </summary>
        private ClsNegociacaoFull _negociacao;

        private Thread _threadCarregarRecebimentosPagamentos;
        /// <summary>
        /// Clones of the accounts as loaded. Saving compares them with the edited rows to detect
        /// changed interest, fine or discount.
        /// </summary>
        private List<ClsAcertoCtaPagarReceber> _contasAPagarReceberOld;

        #endregion

        #region Construtores

        private FrmAcerto(JalneRo.Administrativo.Usuario.EnumModulo pModulo)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.EdicaoParcial, pModulo)
        {
            JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
            InitializeComponent();
            pcbProgresso.Image = JalneRo.Properties.Resources.ImagemProgressoAnimadaTransparente;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pNegociacao">Negociação a ser alterada os recebimentos/devoluções</param>
        /// <param name="pReadOnly">Se for passado True, os itens só poderão ser visualizados</param>
        public FrmAcerto(ClsNegociacaoFull pNegociacao, bool pReadOnly, JalneRo.Administrativo.Usuario.EnumModulo pModulo, bool pAbrirBuscaValePresente = false)
            : this(pModulo)
        {
            // The date picker is set before the null check, and its ValueChanged handler clamps
            // any future date back to now.
            dtpDataRecebimentoAvulso.Value = DateTime.Now;

            if (pNegociacao == null)
                throw new Exception("Negociação não informada.");

            _readOnly = pReadOnly;
            _negociacao = pNegociacao;

            // In read-only mode the grid and every way of adding rows are disabled. In editable
            // mode only the grid's second column, the net value, is locked, so the other columns
            // stay editable.
            if (pReadOnly)
            {
                Text += " (Somente Visualização)";
                dtgAcertoDevolucao.ReadOnly = true;
                dtgAcertoDevolucao.AllowUserToAlterStructOnReadOnly_User = false;
                txtCodBarrasQuitarCarne.Enabled = false;
                btnInserir.Enabled = false;
                gbxRecebimentoAvulso.Enabled = false;
                EstadoInativo();
            }
            else
            {                
                dtgAcertoDevolucao.ReadOnly = false;
                dtgAcertoDevolucao.Columns[1].ReadOnly = true;
                dtgAcertoDevolucao.AllowUserToAlterStructOnReadOnly_User = true;
                txtCodBarrasQuitarCarne.Enabled = true;
                btnInserir.Enabled = true;
                gbxRecebimentoAvulso.Enabled = true;
                EstadoNormal();
            }

            _abrirBuscaValePresente = pAbrirBuscaValePresente;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pNegociacao">Negociação a ser alterada os recebimentos/devoluções</param>
        /// <param name="pReadOnly">Se for passado True, os itens só poderão ser visualizados</param>
        public FrmAcerto(ClsNegociacaoFull pNegociacao, bool pReadOnly, bool pAbrirBuscaValePresente = false)
            : this(pNegociacao, pReadOnly, JalneRo.Administrativo.Usuario.EnumModulo.indefinido, pAbrirBuscaValePresente)
        {
        }

        #endregion

        #region Basicos FrmMOdelo

        /// <summary>
        /// Atualiza os valores dos totais
        /// </summary>
        public void AtualizarTela()
        {
            // The totals part runs only after loading has produced the clone. The row styling and
            // the interest/fine buttons below run on every call.
            if (_negociacaoTemp != null)
            {
                decimal totalPagar = _negociacaoTemp.ValorTotalPagamentos;
                decimal totalReceber = _negociacaoTemp.ValorTotalRecebimentos;
                decimal totalDescontoReal = 0;
                decimal totalValorComJurosEMulta = 0;
                decimal totalValorLiquido = 0;

                List<ClsAcertoCtaPagarReceber> contasIncluidasForaAcertos = new List<ClsAcertoCtaPagarReceber>();
                // Receipt and payment totals start from the clone's recorded values. A checked row
                // that is not yet an acerto is added to its side, and an existing acerto that was
                // unchecked is subtracted. Unchanged rows leave the totals as they are.
                foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                {
                    // The discount sums cover only checked receivable rows. Payables never take
                    // part in the discount boxes.
                    if (it.Adicionar && it.GetPcDestino().CreditoOuDebito)
                    {
                        totalDescontoReal += it.ValorDesconto;
                        totalValorComJurosEMulta += it.ValorComMultaEJuros;
                        totalValorLiquido += it.ValorLiquido;
                    }

                    if (!_negociacaoTemp.Acertos.Exists(act => act.GetContaPagarReceber().GetId() == it.GetId()))
                    {
                        if (!it.GetPcDestino().CreditoOuDebito && it.Adicionar)
                            totalPagar += it.ValorLiquido;

                        if (it.GetPcDestino().CreditoOuDebito && it.Adicionar)
                            totalReceber += it.ValorLiquido;
                    }
                    else
                    {
                        if (!it.GetPcDestino().CreditoOuDebito && !it.Adicionar)
                            totalPagar -= it.ValorLiquido;

                        if (it.GetPcDestino().CreditoOuDebito && !it.Adicionar)
                            totalReceber -= it.ValorLiquido;
                    }
                }

                // Swaps the recorded receipts and payments for the edited ones. Example:
                // negotiation 500, recorded receipts 100 and payments 0, and the user checks a new
                // receivable of 50, so totalReceber is 150 and the total is 500 - 100 + 150 + 0 -
                // 0 = 550.
                decimal total = _negociacaoTemp.ValorTotalNegociacao - _negociacaoTemp.ValorTotalRecebimentos + totalReceber + _negociacaoTemp.ValorTotalPagamentos - totalPagar;

                lblTotal.Text = string.Format("{0:C}", total);
                txtTotalDevolucao.Text = _negociacaoTemp.ValorTotalDevolucao.ToString();
                txtTotalPagamentos.Text = totalPagar.ToString();
                txtTotalRecebimentos.Text = totalReceber.ToString();
                txtTotalVendido.Text = _negociacaoTemp.ValorTotalVenda.ToString();
                txtTotalValePresente.Text = _negociacaoTemp.ValorTotalValesPresente.ToString();

                // This is skipped when InformarDesconto is the caller, so the box the user is
                // typing in is not overwritten.
                if (!_desativarInformacaoDesconto2)
                {
                    _desativarInformacaoDesconto = true;
                    txtDescontoReais.Text = totalDescontoReal.ToString();
                    try
                    {
                        decimal descricaoPercentual = 0;

                        // The percentage is the share removed from the value including interest
                        // and fines. Example: net 90 against 100 gives 100 - 9000/100 = 10.00. A
                        // zero base leaves it at 0, and a zero or negative result is shown as "0".
                        if (totalValorComJurosEMulta != 0)
                            descricaoPercentual = 100 - (totalValorLiquido * 100) / totalValorComJurosEMulta;

                        if (descricaoPercentual <= 0)
                            txtDescontoPercentual.Text = "0";
                        else
                            txtDescontoPercentual.Text = descricaoPercentual.ToString("0.00");
                    }
                    catch { }
                    _desativarInformacaoDesconto = false;
                }
            }

            // Receivable rows are drawn in blue and payable rows in red. The due date is bolded
            // when IsVencida(false) returns true.
            foreach (DataGridViewRow row in dtgAcertoDevolucao.Rows)
            {
                row.DefaultCellStyle.ForeColor = ((ClsAcertoCtaPagarReceber)row.DataBoundItem).GetPcDestino().CreditoOuDebito ?
                                                    Color.Blue :
                                                    Color.Red;
                if (((ClsAcertoCtaPagarReceber)row.DataBoundItem).IsVencida(false))
                    row.Cells["vencimentoDataGridViewTextBoxColumn"].Style.Font = new Font(row.Cells["vencimentoDataGridViewTextBoxColumn"].InheritedStyle.Font, FontStyle.Bold); 
            }

            // Unlike the discount, these sums include every checked row, payables as well as
            // receivables. Each button is enabled only while its sum is positive.
            decimal totalJuros = 0;
            decimal totalMulta = 0;
            foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                if (it.Adicionar)
                {
                    totalJuros += it.ValorJuros;
                    totalMulta += it.ValorMulta;
                }

            if (totalMulta > 0)
                btnRetiraMulta.Text = string.Format("Remover Multa. {0:C}", totalMulta);
            else
                btnRetiraMulta.Text = "Sem Multas";

            if (totalJuros > 0)
                btnRetiraJuros.Text = string.Format("Remover Juros. {0:C}", totalJuros);
            else
                btnRetiraJuros.Text = "Sem Juros";

            btnRetiraMulta.Enabled = totalMulta > 0;
            btnRetiraJuros.Enabled = totalJuros > 0;
        }

        /// <summary>
        /// Evento disparado quando e se carrega todos os recebimentos/pagamentos 
        /// </summary>
        public Action OnRecebimentosPagamentosCarregados { get; set; }

        /// <summary>
        /// Evento disparado quando é carregado a tela
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The list is cleared and the controls are locked before loading starts, so no handler
            // can act on a half-built list. Only top-level controls are visited; children of group
            // boxes follow their parent's Enabled state.
            bdsRecebimentosPagamentos.Clear();
            EstadoInativo();

            foreach (Control ctl in Controls)
            {
                if (ctl != pncProgresso && ctl.Enabled)
                {
                    ctl.Tag = AUTO_ENABLED;
                    ctl.Enabled = false;
                }
            }

            pncProgresso.Visible = true;
            // Database reads run off the UI thread. Every touch of a control goes back through
            // Invoke.
            _threadCarregarRecebimentosPagamentos = new Thread(() =>
            {
                try
                {
                    _negociacaoTemp = _negociacao.Clone();
                    List<ClsAcertoCtaPagarReceber> contasPagarReceber = new List<ClsAcertoCtaPagarReceber>();

                    if (_negociacaoTemp.GetClienteCadastrado() != null)
                    {
                        // With no registered client, only the negotiation's own acertos make up
                        // the list.
                        contasPagarReceber = ClsAcertoCtaPagarReceber.GetContasAPagarReceberAtivasByCliente(_negociacao.GetClienteCadastradoCompleto());
                    }

                    // Each existing acerto replaces the loaded account with the same id, or is
                    // appended if absent. It is then marked as checked, so rows that are already
                    // settled start selected.
                    foreach (ClsNegociacaoAcerto it in _negociacaoTemp.Acertos)
                    {
                        ClsAcertoCtaPagarReceber cta = it.GetContaPagarReceber();
                        int indRepl = contasPagarReceber.FindIndex(ac => cta.GetId() == ac.GetId());
                        if (indRepl < 0)
                        {
                            contasPagarReceber.Add(cta);
                        }
                        else
                        {
                            contasPagarReceber[indRepl] = cta;
                        }

                        cta.Adicionar = true;
                    }

                    // The snapshot holds clones, so later edits to the bound rows cannot change
                    // what saving compares against.
                    _contasAPagarReceberOld = new List<ClsAcertoCtaPagarReceber>();
                    foreach (ClsAcertoCtaPagarReceber item in contasPagarReceber)
                    {
                        _contasAPagarReceberOld.Add(item.Clone());
                    }

                    Invoke(new Action(() =>
                    {
                        // Checked rows are listed first and then ordered by due date.
                        bdsRecebimentosPagamentos.DataSource = contasPagarReceber.OrderByDescending(it => it.Adicionar).ThenBy(it => it.Vencimento).ToList();
                        pncProgresso.Visible = false;
                        foreach (Control ctl in Controls)
                        {
                            if (ctl.Tag != null && ctl.Tag.ToString() == AUTO_ENABLED)
                                ctl.Enabled = true;
                        }
                        EstadoNormal();
                        AtualizarTela();
                        dtgAcertoDevolucao.Focus();

                        if (OnRecebimentosPagamentosCarregados != null)
                            OnRecebimentosPagamentosCarregados();

                    }));

                    // This runs after the first Invoke has finished. On the worker thread
                    // InvokeRequired is true, so the click runs on the UI thread.
                    if (_abrirBuscaValePresente)
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new Action(() =>
                            {
                                btnUsarValePresente.PerformClick();
                            }));
                        }
                        else
                        {
                            btnUsarValePresente.PerformClick();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Invoke(new Action(() =>
                    {
                        // The field is cleared before Close because the thread is still alive
                        // inside this Invoke. Without it, OnClosing would show the wait message
                        // instead of hiding the form.
                        _threadCarregarRecebimentosPagamentos = null;
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, this);
                        Close();
                    }));
                    
                }
                
            });
            _threadCarregarRecebimentosPagamentos.Start();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is always cancelled: the form is either hidden or left open. If loading is
            // still running, a warning is shown and nothing else happens.
            e.Cancel = true;
            base.OnClosing(e);

            if (_threadCarregarRecebimentosPagamentos != null && _threadCarregarRecebimentosPagamentos.IsAlive)
            {
                FrmMensagem.ShowMsg("Aguarde carregar os recebimentos/pagamentos.", "Atenção",
                    pIcone: EnumMensagemIcon.Exclamation);
                return;
            }

            // After a failed save the flag is reset and the form stays visible for this one
            // attempt.
            if (!_acessoNegado)
                Hide();
            else
                _acessoNegado = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F3 opens the search only when the grid accepts new rows and does not have focus; F3
            // with modifier keys also counts. F9 saves, and because KeyData is compared, only
            // without modifier keys.
            if (e.KeyCode == Keys.F3 && !dtgAcertoDevolucao.Focused && 
                dtgAcertoDevolucao.AllowUserToAlterStructOnReadOnly_User &&
                dtgAcertoDevolucao.Enabled)
            {
                dtgAcertoDevolucao.Focus();
                dtgAcertoDevolucao_AddNewItem_User(this, e);
            }
            else if (e.KeyData == Keys.F9)
            {
                btnInAlt_Click(this, e);
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Efetua a gravação das alterações 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The flag is cleared first, so it is true only if this particular save fails.
            _acessoNegado = false;

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                bool alteraJuros = false;
                bool alteraMulta = false;
                bool alteraDesconto = false;

                // Only checked rows present in the snapshot are compared. Rows added during this
                // session have nothing to compare with and trigger no check.
                foreach (ClsAcertoCtaPagarReceber cta in bdsRecebimentosPagamentos.List)
                {
                    if (cta.Adicionar)
                    {
                        ClsAcertoCtaPagarReceber ctaAntiga = _contasAPagarReceberOld.Find(it => it.GetId() == cta.GetId());
                        if (ctaAntiga != null)
                        {
                            if (cta.ValorJuros != ctaAntiga.ValorJuros)
                                alteraJuros = true;

                            if (cta.ValorMulta != ctaAntiga.ValorMulta)
                                alteraMulta = true;

                            if (cta.ValorDesconto != ctaAntiga.ValorDesconto)
                                alteraDesconto = true;
                        }
                    }
                }

                // These calls run before any acerto is removed. If one throws, the catch below
                // returns with the negotiation unchanged.
                if (alteraJuros) JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AlterarJuroMultaDescRecebPag(1, 2, "Juros");
                if (alteraMulta) JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AlterarJuroMultaDescRecebPag(1, 2, "Multa");
                if (alteraDesconto) JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().AlterarJuroMultaDescRecebPag(1, 2, "Desconto");

                // The acertos are copied before removal so that the collection being removed from
                // is not the one being iterated.
                List<ClsNegociacaoAcerto> listAcertoExcluir = new List<ClsNegociacaoAcerto>();
                foreach (ClsNegociacaoAcerto acerto in _negociacao.Acertos)
                    listAcertoExcluir.Add(acerto);

                foreach (ClsNegociacaoAcerto acerto in listAcertoExcluir)
                    _negociacao.RemoveAcerto(acerto);

                // The negotiation's acertos are rebuilt from the checked rows in grid display
                // order.
                foreach (DataGridViewRow row in dtgAcertoDevolucao.Rows)
                {
                    if (((ClsAcertoCtaPagarReceber)row.DataBoundItem).Adicionar)
                        _negociacao.AddNewAcerto((ClsAcertoCtaPagarReceber)row.DataBoundItem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Marks the failure for OnClosing and skips the base save.
                _acessoNegado = true;
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            base.btnInAlt_Click(sender, e);
        }

        #endregion

        #region Eventos dataGridview

        /// <summary>
        /// Evento de clique do botão de NOVO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgAcertoDevolucao_AddNewItem_User(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (_negociacaoTemp != null)
            {
                // The confirm handler below receives the chosen accounts.
                if (_frmBuscarRecebimentosPagamentos == null)
                {
                    _frmBuscarRecebimentosPagamentos = new
                         DaldeVio.Financeiro.Contas.FrmContasAReceberOuReceberSimpleBusca(true, pPermitirIniciarTodasAsParcelasComoMarcadas: true);
                    _frmBuscarRecebimentosPagamentos.btnConfirmarClick_User += _frmBuscarRecebimentosPagamentos_btnConfirmarClick_User;
                }

                // A negotiation with a registered client locks the search to that client.
                // Otherwise the user may pick any client.
                if (_negociacaoTemp.GetClienteCadastrado() != null)
                {
                    _frmBuscarRecebimentosPagamentos.ClienteFiltro = _negociacaoTemp.GetClienteCadastrado();
                    _frmBuscarRecebimentosPagamentos.ClienteFiltroEnabled = false;
                }
                else
                {
                    _frmBuscarRecebimentosPagamentos.ClienteFiltroEnabled = true;
                }

                _frmBuscarRecebimentosPagamentos.ShowDialog();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void _frmBuscarRecebimentosPagamentos_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The sender is the list of accounts chosen in the search dialog. Each entry is
            // expected to be a ClsContasPagarOuReceber.
            if (sender != null)
            {
                List<ClsAcertoCtaPagarReceber> contasAdicionadas = new List<ClsAcertoCtaPagarReceber>();

                foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                    contasAdicionadas.Add(it);

                foreach (DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber cta in (List<FenvoVex.IFrmModeloBuscaItem>)sender)
                {
                    // A liquidated account throws and stops the loop. Accounts handled before it
                    // remain in the list.
                    if (cta.Liquidado)
                        throw new Exception("Parcela já liquidada.");

                    // An account already in the list is only checked again, so duplicates never
                    // appear.
                    ClsAcertoCtaPagarReceber insert = contasAdicionadas.Find(ac => cta.GetId() == ac.GetId());
                    if (insert != null)
                    {
                        insert.Adicionar = true;
                    }
                    else
                    {
                        // Receivables taken into the list get interest type, rate, grace days and
                        // fine from the global interest/fine settings. Payables keep their own
                        // values.
                        if (cta.GetPcDestino().CreditoOuDebito)
                        {
                            cta.JurosSimplesOuComposto = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                            cta.Juros = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                            cta.DiasCarencia = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().DiasCarencia;
                            cta.Multa = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Multa;
                        }

                        ClsAcertoCtaPagarReceber it = new ClsAcertoCtaPagarReceber(cta);
                        it.Adicionar = true;
                        bdsRecebimentosPagamentos.Add(it);
                    }
                }

                bdsRecebimentosPagamentos.ResetBindings(false);
                AtualizarTela();
            }
        }


        /// <summary>
        /// Evento utilizado para atualizar os totais caso a lista da BindingSource seja reordenada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void bdsAcertosItensDevolvidos_Sorted_User(object sender, EventArgs e)
        {
            AtualizarTela();
        }

        /// <summary>
        /// Evento de clique do botão de alterar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgAcertoDevolucao_UpdateItem_User(object sender, EventArgs e)
        {
            // Editing is offered only for receivable rows. FrmAcertoDetalhe works on a clone, so
            // closing it without confirming leaves the row untouched.
            if (_negociacaoTemp != null)
            {
                if (bdsRecebimentosPagamentos.Current != null && ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).GetPcDestino().CreditoOuDebito)
                {
                    try
                    {
                        ClsContasPagarOuReceber cta = ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).Clone();
                        FrmAcertoDetalhe frm = new FrmAcertoDetalhe(cta);
                        frm.btnInAltClick_user += frm_btnInAltClick_user;
                        frm.ShowDialog(this);
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void frm_btnInAltClick_user(object sender, EventArgs e)
        {
            // The dialog is modal, so Current is still the row that was opened. Only the interest,
            // fine, discount and net value fields are copied back onto it.
            ClsAcertoCtaPagarReceber obj = (ClsAcertoCtaPagarReceber)sender;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).JurosSimplesOuComposto = obj.JurosSimplesOuComposto;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).Juros = obj.Juros;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).DiasCarencia = obj.DiasCarencia;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).Multa = obj.Multa;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).DescontoPercentual = obj.DescontoPercentual;
            ((ClsAcertoCtaPagarReceber)bdsRecebimentosPagamentos.Current).ValorLiquido = obj.ValorLiquido;
            bdsRecebimentosPagamentos.ResetBindings(false);
            AtualizarTela();
        }

        #endregion

        #region Métodos

        private void btnInserir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negociacaoTemp != null)
                {
                    // An empty or blank box does nothing.
                    if (txtCodBarrasQuitarCarne.Text.Trim().Length > 0)
                    {
                        // The last character of the typed code is dropped and the rest is parsed
                        // as the account id. For example, "123457" looks up id 12345. A single
                        // character leaves an empty string, which long.Parse rejects, and the
                        // message appears through the catch.
                        string cod = txtCodBarrasQuitarCarne.Text.Remove(txtCodBarrasQuitarCarne.Text.Length -1, 1);

                        DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber cta = DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber.Get(long.Parse(cod));

                        if (cta != null)
                        {
                            List<ClsAcertoCtaPagarReceber> contasAdicionadas = new List<ClsAcertoCtaPagarReceber>();

                            foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                                contasAdicionadas.Add(it);

                            // The same merge rules as the search confirm handler apply: a known id
                            // is re-checked, and a new receivable takes the global interest/fine
                            // settings.
                            ClsAcertoCtaPagarReceber insert = contasAdicionadas.Find(it => it.GetId() == cta.GetId());
                            if (insert != null)
                            {
                                insert.Adicionar = true;
                            }
                            else
                            {
                                if (cta.GetPcDestino().CreditoOuDebito)
                                {
                                    cta.JurosSimplesOuComposto = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                                    cta.Juros = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                                    cta.DiasCarencia = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().DiasCarencia;
                                    cta.Multa = JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Multa;
                                }

                                ClsAcertoCtaPagarReceber it = new ClsAcertoCtaPagarReceber(cta);
                                it.Adicionar = true;
                                bdsRecebimentosPagamentos.Add(it);
                            }

                            bdsRecebimentosPagamentos.ResetBindings(false);
                            AtualizarTela();

                            // The box is emptied and keeps focus, so the next barcode can be
                            // scanned right away.
                            txtCodBarrasQuitarCarne.Focus();
                            txtCodBarrasQuitarCarne.Clear();
                        }
                        else
                        {
                            MessageBox.Show("Nenhuma parcela encontrada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtCodBarrasQuitarCarne.Focus();
                            txtCodBarrasQuitarCarne.Clear();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txtCodBarrasQuitarCarne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnInserir_Click(sender, e);
        }

        private void btnRecebimentoAvulso_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero, negative or unconvertible values end up in the catch as a message.
                if (FenvoVex.ClsStatica.Converter.ToDecimal(txtValorAvulso.Text, "Valor avulso") <= 0)
                    throw new Exception("Valor informado deve ser maior que zero");

                if (txtValorAvulso.Text.Length > 0)
                {
                    // A new account is built from the typed value and the picked date, with zero
                    // ids and the text "Avulso", and is added already checked.
                    ClsAcertoCtaPagarReceber it = new ClsAcertoCtaPagarReceber(
                        new DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber(0, 0,
                        FenvoVex.ClsStatica.Converter.ToDecimal(txtValorAvulso.Text, "Valor avulso."),
                        JalneRo.Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber(), DateTime.Now, true,
                        dtpDataRecebimentoAvulso.Value, "Avulso", 0, "", true, DateTime.Now));
                    it.Adicionar = true;

                    bdsRecebimentosPagamentos.Add(it);
                    // Selects the new row, which is appended at the end of the list.
                    bdsRecebimentosPagamentos.MoveLast();
                    txtValorAvulso.Clear();
                    bdsRecebimentosPagamentos.ResetBindings(false);
                    AtualizarTela();
                }
            }
            catch (Exception er)
            {
                FrmMensagem.ShowMsg(er.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
            }
        }

        private void dtpDataRecebimentoAvulso_ValueChanged(object sender, EventArgs e)
        {
            // Future dates are clamped to now. Setting Value raises this event again, but the
            // clamped value no longer exceeds the current time, so it stops there.
            if (dtpDataRecebimentoAvulso.Value > DateTime.Now)
                dtpDataRecebimentoAvulso.Value = DateTime.Now;
        }

        private void txtDescontoPercentual_TextChanged(object sender, EventArgs e)
        {
            if (!_desativarInformacaoDesconto && !_desativarInformacaoDesconto2)
            {
                // The flag stays set while InformarDesconto writes into the other discount box, so
                // that box's TextChanged does nothing.
                _desativarInformacaoDesconto2 = true;
                InformarDesconto(txtDescontoPercentual.Text, false);
                _desativarInformacaoDesconto2 = false;
            }
        }

        private void txtDescontoReais_TextChanged(object sender, EventArgs e)
        {
            if (!_desativarInformacaoDesconto && !_desativarInformacaoDesconto2)
            {
                _desativarInformacaoDesconto2 = true;
                InformarDesconto(txtDescontoReais.Text, true);
                _desativarInformacaoDesconto2 = false;
            }
        }

        /// <summary>
        /// Informa o desconto para todos os recebimentos.
        /// Se o desconto for maior que os juros e multas, o excendente será retirado da parcela do cliente.
        /// </summary>
        /// <param name="pDesconto">Desconto a ser informado</param>
        /// <param name="pReaisOuPercentual">True = Desconto em Reais (R$); False = Desconto em Percentual (%).</param>
        private void InformarDesconto(string pDesconto, bool pReaisOuPercentual)
        {
            decimal desconto = 0;
            decimal percent = 0;
            decimal valorReceber = 0;
            decimal totalRecebidoComDesconto = 0;
            decimal excedenteParaClientePagar = 0;
            decimal valorReceberOrig = 0;

            //Tirar anterior          
            foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
            {
                if (it.Adicionar && it.GetPcDestino().CreditoOuDebito)
                {
                    it.DescontoPercentual = 0;
                    valorReceberOrig += it.ValorLiquido;
                }
            }

            try
            {
                decimal parseDesconto = decimal.Parse(pDesconto);

                // Converts between reais and percent over the base. Example: base 200 and R$ 30
                // give 15%; 10% gives R$ 20. A discount of 100% or more, text that does not parse,
                // or a zero base in reais mode all fall back to no discount.
                if (pReaisOuPercentual)
                {
                    desconto = parseDesconto;
                    percent = (parseDesconto * 100) / valorReceberOrig;
                }
                else
                {
                    percent = parseDesconto;
                    desconto = (parseDesconto * valorReceberOrig) / 100;
                }


                if (percent >= 100)
                {
                    desconto = 0;
                    percent = 0;
                }
            }
            catch
            {
                desconto = 0;
                percent = 0;
            }

            // The same percentage goes on every checked receivable. Their new net values are
            // summed to see how much was actually removed.
            foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
            {
                if (it.Adicionar && it.GetPcDestino().CreditoOuDebito)
                {
                    it.DescontoPercentual = 0;
                    valorReceber += it.Valor;

                    it.DescontoPercentual = percent;
                    totalRecebidoComDesconto += it.ValorLiquido;
                }
            }

            // In reais mode, the amount removed by the percentage can differ from what was typed.
            // For example, if the net values sum to 170.01 out of 200, 29.99 was removed against
            // 30.
            if (pReaisOuPercentual)
            {
                excedenteParaClientePagar = valorReceberOrig - totalRecebidoComDesconto;

                if (excedenteParaClientePagar != desconto)
                {
                    // The remaining gap is spread over checked receivables in list order. A row
                    // whose net value is smaller than the gap gets 100% discount and the gap
                    // shrinks by what it lost; the first row that can absorb the rest takes it in
                    // ValorDesconto, and the loop stops.
                    foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                    {
                        if (it.Adicionar && it.GetPcDestino().CreditoOuDebito && it.ValorLiquido > 0)
                        {
                            if (it.ValorLiquido < desconto - excedenteParaClientePagar)
                            {
                                decimal valorInseridoDesconto = it.ValorLiquido;
                                it.DescontoPercentual = 100;
                                excedenteParaClientePagar += (valorInseridoDesconto - it.ValorLiquido);
                            }
                            else
                            {
                                it.ValorDesconto += (desconto - excedenteParaClientePagar);
                                break;
                            }
                        }
                    }
                }
            }

            // Only the opposite box is rewritten. In percent mode it receives the reais that were
            // really removed, not the computed figure.
            if (pReaisOuPercentual)
                txtDescontoPercentual.Text = percent.ToString("0.00");
            else
                txtDescontoReais.Text = (valorReceberOrig - totalRecebidoComDesconto).ToString("0.00");

            bdsRecebimentosPagamentos.ResetBindings(false);
            AtualizarTela();
        }

        private void btnRetiraJuros_Click(object sender, EventArgs e)
        {
            // Only Yes acts; No and Cancel both leave the rows as they are. The interest rate is
            // zeroed only on checked receivables.
            if (MessageBox.Show("Remover Juros?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                    if (it.Adicionar && it.GetPcDestino().CreditoOuDebito)
                    {
                        it.Juros = 0;
                    }

                bdsRecebimentosPagamentos.ResetBindings(false);
                AtualizarTela();
            }
        }

        private void btnRetiraMulta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Remover Multas?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (ClsAcertoCtaPagarReceber it in bdsRecebimentosPagamentos.List)
                    if (it.Adicionar && it.GetPcDestino().CreditoOuDebito)
                    {
                        it.Multa = 0;
                    }

                bdsRecebimentosPagamentos.ResetBindings(false);
                AtualizarTela();
            }
        }

        private void dtgAcertoDevolucao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Edits to a row, such as toggling its check box, arrive as ItemChanged and refresh
            // the totals.
            if (e.ListChangedType == ListChangedType.ItemChanged)
                AtualizarTela();
        }

        private void tsmiAbrirVenda_Click(object sender, EventArgs e)
        {
            if (bdsRecebimentosPagamentos.Current != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Finds the sale from the current row's launch id. When no sale is found, a
                    // message is shown and nothing opens.
                    var negociacaoFull = JalneRo.Comercial.Caixa.ClsCaixaFull.GetByIdLancamento(((DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)bdsRecebimentosPagamentos.Current).GetIdLancamento());
                    if (negociacaoFull == null)
                        throw new Exception("A parcela não está relacionada com uma venda.");

                    FrmImpressoNegociacao frm = new FrmImpressoNegociacao(negociacaoFull);
                    frm.btnConfirmarClick_User += (sender1, e1) => { };
                    frm.ShowDialog();
                }
                catch (Exception er)
                {
                    FrmMensagem.ShowMsg(er.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnUsarValePresente_Click(object sender, EventArgs e)
        {
            // The code entered goes through the same barcode path as btnInserir_Click. A null
            // result skips it, and the box is emptied again afterwards.
            string codigo = FrmConfirmaCodigo.Open("Código Vale Presente", "Digite o código do vale presente");

            if (codigo != null)
            {
                txtCodBarrasQuitarCarne.Text = codigo;
                btnInserir_Click(sender, e);
                txtCodBarrasQuitarCarne.Text = "";
            }
        }

        private void btnRelPagRec_Click(object sender, EventArgs e)
        {
            JalneRo.Cadastros.Cliente.ClsCliente cliente = _negociacao.GetClienteCadastrado();

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // With a registered client the report opens filtered to that client, otherwise
                // unfiltered. In both cases it is shown non-modally, so this form stays usable.
                if (cliente != null)
                {
                    DaldeVio.IFonte fonteClienteTemp = cliente;

                    DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos frmRel = new
                        DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos(
                            fonteClienteTemp,
                            DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente);

                    frmRel.Show();
                }
                else
                {
                    DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos frmRel = new
                        DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos();

                    frmRel.Show();
                }
            }
            catch (Exception er)
            {
                FrmMensagem.ShowMsg(er, false);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        
        #endregion
    }
}
