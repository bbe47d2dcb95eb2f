/*
 * Settings screen that turns the integration on or off and chooses which workstation runs the sync
 * polling. Checking the box checks the license and opens a linking dialog. A returned token is set
 * on the shared HTTP client, an initial product load is sent, the config is saved, and polling
 * starts if this station owns it. Saving with the box unchecked unlinks the account, saves a
 * token-less copy and stops polling. All handlers share _config, and AtualizarTela redraws the
 * controls from it after each change.
 */
using JalneRo.Administrativo.Licenca.Exceptions;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.Listeners;
using JalneRo.Padroes;
using JalneRo.Tributone.Api;
using JalneRo.Tributone.Polling;
using JalneRo.Tributone.Services;
using JalneRo;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTributone
{
    public partial class FrmConfigTributone : FrmModeloSimple
    {
        private readonly ClsTributoneService _service;

        /// <summary>
        /// Current settings, never null after the constructor because an empty instance replaces a
        /// missing stored one. Vincular and Desvincular replace it with another instance instead of
        /// editing it.
        /// </summary>
        private ClsConfigTributone _config;
        private readonly string _idEstacaoAtual;
        private readonly ClsTributoneSincronizacoesPolling _polling;

        /// <summary>
        /// Opens the linking dialog modally; its callback builds a config from the value it
        /// receives and this station's id, so config stays null if the dialog closes without
        /// calling it.
        /// </summary>
        private void Vincular()
        {
            ClsConfigTributone config = null;
            try
            {
                var frm = new FrmConfigTributoneVinculacao((value) => config = new ClsConfigTributone(0, value, _idEstacaoAtual, null));
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            // A dialog that threw, was cancelled or gave no token lands here: the checkbox is
            // reverted and nothing is saved.
            if (config?.Token == null)
            {
                chkHabilitar.Checked = false;
                AtualizarTela();
                EstadoInativo();
            }
            else
            {
                try
                {
                    // Order matters: the token is applied and the initial load sent before the
                    // config is saved and made current, so a failure in either step leaves _config
                    // as it was.
                    ClsTributoneApiHttpClient.GetInstancia().SetToken(config.Token);

                    CargaInicial();

                    config.Upsert();

                    _config = config;
                    if (_config.IdDispositivoPolling == _idEstacaoAtual)
                        _polling.Start();

                    ClsBaseListenerManager<bool>.Notify(_config.Habilitado);
                }
                catch
                {
                    // Clears the client token and unchecks the box, then rethrows to
                    // chkHabilitar_Click, which shows the error; finally still redraws the screen.
                    ClsTributoneApiHttpClient.GetInstancia().SetToken(null);
                    chkHabilitar.Checked = false;

                    throw;
                }
                finally
                {
                    AtualizarTela();
                    EstadoInativo();
                }
            }
        }
        /// <summary>
        /// Runs the remote unlink through the progress runner, which reports errors through
        /// pErroOcorrido. An exception from starting the runner is only logged, so the local steps
        /// below run either way.
        /// </summary>
        private void Desvincular()
        {
            try
            {
                ClsAndamentoThread.GetInstancia().Executar(this, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        pStatusChanged.Invoke($"Desvinculando conta...");
                        _service.Desvincular();
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido.Invoke(ex);
                    }
                    finally
                    {
                        pMetodoConcluido.Invoke();
                    }
                });
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }

            // A clone with a null Token is saved and becomes current, so the stored settings keep
            // their other fields but lose the token.
            var clone = _config.Clone();
            clone.Token = null;
            clone.Upsert();

            _polling.Stop();
            ClsTributoneApiHttpClient.GetInstancia().SetToken(null);

            _config = clone;
        }
        /// <summary>
        /// Sends the initial product load inside the progress runner with a status message; errors
        /// go to pErroOcorrido and are not thrown from here.
        /// </summary>
        private void CargaInicial()
        {
            ClsAndamentoThread.GetInstancia().Executar(this, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged.Invoke($"Enviando produtos...");
                    _service.EnviarCargaInicial();
                }
                catch (Exception ex)
                {
                    pErroOcorrido.Invoke(ex);
                }
                finally
                {
                    pMetodoConcluido.Invoke();
                }
            });
        }

        /// <summary>Inicializar uma nova instância da tela de <see cref="FrmConfigTributone"/></summary>
        public FrmConfigTributone()
            : base(Eoperacao.alt, EnumModulo.adm_config_tributone)
        {
            InitializeComponent();
            _service = new ClsTributoneService();
            _polling = ClsTributoneSincronizacoesPolling.GetInstancia();
            _idEstacaoAtual = ClsConfig.GetIdEstacao();
            _config = ClsConfigTributone.Get();

            // A stored config notifies listeners of its enabled flag right away; without one, a
            // default instance is used and no notification is sent.
            if (_config != null)
                ClsBaseListenerManager<bool>.Notify(_config.Habilitado);
            else
                _config = new ClsConfigTributone();

            chkHabilitar.Checked = _config.Habilitado;

            AtualizarTela();
        }

        /// <summary>Atualizar os dados da tela de <see cref="FrmConfigTributone"/></summary>
        public void AtualizarTela()
        {
            // Replaces the title placeholders; after the first call no placeholder is left, so
            // later calls change nothing.
            Text = Text.Replace("{APP_NAME}", "Gestor Fiscal");
            chkHabilitar.Text = chkHabilitar.Text.Replace("{APP_NAME}", "Gestor Fiscal");
            lblNomeApp.Text = lblNomeApp.Text.Replace("{APP_NAME}", "Gestor Fiscal");

            // The sync group and the account link are usable only while the integration is
            // enabled.
            grbSincronizacaoProdutos.Enabled = _config.Habilitado;

            if (_config.Habilitado)
            {
                lblAcesseSuaConta.Enabled = true;
                lblAcesseSuaConta.Cursor = Cursors.Hand;
                lblAcesseSuaConta.ForeColor = System.Drawing.SystemColors.Highlight;

                lblNomeApp.ForeColor = System.Drawing.Color.Black;
                lblNomeApp.Image = JalneRo.Properties.Resources.external_link_icon_12x;
            }
            else
            {
                lblAcesseSuaConta.Enabled = false;
                lblAcesseSuaConta.Cursor = Cursors.Default;
                lblAcesseSuaConta.ForeColor = System.Drawing.Color.DarkGray;

                lblNomeApp.ForeColor = System.Drawing.Color.DarkGray;
                lblNomeApp.Image = JalneRo.Properties.Resources.external_link_icon_gray_12x;
            }

            // The button is disabled when this station already owns polling; otherwise it is
            // enabled only if the integration is enabled.
            if (_config.Habilitado && _config.IdDispositivoPolling == _idEstacaoAtual)
            {
                btnAtivarPollingVisibleOnTributone.Enabled = false;
                btnAtivarPollingVisibleOnTributone.Text = "Ativo nesta estação";
                lblAtivarPollingVisibleOnTributone.Text = "* Esta estação é responsável por sincronizar os dados com o Gestor Fiscal.";
            }
            else
            {
                btnAtivarPollingVisibleOnTributone.Enabled = _config.Habilitado;
                btnAtivarPollingVisibleOnTributone.Text = "Ativar aqui";
                lblAtivarPollingVisibleOnTributone.Text = "* Outra estação está responsável por sincronizar os dados com o Gestor Fiscal.";
            }
        }

        /// <summary>
        /// Acts only when Checked is true after the click: unchecking changes nothing here, and the
        /// unlink waits for btnInAlt_Click.
        /// </summary>
        private void chkHabilitar_Click(object sender, EventArgs erg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Demo-data databases are rejected before any license check or dialog.
                if (ClsLicenca.IsDadosFicticios())
                    throw new LicencaComDadosFicticiosInvalidaException("O banco de dados atual utiliza dados fictícios e nenhuma licença válida foi registrada.\nPara prosseguir, ative a sua conta.");

                if (chkHabilitar.Checked)
                {
                    // Fetches the license online; if the integration is not authorized, the box is
                    // reverted and the institutional page is opened.
                    var licenca = ClsLicenca.GetOnline(true);
                    if (licenca.TributoneAutorizado)
                    {
                        Vincular();
                    }
                    else
                    {
                        chkHabilitar.Checked = false;
                        EstadoInativo();
                        _service.NavegarParaPaginaInstitucional();
                    }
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

        /// <inheritdoc />
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Unchecked means unlink; checked just saves the current config again. The base
                // click runs only if this succeeds.
                if (chkHabilitar.Checked == false)
                    Desvincular();
                else
                    _config.Upsert();

                AtualizarTela();
                ClsBaseListenerManager<bool>.Notify(_config.Habilitado);
                base.btnInAlt_Click(sender, e);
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

        private void btnAtivarPollingVisibleOnTributone_Click(object sender, EventArgs erg)
        {
            try
            {
                // Only after the user confirms is this station stored as the polling device and
                // polling started; then the screen shows the button as active here.
                if (FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por sincronizar os dados com o Gestor Fiscal?", "Gestor Fiscal", null, false, null))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    //set para esta estação
                    _config.UpdateDispositivoPolling(_idEstacaoAtual);

                    //inicia o polling
                    _polling.Start();

                    AtualizarTela();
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

        /// <summary>
        /// Opens the account page through the service; any error is shown to the user.
        /// </summary>
        private void lblAcesseSuaConta_Click(object sender, EventArgs erg)
        {
            try
            {
                _service.NavegarParaTributone("https://gestorfiscal.net.br", null);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
