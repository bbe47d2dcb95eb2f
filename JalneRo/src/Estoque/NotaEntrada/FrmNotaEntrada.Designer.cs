using JalneRo;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : JalneRo.Padroes.FrmModeloFull
    {
        private void btnEventos_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.bdsNotaEntrada.Current == null)
                    throw new Exception("Nenhuma nota selecionada.");

                ClsNotaEntradaFull nota = (ClsNotaEntradaFull)this.bdsNotaEntrada.Current;

                if (nota.GetId() <= 0)
                    throw new Exception("A nota de entrada ainda não foi salva.");

                if (nota.ChaveAcesso.IsNullOrWhiteSpace())
                    throw new Exception("A nota de entrada não tem chave de acesso.");

                if (nota.Emitente == null)
                    throw new Exception("A nota de entrada não tem emitente.");

                if (nota.Modelo != GarriLor.NotaFiscal.EnumModeloNF.NFe)
                    throw new Exception("Apenas NF-e pode ter eventos.");

                using (GarriLor.NFe.EventosNFe.FrmEventosNFe frm = new GarriLor.NFe.EventosNFe.FrmEventosNFe(nota))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public static void Open(ClsNotaEntradaFull pNotaEntrada, Form pMDI)
        {
            //Verificar se há form na qual possa utilizar.
            foreach (Form frm in MDI.GetInstancia().MdiChildren)
            {
                if (frm.GetType() == typeof(FrmNotaEntrada))
                {
                    if (((FrmNotaEntrada)frm).EstadoAtual == FenvoVex.FrmModeloFull.Estados.Nulo)
                    {
                        ((FrmNotaEntrada)frm).CarregarNotaEntrada(pNotaEntrada);
                        ((FrmNotaEntrada)frm).EstadoBuscar();

                        frm.Show();
                        frm.Focus();

                        return;
                    }
                    else
                    {
                        if (((FrmNotaEntrada)frm).bdsNotaEntrada.Current != null)
                        {
                            if (((ClsNotaEntradaFull)((FrmNotaEntrada)frm).bdsNotaEntrada.Current).GetId() == pNotaEntrada.GetId())
                            {
                                frm.Show();
                                frm.Focus();

                                return;
                            }
                        }
                    }

                }
            }

            //Caso contrario, criar uma nova.
            FrmNotaEntrada frmNovo = new FrmNotaEntrada(pNotaEntrada, false);
            frmNovo.MdiParent = pMDI;
            frmNovo.Show();
        }

        private static void BeepErro()
        {
            System.ComponentModel.BackgroundWorker threadErro = new System.ComponentModel.BackgroundWorker();
            threadErro.DoWork += new System.ComponentModel.DoWorkEventHandler(threadErro_DoWork);
            threadErro.RunWorkerAsync();
        }

        private static void threadErro_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ClsStatica.Beep(300, 300);
        }

        private static void BeepAcerto()
        {
            System.ComponentModel.BackgroundWorker threadAcerto = new System.ComponentModel.BackgroundWorker();
            threadAcerto.DoWork += new System.ComponentModel.DoWorkEventHandler(threadAcerto_DoWork);
            threadAcerto.RunWorkerAsync();
        }

        private static void threadAcerto_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ClsStatica.Beep(1000, 100);
            ClsStatica.Beep(1100, 100);
        }

        private static void BeepQtdAlterada()
        {
            System.ComponentModel.BackgroundWorker threadQtdAlterada = new System.ComponentModel.BackgroundWorker();
            threadQtdAlterada.DoWork += new System.ComponentModel.DoWorkEventHandler(threadQtdAlterada_DoWork);
            threadQtdAlterada.RunWorkerAsync();
        }

        private static void threadQtdAlterada_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ClsStatica.Beep(1000, 100);
            ClsStatica.Beep(1100, 100);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
