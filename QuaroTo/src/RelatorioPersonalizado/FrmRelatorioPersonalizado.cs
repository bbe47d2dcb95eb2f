/*
 * On load, the form updates the database structure, loads the report list into _relatorios and
 * binds it to bdsRelatorios. It then starts the listener, whose AtualizarLista callback resyncs
 * that same list on the UI thread. The buttons act on bdsRelatorios.Current: they open the
 * designer form, or rebuild the stored report to preview or print it, or delete it after
 * confirmation. Every action goes through Executar, which shows a wait cursor and reports
 * exceptions. The listener is stopped when the form closes.
 */
using FenvoVex.Mensagem;
using QuaroTo.BancoDados;
using QuaroTo.GeradorRelatorios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaroTo.RelatorioPersonalizado
{
    /// <summary>
    /// Tela inicial do gerador: lista os relatórios personalizados do banco (atualizada pelo canal
    /// report_changed) e cria, edita, visualiza, imprime e exclui.
    /// </summary>
    public partial class FrmRelatorioPersonalizado : FenvoVex.FrmDefault
    {
        #region Atributos
        private ClsRelatorioPersonalizado _relatorioPersonalizado;
        /// <summary>
        /// Sincronizar and Remove change this list in place, so the binding keeps the same
        /// instance. List&lt;T&gt; raises no change notifications, so each change is followed by
        /// ResetBindings.
        /// </summary>
        private List<ClsRelatorioPersonalizadoItem> _relatorios = new List<ClsRelatorioPersonalizadoItem>();
        private readonly ClsGeradorRelatorios _geradorRelatorios = new ClsGeradorRelatorios();
        #endregion

        #region Construtores
        public FrmRelatorioPersonalizado()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Privados
        /// <summary>
        /// Atualiza a estrutura do banco do gerador, carrega a lista e passa a escutar as alterações.
        /// </summary>
        private void CarregarRelatorios()
        {
            // The connection lives only for the structure update, which runs before the list is
            // read.
            using (var connection = ClsBDPostgreSQL.GetNewConnection())
            {
                connection.Open();
                ClsQuaroToBase.GetInstancia().AtualizarBD(connection);
            }

            // A null result becomes an empty list, so the binding and later Remove or Sincronizar
            // calls always have an object.
            _relatorios = ClsRelatorioPersonalizadoRepositorio.GetInstancia().Get() ?? new List<ClsRelatorioPersonalizadoItem>();
            bdsRelatorios.DataSource = _relatorios;
            // The listener is created only after _relatorios is bound, so AtualizarLista works on
            // the loaded list.
            _relatorioPersonalizado = new ClsRelatorioPersonalizado(AtualizarLista);
        }

        /// <summary>
        /// Chamado pelo canal de notificação, fora da thread da tela.
        /// </summary>
        private void AtualizarLista()
        {
            // BeginInvoke needs a live window handle. A notification that arrives before the
            // handle exists or after disposal is dropped.
            if (IsDisposed || !IsHandleCreated)
                return;

            // The work is queued on the UI thread without blocking the notifying thread. Wrapping
            // it in Executar turns a sync failure into a message.
            BeginInvoke(new Action(() => Executar(() =>
            {
                ClsRelatorioPersonalizadoRepositorio.GetInstancia().Sincronizar(_relatorios);
                bdsRelatorios.ResetBindings(false);
            })));
        }

        private ClsRelatorioPersonalizadoItem RelatorioSelecionado()
        {
            // The exception is caught by Executar and shown as a message, so the calling action
            // stops without acting.
            if (bdsRelatorios.Current == null)
                throw new Exception("Nenhum relatório selecionado.");

            return (ClsRelatorioPersonalizadoItem)bdsRelatorios.Current;
        }

        private void Executar(Action acao)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                acao();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Executar(CarregarRelatorios);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The null check is needed because CarregarRelatorios may have failed before it
            // created the listener.
            _relatorioPersonalizado?.StopListen();
            base.OnFormClosed(e);
        }

        private void tsbNovo_Click(object sender, EventArgs e)
        {
            Executar(() =>
            {
                var frmGerador = new FrmGeradorRelatoriosRibbon();
                // When NovoRelatorio returns false, the form is never shown and is disposed here.
                if (frmGerador.NovoRelatorio())
                    frmGerador.Show();
                else
                    frmGerador.Dispose();
            });
        }

        private void tsbEditar_Click(object sender, EventArgs e)
        {
            Executar(() => new FrmGeradorRelatoriosRibbon(RelatorioSelecionado()).Show());
        }

        private void tsbVisualizar_Click(object sender, EventArgs e)
        {
            // Each preview or print reads the stored buffer into a new report whose SQL source
            // uses the configured database.
            Executar(() => _geradorRelatorios.GetReportFromBuffer(RelatorioSelecionado().Buffer, this).ShowPreview());
        }

        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            Executar(() => _geradorRelatorios.GetReportFromBuffer(RelatorioSelecionado().Buffer, this).Print());
        }

        private void tsbExcluir_Click(object sender, EventArgs e)
        {
            Executar(() =>
            {
                var relatorio = RelatorioSelecionado();
                // Because of the short-circuit, DeleteById runs only after the user confirms. The
                // row leaves the local list only when DeleteById returns true.
                if (FrmMensagem.ShowMsgSimNao("Excluir o relatório '" + relatorio.Descricao + "'?", "Excluir")
                    && _relatorioPersonalizado.DeleteById(relatorio.Id))
                {
                    _relatorios.Remove(relatorio);
                    bdsRelatorios.ResetBindings(false);
                }
            });
        }

        private void dtgRelatorios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a double-click there is ignored. Editing uses the
            // binding source's current row, not e.RowIndex.
            if (e.RowIndex >= 0)
                tsbEditar_Click(sender, e);
        }
        #endregion
    }
}
