/*
 * Edits the Conecta Entregador configuration held in bdsConfigConectaEntregador, whose properties
 * the designer binds to the checkboxes, the key text box and the Enabled state of the option
 * groups. The constructor loads the configuration with Get, and OnLoad then sets the license lock
 * icon and the polling button. Saving upserts the bound object and, if no station is yet
 * responsible for polling, claims polling for this one. The polling button also claims it, after
 * the user confirms. TratarExibicaoBtnAtivarPolling must run again after each change to polling
 * ownership so the button and label stay current.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador
{
    public partial class FrmConfigConectaEntregador : FrmModeloSimple
    {
        /// <summary>
        /// The DataSource is cast on every access. This must not be read before the constructor
        /// replaces the designer's type-only DataSource, or the cast fails.
        /// </summary>
        private ClsConfigConectaEntregador ConfigConectaEntregador => (ClsConfigConectaEntregador)bdsConfigConectaEntregador.DataSource;

        public FrmConfigConectaEntregador() : base(Eoperacao.consulta, EnumModulo.adm_config_conecta_entregador)
        {
            this.InitializeComponent();

            // This must follow InitializeComponent, which creates the binding source and sets its
            // DataSource to the type only.
            bdsConfigConectaEntregador.DataSource = ClsConfigConectaEntregador.Get();
        }

        /// <summary>
        ///     Evento chamado quando o formulário é aberto.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ClsLicenca licenca = ClsLicenca.Get();
            // The lock icon is shown only when the license does not authorize Catalogo Online
            // Plus.
            lblCatalogoOnlinePlusFlag.Visible = !licenca.CatalogoOnlinePlusAutorizado;

            this.TratarExibicaoBtnAtivarPolling();
        }

        /// <summary>
        ///     Evento chamado se o botão de ação seja clicado.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The edited bound values are saved before polling ownership is checked.
                ConfigConectaEntregador.Upsert();

                // When no station owns polling, the station that saves claims it, and the button
                // is refreshed to show the new owner.
                if (ConfigConectaEntregador.IdDispositivoResponsavelPollingConectaEntregador == null)
                {
                    ConfigConectaEntregador.UpdateDispositivoPolling();
                    this.TratarExibicaoBtnAtivarPolling();
                }

                // This is reached only if both the upsert and any polling claim succeed; otherwise
                // the exception is shown and this call is skipped.
                this.EstadoInativo();
            }
            catch (Exception exception)
            {
                FrmMensagem.ShowMsg(exception, false);
            }
            finally
            {
                // The cursor is restored whether the save succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///     Evento chamado se alguma opção qualquer for clicada.
        /// </summary>
        private void lnkBaseConhecimentoChaveApiGoogleMaps_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://ajuda.example/tutorial?isLink=true",
                UseShellExecute = true
            };

            try
            {
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Exception exception)
            {
                // A failure to open the link is shown as a warning, with the exception message as
                // detail, and is not rethrown.
                FrmMensagem.ShowMsg("Não foi possível abrir o link para a base de conhecimento.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.First, false, null, null, exception.Message);
            }
        }

        /// <summary>
        ///     Evento chamado se alguma opção qualquer for clicada.
        /// </summary>
        private void btnAtivarPollingConectaEntregador_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the user confirms.
                if (FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por receber os pedidos do Conecta Entregador?", "Conecta Entregador"))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ConfigConectaEntregador.UpdateDispositivoPolling();
                    this.TratarExibicaoBtnAtivarPolling();
                }
            }
            catch (Exception exception)
            {
                FrmMensagem.ShowMsg(exception, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void TratarExibicaoBtnAtivarPolling()
        {
            // There are three states. If the feature is disabled, the button is off whatever the
            // ownership. If it is enabled and polling is here, the button is off and shows that it
            // is active. Otherwise the button is on so this station can claim polling.
            if (!ConfigConectaEntregador.HabilitadoConectaEntregador)
            {
                btnAtivarPollingConectaEntregador.Enabled = false;
                btnAtivarPollingConectaEntregador.Text = "Ativar aqui";
                lblAtivarPollingConectaEntregador.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
            else if (ConfigConectaEntregador.PollingHere)
            {
                btnAtivarPollingConectaEntregador.Enabled = false;
                btnAtivarPollingConectaEntregador.Text = "Ativo nesta estação";
                lblAtivarPollingConectaEntregador.Text = "* As notificações de novos pedidos serão recebidas somente nesta estação.";
            }
            else
            {
                btnAtivarPollingConectaEntregador.Enabled = true;
                btnAtivarPollingConectaEntregador.Text = "Ativar aqui";
                lblAtivarPollingConectaEntregador.Text = "* Outra estação está responsável por receber as notificações de novos pedidos.";
            }
        }
    }
}
