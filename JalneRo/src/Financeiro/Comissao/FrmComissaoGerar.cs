/*
 * Generates commissions for a chosen period on a background thread and reports progress on the
 * form. A click starts GerarComissoes on a new thread. It loads the pending commissions for the
 * period and user, opens a transaction on the shared connection, and generates each item. After
 * each item it marshals SetValorCallBack to the UI thread. When the run ends,
 * btnGerarCancelarUpdate shows the outcome and disables the button, while a click during the run
 * rolls back the shared transaction, aborts the thread and restores the button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using FenvoVex.Componentes;
using System.Threading;
using Npgsql;
using System.Linq;
using JalneRo.Administrativo;
using JalneRo.Financeiro;

namespace JalneRo.Financeiro.Comissao
{
    public partial class FrmComissaoGerar : FrmModeloSimple
    {
        /// <summary>
        /// Signature used to marshal btnGerarCancelarUpdate onto the UI thread.
        /// </summary>
        private delegate void Update(string pMsg, bool p);

        /// <summary>
        /// Signature used to marshal SetValorCallBack onto the UI thread.
        /// </summary>
        private delegate void EventSetValorCallBack(int pValorAtual, int pValorTotal);

        /// <summary>
        /// Start time of the current run, used by SetValorCallBack to estimate the remaining time.
        /// </summary>
        private DateTime _inicio;

        /// <summary>
        /// Worker running GerarComissoes; whether it is alive decides if a click starts or cancels.
        /// </summary>
        private Thread _transmitirVendas;

        /// <summary>
        /// Shared by the worker and the UI thread; a cancel sets it to null, which makes
        /// SetValorCallBack show "Interrompido".
        /// </summary>
        private NpgsqlTransaction transaction;

        private long _idUsuario;

        /// <summary>
        /// Parameterless constructor passes user id 0.
        /// </summary>
        public FrmComissaoGerar() : this(0)
        { }

        public FrmComissaoGerar(long pIdUsuario) : base(Eoperacao.cadastrar, Administrativo.Usuario.EnumModulo.financeiro_comissoes_gerar)
        {
            InitializeComponent();
            _idUsuario = pIdUsuario;

            GetBtnInAlt().Enabled = false;
        }

        public void SetValorCallBack(int pValorAtual, int pValorTotal)
        {
            // Integer percentage of items done, so 3 of 8 gives 300 / 8 = 37.
            progressBar.Value = (pValorAtual * 100) / pValorTotal;
            progressBar.Refresh();
            TimeSpan aux = DateTime.Now.Subtract(_inicio);
            // Average time per item multiplied by the items left: 40 s elapsed after 4 of 10 is 10
            // s each, so 60 s remain. pValorAtual starts at 1, so the divisor is never zero.
            TimeSpan tm = new TimeSpan(aux.Ticks / pValorAtual * (pValorTotal - pValorAtual));

            if (pValorAtual != pValorTotal)
            {
                string horas = "";

                // Builds text such as "1 hora e 5 minutos restantes"; seconds appear only when
                // there are neither hours nor minutes.
                if (tm.Hours > 0)
                {
                    horas = horas + tm.Hours.ToString();
                    if (tm.Hours == 1) horas = horas + " hora "; else horas = horas + " horas ";
                    if (tm.Minutes == 0)
                    {
                        if (tm.Hours == 1) horas = horas + "restante"; else horas = horas + "restantes";
                    }
                }
                if (tm.Minutes > 0)
                {
                    if (!string.IsNullOrEmpty(horas)) horas = horas + "e ";
                    horas = horas + tm.Minutes.ToString();
                    if (tm.Minutes == 1) horas = horas + " minuto restante"; else horas = horas + " minutos restantes";
                }
                if (tm.Seconds > 0 && string.IsNullOrEmpty(horas))
                {
                    horas = horas + tm.Seconds.ToString();
                    if (tm.Seconds == 1) horas = horas + " segundo restante"; else horas = horas + " segundos restantes";
                }

                if (transaction != null) lblStatus.Text = $"Gerando comissões ({pValorAtual.ToString()} de {pValorTotal.ToString()} - {progressBar.Value.ToString()}%, {horas})";
                else lblStatus.Text = "Interrompido";
            }
            else
            {
                // On the last item only the cursor is reset; the final text comes from
                // btnGerarCancelarUpdate.
                Cursor.Current = Cursors.Default;
            }
        }

        List<ClsComissaoNaoGerada> comissoes;

        private void GerarComissoes()
        {
            // Passes the inverse of the overwrite option as the last argument.
            comissoes = ClsComissaoNaoGerada.Get(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User, _idUsuario, !chkSobrescreverLancamentosExistentes.Checked);

            transaction = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction();

            int iVendaAtual = 1;
            try
            {
                foreach (ClsComissaoNaoGerada vp in comissoes)
                {
                    vp.Gerar(chkUtilizarValoresAtuais.Checked);

                    // Invoke waits for the UI thread, so each progress update finishes before the
                    // next item starts.
                    lblStatus.Invoke(new EventSetValorCallBack(SetValorCallBack), iVendaAtual, comissoes.Count);
                    iVendaAtual++;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    transaction.Rollback();
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch { }
            }
            finally
            {
                try
                {
                    // Runs in finally, after both success and failure; if the call throws, for
                    // example because a cancel set the transaction to null, the catch shows
                    // "Erro".
                    transaction.Commit();
                    if (btnGerarCancelar.InvokeRequired) btnGerarCancelar.Invoke(new Update(btnGerarCancelarUpdate), new object[] { "Concluído", true });
                    else btnGerarCancelarUpdate("Concluído", true);
                }
                catch
                {
                    if (btnGerarCancelar.InvokeRequired) btnGerarCancelar.Invoke(new Update(btnGerarCancelarUpdate), new object[] { "Erro", false });
                    else btnGerarCancelarUpdate("Erro", false);
                }
            }
        }

        private void btnGerarCancelarUpdate(string pMsg, bool pFinalizado)
        {
            // While the worker thread is alive, rolls back and releases the shared transaction,
            // ignoring any error.
            if (_transmitirVendas != null && _transmitirVendas.IsAlive)
            {
                if (transaction != null)
                {
                    try
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        transaction = null;
                    }
                    catch
                    { }
                }
            }

            // On success the text becomes a count: 10 items fetched, 8 with geradoComSucesso,
            // gives "10 comissões buscadas, 8 geradas."
            if (pFinalizado)
            {
                int geradas = 0;

                foreach (ClsComissaoNaoGerada c in comissoes)
                {
                    if (c.geradoComSucesso) geradas++;
                }

                pMsg = comissoes.Count.ToString() + " comissões buscadas, " + geradas.ToString() + " geradas.";

                btnGerarCancelar.Text = "Concluído";
            }
            else btnGerarCancelar.Text = pMsg;
            lblStatus.Text = pMsg;

            // The button is left disabled after either outcome, so it cannot start another run.
            btnGerarCancelar.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // A live worker means this click is a cancel.
            if (_transmitirVendas != null && _transmitirVendas.IsAlive)
            {
                if (transaction != null)
                {
                    try
                    {
                        // Rolling back and clearing the transaction before Abort means the
                        // worker's finally finds no transaction to commit.
                        transaction.Rollback();
                        transaction.Dispose();
                        transaction = null;
                    }
                    catch
                    { }
                }

                _transmitirVendas.Abort();
                btnGerarCancelar.Text = "Gerar";
                btnGerarCancelar.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Reset on each run so the time estimate covers only this run.
                _inicio = DateTime.Now;
                ThreadStart ts = new ThreadStart(GerarComissoes);
                _transmitirVendas = new Thread(ts);
                _transmitirVendas.Start();
                btnGerarCancelar.Text = "Cancelar";
            }
        }
    }
}
