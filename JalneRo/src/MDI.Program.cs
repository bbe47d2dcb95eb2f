/*
 * Starts the desktop application or, when launched with a recognized first argument, runs one
 * unattended database or data task and returns its exit code instead of opening the interface.
 * Main first sets TLS, visual styles, the pt-BR culture and the main thread id, then picks a task
 * by substring match on args[0]. Every task handler rebuilds the database configuration from
 * prefixed host:, port:, user:, pass: and base: arguments, runs its job and calls
 * ClsBDPostgreSQL.Destruct in a finally block. Without a task, InitMain registers exception
 * logging, resolves an already running instance, checks expiry, unpacks library files from a
 * packages folder, shows the splash screen and enters the message loop. The MDI part adds a native
 * window wrapper that turns raw scroll messages into Scroll events.
 */
using LinkConsultaCadastro;
using QuaroTo;
using JalneRo.Administrativo;
using JalneRo.Administrativo.NaviVenda;
using JalneRo.Cloud;
using JalneRo.Cloud.Repositories;
using JalneRo.Comercial;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.Financeiro;
using JalneRo.Login;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using ZalteLix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Web;
using System.Web.Services.Description;
using System.Windows.Forms;
using static JalneRo.ClsLogin;
using static JalneRo.Padroes.ClsStatica;
using AutoMapper;
using JalneRo.Padroes.Extensions;
using System.Configuration;
using ClsIOUtils = FenvoVex.ClsStatica.ClsIOUtils;
using Npgsql;
using System.Net;
using System.Collections.Concurrent;
using Microsoft.Web.WebView2.Core;
using JalneRo.SplashScreen;

namespace JalneRo
{
    #region Classe Delegate Form Main MDI

    public partial class MDI : RibbonForm, FenvoVex.IMdi, Padroes.ITelaInicial, FenvoVex.IFrmNotifyOwner
    {
        #region IMdi
        /// <summary>
        /// Explicit interface member that forwards to the form's own ActiveMdiChild, so code
        /// holding only an IMdi sees the same child window.
        /// </summary>
        Form FenvoVex.IMdi.ActiveMdiChild => this.ActiveMdiChild;
        #endregion IMdi

        #region MdiClientWrapper
        /// <summary>
        /// Subclasses a native window to watch scroll messages; it receives messages only after a
        /// window handle has been assigned to it.
        /// </summary>
        private class MdiClientWrapper : NativeWindow
        {
            /// <summary>
            /// Position carried from one scroll message to the next, so each event reports the
            /// previous new position as its old one; it starts at 0 for the first event.
            /// </summary>
            private int oldPos = 0;

            public event ScrollEventHandler Scroll;

            protected override void WndProc(ref System.Windows.Forms.Message m)
            {
                // Only these two message ids are turned into events; every message, handled or
                // not, still reaches the default processing below.
                if (m.Msg == 277 || m.Msg == 276)
                {
                    // The low 16 bits of WParam hold the scroll type.
                    ScrollEventType type = (ScrollEventType)(m.WParam.ToInt32() & 65535);
                    // The high 16 bits hold the new position, e.g. WParam 0x00050004 gives type 4
                    // and newPos 5.
                    int newPos = m.WParam.ToInt32() >> 16;
                    Scroll.Invoke(this, new ScrollEventArgs(type, oldPos, newPos));
                    oldPos = newPos;
                }
                // Passing the message on keeps normal scrolling working; the wrapper only
                // observes.
                base.WndProc(ref m);
            }
        }
        #endregion MdiClientWrapper
    }

    #endregion classe delegate form main MDI

    #region Classe Program
    /// <summary>
    /// Entry point and command-line task runner; the constants below are the argument keywords and
    /// exit codes shared with whatever launches the executable.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Keywords are matched with Contains on the first argument only, and the order of checks
        /// in Main decides which keyword wins when several appear.
        /// </summary>
        public const string LINK_ARGUMENT_UPDATE_SERVER_DB = "updateServerDB";
        public const string LINK_ARGUMENT_BACKUP_SERVER_DB = "backupServerDB";
        public const string LINK_ARGUMENT_VERIFICAR_VERSAO_SERVER_DB = "verificarVersaoServerDB";
        public const string LINK_ARGUMENT_IMPORTAR_NAVI_VENDAS = "importarNaviVendas";
        public const string LINK_ARGUMENT_EXPORTAR_NAVI_VENDAS = "exportarNaviVendas";
        public const string LINK_ARGUMENT_RESTAURAR_ARQUIVOS_CLOUD = "restaurarArquivosCloud";
        public const string LINK_ARGUMENT_LIMPAR_DADOS_FICTICIOS = "limparDadosFicticios";


