/*
 * Runs application startup and user login behind a single lazily created instance. The private
 * constructor runs the setup and update-file checks, shows the login form, and starts a
 * BackgroundWorker. The worker checks the PostgreSQL link, may switch to stand-alone mode, runs
 * IniciarSistema and then enables the login button. LoginEmRede is called afterwards with
 * credentials: it authenticates through FazerLogin, checks that the database version matches the
 * assembly, then runs maintenance steps that are each gated on the current ClsStateManager state.
 * Status text reaches the form through the static Notificar, and worker-thread updates to the form
 * are marshalled with Invoke.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using ImpressoraFiscalFramework.ECF;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using Npgsql;
using NpgsqlTypes;
using JalneRo.StateManagement;
using JalneRo.NortaNia;
using JalneRo.StandAlone;
using JalneRo.Relatorios.Fiscal.Sped;
using System.Threading;
using Registro;
using JalneRo.Estoque.Entrada;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Administrativo.Portal.Resources;

namespace JalneRo
{
    /// <summary>
    /// The constructor is private, so the only way in is GetInstancia, and creating the instance
    /// starts the whole startup sequence.
    /// </summary>
    public class ClsLogin
    {
        public const string textoLinkLoja = "Local";

        #region Fields (11)

        /// <summary>
        /// Assigned only after the constructor returns, so any Notificar call made while the
        /// constructor is still running does nothing.
        /// </summary>
        private static ClsLogin _instancia;
        /// <summary>
        /// Replaced by each ShowLogin call; AtualizaTela and ShowMsgErro dereference it without a
        /// null check, so it must be set before the worker starts.
        /// </summary>
        private FrmLogin _frmLogin;
        /// <summary>
        /// Computed once at the end of thread_DoWork, and stays false whenever either stand-alone
        /// flag is set.
        /// </summary>
        private bool _exibirLoja;

        /// <summary>
        /// Usado quando o caixa for no modo standalone (offline) para ignorar a rede como: atualização e etc...
        /// </summary>
        public bool standAlone;

        /// <summary>
        /// Holds the managed id of the worker thread while initialization runs; it is null before
        /// the worker starts and is reset to null when the worker completes.
        /// </summary>
        private static int? _inicializaSistemaThreadId = null;
        public static int? InicializaSistemaThreadId
        {
            get { return _inicializaSistemaThreadId; }
        }
       
        #endregion Fields 

        #region Properties

        public bool TrocandoUsuario
        {
            get { return _trocandoUsuario; }
        }

        public bool ExibirLoja
        {
            get { return _exibirLoja; }
        }

        #endregion Properties

        #region Constructors (1)
        /// <summary>
        /// Holds the result of IniciarSistema; ShowLogin reads it to decide whether a newly created
        /// form can be enabled right away.
        /// </summary>
        bool _sistemaIniciado = false;
        private bool _trocandoUsuario = false;

        /// <summary>
        /// Reset to false by every ShowLogin call.
        /// </summary>
        public bool logado = false; // flag mantida para controle*
        public BackgroundWorker threadLoad = null;

        /// <summary>
        /// Order matters here: ShowLogin must create the form before RunWorkerAsync, because the
        /// worker's status and AtualizaTela calls target _frmLogin. At this point _sistemaIniciado
        /// is still false, so ShowLogin leaves the button alone and the worker enables it later.
        /// </summary>
        private ClsLogin()
        {
            ClsStatica.InitSetupConfig();
            ClsStatica.VerificarArquivoAtualizacao();
            ShowLogin();

            threadLoad = new BackgroundWorker();
            threadLoad.DoWork += thread_DoWork;
            threadLoad.RunWorkerCompleted += threadLoad_RunWorkerCompleted;
            threadLoad.RunWorkerAsync();
        }

        #endregion Constructors

        #region Methods (14)

        // Public Methods (9) 


        private void ShowLogin()
        {
            // Each call builds a fresh form. Once startup has already succeeded, the worker will
            // not run again, so the button is enabled immediately instead.
            logado = false;
            _frmLogin = new FrmLogin();
            _frmLogin.Show();

            if (_sistemaIniciado)
                AtualizaTela(null, null);
        }

        public FrmLogin GetFrmLogin() => _frmLogin;

        /// <summary>
        /// Runs on the worker thread. Any exception thrown here ends up in
        /// threadLoad_RunWorkerCompleted, which shows the message and kills the process.
        /// </summary>
        private void thread_DoWork(object sender, DoWorkEventArgs e)
        {
            _inicializaSistemaThreadId = Thread.CurrentThread.ManagedThreadId;

            if (ClsConfig.BDServer.IsNullOrWhiteSpace())
                throw new Exception("Servidor não configurado.");

            try
            {
                // The connection test happens through the state update; a connection failure
                // surfaces as NpgsqlException and decides between failing, showing the config
                // dialog and stand-alone mode.
                Notificar("Verificando comunicação com o banco de dados.");
                ClsStateManager.GetInstancia().AtualizarEstado(ClsBDPostgreSQL.GetInstancia().Conexao);
            }
            catch (NpgsqlException ex)
            {
                FenvoVex.ClsStatica.EscreverLog("Erro ao verificar comunicação com o banco de dados: " + ex.Message, ClsConfig.PathLogErros, false);

                // In homologation or NFC-e mode stand-alone is never offered: without a debugger
                // the error is fatal; with one, the database config dialog opens and the
                // application exits unless the requirements validate.
                if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
                {
                    if (!Debugger.IsAttached)
                    {
                        throw new Exception("Não foi possível conectar ao banco de dados.");
                    }

                    FrmAppConfigBD appConfig = new FrmAppConfigBD();
                    appConfig.ShowDialog();

                    if (!appConfig.RequisitosDoSistemaValidados())
                        Application.Exit();
                }
                else
                {
                    // A configured stand-alone mode switches over silently; otherwise the user is
                    // asked.
                    if (ClsConfig.StandAlone)
                    {
                        standAlone = true;
                    }
                    else
                    {
                        // The default button is Cancel. Only Yes enters stand-alone mode; both No
                        // and Cancel fall through to the exit path, or to the config dialog when a
                        // debugger is attached.
                        if (MessageBox.Show("Não foi possível conectar ao banco de dados.\nDeseja entrar no caixa Stand Alone (offline)?", "Stand Alone?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                        {
                            standAlone = true;
                        }
                        else
                        {
                            if (Debugger.IsAttached)
                            {
                                FrmAppConfigBD appConfigNew = new FrmAppConfigBD();
                                appConfigNew.ShowDialog();

                                if (!appConfigNew.RequisitosDoSistemaValidados())
                                    Application.Exit();
                            }
                            else Application.Exit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors other than connection errors are only logged, then rethrown unchanged.
                FenvoVex.ClsStatica.EscreverLog("Erro ao verificar comunicação com o banco de dados: " + ex.Message, ClsConfig.PathLogErros, false);
                throw;
            }

            // A false result hands off to ClsStatica.EncerrarAplicacao.
            _sistemaIniciado = IniciarSistema();

            if (!_sistemaIniciado)
            {
                ClsStatica.EncerrarAplicacao();
            }

            Application.ApplicationExit += Application_ApplicationExit;
            // Skipped in runtime stand-alone mode, where no database connection was reached.
            if (!standAlone)
                ClsStateManager.GetInstancia().AtualizarEstado(null);

            _exibirLoja = false;
            // The store link is offered only when both the configured and the runtime stand-alone
            // flags are off, and then only if the company has active stores or another store is
            // being accessed.
            if (!ClsConfig.StandAlone && !standAlone)
            {
                _exibirLoja = ClsDadosEmpresa.GetInstancia().PossuiLojasAtivas || ClsConfig.AcessandoOutraLoja;
            }

            AtualizaTela(null, null);
        }

        private void threadLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The message is shown through the form before Kill, because Kill ends the process at
            // once and no exit handlers follow it.
            if (e.Error != null)
            {
                // monta mensagem de erro ao finalizar threadLoad
                Notificar("");
                ShowMsgErro(e.Error.Message);

                // mata processo ao sair do caixa se ocorrer erro no login
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

            _inicializaSistemaThreadId = null;
        }

        /// <summary>
        /// The signature matches EventHandler so that, off the UI thread, the method can re-invoke
        /// itself through Invoke. The worker blocks until the UI-thread pass has enabled the button
        /// and cleared the status text.
        /// </summary>
        private void AtualizaTela(object sender, EventArgs e)
        {
            if (_frmLogin.InvokeRequired)
                _frmLogin.Invoke(new EventHandler(AtualizaTela));
            else
            {
                _frmLogin.btnEntrar.Enabled = true;
                Notificar("");
            }
        }

        /// <summary>
        /// Uses the same self-marshalling as AtualizaTela; the text is wrapped in an Exception
        /// because FrmMensagem.ShowMsg takes one, and the login form is passed as owner.
        /// </summary>
        private void ShowMsgErro(string pMensagem)
        {
            if (_frmLogin.InvokeRequired)
                _frmLogin.Invoke((Action)(() => ShowMsgErro(pMensagem)));
            else
                FrmMensagem.ShowMsg(new Exception(pMensagem), false, _frmLogin);
        }

        /// <summary>
        /// Encerra a aplicação quando o aplicativo for fechado.
        /// </summary>
        /// <param name="sender">Informa quem gerou o evento</param>
        /// <param name="e">argumentos do evento que foi executado</param>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            ClsStatica.EncerrarAplicacao();
        }

        /// <summary>
        /// Notifica via string o Label do frmLogin
        /// </summary>
        /// <param name="pMsg">Mensagem informativa para o usuário</param>
        private void NotificarFrmLogin(string pMsg)
        {
            // Tolerates a missing form so that status messages never throw.
            if (_frmLogin != null)
                _frmLogin.SetText(pMsg);
        }

        /// <summary>
        /// Autentica o usuário e executa as rotinas de inicialização posteriores ao login
        /// </summary>
        /// <param name="pLogin">usuario</param>
        /// <param name="pSenha">senha</param>
        public void LoginEmRede(string pLogin, string pSenha)
        {
            // If FazerLogin throws, the user is cleared and both the PostgreSQL and ClsDados
            // connections are closed before rethrowing, so the next attempt starts clean. If no
            // user matches, nothing below runs and no error is raised; the only sign is that
            // ClsConfig.Usuario is null.
            bool usuarioAutenticado = false;
            try
            {
                // Autentica o usuário no banco
                usuarioAutenticado = FazerLogin(pLogin, pSenha);
            }
            catch (Exception ex)
            {
                // Remove cirefêrencias do usuário como o login
                ClsConfig.Usuario = null;

                // Encerra conexão com o dados e banco
                if (ClsBDPostgreSQL.TemConexaoAberta)
                    ClsBDPostgreSQL.GetInstancia().Conexao.Close();

                if (ClsDados.TemInstancia)
                    ClsDados.GetInstancia().FecharConexoes();

                throw;
            }

            if (usuarioAutenticado)
            {
                // A null or DBNull version skips the check. Otherwise the stored text must equal
                // VersaoAssembly exactly, and any difference throws a message listing both values.
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;");
                object versaoDb = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                if (versaoDb != null && versaoDb.GetType() != typeof(DBNull))
                {
                    if ((string)versaoDb != ClsConfig.VersaoAssembly)
                    {
                        throw new Exception($"Versão do sistema diferente da versão do banco de dados.\nSistema: {ClsConfig.VersaoAssembly}\nBanco de dados: {(string)versaoDb}");
                    }
                }

                // Reached only after authentication and the version check have both passed.
                ClsStatica.IniciarClassesSingleton();

                // Valida se está rodando LinkPaf em HOM que não seja servidor (NFCe | SAT | ND (Santa Catarina usa o Link Pro))
                if (ClsConfig.ModoHom && ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() != PerfilPafEcf.ND)
                {
                    // With homologation on and a profile other than ND, two setups are refused:
                    // NFC-e configured for a company in SC, and an active ECF unless the company's
                    // PodeLogarPro is set.
                    if (ClsConfig.HabilitarNFCe && ClsDadosEmpresa.GetInstancia().CidadeUF == "SC")
                        throw new Exception("Não é permitido acessar o sistema \"Link Pro\" com NFC-e configurada. Utilize o sistema \"Link Paf\".");

                    // Versão 2.0.0.408 - Permitido apenas se é imposto 24
                    if (ClsECF.TemECFAtivo(ClsBDPostgreSQL.GetInstancia().Conexao) && !ClsDadosEmpresa.GetInstancia().PodeLogarPro)
                        throw new Exception("Não é permitido acessar o sistema \"Link Pro\" com algum ECF ativo. Utilize o sistema \"Link Paf\".");
                }

                Notificar("Configurações multilojas");
                // These maintenance steps need the server, either networked directly or through
                // NortaNia being online.
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                {
                    try
                    {
                        // The state is read again before each of these three steps rather than
                        // cached, and an exception in any of them is rethrown, which stops login
                        // and skips every later step.
                        ClsUsuario.CriaOuAtualizaUsuarioMultilojas();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                Notificar("Configurando usuários de aplicativos externos");
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                {
                    try
                    {
                        ClsUsuario.CriaUsuariosAplicativosExternos();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                Notificar("Administrando tabelas com grande tráfego.");
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                {
                    try
                    {
                        ClsBDPostgreSQL.AdmTablesMovimentacao();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                Notificar("Administrando vendas do Stand Alone.");
                // Replaying offline sales requires a direct network state; NortaNia being online
                // is not enough. It is skipped in homologation and when accessing another store.
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                {
                    if (!ClsConfig.ModoHom && !ClsConfig.AcessandoOutraLoja)
                    {
                        // The product listener is turned off while transmitting and reconnected
                        // afterwards, whatever the outcome. Cash sales are sent only if the ECF
                        // movements completed successfully.
                        if (ClsStandAlone.GetInstancia().ExistemVendasNaoTransmitidas())
                        {
                            ClsDados.GetInstancia().DesativarListenProdutos();
                            FrmTransmitindoMovimentacao frmTransmitirMovECF = new FrmTransmitindoMovimentacao(ClsStandAlone.GetInstancia().TransmitirMovimentacoesECF, "Transmitindo movimentações do ECF");
                            frmTransmitirMovECF.ShowDialog();

                            if (frmTransmitirMovECF.ConcluidaSucesso)
                            {
                                FrmTransmitindoMovimentacao frmTransmitirVendas = new FrmTransmitindoMovimentacao(ClsStandAlone.GetInstancia().TransmitirMovimentacoesCaixa, "Transmitindo vendas");
                                frmTransmitirVendas.ShowDialog();
                            }

                            ClsDados.GetInstancia().ReconectarListenProduto();
                        }
                    }
                }

                Notificar("Administrando reduções Z do Stand Alone.");
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                {
                    if (!ClsConfig.ModoHom && !ClsConfig.AcessandoOutraLoja)
                    {
                        try
                        {
                            if (ClsStandAlone.GetInstancia().ExistemReducoesZNaoTransmitidas())
                            {
                                // Only a positive count shows a message: for example, 1 gives "1
                                // Redução Z transmitida com sucesso." and 3 gives "3 Reduções Z
                                // transmitidas "; zero shows nothing.
                                int retorno = ClsStandAlone.GetInstancia().TransmitirRZ();
                                if (retorno > 0) MessageBox.Show(retorno.ToString() + (retorno > 1 ? " Reduções Z transmitidas " : " Redução Z transmitida com sucesso."), "Reduções Z Transmitidas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }

                Notificar("Importando compras das versões anteriores.");
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                {
                    // Unlike the stand-alone steps above, this import also runs in homologation;
                    // only accessing another store skips it.
                    if (!ClsConfig.AcessandoOutraLoja)
                    {
                        try
                        {
                            ClsEntradaFull.ImportarComprasVersaoAnterior(); //Importa as compras da versão (2.3.0.961) anterior e exclui a tabela
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }

                // Runs only when homologation, the configured stand-alone flag and the runtime
                // stand-alone flag are all off.
                if (!ClsConfig.ModoHom && !ClsConfig.StandAlone && !standAlone)
                {
                    Notificar("Administrando base Stand Alone.");
                    ClsStandAlone.GetInstancia().SincronizarBaseStandAloneAsync();
                }

                Notificar("Iniciando sistema.");
                // Errors in this block are logged rather than thrown, so analytics problems never
                // block login. If dados_empresa returns no row, the reader callback never runs:
                // versaoSincronizada stays false, the date stays null and DateTime.Now is sent
                // instead.
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede && !ClsLicenca.IsDadosFicticios())
                {
                    try
                    {
                        NpgsqlConnection connection = ClsBDPostgreSQL.GetInstancia().Conexao;
                        bool versaoSincronizada = false; // flag para verificar se o sistema rodou no modo online após uma atualização devido ao envio de informações para o analytics
                        DateTime? dataHoraUltimaAtualizacao = null; //informação para o analytics

                        ClsBDPostgreSQL.GetInstancia().Apply(db =>
                        {
                            // Verifica se a versão foi atualizada com as informações de coletas de dados no analytics
                            db.ExecutaLeitura(new NpgsqlCommand("SELECT versao_sistema_sincronizada, data_ultima_atualizacao FROM dados_empresa;", connection), dr =>
                            {
                                versaoSincronizada = dr.Get<bool>("versao_sistema_sincronizada");
                                dataHoraUltimaAtualizacao = dr.Get<DateTime>("data_ultima_atualizacao");
                            });

                            // Informa se a versão foi sincronizada no client para o controle do analytics realizar as estatísticas
                            if (!versaoSincronizada)
                            {
                                ClsPortalLicencaResource.NotificaNumeroVersao(ClsLicenca.GetIdCliente(), ClsConfig.VersaoAssembly, dataHoraUltimaAtualizacao ?? DateTime.Now);
                                // Setting the flag makes later logins skip the portal notification
                                // until something resets it.
                                db.ExecutaQuery(new NpgsqlCommand("UPDATE dados_empresa SET versao_sistema_sincronizada = TRUE;", connection));
                            }
                        });

                        ClsAnalyticsHandler.LoginEventHandle();
                    }
                    catch (Exception ex)
                    {
                        ClsErrosLog.RegistrarErro(ex);
                    }
                }
            }
        }

        #endregion Methods
        #region Methods (2)

        // Private Methods (2) 

        private bool FazerLogin(string pLogin, string pSenha)
        {
            // Refreshes a connection that is already open, otherwise just obtains the database
            // instance.
            if (ClsBDPostgreSQL.TemConexaoAberta)
                ClsBDPostgreSQL.GetInstancia().RefazerConexao();
            else
                ClsBDPostgreSQL.GetInstancia();

            ClsUsuarioFull usuario = ClsUsuarioFull.Get(pLogin, pSenha, false);
            // A user found with LoginHabilitado off throws, and LoginEmRede then clears the
            // session. A null user, meaning no match, returns false without throwing.
            if (usuario != null && !usuario.LoginHabilitado)
                throw new Exception("Usuário sem permissão para logar no sistema.");

            // The login_log row is written whether or not a user matched, before the user is
            // stored in ClsConfig.
            InsertLoginLog(ClsBDPostgreSQL.GetInstancia().Conexao);
            ClsConfig.Usuario = usuario;

            return usuario != null;
        }

        private bool IniciarSistema()
        {
            // Steps run in order and most failures show a message and return false; a false result
            // from the schema update returns without a message here.
            if (!ClsBDPostgreSQL.TryAtualizarBD(null, true)) return false; // atualiza a estrutura do banco se necessario

            // após a criação da estrutura do banco.
            try { ClsBDPostgreSQL.AtualizarBDStandAlone(); }
            catch (Exception ex)
            {
                ShowMsgErro(ex.Message);
                return false;
            }

            // A WebException from the update check shows a message but lets startup continue,
            // while any other update error aborts it.
            try
            {
                ClsStatica.AtualizaSistema(false, _frmLogin);

            }
            catch (System.Net.WebException)
            {
                ShowMsgErro("Não foi possivel estabelecer conexão com o endereço FTP informado.\nFavor verifique se o endereço esta correto.");
            }
            catch (Exception ex)
            {
                ShowMsgErro("Erro ao tentar atualizar o sistema:\n" + ex.Message);
                return false;
            }

            try
            {
                Notificar("Verificando controle de licença do Link Móvel.");
                ClsLicenca.RecriaFuncaoConfereRegistroGarnoRio();
            }
            catch (Exception ex)
            {
                ShowMsgErro(ex.Message);
                return false;
            }

            try
            {
                ClsStatica.ValidarRequisitosDoSistema();
            }
            catch (Exception ex)
            {
                ShowMsgErro(ex.Message);
                return false;
            }

            ClsStatica.AtualizarRegistrosWindows();

            // Só sincroniza usuarios se estiver online
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                Notificar("Sincronizando usuários na base Stand Alone.");
                ClsStandAlone.GetInstancia().SincronizarUsuarios(ClsBDPostgreSQL.GetInstancia().Conexao);
            }

            // carrega ou atualiza tabelas do SPED se possui
            if (!Debugger.IsAttached)
            {
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                {
                    if (ClsSpedTabelas.TemArquivosBaixados())
                    {
                        Notificar("Carregando tabelas do Sped");
                        ClsSpedTabelas tabelasSped = ClsSpedTabelas.GetInstancia();

                        if (tabelasSped.TemArquivosImportaveisBaixados())
                        {
                            Notificar("Atualizando tabelas do Sped");
                            tabelasSped.ImportarEAtualizarTabelas();
                        }
                    }
                }
            }

            // The value is written only when it differs, so an unchanged version is never
            // reassigned.
            if (ClsConfig.PafProgramaVersao != ClsConfig.VersaoAssembly)
            {
                ClsConfig.PafProgramaVersao = ClsConfig.VersaoAssembly;
            }

            Notificar("Iniciando redirecionamento de porta COM");
            // Failures of the COM redirect and of Analyze below are swallowed, so neither can stop
            // startup.
            try
            {
                ClsComRedirect.Iniciar();
            }
            catch
            {
                // Mantido o tratamento para caso de erros na inicialização da porta COM
            }

            Notificar("Iniciando atualização das tabelas de estatísticas do banco");
            try
            {
                ClsBDPostgreSQL.Analyze(); // executa o comando analyze para atualizar as estatísticas dos bancos principais
            }
            catch
            {
                // Ignora erros na atualização das estatísticas do banco
            }
            return true;
        }

        private void InsertLoginLog(NpgsqlConnection connection)
        {
            // Only the first address returned is logged; when there is none, no row is written.
            ClsLanAddress addr = ClsLanAddress.GetMacPlacaRede().FirstOrDefault();
            if (addr == null) return;

            // Insert no Login Log
            NpgsqlCommand cmdLog = new NpgsqlCommand("INSERT INTO login_log(addr, mac) VALUES (@addr, @mac);");
            // Runs on the connection passed in, and any failure propagates up through FazerLogin
            // to the cleanup in LoginEmRede.
            cmdLog.Connection = connection;

            cmdLog.Parameters.Add("@addr", NpgsqlDbType.Text).Value = addr.IpAddress;
            cmdLog.Parameters.Add("@mac", NpgsqlDbType.Text).Value = addr.MacAddress;

            cmdLog.ExecuteNonQuery();
        }

        public static ClsLogin GetInstancia()
        {
            // The first call runs the constructor, which shows the form and starts the worker;
            // later calls return the stored instance.
            if (_instancia == null)
                _instancia = new ClsLogin();
            return _instancia;
        }

        /// <summary>
        /// Static so that the worker and other classes can post status text without holding the
        /// instance; it does nothing until the instance has been stored.
        /// </summary>
        public static void Notificar(string pMsg)
        {
            if (_instancia != null)
            {
                _instancia.NotificarFrmLogin(pMsg);
            }
        }

        #endregion Methods
    }
}
