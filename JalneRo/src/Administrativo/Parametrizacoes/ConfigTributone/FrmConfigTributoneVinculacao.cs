/*
 * Runs the account-linking dialog. The Autorizar button opens the browser at the integration page
 * through the service and starts a five-second timer that asks the service to confirm the SSO
 * integration. On success the returned token goes to the onAutorizar callback. A 404 or 401 HTTP
 * error means not yet authorized, and polling continues; any other error stops polling and is
 * shown. The timer thread and the UI share _status and _mensagemErro, and AtualizarTela turns them
 * into label text.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Services;
using FenvoVex.Mensagem;
using System;
using System.Timers;
using System.Web;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTributone
{
    public partial class FrmConfigTributoneVinculacao : FrmModeloSimple
    {
        private readonly ClsTributoneService _service;
        private readonly ClsTributoneSsoContract _ssoIntegracao;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the handler
        /// goes through Invoke before touching controls; 5_000 is the interval in milliseconds.
        /// </summary>
        private readonly Timer _timerPolling = new Timer(5_000);
        /// <summary>
        /// If a confirmation call takes longer than the interval, the next tick sees this flag and
        /// returns instead of calling the service again.
        /// </summary>
        private bool _timerSynchronizing = false;

        private readonly Action<string> _onAutorizar;
        private EnumStatus _status = EnumStatus.AguardandoAutorizacao;
        private string _mensagemErro = null;

        public FrmConfigTributoneVinculacao(Action<string> onAutorizar) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            lblAutorizacao.Text = lblAutorizacao.Text.Replace("{APP_NAME}", "Gestor Fiscal");
            GetBtnInAlt().Visible = false;
            // Overwrites the designer's {APP_NAME} placeholder in lblMensagemStatus, since _status
            // starts as AguardandoAutorizacao.
            AtualizarTela();
            _onAutorizar = onAutorizar;
            _service = new ClsTributoneService();
            _ssoIntegracao = _service.GetSsoIntegracao();
        }

        private void StartPolling()
        {
            _timerPolling.Elapsed += (sender, e) =>
            {
                if (_timerSynchronizing) return;
                try
                {
                    _timerSynchronizing = true;
                    var token = _service.ConfirmarIntegracao(_ssoIntegracao);
                    _status = EnumStatus.Concluido;
                    // Runs on the timer thread before the timer is stopped; if the callback
                    // throws, the catch below turns the Concluido status into Erro.
                    _onAutorizar(token);
                    _timerPolling.Stop();
                }
                catch (Exception ex)
                {
                    if (ex is HttpException httpEx)
                    {
                        // Returning here still runs finally, so the screen is refreshed and the
                        // flag is cleared, but the timer keeps ticking.
                        if (httpEx.GetHttpCode() == 404 || httpEx.GetHttpCode() == 401) return;
                    }
                    _status = EnumStatus.Erro;
                    _mensagemErro = ex.Message;
                    _timerPolling.Stop();
                }
                finally
                {
                    if (InvokeRequired)
                        Invoke(new Action(() => AtualizarTela()));
                    else
                        AtualizarTela();
                    // Cleared last so that another tick cannot start its service call while this
                    // one is still updating the screen.
                    _timerSynchronizing = false;
                }
            };
            _timerPolling.Start();
        }

        private void AtualizarTela()
        {
            switch (_status)
            {
                case EnumStatus.AguardandoAutorizacao:
                    lblTituloStatus.Text = "Aguardando autorização";
                    lblMensagemStatus.Text = "Acesse o Gestor Fiscal no seu navegador e volte aqui quando estiver autorizado.";
                    break;
                case EnumStatus.Erro:
                    lblTituloStatus.Text = "Ocorreu um erro";
                    lblMensagemStatus.Text = _mensagemErro;
                    break;
                case EnumStatus.Concluido:
                    lblTituloStatus.Text = "Concluído";
                    lblMensagemStatus.Text = "Aplicativo vinculado com sucesso!";
                    // No other branch re-enables the button, so after success it stays disabled
                    // for the life of the form.
                    btnAutorizar.Enabled = false;
                    break;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Disposing the timer stops further Elapsed ticks from calling Invoke on a closed
            // form.
            _timerPolling.Dispose();
            base.OnClosed(e);
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the state so that a retry after an error shows the waiting text again
                // before the browser opens.
                _status = EnumStatus.AguardandoAutorizacao;
                _mensagemErro = null;
                AtualizarTela();
                _service.NavegarParaTributone("https://gestorfiscal.net.br/integracao", _ssoIntegracao);
                StartPolling();
            }
            catch (Exception ex)
            {
                // Failures while opening the browser or starting polling go to a message box and
                // not to the status labels.
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void lblMensagemStatus_Click(object sender, EventArgs e)
        {
            // Only in the Erro state does the label hold an exception message, which may be longer
            // than the label can show.
            if (_status == EnumStatus.Erro)
                new FenvoVex.Mensagem.FrmMensagemDetalhes(_mensagemErro).ShowDialog();
        }

        private enum EnumStatus
        {
            AguardandoAutorizacao,
            Erro,
            Concluido
        }
    }
}