        /// <summary>
        /// Exit codes overlap: 0 means success, boolean false and equal version, so a caller must
        /// know which task it started to read the code; 99 is the only error value.
        /// </summary>
        public const int LINK_RETURN_CODE_SUCCESSFULL = 0;
        public const int LINK_RETURN_CODE_ERROR_DEFAULT = 99;


        public const int LINK_RETURN_CODE_BOOLEAN_TRUE = 1;
        public const int LINK_RETURN_CODE_BOOLEAN_FALSE = 0;

        public const int LINK_RETURN_CODE_COMPARE_LESS = -1;
        public const int LINK_RETURN_CODE_COMPARE_EQUAL = 0;
        public const int LINK_RETURN_CODE_COMPARE_BIGGER = 1;


        /// <summary>
        /// Set once in Main to the id of the thread that later runs Application.Run, and read
        /// through MainThreadId.
        /// </summary>
        private static int? _mainThreadId = null;

        public static int? MainThreadId
        {
            get { return Program._mainThreadId; }
            set { Program._mainThreadId = value; }
        }


        public static int? UnitTestThreadId { get; set; }


        public static Form globalForm;

        /// <summary>
        /// Runs as a single-threaded apartment, which Windows Forms needs; the args default of null
        /// is covered by the null-conditional check below.
        /// </summary>
        [STAThread]
        public static int Main(string[] args = null)
        {
            #region TLS
            // Assigned before any network call, so every connection in the process is limited to
            // TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            #endregion TLS

            // Both visual settings must come before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
            // The culture is fixed on the main thread so number and date formatting follow pt-BR
            // regardless of the machine's regional settings.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");

            bool limparDadosFicticios = false;

            #region Argumentos

            // A null or empty args array skips task routing and goes straight to the interactive
            // start.
            if (args?.Any() == true)
            {
                try
                {

                    Cursor.Current = Cursors.WaitCursor;

                    // The first matching keyword wins and its handler's code becomes the process
                    // exit code; an unknown first argument falls through to the interactive start.
                    if (args[0].Contains(LINK_ARGUMENT_UPDATE_SERVER_DB))
                    {
                        return UpdateServerDB(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_BACKUP_SERVER_DB))
                    {
                        return BackupServerDB(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_VERIFICAR_VERSAO_SERVER_DB))
                    {
                        return CompareServerDBVersion(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_IMPORTAR_NAVI_VENDAS))
                    {
                        return ImportarNaviVendas(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_EXPORTAR_NAVI_VENDAS))
                    {
                        return ExportarNaviVendas(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_RESTAURAR_ARQUIVOS_CLOUD))
                    {
                        return RestaurarArquivosCloud(args);
                    }
                    else if (args[0].Contains(LINK_ARGUMENT_LIMPAR_DADOS_FICTICIOS))
                    {
                        // This keyword is the only one that does not return here; it only changes
                        // how the splash screen is created.
                        limparDadosFicticios = true;
                    }

                }
                catch (Exception ex)
                {
                    // Reached mainly when CompareServerDBVersion fails while building its
                    // configuration, since that step lies outside its own try block; the other
                    // handlers catch their own errors.
                    FrmMensagem.ShowMsg(ex, false);
                    return LINK_RETURN_CODE_ERROR_DEFAULT;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }


            }


            #endregion

            try
            {
                // Returns only after the message loop ends or an early check stops startup.
                InitMain(limparDadosFicticios);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex, false);
            }

