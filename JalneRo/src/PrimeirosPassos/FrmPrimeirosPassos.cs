/*
 * Runs a step-by-step setup wizard. The constructor builds an ordered list of step controls, adds
 * them all to the steps panel and shows the first one. CarregarPasso is the only place that
 * switches steps: it hides every other control in the panel and updates the title, the buttons and
 * the current step. Back and Continue move one position through the list by the current step's
 * index. Continue first runs the current step's action, so if that action throws, the error is
 * shown and the wizard stays on the same step.
 */
using JalneRo.Padroes;
using JalneRo.PrimeirosPassos.Passos;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.PrimeirosPassos
{
    /// <summary>
    /// FrmPrimeirosPassos
    /// </summary>
    public partial class FrmPrimeirosPassos : FrmDefault
    {
        #region ATRIBUTOS DA CLASSE

        /// <summary>
        /// The order of this list is the order of the wizard, and its first and last entries decide
        /// when Back is enabled and when Continue finishes.
        /// </summary>
        private List<IPasso> _passos;
        private IPasso _passoAtual;

        #endregion

        #region CONSTRUTORES DA CLASSE

        /// <summary>
        /// FrmPrimeirosPassos
        /// </summary>
        public FrmPrimeirosPassos() : base(false, true)
        {
            InitializeComponent();

            // Replaces the header image set in InitializeComponent, choosing between the two
            // resources by ClsConfig.ModoHom.
            pnlCabecalho.BackgroundImage = ClsConfig.ModoHom ? Properties.Resources.bg_cabecalho_primeiros_passos_pro : Properties.Resources.bg_cabecalho_primeiros_passos_paf;

            _passos = new List<IPasso>
            {
                new uscPassoLicenciamento(this),
                new uscPassoRegime(this),
                new uscPassoCustomizacao(),
                new uscPassoUsuario(),
            };

            // Every step must also be a Control, or Cast throws here before any step is shown.
            pnlPassos.Controls.AddRange(_passos.Cast<Control>().ToArray());
            CarregarPasso(_passos.First());
        }

        private void CarregarPasso(IPasso passo)
        {
            if (!(passo is Control)) throw new Exception("Passo deve ser do tipo \"Control\".");

            _passoAtual = passo;

            foreach (Control ctrl in pnlPassos.Controls.OfType<Control>())
                ctrl.Visible = false;

            ((Control)passo).Visible = true;
            AddDrag((Control)passo);
            ((Control)passo).Focus();

            lblTitulo.Text = passo.Titulo;
            // A step can ask for Continue to be disabled, but it can still advance through
            // Continuar, which calls the handler directly and skips the Enabled check.
            btnContinuar.Enabled = !passo.DesabilitarContinuar;

            btnVoltar.Enabled = passo != _passos.First();


            // With four steps, only the one at index 3 shows "Finalizar", and clicking it calls
            // Finalizar instead of loading a next step.
            btnContinuar.Text = passo == _passos.Last() ? "Finalizar" : "Continuar";
        }

        #endregion

        #region METODOS PUBLICOS

        public void Finalizar()
        {
            Close();

            // Called only after Close, so the wizard form has been told to close before this runs.
            ClsLogin.GetInstancia();
        }

        /// <summary>
        /// Passing nulls is harmless because the handler never reads sender or e.
        /// </summary>
        public void Continuar() => btnContinuar_Click(null, null);
        #endregion

        #region EVENTOS DA CLASSE

        protected override void OnShown(EventArgs e)
        {
            AddDrag(lblTitulo);
            base.OnShown(e);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (FrmMensagem.ShowMsg("Tem certeza que deseja sair do sistema?", "Cancelar", EnumMensagemButtons.SimNao, EnumMensagemIcon.Pergunta, default(EnumMensagemDefaultButton), false, this) == EnumMensagemResult.Sim)
                {
                    ClsStatica.EncerrarAplicacao();
                }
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

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // This guard keeps the index from dropping to -1, even though the button is
                // already disabled on the first step.
                if (_passoAtual != _passos.First())
                    CarregarPasso(_passos[_passos.IndexOf(_passoAtual) - 1]);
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

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                _passoAtual.ExecutarPasso();

                if (_passoAtual == _passos.Last())
                {
                    Finalizar();
                }
                else
                {
                    // For example, from uscPassoRegime at index 1, the next step is
                    // uscPassoCustomizacao at index 2.
                    var proximoPasso = _passos[_passos.IndexOf(_passoAtual) + 1];
                    CarregarPasso(proximoPasso);
                }
                    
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
    }
}
