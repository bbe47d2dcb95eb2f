/*
 * Acts as the main MDI window: it opens each screen as a child of itself and handles the startup
 * prompts, the closing confirmation, the settlement (acerto) flow and keyboard sequences typed
 * into the form. Startup runs in two stages: OnLoad fills the user label and may open the
 * calendar, and OnShown runs the backup, currency, NFCe, iFood and dashboard checks and subscribes
 * to cloud status events. Closing depends on the _finalizandoMDI flag. While it is false,
 * OnClosing cancels the close and asks through FrmSair. FinalizarMDI sets the flag and closes
 * again. OnKeyDown keeps several flag-and-buffer pairs, so each armed sequence advances one key
 * per event.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.Ribbon;
using JalneRo.Administrativo.Atendimento.ConfigIntegracoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigMoeda;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Cadastros.VendaEmLote;
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.VendaEmLote;
using JalneRo.ImpressoraFiscal.EnvioFisco;
using JalneRo.Padroes;
using JalneRo.Padroes.Listeners;
using JalneRo.Relatorios.Dashboard;
using JalneRo.StateManagement;
using JalneRo.Calendar;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo
{
    public partial class MDI : RibbonForm, IMdi, ITelaInicial, IFrmNotifyOwner
    {
        #region Métodos públicos

        /// <summary>
        /// Ends the application window without the exit dialog; it is the only place shown that
        /// sets _finalizandoMDI, which OnClosing reads.
        /// </summary>
        public void FinalizarMDI()
        {
            // When called from a non-UI thread, the call is re-run on the UI thread through a
            // synchronous Invoke, and the current call returns so the body runs only once, on the
            // right thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventVoid(FinalizarMDI));
                return;
            }
            // The flag must be set before Close, because Close raises OnClosing, and with the flag
            // still false that override would cancel the close and open FrmSair again.
            _finalizandoMDI = true;
            this.Close();
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Opens a settlement screen for a new self-service negotiation owned by the logged-in
        /// user. Handlers attached to it first ask for a client, then, on confirmation, run the
        /// payment screen, save and reopen a fresh settlement. Because the success path calls this
        /// method again, each completed settlement is replaced by a new empty one.
        /// </summary>
        private void AbrirAcerto()
        {
            // Inicializa uma venda
            ClsNegociacaoFull negociacao = new ClsNegociacaoFull(TipoCaixa.AutoServico);
            negociacao.SetUsuario((ClsUsuario)ClsConfig.Usuario);

            // Abre a tela de acerto
            FrmAcerto acerto = new FrmAcerto(negociacao, false, EnumModulo.comercial_negociacao, false);
            acerto.MdiParent = this;
            // Runs when the settlement form is first displayed, so the client search opens on top
            // of an already visible acerto screen.
            acerto.Shown += (s1, e1) =>
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                    // Abre a tela de busca de cliente
                    FrmClienteBusca frmBuscaNegociacaoCliente = new FrmClienteBusca();
                    // The search form raises this with the chosen client as the sender, which is
                    // cast and stored on the shared negociacao captured by the lambdas.
                    frmBuscaNegociacaoCliente.btnConfirmarClick_User += (s2, e2) =>
                    {
                        try
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            // Seta o cliente na negociação
                            negociacao.Cliente = (ClsCliente)s2;
                        }
                        catch (Exception ex)
                        {
                            FrmMensagem.ShowMsg(ex);
                        }
                        finally
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    };

                    // Modal with acerto as owner, so the Shown handler blocks until the search
                    // closes; closing it without confirming leaves Cliente unchanged.
                    frmBuscaNegociacaoCliente.ShowDialog(acerto);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            };
            // Confirm handler of the settlement screen. Every failure, including the messages
            // thrown inside it, is caught by the outer catch and shown to the user, and the
            // payment screen is then not opened.
            acerto.btnInAltClick_user += (s1, e1) =>
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                    // Não realiza o acerto caso não tenha nenhuma conta a ser paga ou recebida
                    if (!negociacao.Acertos.Any())
                        throw new Exception("Selecione pelo menos uma conta a pagar ou a receber.");

                    // Solicitar identificacao do caixa se for rede
                    try
                    {
                        // Only in network state is the current cash register looked up. The catch
                        // below expects ExCaixaNaoIdentificado when this machine is not registered
                        // as a register.
                        if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                            ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
                    }
                    catch (ExCaixaNaoIdentificado)
                    {
                        // Registrar caixa
                        ClsConfigNegociacaoCaixa _configCaixaNegociacao = new ClsConfigNegociacaoCaixa();
                        // Button2 is the default, so pressing Enter answers No and stops the
                        // settlement with "Caixa não registrado."
                        if (FrmMensagem.ShowMsg($"Caixa não identificado.\nDeseja registrar o computador {_configCaixaNegociacao.NomeEstacao} como caixa?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2, true) == EnumMensagemResult.Yes)
                        {
                            try
                            {
                                _configCaixaNegociacao.Save();
                            }
                            catch
                            {
                                // Any failure while saving is replaced by a generic message, so
                                // the original exception details are not shown to the user.
                                throw new Exception("Não foi possível registrar o caixa.");
                            }
                        }
                        else
                        {
                            // Declining registration aborts the flow through the outer catch
                            // instead of continuing without a register.
                            throw new Exception("Caixa não registrado.");
                        }
                    }

                    // Gera contas receber
                    ClsCaixaFull caixa = new ClsCaixaFull(negociacao);

                    // Chama tela receber
                    var frmCaixa = new FrmCaixa(caixa);
                    // Payment confirmation. It has no catch of its own, so an exception from
                    // SaveOrUpdate goes back to the FrmCaixa code that raised the event, and
                    // acerto is neither closed nor replaced.
                    frmCaixa.btnConfirmarClick_User += (s2, e2) =>
                    {
                        try
                        {
                            // In the condition below && binds tighter than ||. With ModoHom false,
                            // HabilitarNFCe true and rbbCaixa present in the panel, the result is
                            // false and the finalization option is left as set elsewhere. With
                            // HabilitarNFCe false, or with rbbCaixa missing from the panel, it is
                            // forced to CupomFiscal.
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            // Finaliza Caixa como Cupom
                            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe || !rbbCaixaComercialPanel.Items.Contains(rbbCaixa))
                                caixa.SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.CupomFiscal);

                            caixa.SaveOrUpdate(true, true, null, null, null, frmCaixa);

                            FrmNotifyUser.ShowTopMost("Recebimentos/Pagamentos realizados com sucesso.", FrmNotifyUser.EnumTipoMensagem.Successo);

                            // Fecha a tela de acerto
                            acerto.Close();

                            // Opens a new empty settlement right after closing the finished one,
                            // so the operator can start the next one at once.
                            AbrirAcerto();
                        }
                        finally
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    };
                    // Cancelling first checks, through the user's profile, that the user may
                    // cancel a negotiation, and only then cancels the documents of this caixa.
                    frmCaixa.CancelarVenda += (sender, args) =>
                    {
                        try
                        {
                            ClsConfig.Usuario.GetPerfil().CancelarNegociacao(ClsConfig.Usuario);
                            caixa.CancelarDocumentos();
                        }
                        catch (Exception)
                        {
                            // Cancel tells FrmCaixa that the cancellation failed, and the rethrow
                            // passes the original exception on to the code that raised the event.
                            args.Cancel = true;
                            throw;
                        }
                    };

                    // Modal with the settlement form as owner. The outer try stays active until
                    // the payment screen closes.
                    frmCaixa.ShowDialog(acerto);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            };
            // Non-modal, so the settlement stays open as an MDI child next to other screens.
            acerto.Show();
        }

        #endregion

        #region IMdi Members

        void IMdi.ShowTelaInicialPrincipal()
        {
        }

        /// <summary>
        /// When any child is minimized, the dashboard, if it exists and is not disposed, is sent
        /// behind the other children. The nested checks avoid calling into a null or disposed form.
        /// </summary>
        void IMdi.OnFormChildWindowStateChanged(EventArgs e, Form child)
        {
            if (child.WindowState == FormWindowState.Minimized)
                if (Dashboard != null)
                    if (!Dashboard.IsDisposed)
                        Dashboard.SendToBack();
        }

        #endregion

        /// <summary>
        /// Runs before the form is first shown. base.OnLoad is called first so the Load event
        /// handlers run before the label and the calendar are set up.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // With no user logged in, the label keeps its designer text.
            if (ClsConfig.Usuario != null)
                this.lblNomeUsuario.Text = ClsConfig.Usuario.Nome;

            //Buscando Configurações do Calendário
            var config_Calendar = ClsConfigCalendar.Get();

            // The calendar opens as an MDI child only when its settings ask for it at login.
            if (config_Calendar.AbrirLogin)
            {
                // Exibe tela de calendar
                FrmCalendar frmCalendar = new FrmCalendar(config_Calendar);
                frmCalendar.MdiParent = this;
                frmCalendar.Show();
            }
        }

        /// <summary>
        /// Runs the startup checks once the window is visible, so any dialogs they open appear over
        /// the main form. All steps share one try, so an exception in any step skips every later
        /// step, including the listener and cloud event subscriptions, and only shows the error.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                ClsConfigGeral.TratarAvisoBackup();

                // Configurações Moedas
                if (ClsConfig.Usuario != null)
                {
                    // The currency quote screen is offered only to administrators, and only when
                    // both currency settings are true.
                    if (ClsConfig.Usuario.GetPerfilUsuario() == EnumPerfilUsuario.Administrador)
                    {
                        if (ClsConfigMoeda.GetInstancia().PedirCotacaoIniciarSistema &&
                            ClsConfigMoeda.GetInstancia().TemMoedasCadastradas)
                        {
                            // Exibe a tela de moeda
                            FrmConfigMoeda frmCotacaoMoeda = new FrmConfigMoeda();
                            frmCotacaoMoeda.MdiParent = this;
                            frmCotacaoMoeda.Show();
                        }
                    }
                }

                // Exibe mensagens de pendencias NFCe
                ClsEnvioFisco.NotificarPendencias();

                // Atualizar cadastro iFood
                string loja_iFood_autenticada = ClsDados.GetInstancia().IFoodConfig.GetEndPoint("ifood_autenticar_novamente");

                // The null-conditional and ToLower make the check tolerate a missing value and any
                // letter case. For example, "TRUE" prompts, while null or "false" does nothing.
                if (loja_iFood_autenticada?.ToLower() == "true")
                {
                    // Answering yes opens the iFood configuration as a non-modal child so the
                    // store can authenticate again.
                    bool atualizarCadastro = FrmMensagem.ShowMsgSimNao("Será necessário autenticar a sua loja iFood novamente.\nDeseja fazer isso agora?", "iFood", pIcone: EnumMensagemIcon.Question);

                    if (atualizarCadastro)
                    {
                        FrmConfigIFood frmConfigIFood = new FrmConfigIFood
                        {
                            MdiParent = this
                        };
                        frmConfigIFood.Show();
                    }
                    else
                    {
                        FrmMensagem.ShowMsg("Se você não atualizar o cadastro do iFood os seus pedidos não serão integrados com o sistema Link.\n\nPara atualizar acesse \"Administrativo > Integrações\"", "iFood");
                        // Writes "false" under the same key name that was read above, after
                        // warning the user how to do it later from the menu.
                        ClsDados.GetInstancia().IFoodConfig.repository.SetValue("ifood_autenticar_novamente", "false", ClsConfig.Usuario, null);
                    }
                }

                // Abrir dashboard Tributone se habilitado
                if (ClsConfigTributone.Get()?.Habilitado ?? false)
                    AbrirDashboardTributone();

                // Abrir dashboard
                ClsObject.Apply(ClsConfigKeyValue.GetValue<bool>("abrir_dashboard_ao_iniciar_sistema", null, true), (abrirDashboard) =>
                {
                    if (abrirDashboard)
                        AbrirDashboard();
                });

                // Registrar listeners
                ClsBaseListenerManager<bool>.Register(OnDashboardTributoneHabilitado);

                // Busca status de integração com base cloud
                ClsCloudConfig.CloudChangedDataHoraUltimaSincronizacao += ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao;
                ClsCloudConfig.CloudChangedStatus += ClsSincBaseLinkConfig_CloudChangedStatus;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        #region Cloud

        /// <summary>
        /// Forwards only the status, by named argument, so the last-sync time is left out of the
        /// call.
        /// </summary>
        private void ClsSincBaseLinkConfig_CloudChangedStatus(EnumStatusCloud statusCloud)
        {
            SetInformacoesCloud(status: statusCloud);
        }

        /// <summary>
        /// Forwards only the time of the last sync, which may be null, as the first argument.
        /// </summary>
        private void ClsSincBaseLinkConfig_CloudChangedDataHoraUltimaSincronizacao(DateTime? dataHoraUltimaSincCloud)
        {
            SetInformacoesCloud(dataHoraUltimaSincCloud);
        }

        #endregion

        #region Tratamento de Menus

        /// <summary>
        /// Ctrl+Shift+A focuses the quick-access box. Each Alt+Shift+letter combination arms one
        /// sequence. Later keys are compared with the buffer length, so every correct key adds one
        /// entry and any wrong key clears the flag and the buffer. The sequences are independent,
        /// so one keystroke can feed several armed sequences at once.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.A)
                txtAcessoRapido.Focus();

            if (e.Alt && e.Shift && e.KeyCode == Keys.M)
            {
                _mdiNull = true;
            }
            else if (_mdiNull)
            {
                // The buffer length shows how many keys have matched. With no modifier held,
                // KeyData for M renders as "M", so after M the length is 1 and D is expected next.
                if ((_auxMdiNull.Length == 0 && e.KeyCode == Keys.M) || (_auxMdiNull.Length == 1 && e.KeyCode == Keys.D))
                    _auxMdiNull += e.KeyData.ToString();
                else
                {
                    if (_auxMdiNull.Length == 2 && e.KeyCode == Keys.I)
                    {
                        if (this.ActiveMdiChild != null)
                        {
                            this.ActiveMdiChild.ShowInTaskbar = true;
                            this.ActiveMdiChild.Icon = Icon;
                            this.ActiveMdiChild.MdiParent = null;
                        }
                    }
                    _mdiNull = false;
                    _auxMdiNull = "";
                }
            }

            // Alt+Shift+C arms this sequence; typing C, A, D, A, S, T, R and then O opens the
            // negotiation screen for batch sales.
            if (e.Alt && e.Shift && e.KeyCode == Keys.C)
            {
                _showCobrancaCadastro = true;
            }
            else if (_showCobrancaCadastro)
            {
                if ((_auxShowCobrancaCadastro.Length == 0 && e.KeyCode == Keys.C) ||
                    (_auxShowCobrancaCadastro.Length == 1 && e.KeyCode == Keys.A) ||
                    (_auxShowCobrancaCadastro.Length == 2 && e.KeyCode == Keys.D) ||
                    (_auxShowCobrancaCadastro.Length == 3 && e.KeyCode == Keys.A) ||
                    (_auxShowCobrancaCadastro.Length == 4 && e.KeyCode == Keys.S) ||
                    (_auxShowCobrancaCadastro.Length == 5 && e.KeyCode == Keys.T) ||
                    (_auxShowCobrancaCadastro.Length == 6 && e.KeyCode == Keys.R))
                    _auxShowCobrancaCadastro += e.KeyData.ToString();
                else
                {
                    // Length 7 means all seven earlier letters matched, so only an O at that point
                    // opens the screen. Any other key just resets.
                    if (_auxShowCobrancaCadastro.Length == 7 && e.KeyCode == Keys.O)
                    {
                        // Exibe tela de venda em lote
                        FrmVendaEmLoteNegociacao frmVendaEmLote = new FrmVendaEmLoteNegociacao();
                        frmVendaEmLote.MdiParent = this;
                        frmVendaEmLote.Show();
                    }
                    _showCobrancaCadastro = false;
                    _auxShowCobrancaCadastro = "";
                }
            }

            // Alt+Shift+G arms this sequence; typing G, E, R, A and then R opens the screen that
            // generates batch sales.
            if (e.Alt && e.Shift && e.KeyCode == Keys.G)
            {
                _showCobrancaGeracao = true;
            }
            else if (_showCobrancaGeracao)
            {
                if ((_auxShowCobrancaGeracao.Length == 0 && e.KeyCode == Keys.G) ||
                    (_auxShowCobrancaGeracao.Length == 1 && e.KeyCode == Keys.E) ||
                    (_auxShowCobrancaGeracao.Length == 2 && e.KeyCode == Keys.R) ||
                    (_auxShowCobrancaGeracao.Length == 3 && e.KeyCode == Keys.A))
                    _auxShowCobrancaGeracao += e.KeyData.ToString();
                else
                {
                    if (_auxShowCobrancaGeracao.Length == 4 && e.KeyCode == Keys.R)
                    {
                        // Exibe tela de gerar lote de venda em lote
                        FrmVendaEmLote frmGerarVendaEmLote = new FrmVendaEmLote();
                        frmGerarVendaEmLote.MdiParent = this;
                        frmGerarVendaEmLote.Show();
                    }
                    _showCobrancaGeracao = false;
                    _auxShowCobrancaGeracao = "";
                }
            }

            // Alt+Shift+D arms this sequence; typing D, A, T, A, B, A, S and then E opens the
            // database communication settings.
            if (e.Alt && e.Shift && e.KeyCode == Keys.D)
            {
                _showConfigDatabase = true;
            }
            else if (_showConfigDatabase)
            {
                if ((_auxShowConfigDatabase.Length == 0 && e.KeyCode == Keys.D) ||
                    (_auxShowConfigDatabase.Length == 1 && e.KeyCode == Keys.A) ||
                    (_auxShowConfigDatabase.Length == 2 && e.KeyCode == Keys.T) ||
                    (_auxShowConfigDatabase.Length == 3 && e.KeyCode == Keys.A) ||
                    (_auxShowConfigDatabase.Length == 4 && e.KeyCode == Keys.B) ||
                    (_auxShowConfigDatabase.Length == 5 && e.KeyCode == Keys.A) ||
                    (_auxShowConfigDatabase.Length == 6 && e.KeyCode == Keys.S))
                    _auxShowConfigDatabase += e.KeyData.ToString();
                else
                {
                    if (_auxShowConfigDatabase.Length == 7 && e.KeyCode == Keys.E)
                    {
                        // Exibe a tela de configurações de comunicação
                        FrmAppConfigBD frmAppConfigBD = new FrmAppConfigBD();
                        // The settings dialog opens modally with its confirm button disabled.
                        frmAppConfigBD.GetBtnInAlt().Enabled = false;
                        frmAppConfigBD.ShowDialog();
                    }
                    _showConfigDatabase = false;
                    _auxShowConfigDatabase = "";
                }
            }

            // Quick access has two phases that share _auxShowAcessoRapido. Alt+Shift+A, then A, C,
            // E switches to code mode and clears the buffer. Numpad digits are then collected, and
            // Enter opens the form with that number. For example, the keys Alt+Shift+A, A, C, E,
            // NumPad1, NumPad2, Enter call ShowForm(12, this).
            if (e.Alt && e.Shift && e.KeyCode == Keys.A)
            {
                _showAcessoRapido = true;
            }
            else
            {
                // Code mode: the buffer holds only digits here.
                if (!_showAcessoRapido && _showAcessoRapidoCodigo)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        try
                        {
                            // With an empty buffer, int.Parse throws, and the catch shows the
                            // message instead of opening a form.
                            ClsAcessoRapido.ShowForm(int.Parse(_auxShowAcessoRapido), this);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : ""), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // After Enter the state is cleared. The digit test below then sees Return,
                        // which is not a digit, and clears it again with no other effect.
                        _showAcessoRapidoCodigo = false;
                        _auxShowAcessoRapido = "";
                    }
                    // Only numpad digits continue the code. Any other key, the top-row digits
                    // included, ends code mode and drops the digits typed so far.
                    if (e.KeyCode == Keys.NumPad0 || e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.NumPad4 ||
                        e.KeyCode == Keys.NumPad5 || e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.NumPad9)
                    {
                        int val = 0;
                        switch (e.KeyCode)
                        {
                            case Keys.NumPad0:
                                val = 0;
                                break;
                            case Keys.NumPad1:
                                val = 1;
                                break;
                            case Keys.NumPad2:
                                val = 2;
                                break;
                            case Keys.NumPad3:
                                val = 3;
                                break;
                            case Keys.NumPad4:
                                val = 4;
                                break;
                            case Keys.NumPad5:
                                val = 5;
                                break;
                            case Keys.NumPad6:
                                val = 6;
                                break;
                            case Keys.NumPad7:
                                val = 7;
                                break;
                            case Keys.NumPad8:
                                val = 8;
                                break;
                            case Keys.NumPad9:
                                val = 9;
                                break;
                        }
                        // Digits are appended as text, so NumPad4 then NumPad0 gives "40", which
                        // parses to 40.
                        _auxShowAcessoRapido += val.ToString();
                    }
                    else
                    {
                        _showAcessoRapidoCodigo = false;
                        _auxShowAcessoRapido = "";
                    }
                }
                // Prefix phase: A at length 0 and C at length 1 are buffered. An E at length 2
                // turns on code mode, and any other key ends the sequence.
                if (_showAcessoRapido)
                {
                    if (_auxShowAcessoRapido.Length == 0 && e.KeyCode == Keys.A ||
                        (_auxShowAcessoRapido.Length == 1 && e.KeyCode == Keys.C))
                    {
                        _auxShowAcessoRapido += e.KeyData.ToString();
                    }
                    else
                    {
                        // The prefix buffer is cleared right after code mode starts, so the digits
                        // that follow start from an empty string.
                        if (_auxShowAcessoRapido.Length == 2 && e.KeyCode == Keys.E)
                        {
                            _showAcessoRapidoCodigo = true;
                        }
                        _showAcessoRapido = false;
                        _auxShowAcessoRapido = "";
                    }
                }
            }

            // Alt+Shift+T arms this sequence; the letters A, T, T, P, R, O, D, S, T build
            // "ATTPRODST", and once the buffer equals it, the user is asked whether to update ICMS
            // for the 60/500 products.
            if (e.Alt && e.Shift && e.KeyCode == Keys.T)
            {
                _showTeste = true;
            }
            else if (_showTeste)
            {
                if ((_auxTeste.Length == 0 && e.KeyCode == Keys.A) ||
                    (_auxTeste.Length == 1 && e.KeyCode == Keys.T) ||
                    (_auxTeste.Length == 2 && e.KeyCode == Keys.T) ||
                    (_auxTeste.Length == 3 && e.KeyCode == Keys.P) ||
                    (_auxTeste.Length == 4 && e.KeyCode == Keys.R) ||
                    (_auxTeste.Length == 5 && e.KeyCode == Keys.O) ||
                    (_auxTeste.Length == 6 && e.KeyCode == Keys.D) ||
                    (_auxTeste.Length == 7 && e.KeyCode == Keys.S) ||
                    (_auxTeste.Length == 8 && e.KeyCode == Keys.T))
                {
                    _auxTeste += e.KeyData.ToString();
                    // The full string is checked right after each append, so the prompt appears on
                    // the ninth letter and the state resets whatever the answer.
                    if (_auxTeste == "ATTPRODST")
                    {
                        var result = FrmMensagem.ShowMsg("Deseja atualizar o ICMS de produtos 60/500 com base no último XML de entrada?", "ATENÇÃO", EnumMensagemButtons.YesNo,
                            EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2);
                        if (result == EnumMensagemResult.Yes)
                        {
                            // The update runs through ClsAndamentoThread, with callbacks for
                            // status, error and completion, rather than inline in the key handler.
                            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                            {
                                try
                                {
                                    pStatusChanged("Atualizando o ICMS de produtos 60/500.");

                                    // Pauses one second after each status message before going on.
                                    Thread.Sleep(1000);

                                    // Atualiza o ICMS de produtos 60/500
                                    ClsBDPostgreSQL.AtualizarProdutoIcmsSt();

                                    pStatusChanged("ICMS de produtos 60/500 atualizados com sucesso.");

                                    Thread.Sleep(1000);
                                }
                                catch (Exception ex)
                                {
                                    pErroOcorrido(ex);
                                }
                                finally
                                {
                                    // Completion is signalled in finally, so it is reported after
                                    // both success and error.
                                    pMetodoConcluido();
                                }
                            });
                        }
                        _showTeste = false;
                        _auxTeste = "";
                    }
                }
                else
                {
                    // A key that does not match the position in the sequence ends it.
                    _showTeste = false;
                    _auxTeste = "";
                }
            }

            // Called last, so the KeyDown event is raised after the sequences above have been
            // handled.
            base.OnKeyDown(e);
        }

        #endregion

        /// <summary>
        /// A close request that does not come from FinalizarMDI saves the window state, cancels the
        /// close and opens the exit dialog. The window then closes only through FinalizarMDI.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!_finalizandoMDI)
            {
                try
                {
                    //Salva a posição da tela e o estado
                    BriroTor.GetInstancia().Atualizar(this);
                }
                catch (Exception ex)
                {
                    // A failure while saving the window state is only shown to the user and does
                    // not stop the exit dialog.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Cancel is set before calling base, so the Closing event handlers see a close
                // that is already cancelled.
                e.Cancel = true;
                base.OnClosing(e);

                //frmSair
                FrmSair frmSairMDI = new FrmSair(this, false);
                // The handler decides on the chosen option. FrmSair is modal, so this method
                // returns only after the dialog closes.
                frmSairMDI.btnInAltClick_user += frmSairMDI_btnInAltClick_User;
                frmSairMDI.ShowDialog();
            }
            else
            {
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Any option other than Nenhuma finishes the MDI. Nenhuma keeps the window open, since the
        /// close was already cancelled.
        /// </summary>
        private void frmSairMDI_btnInAltClick_User(object sender, EventArgs e)
        {
            if (((FrmSair)sender).OpcaoEscolhida != EnumSairOpcao.Nenhuma)
                FinalizarMDI();
        }

        #region Cadastros

        /// <summary>
        /// Opens a new client screen as a non-modal MDI child on each click. An error while
        /// creating it is shown in a MessageBox, and the cursor reset afterwards is reached because
        /// the catch takes every exception.
        /// </summary>
        private void tsmCadCliente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Exibe tela de Cliente
                FrmCliente frmCadCliente = new FrmCliente();
                frmCadCliente.MdiParent = this;
                frmCadCliente.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the client menu item: each click opens a new city management screen as
        /// an MDI child.
        /// </summary>
        private void tsmCidade_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Exibe tela de gerenciador de cidade
                FrmCidadeGerencia frmGerenciaCidade = new FrmCidadeGerencia();
                frmGerenciaCidade.MdiParent = this;
                frmGerenciaCidade.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each click opens a new line-of-business screen as a non-modal MDI child. Errors are
        /// shown with the same informational MessageBox.
        /// </summary>
        private void tsmRamoAtividade_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Exibe tela de ramo de atividade
                FrmRamoAtividade frmCadRamoAtividade = new FrmRamoAtividade();
                frmCadRamoAtividade.MdiParent = this;
                frmCadRamoAtividade.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The profession form is named with its full namespace, as that namespace is not imported
        /// above.
        /// </summary>
        private void tsmProfissao_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Exibe tela de cadastro de profissao
                JalneRo.Cadastros.Profissao.FrmProfissao frmCadProfissao = new JalneRo.Cadastros.Profissao.FrmProfissao();
                frmCadProfissao.MdiParent = this;
                frmCadProfissao.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens a new product unit screen as an MDI child on each click, with the same wait cursor
        /// and error handling as the other registration items.
        /// </summary>
        private void tsmCadUnidade_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Exibe tela de Unidade
                FrmUnidade frmCadUnidade = new FrmUnidade();
                frmCadUnidade.MdiParent = this;
                frmCadUnidade.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