            // The interactive path always reports success, even when InitMain threw and the error
            // was only logged and shown.
            return LINK_RETURN_CODE_SUCCESSFULL;
        }

        /// <summary>
        /// Returns 0 when the database version equals the executable version, 1 when the database
        /// is newer, -1 when it is older and 99 on failure.
        /// </summary>
        private static int CompareServerDBVersion(string[] args)
        {
            int result;

            // Each value is the part after a five-character prefix, e.g. "host:srv01" gives
            // "srv01"; a missing prefix makes First throw, and every argument checked before the
            // match needs at least five characters for Substring.
            ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
            {
                BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
            });

            // Run after the configuration is set, as in every other path, before any database
            // access.
            JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

            try
            {
                NpgsqlCommand _selectCompare = new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;");


                int versaoBanco = FenvoVex.ClsStatica.Converter.ToInt32(((string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(_selectCompare)).Replace("1.0.0.", ""), "versaoBanco");
                int versaoExecutavel = FenvoVex.ClsStatica.Converter.ToInt32(ClsConfig.VersaoAssembly.Replace("1.0.0.", ""), "versaoExecutavel");

                // With database 245 and executable 250 the result is LINK_RETURN_CODE_COMPARE_LESS
                // (-1).
                if (versaoBanco == versaoExecutavel)
                {
                    result = LINK_RETURN_CODE_COMPARE_EQUAL;
                }
                else if (versaoBanco > versaoExecutavel)
                {
                    result = LINK_RETURN_CODE_COMPARE_BIGGER;
                }
                else
                {
                    result = LINK_RETURN_CODE_COMPARE_LESS;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                // Releases the database instance whether the query succeeded or not, so the next
                // task in the process starts from a fresh connection setup.
                ClsBDPostgreSQL.Destruct();
            }

            return result;

        }

        /// <summary>
        /// Writes a backup of the main database to the folder given by the path: argument and
        /// returns 0, or 99 when any step throws.
        /// </summary>
        private static int BackupServerDB(string[] args)
        {
            int result;
            try
            {

                ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
                {
                    BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                    BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                    BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                    BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                    BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
                });

                // Every handler except the version comparison sets this state before initializing
                // and touching the database.
                JalneRo.StateManagement.ClsStateManager.GetInstancia().State = JalneRo.StateManagement.EnumState.EmRede;

                JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

                // The path is read with the same five-character prefix rule as the connection
                // values.
                ClsBDPostgreSQL.BackupDatabasePrincipal(args.First(it => it.Substring(0, 5) == "path:").Substring(5));
                result = LINK_RETURN_CODE_SUCCESSFULL;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                ClsBDPostgreSQL.Destruct();
            }
            return result;
        }

        /// <summary>
        /// Updates the database schema and returns 0 when TryAtualizarBD reports success, otherwise
        /// 99.
        /// </summary>
        private static int UpdateServerDB(string[] args)
        {
            int result;
            try
            {

                ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
                {
                    BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                    BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                    BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                    BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                    BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
                });

                JalneRo.StateManagement.ClsStateManager.GetInstancia().State = JalneRo.StateManagement.EnumState.EmRede;

                JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

                // The bkp: flag uses a four-character prefix, e.g. "bkp:true" gives "true",
                // converted with ToBool before being passed as the second argument.
                result = ClsBDPostgreSQL.TryAtualizarBD(null, FenvoVex.Extensions.ClsString.ToBool(args.First(it => it.Substring(0, 4) == "bkp:").Substring(4))) ? LINK_RETURN_CODE_SUCCESSFULL : LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                ClsBDPostgreSQL.Destruct();
            }
            return result;
        }

        /// <summary>
        /// Imports data into the configured database; any exception from the import becomes exit
        /// code 99.
        /// </summary>
        private static int ImportarNaviVendas(string[] args)
        {
            int result;
            try
            {

                ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
                {
                    BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                    BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                    BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                    BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                    BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
                });

                JalneRo.StateManagement.ClsStateManager.GetInstancia().State = JalneRo.StateManagement.EnumState.EmRede;

                JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

                JalneRo.Administrativo.NaviVenda.ClsImportacaoNaviVendas.Importar();

                result = LINK_RETURN_CODE_SUCCESSFULL;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                ClsBDPostgreSQL.Destruct();
            }
            return result;
        }

        /// <summary>
        /// Exports data and tells the user where the produced file was saved before returning 0.
        /// </summary>
        private static int ExportarNaviVendas(string[] args)
        {
            int result;
            try
            {

                ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
                {
                    BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                    BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                    BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                    BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                    BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
                });

                JalneRo.StateManagement.ClsStateManager.GetInstancia().State = JalneRo.StateManagement.EnumState.EmRede;

                JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

                var path = JalneRo.Administrativo.NaviVenda.ClsExportacaoNaviVendas.Exportar();

                // The message box blocks the unattended run until the user closes it, so the exit
                // code is only returned afterwards.
                FrmMensagem.ShowMsg("Migração realizada com sucesso.\nRestaure o backup no Navi Vendas.", "Migração Navi Vendas", EnumMensagemButtons.ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, true, null, null, "Backup do Navi Vendas, com os dados migrados, salvo em:\r\n" + path);

                result = LINK_RETURN_CODE_SUCCESSFULL;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                ClsBDPostgreSQL.Destruct();
            }
            return result;
        }

        /// <summary>
        /// Restores photo files through the cloud service and returns 0, or 99 on any exception.
        /// </summary>
        private static int RestaurarArquivosCloud(string[] args)
        {
            int result;
            try
            {

                ClsConfig.SetConfigInk(new LinkConfig.ClsConfig(LinkConfig.FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema))
                {
                    BDServer = args.First(it => it.Substring(0, 5) == "host:").Substring(5),
                    BDPort = args.First(it => it.Substring(0, 5) == "port:").Substring(5),
                    BDSuperUsuarioLogin = args.First(it => it.Substring(0, 5) == "user:").Substring(5),
                    BDSuperUsuarioPassword = args.First(it => it.Substring(0, 5) == "pass:").Substring(5),
                    BDDatabase = args.First(it => it.Substring(0, 5) == "base:").Substring(5)
                });

                JalneRo.StateManagement.ClsStateManager.GetInstancia().State = JalneRo.StateManagement.EnumState.EmRede;

                JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

                // The service is built with null as its first argument and fresh repositories for
                // queries and photos.
                var cloudService = new JalneRo.Cloud.ClsCloud(null, new ClsSyncQueryRepository(), new ClsSyncFotoRepository());

                cloudService.RestaurarArquivosFotos();

                result = LINK_RETURN_CODE_SUCCESSFULL;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                result = LINK_RETURN_CODE_ERROR_DEFAULT;
            }
            finally
            {
                ClsBDPostgreSQL.Destruct();
            }
            return result;
        }

        /// <summary>
        /// Runs the interactive start in a fixed order: exception logging, instance check, expiry,
        /// library unpacking, configuration, splash screen and message loop; each early return ends
        /// startup without an error code.
        /// </summary>
        public static void InitMain(bool limparDadosFicticios)
        {
            // Exceptions on UI threads are routed to the logging handler instead of the default
            // error dialog.
            Application.ThreadException += Application_ThreadException;
            // This call has to happen before any form is created on this thread, which is why it
            // precedes the global form and every message box below.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;


            FenvoVex.Utils.ClsUIThreadUtils.InitializeGlobalForm();

            #region Verificar se Sistema Link já está aberto

            try
            {
                Process me = Process.GetCurrentProcess();
                // Looks for another process with the same name but a different id; when several
                // exist, only the first found is handled.
                Process other = Process.GetProcessesByName(me.ProcessName).FirstOrDefault(it => it.Id != me.Id);

                if (other != null)
                {
                    // Gives the other instance up to one second to exit by itself before asking
                    // the user.
                    other.WaitForExit(1000);
                    if (!other.Responding)
                    {
                        ClsErrosLog.RegistrarErro("Processo aberto encontra-se como \"Não respondendo\"", "Program.InitMain");
                    }

                    // The list is read again because the other instance may have closed during the
                    // wait.
                    if (Process.GetProcessesByName(me.ProcessName).Any(it => it.Id != me.Id))
                    {
                        // The question closes itself after 30 seconds, and No is the default
                        // button.
                        if (FrmMensagem.ShowMsg("O Sistema Link já está aberto. Deseja encerrá-lo?", "Atenção", EnumMensagemButtons.yesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2, pTempoFecharAutomaticamente: 30) == EnumMensagemResult.Yes)
                        {
                            ClsErrosLog.RegistrarErro("O Sistema Link já está aberto: O usuário confirmou o encerramento do sistema", "Progam.InitMain");
                            // Kills only the instance found earlier, then startup continues.
                            other.Kill();
                        }
                        else
                        {
                            // Declining is signalled with this exception so the catch below logs
                            // it and ends startup.
                            throw new OperationCanceledException();
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                ClsErrosLog.RegistrarErro("O Sistema Link já está aberto: Operação cancelada pelo usuário", "Progam.InitMain");

                return;
            }
            catch (Exception ex)
            {
                // Any other failure of the check is shown for three seconds, logged, and ends
                // startup.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, pTempoFecharAutomaticamente: 3);
                ClsErrosLog.RegistrarErro(ex, "Program.Main");
                return;
            }
            #endregion

            #region Verificar se não expira
            // A false result stops startup before any library file is moved.
            if (!VerificarDataExpiracao()) return;
            #endregion

            #region Tratar Bibliotecas
            try
            {
                // A failure here is shown to the user and stops startup, because the files the
                // application depends on may be incomplete.
                TrataBibliotecas();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg("Ocorreu o seguinte erro ao tratar as bibliotecas: " + ex.Message, "Atenção", EnumMensagemButtons.ok, EnumMensagemIcon.Stop);
                return;
            }
            #endregion

            // Configuration setup runs only after the library files are in place.
            ClsStatica.InitSetupConfig();

            JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();

            // The splash screen receives the flag from the command line and is shown without a
            // modal loop, so execution continues to the message loop below.
            FrmSplashScreen t = new FrmSplashScreen(limparDadosFicticios);
            t.Show();

            #region Thread HabilitarLogTravamentoUIThread
            // When enabled, a separate thread runs the observer alongside the UI; it is created as
            // a foreground thread, the default.
            if (ClsConfig.HabilitarLogTravamentoUIThread)
            {
                new Thread(new ThreadStart(() =>
                {
                    new PreferenceChangedObserver().Run();
                })).Start();
            }
            #endregion Thread HabilitarLogTravamentoUIThread

            // Runs the message loop with no main form, so closing a window does not end it; the
            // loop ends only when exit is requested elsewhere.
            Application.Run();
        }

        /// <summary>
        /// Moves files delivered in a packages folder into the installation and Resources folders,
        /// then deletes that folder so the move happens once per delivery.
        /// </summary>
        private static void TrataBibliotecas()
        {
            #region AtualizarBibliotecasSistema
            // Nothing happens when the packages folder is absent, which is the usual case after
            // the first start.
            if (Directory.Exists(ClsConfig.LocalInstalacaoSistema + "\\packages"))
            {

                // The config subfolder is moved with false as the third argument, while every
                // other move passes true.
                ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\anyCPU", ClsConfig.LocalInstalacaoSistema, true);
                ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\config", ClsConfig.LocalInstalacaoSistema, false);

                // The two architecture blocks are mutually exclusive, so only files matching the
                // bitness of the running process are installed.
                if (Environment.Is64BitProcess)
                {
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x64", ClsConfig.LocalInstalacaoSistema, true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x64\\scope", ClsConfig.LocalInstalacaoSistema, true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x64\\dump", ClsConfig.LocalInstalacaoSistema + "\\Resources\\dump", true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x64\\pgAdmin4", ClsConfig.LocalInstalacaoSistema + "\\Resources\\pgAdmin4", true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x64\\sat", ClsConfig.LocalInstalacaoSistema + "\\Resources\\sat", true);

                    // Debug-only files are added only while a debugger is attached.
                    if (Debugger.IsAttached)
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\debug\\x64", ClsConfig.LocalInstalacaoSistema, true);
                }

                if (!Environment.Is64BitProcess)
                {
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86", ClsConfig.LocalInstalacaoSistema, true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86\\scope", ClsConfig.LocalInstalacaoSistema, true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86\\dump", ClsConfig.LocalInstalacaoSistema + "\\Resources\\dump", true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86\\pgAdmin4", ClsConfig.LocalInstalacaoSistema + "\\Resources\\pgAdmin4", true);
                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86\\sat", ClsConfig.LocalInstalacaoSistema + "\\Resources\\sat", true);

                    if (Debugger.IsAttached)
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\debug\\x86", ClsConfig.LocalInstalacaoSistema, true);
                }
                // Reached only when every move succeeded; if a move throws, the folder stays and
                // the whole step repeats on the next start.
                Directory.Delete(ClsConfig.LocalInstalacaoSistema + "\\packages", true);
            }
            #endregion AtualizarBibliotecasSistema
        }

        /// <summary>
        /// Removes only the UI thread exception handler; the AppDomain handler registered in
        /// InitMain stays attached.
        /// </summary>
        public static void Destruct()
        {
            Application.ThreadException -= Application_ThreadException;
        }

        /// <summary>
        /// Logs message and stack trace of an unhandled UI thread exception; the application keeps
        /// running because the exception mode is set to catch.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                ClsErrosLog.RegistrarErro($"{e.Exception.Message} | Stack Trace: {e.Exception.StackTrace}", "Application_ThreadException");
            }
            catch (Exception ex)
            {
                // Fallback when the error log itself fails: a line is written to the file at
                // ClsConfig.PathLogErros instead.
                FenvoVex.ClsStatica.EscreverLog($"Application_ThreadException | Não foi possível salvar o erro na tabela erros_log. Motivo: {ex.Message}", ClsConfig.PathLogErros, false);
            }
        }

        /// <summary>
        /// Logs exceptions that reach the AppDomain from any thread, using the same fallback as the
        /// UI thread handler.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object; a non-Exception value makes this cast throw,
                // and the catch then writes to the fallback log file.
                Exception ex = (Exception)e.ExceptionObject;
                ClsErrosLog.RegistrarErro($"{ex.Message} | Stack Trace: {ex.StackTrace}", "CurrentDomain_UnhandledException");
            }
            catch (Exception ex)
            {
                FenvoVex.ClsStatica.EscreverLog($"CurrentDomain_UnhandledException | Não foi possível salvar o erro na tabela erros_log. Motivo: {ex.Message}", ClsConfig.PathLogErros, false);
            }
        }

    }
    #endregion classe Program
}
