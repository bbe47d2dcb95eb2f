/*
 * Lists pending sales negotiations that are not yet finalized and hands the chosen one to a
 * subscriber. The constructor starts a listener on the "nego" channel, and each notification, or
 * each time the form becomes visible, reloads the list on a new thread. Each reload marshals its
 * result back to the UI thread with Invoke, and UpdateItens then rebinds the grid while keeping
 * the sort order and the selected ticket. Closing only hides the form, so the listener keeps
 * running until FecharConexoes is called.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.ListenManagement;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Caixa {
    public partial class FrmCaixaNegociacoes : FrmDefault {
        /// <summary>
        /// Holds only the thread from the latest reload, because each ExecutarUpdateAsync call
        /// replaces it.
        /// </summary>
        private Thread _update;

        /// <summary>
        /// Keeps a single handler. Adding one replaces any earlier handler, and removing clears it
        /// no matter which handler is passed.
        /// </summary>
        public event EventNegociacao NegociacaoSelecionada {
            add { _negociacaoSelecionada = value; }
            remove { _negociacaoSelecionada = null; }
        }
        private EventNegociacao _negociacaoSelecionada;

        private ClsListener _listenNego;

        public FrmCaixaNegociacoes() {
            InitializeComponent();

            pcbProgresso.Image = Properties.Resources.ImagemProgressoAnimadaTransparente;
            Obs.Visible = ClsConfigNegociacao.GetInstancia().ExibirObsPreVendaPendente;

            // The listener opens its own connection when the form is built and runs even while the
            // form is hidden.
            _listenNego = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true), "nego", Conexao_Notification, ExecutarUpdateAsync);
            _listenNego.Start();
        }

        /// <summary>
        /// This is the only place the listener is stopped, since OnClosing never lets the form
        /// really close.
        /// </summary>
        public void FecharConexoes() {
            _listenNego?.Stop();
        }

        void Conexao_Notification(object sender, NpgsqlNotificationEventArgs e) {
            if(e.Condition == "nego") {
                ExecutarUpdateAsync();
            }
        }

        /// <summary>
        /// Each call starts a separate thread, so two reloads can run at the same time.
        /// </summary>
        private void ExecutarUpdateAsync() {
            ThreadStart ts = new ThreadStart(ExecutarUpdate);
            _update = new Thread(ts);
            _update.Start();
        }

        private void ExecutarUpdate() {
            try {
                using(var conn = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false)) {
                    List<ClsNegociacao> lstNegociacoes = new List<ClsNegociacao>();

                    try {
                        conn.Open();
                        // Reads only sale-type negotiations whose sale is not finalized, over a
                        // connection opened just for this reload.
                        lstNegociacoes = ClsNegociacao.Get(conn, null, null, pTipoNegociacao: TipoNegociacaoFiltro.Venda, pSituacaoVenda: SituacaoVendaFiltro.NaoFinalizada);
                    } finally {
                        // This runs even when the query throws. The grid is then bound to the
                        // empty list, Ok is re-enabled and the progress panel hidden before the
                        // exception reaches the catches below.
                        Invoke(new Action<List<ClsNegociacao>>(UpdateItens), lstNegociacoes);

                        Invoke(new Action(() => {
                            btnOk.Enabled = true;
                            pncProgresso.Visible = false;
                        }));
                    }
                }
            } catch(NpgsqlException ex) {
                // Database errors are shown on the UI thread. Any other exception is ignored.
                Invoke(new Action(() => FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.ERROR)));
            } catch {
            }
        }

        private void UpdateItens(List<ClsNegociacao> pNegociacoes) {
            // Results that arrive while the form is hidden are dropped.
            if(this.Visible) {
                Cursor.Current = Cursors.WaitCursor;

                // Remembers the ticket of the current row, with -1 meaning none, because replacing
                // DataSource resets both position and sort.
                long ticketSelected = -1;
                if(this.bdsNegociacoes.DataSource != null && this.bdsNegociacoes.Current != null)
                    ticketSelected = ((ClsNegociacao)this.bdsNegociacoes.Current).SenhaAtendimento;

                bdsNegociacoes.DataSource = pNegociacoes;

                //Restaura ordenação
                if(this.dtgNegociacoes.SortOrder != SortOrder.None) {
                    var column = this.dtgNegociacoes.SortedColumn;
                    var order = ListSortDirection.Ascending;
                    if(this.dtgNegociacoes.SortOrder == SortOrder.Ascending)
                        order = ListSortDirection.Ascending;
                    else
                        order = ListSortDirection.Descending;

                    // Sorts again by the column and direction the grid had before rebinding.
                    this.dtgNegociacoes.Sort(column, order);
                }

                //Restaura posição da linha selecionada
                if(ticketSelected >= 0) {
                    int index = ((List<ClsNegociacao>)bdsNegociacoes.DataSource).FindIndex(n => n.SenhaAtendimento == ticketSelected);
                    if(index >= 0)
                        bdsNegociacoes.Position = index;
                }

                Cursor.Current = Cursors.Default;
            }
        }

        protected override void OnActivated(EventArgs e) {
            txtTicket.Focus();
            txtTicket.SelectAll();

            base.OnActivated(e);
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            // Only unmodified keys are handled here, so Ctrl+T, for example, does nothing.
            if(e.Control == false && e.Shift == false && e.Alt == false) {
                if(e.KeyCode == Keys.Escape) {
                    this.Close();
                } else if(e.KeyData == Keys.T) {
                    txtTicket.Focus();
                    txtTicket.SelectAll();
                } else if(e.KeyData == Keys.Enter) {
                    btnOk.PerformClick();
                } else if(e.KeyData == Keys.Up) {
                    // Lets Up and Down move through rows while typing in the ticket box.
                    // Suppressing the key keeps it from also acting on the focused control.
                    if(dtgNegociacoes.Focused == false) {
                        bdsNegociacoes.MovePrevious();
                        e.SuppressKeyPress = true;

                        txtTicket.SelectAll();
                    }
                } else if(e.KeyData == Keys.Down) {
                    if(dtgNegociacoes.Focused == false) {
                        bdsNegociacoes.MoveNext();
                        e.SuppressKeyPress = true;

                        txtTicket.SelectAll();
                    }
                } else if(e.KeyData == Keys.F5) {
                    // F5 refreshes the same way as the context menu, by restarting the listener.
                    tsmiAtualizar_Click(this, e);
                }
            }

            base.OnKeyDown(e);
        }

        protected override void OnClosing(CancelEventArgs e) {
            // The close is cancelled and the form is hidden so it can be reused. Showing it again
            // triggers a fresh load through VisibleChanged.
            e.Cancel = true;
            base.OnClosing(e);

            this.Hide();
        }

        private void txtTicket_KeyUp(object sender, KeyEventArgs e) {
            if(bdsNegociacoes.DataSource != null && bdsNegociacoes.List.Count > 0) {
                // Compares the typed text with each ticket as a string, so "12" selects ticket 12
                // but not 123. When nothing matches, the position stays where it was.
                int index = ((List<ClsNegociacao>)bdsNegociacoes.DataSource).FindIndex(n => n.SenhaAtendimento.ToString() == txtTicket.Text);
                if(index >= 0)
                    bdsNegociacoes.Position = index;
            }
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if(bdsNegociacoes.Current != null) {
                Cursor.Current = Cursors.WaitCursor;

                // Exceptions from the subscriber are shown to the user instead of being passed up.
                if(_negociacaoSelecionada != null) {
                    try {
                        _negociacaoSelecionada((ClsNegociacao)bdsNegociacoes.Current);
                    } catch(Exception ex) {
                        FrmMensagem.ShowMsg(ex, false);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgNegociacoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            btnOk.PerformClick();
        }

        private void tsmiAtualizar_Click(object sender, EventArgs e) {
            _listenNego?.Restart();
        }

        private void FrmCaixaNegociacoes_VisibleChanged(object sender, EventArgs e) {
            if(this.Visible) {
                btnOk.Enabled = false;
                // Ok stays disabled and the progress panel visible until the reload's finally
                // block resets them.
                pncProgresso.Visible = true;

                ExecutarUpdateAsync();
            }
        }

        private void tsmMesclarNegociacoes_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                ClsNegociacaoFull novaNegociacao = null;
                // A multi-select search dialog that picks the negotiations to merge.
                FrmNegociacaoBusca FrmBusca = new FrmNegociacaoBusca() {
                    Text = "Buscar negociações a serem mescladas",
                    MultiSelect_User = true,
                    HideOnBtnInAlt = false,
                };
                FrmBusca.btnConfirmarClick_User += (negociacoesSelecionadas, e1) => {
                    // Reloads each selected item in full by its id and merges them all into one
                    // new negotiation, which is then opened for editing if the merge returns one.
                    List<ClsNegociacaoFull> listNegociacoesMescla = ((List<IFrmModeloBuscaItem>)negociacoesSelecionadas)
                        .Select(it => ClsNegociacaoFull.GetById(it.GetId()))
                        .ToList();

                    novaNegociacao = ClsNegociacaoFull.MesclarNegociacoes(listNegociacoesMescla);
                };
                FrmBusca.ShowDialog();

                if(novaNegociacao != null) {
                    new FrmNegociacao(novaNegociacao, true).ShowDialog();
                }
            } catch(Exception ex) {
                FrmMensagem.ShowMsg(ex, false);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
