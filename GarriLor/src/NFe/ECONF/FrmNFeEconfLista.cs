/*
 * Lists the ECONF records of one NFe in a grid and lets the user add, open or cancel them. Records
 * come from ClsNFeEconf.Get for the given NFe, and each change reloads or rebinds the grid's
 * binding source. Adding opens FrmNFeEconf on a new record numbered one past the highest listed
 * sequence, and a double-click opens the current record. A delete request becomes a confirmed
 * cancellation run through ClsAndamentoThread, and the grid row itself is never removed.
 */
using FenvoVex;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarriLor.NFe.ECONF
{
    public partial class FrmNFeEconfLista : FrmModeloSimple
    {
        ClsNFeFull NotaFiscal { get; set; }

        public FrmNFeEconfLista(ClsNFeFull nfe)
            : this()
        {
            // The chained parameterless constructor builds the designer controls first, and a null
            // NFe throws before the form can load.
            NotaFiscal = nfe ?? throw new ArgumentNullException(nameof(nfe));
        }

        private void LoadEconfs() => bdsEconfs.DataSource = ClsNFeEconf.Get(NotaFiscal);
        private void ResetBinding()
        {
            // Goes through ClsUIThreadUtils.Run so that the cancellation callback handed to
            // ClsAndamentoThread can also refresh the grid.
            ClsUIThreadUtils.Run(() =>
            {
                bdsEconfs.ResetBindings(false);
            });
        }

        /// <summary>
        /// Counts every listed record, cancelled ones included: with sequences 1, 2 and 5 the
        /// result is 6, and an empty list gives 1.
        /// </summary>
        private int GetProximaSequencia()
        {
            int numeroSequencial = 1;

            if (bdsEconfs.Count > 0)
                numeroSequencial += (from it in bdsEconfs.OfType<ClsNFeEconf>() select it.NumeroSequencial).Max();

            return numeroSequencial;
        }

        private void FrmNFeEconf_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                LoadEconfs();
                ResetBinding();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void dtgEconfs_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!NotaFiscal.PodeFazerEconf())
                    throw new InvalidOperationException("Não é possível adicionar um ECONF para esta NFe.");

                int proxSequencia = GetProximaSequencia();

                ClsNFeEconf novoEconf = null;
                var frmEconf = new FrmNFeEconf(new ClsNFeEconf(NotaFiscal, proxSequencia));
                frmEconf.btnConfirmarClick_User += (s, ev) =>
                {
                    // The confirm handler's sender is taken as the confirmed record; novoEconf
                    // stays null if the dialog closes without confirming.
                    novoEconf = (ClsNFeEconf)s;
                };
                frmEconf.ShowDialog();

                // Closing without confirming is shown as a message by the catch below, and the
                // list is not reloaded.
                if (novoEconf == null)
                    throw new Exception("Operação cancelada pelo usuário.");

                LoadEconfs();
                ResetBinding();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void dtgEconfs_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Acts on the binding source's current record, not on the row given in e.
                var econf = bdsEconfs.Current as ClsNFeEconf;

                if (econf == null)
                    throw new InvalidOperationException("Nenhum ECONF selecionado para transmitir.");

                if (econf.Cancelado)
                    throw new InvalidOperationException("ECONF já foi cancelado.");

                // Declining throws OperationCanceledException, which the outer catch shows like
                // any other error.
                if (!FrmMensagem.ShowMsgSimNao("Deseja realmente cancelar o ECONF?", "ECONF"))
                    throw new OperationCanceledException("Operação cancelada pelo usuário.");

                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        // The cancellation reuses the record's own sequence number, and it is set
                        // before Cancelar runs.
                        econf.NumeroSequencialCancelamento = econf.NumeroSequencial;
                        econf.Cancelar();
                        ResetBinding();
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    catch (Exception exError)
                    {
                        // Inside the task, an OperationCanceledException is dropped silently, any
                        // other error goes to pErroOcorrido, and pMetodoConcluido runs in every
                        // case.
                        pErroOcorrido(exError);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // The grid's removal is always cancelled, so a cancelled ECONF stays listed and
                // only its state changes.
                e.Cancel = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgEconfs_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var econf = bdsEconfs.Current as ClsNFeEconf;
                // The current record is passed as it is, and confirming in that form reloads the
                // list so the edits appear.
                var frmEconf = new FrmNFeEconf(econf);
                frmEconf.btnConfirmarClick_User += (s, ev) =>
                {
                    LoadEconfs();
                    ResetBinding();
                };
                frmEconf.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
    }
}
