/*
 * Configures the iFood integration. On load and after each save, PrepararTelaIFood checks whether
 * a token exists and shows one of two panels: the configured panel (store status, sound alerts and
 * which station receives orders) or the unconfigured panel, which holds a link code with a live
 * expiry countdown. The bound ClsConfigIfood in bdsConfigIfood.Current is shared by save, polling
 * activation and the polling button logic, while IFoodConfig is read from the ClsDados instance on
 * every access. Saving exchanges a typed authorization code for a token using the UserCode loaded
 * for the unconfigured panel. Closing the form stops the countdown timer.
 */
#region [Uso dos NameSpaces]

using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Diagnostics;
using System.Windows.Forms;

#endregion [Uso dos NameSpaces]

namespace JalneRo.Administrativo.Atendimento.ConfigIntegracoes
{
    public partial class FrmConfigIFood : Padroes.FrmModeloSimple
    {
        public FrmConfigIFood()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Simples, Usuario.EnumModulo.adm_config_ifood)
        {
            // The environment check runs before any control is created.
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);
            InitializeComponent();

            // The config is bound only after InitializeComponent, because bdsConfigIfood does not
            // exist before that call.
            ClsConfigIfood config = ClsConfigIfood.Get(null);
            bdsConfigIfood.DataSource = config;
        }

        /// <summary>
        /// Has three cases. If polling is not needed, or another station already polls, the first
        /// and last branches show the same text and differ only in Enabled. Only the last branch
        /// lets the user take over polling. When this station already polls, the button stays
        /// disabled and reads as active.
        /// </summary>
        private void TratarExibicaoBtnAtivarPolling()
        {
            ClsConfigIfood config = (ClsConfigIfood)bdsConfigIfood.Current;
            if (!config.PollingNecessario)
            {
                btnAtivarPollingIfood.Enabled = false;
                btnAtivarPollingIfood.Text = "Ativar aqui";
                lblSincronizacao.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
            else if (config.PollingHere)
            {
                btnAtivarPollingIfood.Enabled = false;
                btnAtivarPollingIfood.Text = "Ativo nesta estação";
                lblSincronizacao.Text = "* As notificações de novos pedidos serão recebidas somente nesta estação.";
            }
            else
            {
                btnAtivarPollingIfood.Enabled = true;
                btnAtivarPollingIfood.Text = "Ativar aqui";
                lblSincronizacao.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
        }

        #region [Códigos de vínculo iFood]

        /// <summary>
        /// Holds the last link code fetched. It is read by the countdown and by save when a token
        /// is generated.
        /// </summary>
        protected ClsIfoodUserCodeSimple UserCode { get; set; }
        /// <summary>
        /// Evaluated on each access, so every call goes through the current ClsDados instance.
        /// </summary>
        protected ClsIFoodConfig IFoodConfig => ClsDados.GetInstancia().IFoodConfig;
        protected Timer CodigoVinculoTimer { get; set; }

        private void AtualizaTimerCodigoVinculoIFood()
        {
            // Example: if ExpiresIn is 10:05:00 and now is 10:03:30, the label reads "01:30 para
            // expirar". The mm\:ss format shows only the minutes and seconds parts, so a 1h05m
            // span would read 05:00.
            TimeSpan timeRemaining = UserCode.ExpiresIn - DateTime.Now;
            // Once the code has expired, a new one is fetched, which also restarts the timer.
            if (timeRemaining.TotalSeconds <= 0)
                CarregarNovoCodigoVinculo();
            else
                lblContadorVencimentoCodigoVinculo.Text = $"{timeRemaining:mm\\:ss} para expirar";
        }

        private void CarregarNovoCodigoVinculo()
        {
            UserCode = IFoodConfig.GetUserCode();
            lblCodigoVinculo.Text = UserCode.UserCode;
            lnkUrlAutorizacaoIFood.Text = UserCode.VerificationUrlComplete;
            // Updates the countdown at once so the designer placeholder is not shown until the
            // first tick.
            AtualizaTimerCodigoVinculoIFood();

            // The previous timer is stopped and disposed before it is replaced. Without this, each
            // reload would leave another timer ticking and updating the label.
            CodigoVinculoTimer?.Stop();
            CodigoVinculoTimer?.Dispose();
            // A Windows Forms timer with a 1000 ms interval ticks once per second on the UI
            // thread, so the handler can set label text directly.
            CodigoVinculoTimer = new Timer() { Interval = 1000, Enabled = true };
            CodigoVinculoTimer.Tick += (_, __) => AtualizaTimerCodigoVinculoIFood();
        }

        #endregion [Códigos de vínculo iFood]

        #region [Botões e Ações]

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A token is requested only when an authorization code was typed. Saving without
                // one just upserts the settings.
                if (txtCodigoAutorizacao.TextLength > 0)
                {
                    IFoodConfig.GenerateNewToken(UserCode, txtCodigoAutorizacao.Text);
                    txtCodigoAutorizacao.Text = null; //Evita que ao salvar novamente, gere o erro de token expirado.
                }

                ClsConfigIfood config = (ClsConfigIfood)bdsConfigIfood.Current;
                config.Upsert();

                // Rebuilds the screen after the upsert, so a token that was just generated
                // switches the form to the configured panel.
                PrepararTelaIFood();

                // Runs only if everything above succeeded. Any exception skips it and is shown in
                // a message instead.
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void PrepararTelaIFood()
        {
            // Whether a token is present is the only thing that decides which panel is shown.
            bool isConfigured = IFoodConfig.GetToken() != null;
            pnlIFoodConfigurado.Visible = isConfigured;
            pnlIFoodNaoConfigurado.Visible = !isConfigured;

            if (isConfigured)
            {
                TratarExibicaoBtnAtivarPolling();

                // Cleared first so that repeated calls (load, save, revoke) do not pile up old
                // status text.
                rchStatusLojaIFood.Clear();

                // The try covers only the status fetch, so a failure is written into the box
                // instead of stopping the whole screen setup.
                try
                {
                    // For each non-null status, writes the title in the status color, an optional
                    // subtitle and a blank line. Each validation follows in its own color, with
                    // optional subtitle and description and a blank line after it. One more blank
                    // line separates statuses.
                    IFoodConfig.GetStatusFromMerchant().ForEach(status =>
                    {
                        if (status != null)
                        {
                            rchStatusLojaIFood.AppendText($"iFood - {status.Message?.Title}\n", status.Color);
                            if (status.Message?.Subtitle?.NotIsNullOrWhiteSpace() == true)
                                rchStatusLojaIFood.AppendText($"{status.Message.Subtitle}\n");
                            rchStatusLojaIFood.AppendText("\n");

                            status.Validations.ForEach(validation =>
                            {
                                rchStatusLojaIFood.AppendText($"{validation.Message?.Title}\n", validation.Color);
                                if (validation.Message?.Subtitle?.NotIsNullOrWhiteSpace() == true)
                                    rchStatusLojaIFood.AppendText($"{validation.Message.Subtitle}\n");
                                if (validation.Message?.Description?.NotIsNullOrWhiteSpace() == true)
                                    rchStatusLojaIFood.AppendText($"{validation.Message.Description}\n");
                                rchStatusLojaIFood.AppendText("\n");
                            });

                            rchStatusLojaIFood.AppendText("\n");
                        }
                    });
                }
                catch (Exception ex)
                {
                    rchStatusLojaIFood.AppendText("Não foi possível obter as informações da loja pelo iFood.\nDetalhe: " + ex.Message);
                }
            }
            else
            {
                // Without a token, a fresh link code is loaded and the countdown starts.
                CarregarNovoCodigoVinculo();
            }
        }

        private void FrmConfigIntegracoes_Load(object sender, EventArgs e)
        {
            try
            {
                PrepararTelaIFood();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                // The warning is shown first, and the exception is then rethrown, so it still
                // leaves the Load handler.
                throw;
            }
        }

        private void btnLimparCadastros_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires the form to be inactive, so pending edits are saved before anything is
                // deleted on iFood.
                if (EstadoAtual != Estados.Inativo)
                    throw new Exception("Salve antes de limpar os cadastros");

                if (!IFoodConfig.IsValid())
                    throw new Exception("Configuração inválida");

                var confirmado = FrmMensagem.ShowMsgSimNao("Todos os cadastros no site do iFood serão excluídos, inclusive aqueles feitos diretamente pelo Portal iFood, sem utilizar a sincronização do Link.\n\nDeseja continuar?", "Limpar cadastros iFood");
                if (confirmado)
                {
                    confirmado = FrmMensagem.ShowMsgSimNao("Esta operação não poderá ser desfeita.\n\nDeseja continuar?", "Limpar cadastros iFood", null, false, null, null, EnumMensagemIcon.Warning);
                    if (confirmado)
                    {
                        // Deletion needs two confirmations plus the profile's authentication step.
                        // Declining any of them returns without a message.
                        if (ClsConfig.Usuario.GetPerfil().ExcluirCadastrosIfood.AutenticarExcluirCadastrosIfood())
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The token is refreshed if invalid before the sync object is built
                            // from IFoodConfig.
                            if (!IFoodConfig.TokenIsValid(IFoodConfig.Token))
                                IFoodConfig.RefreshToken();

                            ClsProdutoSync produtos = new ClsProdutoSync(IFoodConfig);
                            produtos.LimparCadastrosIfoodAsync();

                            FrmMensagem.ShowMsg("Cadastros no iFood excluídos com sucesso!", "Sucesso");
                        }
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

        /// <summary>
        /// Despite its name, this handler revokes access by saving a null token. It then rebuilds
        /// the screen from the token state that results.
        /// </summary>
        private void btnTestarAutenticacaoIfood_Click(object sender, EventArgs e)
        {
            try
            {
                if (EstadoAtual != Estados.Inativo)
                    throw new Exception("Salve antes de testar");

                if (!IFoodConfig.IsValid())
                    throw new Exception("Configuração inválida");

                Cursor.Current = Cursors.WaitCursor;
                IFoodConfig.SaveToken(null);
                FrmMensagem.ShowMsg("Acesso ao iFood revogado.", "Sucesso.");
                PrepararTelaIFood();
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

        private void lnkUrlAutorizacaoIFood_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text holds VerificationUrlComplete after CarregarNovoCodigoVinculo, and it
            // is passed to Process.Start as is.
            Process.Start(((FenvoVex.Componentes.LinkLabelDefault)sender).Text);
        }

        private void btnCopiarCodigoVinculo_Click(object sender, EventArgs e)
        {
            // The label holds the current link code, set each time a new code is loaded.
            Clipboard.SetText(lblCodigoVinculo.Text);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Stops the countdown so no tick fires after the form has closed. The timer is null if
            // the configured panel was the only one ever shown.
            CodigoVinculoTimer?.Stop();
            CodigoVinculoTimer?.Dispose();
            base.OnClosed(e);
        }

        private void btnAtivarPollingIfood_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por receber os pedidos do iFood?", "iFood"))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ClsConfigIfood config = (ClsConfigIfood)bdsConfigIfood.Current;
                    // After the update, the button state is recomputed from the same bound config.
                    config.UpdateDispositivoPolling();
                    TratarExibicaoBtnAtivarPolling();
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

        private void chkAvisoSonoro_CheckedChanged(object sender, EventArgs e)
        {
            // The continuous alert only makes sense with the sound alert on. The designer starts
            // this box disabled, so it becomes usable only once AvisoSonoro is checked.
            chkAvisoSonoroContinuo.Enabled = chkAvisoSonoro.Checked;
        }

        #endregion [Botões e Ações]
    }
}
