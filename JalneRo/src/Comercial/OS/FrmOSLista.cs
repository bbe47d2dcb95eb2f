/*
 * Lists service orders (ClsOS), either the approved ones or the closed ones, optionally filtered
 * by a responsible user, and keeps the grid current by listening for PostgreSQL notifications on
 * the "os" channel. The constructor loads the list and starts a ClsListener. Each notification
 * passes through OsInseridaOuSituacaoAlterada and ExecutarUpdateAsync to a worker thread, which
 * marshals onto the UI thread to run CarregarOrdensServico; that method keeps the grid's sort and
 * the selected row across reloads. The chosen order is handed out through OsSelecionada (Ok,
 * Enter, double-click) or VisualizarOS (Ctrl+Shift+Enter). Closing only hides the form, so the
 * listener keeps running until FecharConexao is called.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.ListenManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOSLista : FrmDefault
    {
        #region Eventos

        /// <summary>
        /// Raised by btnOk_Click with the current row. The first subscriber is stored directly and
        /// later ones are combined with it; removal is attempted only while at least one subscriber
        /// exists.
        /// </summary>
        public event EventOS OsSelecionada
        {
            add
            {
                if (_osSelecionada == null)
                    _osSelecionada = value;
                else
                    _osSelecionada += value;
            }

            remove
            {
                if (_osSelecionada != null)
                    _osSelecionada -= value;
            }
        }

        /// <summary>
        /// Raised only from OnKeyDown on Ctrl+Shift+Enter, with the current row.
        /// </summary>
        public event EventOS VisualizarOS
        {
            add
            {
                if (_visualizarOS == null)
                    _visualizarOS = value;
                else
                    _visualizarOS += value;
            }

            remove
            {
                if (_visualizarOS != null)
                    _visualizarOS -= value;
            }
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Read once in OnActivated: the first row whose client Id matches is selected, then the
        /// property is set back to null so later activations leave the selection alone.
        /// </summary>
        public ClsCliente Cliente { get; set; }
        #endregion

        #region Atributos

        /// <summary>
        /// Created in the constructor, stopped by FecharConexao and restarted by the Atualizar menu
        /// item.
        /// </summary>
        private ClsListener _listenOS = null;
        private EventOS _osSelecionada = null;
        private EventOS _visualizarOS = null;
        /// <summary>
        /// True lists approved orders and false lists closed ones; it picks which of the first two
        /// flags passed to ClsOS.Get is true.
        /// </summary>
        private bool _verSomenteAprovadasOuSomenteEncerradas = false;
        #endregion

        #region Construtores

        public FrmOSLista(bool pVerSomenteAprovadasOuSomenteEncerradas)
        {
            try
            {
                InitializeComponent();

                _verSomenteAprovadasOuSomenteEncerradas = pVerSomenteAprovadasOuSomenteEncerradas;

                ///
                ///Ordens de serviço aprovadas
                ///
                if (pVerSomenteAprovadasOuSomenteEncerradas)
                {
                    Text = "Ordens de serviço aprovadas";
                    // The Situação column appears only when more than one situation has Aprovada
                    // set: two approved situations show it, one hides it.
                    DescricaoSituacao.Visible = ClsOSSituacao.Get().Where(it => it.Aprovada).Count() > 1;
                }

                ///
                ///Ordens de serviço encerradas
                ///
                else
                {
                    Text = "Ordens de serviço encerradas";
                    DescricaoSituacao.Visible = false;
                }

                // The first load runs before the listener starts. Any failure here is logged and
                // rethrown, so the form is never constructed.
                CarregarOrdensServico();

                // The listener gets its own network connection and the "os" channel.
                // OsInseridaOuSituacaoAlterada handles notifications and ExecutarUpdateAsync is
                // passed as a second callback.
                _listenOS = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true), "os", OsInseridaOuSituacaoAlterada, ExecutarUpdateAsync);
                _listenOS.Start();

                // The responsible-user filter starts hidden; OnKeyDown reveals it on
                // Ctrl+Shift+Alt+R.
                lblResponsavel.Visible = false;
                uscBuscaResponsavel.Visible = false;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.FrmOSLista");
                throw;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// OnClosing only hides the form, so this is the only place in this class where the
        /// listener is stopped.
        /// </summary>
        public void FecharConexao()
        {
            if (_listenOS != null)
                _listenOS.Stop();
        }

        /// <summary>
        /// Starts a new thread on every call, so the caller returns at once instead of waiting for
        /// the database reload.
        /// </summary>
        private void ExecutarUpdateAsync()
        {
            ThreadStart start = new ThreadStart(ExecutarUpdate);
            Thread t = new Thread(start);
            t.Start();
        }

        private void ExecutarUpdate()
        {
            try
            {
                // The EventHandler delegate picks the (object, EventArgs) overload. Invoke runs it
                // on the UI thread and blocks this worker until it finishes; exceptions that come
                // back through Invoke are logged and swallowed so the worker thread ends quietly.
                this.Invoke(new EventHandler(CarregarOrdensServico));
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.ExecutarUpdate");
            }
        }

        private void CarregarOrdensServico()
        {
            // Each load opens its own connection with the superuser settings from ClsConfig; the
            // finally block closes it.
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnection(ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, ClsConfig.BDDatabase, true, false);
            try
            {
                conn.Open();
                // Id 0 means no row was selected. The current Id is saved because replacing the
                // DataSource below moves the position.
                long idOrcamentoSelecionado = 0;


                if (bdsOrcamentos.Current != null)
                    idOrcamentoSelecionado = ((ClsOS)bdsOrcamentos.Current).Id;

                ///
                ///Ordens de serviço aprovadas
                ///
                if (_verSomenteAprovadasOuSomenteEncerradas)
                    bdsOrcamentos.DataSource = ClsOS.Get(true, false, bdsUsuarioResponsavel.Current == null ? null : (ClsUsuario)bdsUsuarioResponsavel.Current, conn);
                ///
                ///Ordens de serviço encerradas
                ///
                else
                    bdsOrcamentos.DataSource = ClsOS.Get(false, true, bdsUsuarioResponsavel.Current == null ? null : (ClsUsuario)bdsUsuarioResponsavel.Current, conn);

                // The grid's sort column and direction are applied again to the freshly loaded
                // list, e.g. a descending sort by Data stays descending after a notification.
                if (dtgOrdensServico.SortOrder != SortOrder.None)
                {
                    ListSortDirection sortDirection = ListSortDirection.Ascending;
                    if (dtgOrdensServico.SortOrder == SortOrder.Descending)
                        sortDirection = ListSortDirection.Descending;

                    dtgOrdensServico.Sort(dtgOrdensServico.SortedColumn, sortDirection);
                }



                // Looks the saved Id up in the new list, which is assumed to be a List<ClsOS>. If
                // the order no longer appears (index -1), the position is left where the reload
                // put it.
                if (idOrcamentoSelecionado > 0)
                {
                    int index = ((List<ClsOS>)bdsOrcamentos.DataSource).FindIndex(delegate (ClsOS os)
                    {
                        return os.Id == idOrcamentoSelecionado;
                    });

                    if (index >= 0)
                        bdsOrcamentos.Position = index;
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.CarregarOrdensServico");
                throw;
            }
            finally
            {
                // Errors while closing are ignored so they cannot replace an exception already
                // being thrown from the try block.
                try
                {
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
                catch
                {
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                // Nova OS is shown only when an owner exists and is not a FrmOS. The same flag
                // decides whether the grid allows structural changes.
                btnNovaOS.Visible = this.Owner != null && this.Owner.GetType() != typeof(FrmOS);
                dtgOrdensServico.AllowUserToAlterStructOnReadOnly_User = btnNovaOS.Visible;
                dtgOrdensServico.AllowUserToDeleteRows = false;

                base.OnShown(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.OnShown");
                throw;
            }
        }

        /// <summary>
        /// Each activation first applies a pending Cliente selection, then puts focus on the grid.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            try
            {
                if (Cliente != null)
                {
                    for (int i = 0; i < bdsOrcamentos.Count; i++)
                    {
                        if (((ClsOS)bdsOrcamentos[i]).Cliente != null && ((ClsOS)bdsOrcamentos[i]).Cliente.Id == Cliente.Id)
                        {
                            bdsOrcamentos.Position = i;
                            break;
                        }
                    }

                    Cliente = null;
                }

                dtgOrdensServico.Focus();

                base.OnActivated(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.OnActivated");
                throw;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Cancelling and hiding keeps this instance and its listener alive for reuse.
                // Escape and Sair both end up here.
                e.Cancel = true;

                base.OnClosing(e);

                this.Hide();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.OnClosing");
                throw;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even when a child control has
        /// focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;

                    case Keys.Enter:
                        // Suppressing the key press keeps the focused control from also handling
                        // Enter.
                        e.SuppressKeyPress = true;

                        if (e.Control && e.Shift)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            try
                            {
                                if (_visualizarOS != null && bdsOrcamentos.Current != null)
                                    _visualizarOS((ClsOS)bdsOrcamentos.Current);
                            }
                            catch (Exception ex)
                            {
                                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.btnOk_Click");
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            btnOk_Click(this, e);
                        }
                        break;

                    // Ctrl+Shift+Alt+R is the only way shown to reveal the responsible-user
                    // filter.
                    case Keys.R:
                        if (e.Control && e.Shift && e.Alt)
                        {
                            lblResponsavel.Visible = true;
                            uscBuscaResponsavel.Visible = true;
                        }
                        break;
                }

                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.OnKeyDown");
                throw;
            }
        }

        #region RaiseEvents

        /// <summary>
        /// Reloads only for notifications whose Condition is "os", the channel the listener was
        /// given; the reload is pushed off to a worker thread.
        /// </summary>
        private void OsInseridaOuSituacaoAlterada(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                if (e.Condition == "os")
                {
                    ExecutarUpdateAsync();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.OsInseridaOuSituacaoAlterada");
                throw;
            }
        }

        /// <summary>
        /// Hands the current row to the OsSelecionada subscribers. Nothing happens if there are
        /// none or no row is selected. Errors are shown in a message box instead of being rethrown,
        /// and the form stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (_osSelecionada != null && bdsOrcamentos.Current != null)
                    _osSelecionada((ClsOS)bdsOrcamentos.Current);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.btnOk_Click");
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.btnSair_Click");
                throw;
            }
        }

        private void btnNovaOS_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The new order is edited in a dialog owned by this form. The grid is not reloaded
                // here, so new rows appear on the next reload.
                FrmOS frmOS = new FrmOS();
                frmOS.ShowDialog(this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.btnNovaOS_Click");
                throw;
            }
        }

        /// <summary>
        /// The grid's add-new action is routed to the same path as the Nova OS button.
        /// </summary>
        private void dtgOrdensServico_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                btnNovaOS_Click(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.dtgOrdensServico_AddNewItem_User");
                throw;
            }
        }

        private void dtgOrdensServico_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the sender's exact type is ToolStripMenuItemDefault; other
                // senders, including subclasses, do nothing. The full record is loaded by Id and
                // opened in FrmOS without an owner.
                if (sender != null && sender.GetType() == typeof(ToolStripMenuItemDefault))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (bdsOrcamentos.Current != null)
                    {
                        ClsOSFull os = ClsOSFull.Get(((ClsOS)bdsOrcamentos.Current).GetId());
                        FrmOS frmOS = new FrmOS(os);
                        frmOS.ShowDialog();
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.dtgOrdensServico_UpdateItem_User");
                throw;
            }
        }

        private void dtgOrdensServico_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                btnOk_Click(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.dtgOrdensServico_CellDoubleClick");
                throw;
            }
        }

        /// <summary>
        /// Does not reload the grid directly; it only restarts the listener.
        /// </summary>
        private void tsmAtualizar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_listenOS != null)
                _listenOS.Restart();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Overload with the EventHandler signature so ExecutarUpdate can pass it to Invoke.
        /// </summary>
        private void CarregarOrdensServico(object sender, EventArgs e)
        {
            try
            {
                CarregarOrdensServico();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOSLista.CarregarOrdensServico");
                throw;
            }
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen user as sender. Assigning a single object to a
            // BindingSource makes it a one-item list, so Current becomes that user and the reload
            // filters by it.
            bdsUsuarioResponsavel.DataSource = sender;
            CarregarOrdensServico();
        }

        private void uscBuscaResponsavel_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Clearing sets Current to null, but the grid is not reloaded here; the unfiltered
            // list appears on the next reload.
            bdsUsuarioResponsavel.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void uscBuscaResponsavel_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsUsuarioResponsavel.Current != null)
            {
                FrmUsuario frmUsuario = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsUsuarioResponsavel.Current));
                // The confirm handler is empty, so confirming in the user form has no effect on
                // this list.
                frmUsuario.btnConfirmarClick_User += (object sender1, EventArgs e1) =>
                {
                };
                frmUsuario.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #endregion
    }
}
