/*
 * Shows a log text read-only under a title and window caption, and lets the user print that text
 * on a non-fiscal printer from the text box's context menu. The constructor fills the box, puts
 * the caret at the end and sets both captions. The print handler hands the work to
 * ClsAndamentoThread and reports status, errors and completion through the callbacks it receives.
 * The printing itself is sent back to the form's thread with Invoke.
 */
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Windows.Forms;

namespace JalneRo.Janelas
{
    public partial class FrmLogResultado : FrmModeloSimple
    {
        public FrmLogResultado(string pLog, string pTituloLog, string pTituloFormulario) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            rtbLog.AppendText(pLog);
            // A zero-length selection at TextLength places the caret after the last character.
            rtbLog.Select(rtbLog.TextLength, 0);
            lblTituloLog.Text = pTituloLog;
            this.Text = pTituloFormulario;
            this.GetBtnInAlt().Visible = false;
            this.EstadoInativo();
        }

        private void tsmImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        ZalteLix.ImpressoraNaoFiscal.ClsImpressoraNaoFiscal vImpressoraNaoFiscal = ImpressoraNaoFiscal.ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
                        // Reading rtbLog.Text and calling the printer both happen inside Invoke,
                        // because the form's controls belong to its own thread; only the printer
                        // instance is fetched outside.
                        this.Invoke(new Action(() =>
                        {
                            pStatusChanged("Imprimindo...");
                            vImpressoraNaoFiscal.ImprimirTexto(rtbLog.Text);
                        }));
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        // Completion is signalled in finally, so it follows both a successful
                        // print and a reported error.
                        pMetodoConcluido();
                    }
                });
            }
            catch (Exception ex)
            {
                // Errors inside the job are caught there and passed to pErroOcorrido, so this
                // catch only sees failures raised while starting it.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
