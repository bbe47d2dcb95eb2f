/*
 * Wizard step where the user picks the company's tax regime by clicking one of five buttons. Each
 * button stores its regime on the shared ClsDadosEmpresa instance and calls Continuar on the
 * owning wizard form. ExecutarPasso later persists the regime through UpdateRegimeTributario and
 * then calls ClsConfigFiscal.UpdateToDefault. Errors from a click are shown with FrmMensagem, and
 * the wait cursor is reset in finally.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using GarriLor.DadosEmpresa;

namespace JalneRo.PrimeirosPassos.Passos
{
    public partial class uscPassoRegime : UserControlDefault, IPasso
    {
        /// <summary>
        /// Wizard form passed to the constructor; the buttons use it to advance.
        /// </summary>
        private FrmPrimeirosPassos _frmPrimeirosPassos;

        public uscPassoRegime(FrmPrimeirosPassos frmPrimeirosPassos) {
            InitializeComponent();
            _frmPrimeirosPassos = frmPrimeirosPassos;
        }

        public String Titulo { get { return "Regime tributário"; } }

        /// <summary>
        /// True here because the regime buttons advance the wizard themselves through Continuar.
        /// </summary>
        public bool DesabilitarContinuar { get { return true; } }

        /// <summary>
        /// Saves only what the buttons put on the shared instance; UpdateRegimeTributario runs
        /// before UpdateToDefault, so the fiscal defaults are reset after the new regime is
        /// recorded.
        /// </summary>
        public void ExecutarPasso() {
            ClsDados.GetInstancia();
            Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().UpdateRegimeTributario();
            ClsConfigFiscal.UpdateToDefault();
        }

        /// <summary>
        /// Sets the regime only in memory on the shared instance; this handler itself saves
        /// nothing, leaving that to ExecutarPasso's UpdateRegimeTributario.
        /// </summary>
        private void btnSimplesNacional_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers Continuar, which runs inside the try so its exceptions
                // also reach FrmMensagem.
                Cursor.Current = Cursors.WaitCursor;
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime = EnumRegimeTributario.SimplesNacional;
                _frmPrimeirosPassos.Continuar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnSimplesNacional_Click, choosing the excess-sublimit regime.
        /// </summary>
        private void btnSimplesNacionalExcessoSublimite_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime = EnumRegimeTributario.SimplesNacionalExcessoSublimite;
                _frmPrimeirosPassos.Continuar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Stores the MEI regime on the shared instance and calls Continuar.
        /// </summary>
        private void btnSimplesNacionalMEI_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime = EnumRegimeTributario.SimplesNacionalMEI;
                _frmPrimeirosPassos.Continuar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow, choosing Lucro Presumido.
        /// </summary>
        private void btnLucroPresumido_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime = EnumRegimeTributario.LucroPresumido;
                _frmPrimeirosPassos.Continuar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow, choosing Lucro Real.
        /// </summary>
        private void btnLucroReal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime = EnumRegimeTributario.LucroReal;
                _frmPrimeirosPassos.Continuar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
