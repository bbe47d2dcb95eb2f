/*
 * Static helpers used at startup, shutdown and by many screens, built on the FenvoVex base class.
 * InitSetupConfig merges leftover config files from an update into the current one, fills empty
 * database connection settings from a setup file, and rewrites Scope.ini.
 * ValidarRequisitosDoSistema then checks the database's date style, its clock and its version
 * against this station. IniciarClassesSingleton builds the configuration singletons and starts the
 * polling services, and DestructClassesSingleton with EncerrarAplicacao tears them down again. The
 * other members are independent helpers: update discovery, free-code search, barcode check digits,
 * file, serial-scale, backup, e-mail and log utilities.
 */
using LinkConfig;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.ConfigSped;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.AppEntregador.Polling;
using JalneRo.Boleto;
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Comercial.Atendimento.ServidorImpressao;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.GeradorRelatorios;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.GarnoRio;
using JalneRo.GarnoRio.Polling;
using JalneRo.NortaNia;
using JalneRo.Padroes.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.FenvoVexLink;
using JalneRo.StandAlone;
using JalneRo.StateManagement;
using JalneRo.Tributone.Polling;
using Microsoft.Win32;
using Npgsql;
using pen = Npgsql;
using BriroTor;
using QualaRio.Boleto.Impressao;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.ListenManagement;
using GarvoTro.Migrations.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    public class ClsStatica : FenvoVex.ClsStatica
    {
        /// <summary>
        /// Config file names that an update leaves in the install folder with an _OLD suffix.
        /// VerificarArquivoAtualizacao merges them into the live file and then deletes them, so the
        /// merge happens once.
        /// </summary>
        private const string ARQUIVO_CONFIG_PAF_OLD = "Link Paf.exe_OLD.config";
        private const string ARQUIVO_CONFIG_PRO_OLD = "Link Pro.exe_OLD.config";
        private const string ARQUIVO_CONFIG_ECF_OLD = "appEcf_OLD.config";
        private const string ARQUIVO_CONFIG_ECF_MIGRACAO = "appEcf_migracao.config";
        /// <summary>
        /// Plain key=value text file that VerificarArquivoInstalacao reads when no database server
        /// has been configured yet.
        /// </summary>
        private const string ARQUIVO_SETUP_CONFIG = "setupconfig.ini";
        /// <summary>
        /// Read only when the setup file gives no "Porta" key; the port is then taken from the
        /// first line of this file that contains "port".
        /// </summary>
        private const string POSTGRESQL_CONFIG = @"C:\postgreSQL\9.5\data\postgresql.conf";

        private static bool playingSound;
        private static SoundPlayer simpleSound;

        #region [ MÉTODOS ]
        /// <summary>
        /// Runs a series of startup checks against the main database and the operating system. Each
        /// failing check throws, so the caller's login stops at the first failure. The later-login
        /// case only warns.
        /// </summary>
        public static void ValidarRequisitosDoSistema()
        {
            ClsLogin.Notificar("Validando requisitos do sistema.");

            // While the configuration wizard is running, all of these checks are skipped, because
            // the database may not be set up yet.
            if (ClsStateManager.GetInstancia().State != EnumState.AssistenteDeConfiguracao)
            {
                ClsBDPostgreSQL objBanco = ClsBDPostgreSQL.GetInstancia();

                // A single round trip reads the date style, the server time and the latest login
                // date. The pg_database filter limits the result to the row of the connected
                // database.
                pen::NpgsqlCommand cmd = new NpgsqlCommand("SELECT current_setting('datestyle')::CHARACTER VARYING, NOW()::timestamp without time zone, pg_encoding_to_char(encoding)::CHARACTER VARYING, current_time, (SELECT MAX (data_hora)::DATE FROM login_log) AS dt_last_login FROM pg_database WHERE datname = @datname;");
                cmd.Parameters.AddWithValue("datname", objBanco.DataBase);
                pen::NpgsqlDataReader dr = objBanco.ExecutaQueryComLeitura(cmd);

                dr.Read();
                String strFormatoData = dr.GetString(0);
                DateTime dtServer = dr.GetDateTime(1);
                // MAX over an empty login_log returns NULL. In that case "now" is used, so the
                // later-login warning below cannot fire on a fresh database.
                DateTime dtLastLogin = dr.IsDBNull(dr.GetOrdinal("dt_last_login")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("dt_last_login"));
                DateTime dtStation = DateTime.Now;
                // The difference is positive when this station's clock is ahead of the server's
                // and negative when it is behind.
                TimeSpan Diferenca = dtStation - dtServer;
                // The reader is closed before the next command runs, because Npgsql allows only
                // one open reader per connection.
                dr.Close();

                if (dtLastLogin > System.DateTime.Now)
                {
                    MessageBox.Show("Existe um login com data posterior a atual. Confira a data do computador.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The match is exact, so a date style such as "ISO, MDY" or "German, DMY" is
                // rejected.
                if (strFormatoData != "ISO, DMY")
                {
                    throw new Exception("Formato da data do banco de dados inválido. A formatação correta é \"ISO, DMY\"");
                }

                // The tolerance works in both directions. Example: with a limit of 60 and a
                // station 90 s ahead of the server, 90 > 60, so the dialog shows the server time
                // and then the exception is thrown.
                if (Diferenca.TotalSeconds > ClsConfig.DiferencaHorarioLimite || Diferenca.TotalSeconds < -ClsConfig.DiferencaHorarioLimite)
                {
                    FrmLoginShowTime frm = new FrmLoginShowTime(dtServer);
                    frm.ShowDialog();

                    throw new Exception("O horário do servidor está diferente do horário desta estação.");
                }

                cmd = new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;");
                object objVersaoBD = objBanco.ExecutaQueryScalar(cmd);

                // A null result means the table has no row, and DBNull means the column is empty.
                // In both cases the version comparison is skipped.
                if (objVersaoBD != null && objVersaoBD.GetType() != typeof(DBNull))
                {
                    int versaoBD = int.Parse(((string)objVersaoBD).Replace("1.0.0.", ""));
                    int versaoApp = int.Parse(ClsConfig.VersaoAssembly.Replace("1.0.0.", ""));

                    if (versaoBD != versaoApp)
                    {
                        throw new Exception("Versão do sistema diferente da versão do banco de dados.\nSistema: " + versaoApp + "\n Banco de dados: " + versaoBD);
                    }
                }

                // The database structure check is a stored function, and it runs only when no
                // debugger is attached.
                if (!Debugger.IsAttached)
                {
                    cmd = new NpgsqlCommand("SELECT fnc_valida_estrutura_banco_dados();");
                    objBanco.ExecutaQueryScalar(cmd);
                }

                var registroWindows = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\MUI\UILanguages\");
                // "1,0000" parses as 1 in a culture whose decimal separator is a comma. It parses
                // as 10000 in a culture that uses the comma to group thousands. So the value is
                // greater than 1 only in the second kind of culture.
                var decVersaoWindows = Convert.ToDecimal("1,0000", CultureInfo.InstalledUICulture);

                // This throws only when both conditions hold: some UI language subkey name differs
                // from pt_BR, and the installed UI culture parsed the value above as more than 1.
                if (registroWindows.GetSubKeyNames().Any(it => !it.Equals("pt_BR")) && decVersaoWindows > 1)
                    throw new Exception("O sistema operacional foi instalado com uma linguagem diferente de português (pt_BR).");
            }

        }
        /// <summary>
        /// Compares the current time with a fixed expiry date. Once that date is reached, it warns
        /// and returns false. Before that it returns true and may only warn.
        /// </summary>
        public static bool VerificarDataExpiracao()
        {
            DateTime dtmDataExpiracao = new DateTime(2028, 10, 11);

            if (DateTime.Now >= dtmDataExpiracao)
            {
                MessageBox.Show("Versão do sistema expirada!\nContate o suporte técnico.", "Sistema expirado!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else 
            {
                // During the last four months, the early warning appears only when a debugger is
                // attached. In the last seven days the warning below also shows, so a debugging
                // session can see both.
                if (DateTime.Now >= dtmDataExpiracao.AddMonths(-4) && Debugger.IsAttached) 
                {
                    MessageBox.Show("O Link irá expirar no dia " + dtmDataExpiracao.ToString("dd/MM/yyyy"), "Data de expiração", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (DateTime.Now >= dtmDataExpiracao.AddDays(-7))
                {
                    MessageBox.Show("O Link irá expirar no dia " + dtmDataExpiracao.ToString("dd/MM/yyyy") + ".\nContate o suporte técnico para atualizar o sistema.", "Data de expiração", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return true;
            }
        }
        /// <summary>
        /// Releases this device's licence connection (any error there is ignored), starts a new
        /// copy of the same executable and then kills the current process. Unlike
        /// EncerrarAplicacao, it does not run DestructClassesSingleton.
        /// </summary>
        public static void ReiniciarAplicacao()
        {
            try
            {
                ClsLicenca.RemoverConexaoDispositivo();
            }
            catch { }

            Process.Start(Application.ExecutablePath);
            Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// Shutdown order: the licence device connection is released first, then the pollers and
        /// singletons are destroyed, then the remaining connections and the fiscal printer are
        /// closed. Kill at the end ends the process without waiting for any other threads.
        /// </summary>
        public static void EncerrarAplicacao()
        {
            try 
            {
                ClsLicenca.RemoverConexaoDispositivo();
            }
            catch { }

            DestructClassesSingleton();

            // Each close checks TemInstancia first, so a component that was never created is
            // skipped instead of being built just to be closed.
            if (ClsBDPostgreSQL.TemInstancia && ClsBDPostgreSQL.TemConexaoAberta) ClsBDPostgreSQL.GetInstancia().Conexao.Close();
            if (ClsDados.TemInstancia) ClsDados.GetInstancia().FecharConexoes();
            if (ClsImpressoraFiscal.TemInstancia) ClsImpressoraFiscal.GetInstancia().Desativar();

            Program.Destruct();
            Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// Creates the core singletons in a fixed order during login. ClsLogin.Notificar reports
        /// progress before each group. Background pollers start only at the end, after every
        /// configuration they read has been loaded.
        /// </summary>
        public static void IniciarClassesSingleton()
        {
            ClsLogin.Notificar("Iniciando componentes principais.");

            ClsNFeFrameworkInk.GetInstancia().ValidarVersaoBD(); //Adiciona tabela e colunas da NFeFramework caso não existam.
            ClsNFSeFrameworkInk.Initialize();
            ClsNFSeFrameworkInk.Get<INFSeMigrationService>().ValidarVersaoDB(); //Adiciona tabela e colunas da NFSeFramework caso não existam.

            ClsFinanceiro.GetInstancia();
            // Hands the application-level instances to the SetInstancia holders of the QualaRio
            // and FenvoVex layers.
            QualaRio.ClsQualaRio.SetInstancia(ClsQualaRio.GetInstancia());
            ClsFenvoVex.SetInstancia(ClsFenvoVexLink.GetInstancia());
            ClsQuaroTo.GetInstancia();
            ClsStateManager.GetInstancia();

            //Carrega dados que não necessitam de retorno em variáveis
            ClsLogin.Notificar("Carregando dados da empresa.");
            ClsDadosEmpresa.GetInstancia();
            ClsLogin.Notificar("Carregando configurações dos clientes.");
            ClsConfigCliente.GetInstancia();
            ClsLogin.Notificar("Carregando configurações financeiras.");
            ClsConfigFinanceiro.GetInstancia();
            ClsLogin.Notificar("Carregando configurações fiscais.");
            ClsConfigFiscal.GetInstancia();
            ClsLogin.Notificar("Carregando configurações da negociação.");
            ClsConfigNegociacao.GetInstancia();
            ClsLogin.Notificar("Carregando configurações da NF-e.");
            ClsConfigNFe.GetInstancia();
            ClsLogin.Notificar("Carregando configurações dos produtos.");
            ClsConfigProduto.GetInstancia();
            ClsLogin.Notificar("Carregando configurações das formas de pagamento.");
            ClsConfigFormaPagamento.GetInstancia();
            ClsLogin.Notificar("Carregando configurações da venda.");
            ClsConfigRelVenda.GetInstancia();
            ClsLogin.Notificar("Carregando configurações financeiras.");
            ClsFinanceiroAdm.GetInstancia();
            ClsLogin.Notificar("Carregando configurações tributárias.");
            ClsConfigNcm.GetInstancia();
            ClsLogin.Notificar("Carregando configurações dos perfis de requisitos.");
            ClsPerfilRequisitos.GetInstancia();

            // A polling device id is assigned only when none is stored, so an id that already
            // exists is kept across starts.
            if (ClsConfigIfood.GetInstancia().IdDispositivoPolling is null)
                ClsConfigIfood.GetInstancia().UpdateDispositivoPolling();

            if (ClsConfigCatalogo.GetInstancia().IdDispositivoPolling is null)
                ClsConfigCatalogo.GetInstancia().UpdateDispositivoPolling();

            ClsDados.GetInstancia();

            InicializaPollingPontoImpressao();

            // The cloud and GarnoRio pollers start only when cloud use is enabled for the main
            // connection.
            if (ClsCloudConfig.GetInstancia().GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao))
            {
                ClsLogin.Notificar("Iniciando Cloud.");
                ClsCloudPolling.GetInstancia();
                ClsGarnoRioPolling.GetInstancia().Start();
            }

            // The catalogue poller starts only when polling is needed and this station is the one
            // meant to run it. The two pollers after it always start.
            if (ClsConfigCatalogo.GetInstancia().PollingNecessario && ClsConfigCatalogo.GetInstancia().PollingHere) ClsCatalogoPolling.GetInstancia().Start();
            ClsAppEntregadorPolling.GetInstancia().Start();
            ClsTributoneSincronizacoesPolling.GetInstancia().Start();
        }
        /// <summary>
        /// Starts the print-server components only on the station whose local IPv4 address matches
        /// a configured print point.
        /// </summary>
        public static void InicializaPollingPontoImpressao()
        {
            ClsLogin.Notificar("Iniciando servidores de impressão.");
            //Servidor Impressão
            if (ClsPontoImpressao.ExistePontoImpressaoComImpressaoHabilitada(GetLocalIpAddresses()))
            {
                ClsServidorImpressaoPedidoPolling.GetInstancia();
            }

            //Listen Pedido
            ClsConfigNegociacaoComprovante configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoConferencia);
            // The conference listener needs every one of these: a receipt config, receipts
            // enabled, a print point with printing enabled, and a server address equal to one of
            // this machine's IPv4 addresses.
            if (configComprovante != null && configComprovante.HabilitarComprovante && configComprovante.PontoImpressao != null && configComprovante.PontoImpressao.ImpressaoHabilitada && GetLocalIpAddresses().Any(ip => ip.Equals(configComprovante.PontoImpressao.EnderecoServidorImpressao)))
            {
                ClsServidorImpressaoConferenciaListen.GetInstancia();
            }
        }
        /// <summary>
        /// Polling and listening services are destroyed first, then data, hardware and
        /// configuration singletons, and finally MDI, the listen manager and the NFSe framework.
        /// </summary>
        public static void DestructClassesSingleton()
        {
            ClsAppEntregadorPolling.Destruct();
            ClsTributoneSincronizacoesPolling.Destruct();
            ClsGarnoRioPolling.Destruct();
            ClsCatalogoPolling.Destruct();
            ClsCloudPolling.Destruct();
            ClsServidorImpressaoPedidoPolling.Destruct();
            ClsServidorImpressaoConferenciaListen.Destruct();
            ClsLicenca.Destruct();
            ClsDados.Destruct();
            ClsNortaNia.Destruct();
            ClsStandAlone.Destruct();
            ClsImpressoraFiscal.Destruct();
            ClsFinanceiro.Destruct();
            BriroTor.Destruct();
            ClsImpressoraNaoFiscalFrameworkInk.Destruct();
            ClsConfigNcm.Destruct();
            ClsConfigSped.Destruct();
            ClsConfigCfopGeradorReceita.Destruct();
            ClsDadosEmpresa.Destruct();
            ClsConfigCliente.Destruct();
            ClsPerfilRequisitos.Destruct();
            MDI.Destruct();
            ClsListenManagement.Destruct();
            ClsNFSeFrameworkInk.Destruct();
        }
        /// <summary>
        /// Looks in the configured update folder for a newer executable for this platform. When the
        /// user agrees, the file is copied to the default directory, launched, and this process is
        /// killed.
        /// </summary>
        public static void AtualizaSistema(bool pLogadoNoSistema, Form pFrmOwner)
        {
            ClsLogin.Notificar("Verificando atualizações do sistema.");

            if (ClsStateManager.GetInstancia().State != EnumState.AssistenteDeConfiguracao)
            {
                int versaoAtual = Int32.Parse(ClsConfig.VersaoAssembly.Replace(".", ""));

                // Databases whose dados_empresa table has no local_atualizacoes column skip the
                // whole update check.
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT columns.table_name FROM information_schema.columns WHERE columns.table_name = 'dados_empresa' AND columns.column_name = 'local_atualizacoes');");
                if ((bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd))
                {
                    if (!String.IsNullOrWhiteSpace(ClsConfig.LocalAtualizacoes))
                    {
                        try
                        {
                            // Reading the ACL only tests whether the folder is reachable. An
                            // access-denied error is ignored, and any other failure shows a
                            // message. Either way the check continues below.
                            Directory.GetAccessControl(ClsConfig.LocalAtualizacoes);
                        }
                        catch (UnauthorizedAccessException) { }
                        catch
                        {
                            ClsMessageBox.Show(pFrmOwner, "Não foi possível acessar o local de atualizações do sistema: " + ClsConfig.LocalAtualizacoes, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }

                    if (Directory.Exists(ClsConfig.LocalAtualizacoes))
                    {
                        // Only the chosen candidate is needed here, so the full list is discarded.
                        VerificaAtualizacoesLocal(out _, out ClsLinkAtualizacao versaoAtualizar);

                        if (versaoAtualizar != null && versaoAtual < versaoAtualizar.NumeroVersao) 
                        {
                            string strMsg = null;
                            if (pLogadoNoSistema) strMsg = "Após finalizar a transferência do arquivo o sistema será fechado e o processo de atualização será iniciado.\n\nDeseja atualizar agora?";
                            else strMsg = "Nova versão disponível.\nDeseja atualizar agora?";

                            if (ClsMessageBox.Show(pFrmOwner, strMsg, "Nova versão disponível", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                string caminhoOrigem = versaoAtualizar.CaminhoCompleto;
                                string caminhoDestino = Path.Combine(ClsConfig.LocalDiretorioPadrao, versaoAtualizar.FileName);
                                // Invoke runs the copy dialog on the thread that owns pFrmOwner
                                // and blocks until that dialog closes.
                                pFrmOwner.Invoke(new Action(() =>
                                {
                                    FrmAtualizacaoLink frm = new FrmAtualizacaoLink(caminhoOrigem, caminhoDestino, versaoAtualizar.FileName, false);
                                    frm.ShowDialog(pFrmOwner);
                                }));
                                // The new executable starts only if the copy produced the target
                                // file. Otherwise, for example after a cancel or a failed copy,
                                // the application keeps running.
                                if (File.Exists(caminhoDestino))
                                {
                                    Process.Start(caminhoDestino);
                                    Process.GetCurrentProcess().Kill();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the GDI and USER handle quotas. If either value is not 100000, it starts
        /// AtualizaRegistros.bat from the resources folder with elevation. The batch file is not
        /// awaited.
        /// </summary>
        internal static void AtualizarRegistrosWindows()
        {
            try
            {
                object vlrGDIProcessHandleQuota = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows", "GDIProcessHandleQuota", null);
                object vlrUSERProcessHandleQuota = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows", "USERProcessHandleQuota", null);

                // Registry.GetValue returns the given default of null when the value is absent, so
                // a missing value ends up in the catch block below and is logged.
                if (vlrGDIProcessHandleQuota is null) throw new Exception(@"Chave não encontrada no registro do Windows: HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows >> GDIProcessHandleQuota");
                if (vlrUSERProcessHandleQuota is null) throw new Exception(@"Chave não encontrada no registro do Windows: HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows >> USERProcessHandleQuota");

                if (vlrGDIProcessHandleQuota.ToString() != "100000" || vlrUSERProcessHandleQuota.ToString() != "100000")
                {
                    // The "runas" verb asks Windows for elevation, and it only works with
                    // UseShellExecute set to true. If the user declines, Process.Start throws and
                    // the error is logged.
                    ProcessStartInfo processInfo = new ProcessStartInfo
                    {
                        FileName = "AtualizaRegistros.bat",
                        WorkingDirectory = ClsConfig.LocalResources,
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden,
                        UseShellExecute = true
                    };

                    Process.Start(processInfo);

                    ClsErrosLog.RegistrarErro("AtualizaRegistros.bat foi executado.", "ClsStatica.AtualizarRegistrosWindows");
                }
            }
            catch (Exception ex)
            {
                ClsException.SaveLog(ex);
            }
        }      

        /// <summary>
        /// Shows the FrmFindUpdate form modally.
        /// </summary>
        private static void CarregaFormFindUpdate()
        {
            FrmFindUpdate frm = new FrmFindUpdate();
            frm.ShowDialog();
        }

        /// <summary>
        /// Scans only the top level of the update folder for .exe files. Files with a NumeroVersao
        /// of 0 or less are listed in one warning. Valid files are kept only when their bitness
        /// matches this process.
        /// </summary>
        private static void VerificaAtualizacoesLocal(out List<ClsLinkAtualizacao> atualizacoes, out ClsLinkAtualizacao versaoAtualizar)
        {
            DirectoryInfo diretorio = new DirectoryInfo(ClsConfig.LocalAtualizacoes);
            atualizacoes = new List<ClsLinkAtualizacao>();
            bool is64bits = Environment.Is64BitProcess;

            try
            {
                StringBuilder arquivosInvalidos = new StringBuilder();
                FileInfo[] arquivos = diretorio.GetFiles("*.exe", SearchOption.TopDirectoryOnly);
                foreach (FileInfo arquivo in arquivos)
                {
                    ClsLinkAtualizacao atualizacao = new ClsLinkAtualizacao(arquivo.FullName);
                    if (atualizacao.NumeroVersao > 0)
                    {
                        // A 32-bit process never picks a 64-bit update, and a 64-bit process never
                        // picks a 32-bit one.
                        if (atualizacao.Is64bits == is64bits) atualizacoes.Add(atualizacao);
                    }
                    else arquivosInvalidos.AppendLine(atualizacao.FileName);
                }
                if (arquivosInvalidos.Length > 0) MessageBox.Show("A pasta de atualizações possui os seguintes arquivos inválidos: \n" + arquivosInvalidos.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                // Any failure while listing or parsing the files is rethrown as a plain Exception
                // that carries only the original message.
                throw new Exception(exp.Message);
            }

            versaoAtualizar = ClsLinkAtualizacao.GetMaiorVersao(atualizacoes);
        }
        /// <summary>
        /// Returns the lowest positive integer that no row of the column already holds, zero-padded
        /// to pNroCaracteres digits. The column is read with GetString, so it must hold text.
        /// Values are compared after Trim, so padding spaces stored in the database still match.
        /// </summary>
        public static string GetCodigoDisponivel(string pTableName, string pColumnName, int pNroCaracteres)
        {
            ClsBDPostgreSQL objConexao = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader objDr = null;

            int intNumSeq = 0;
            string strNumSeq = "";
            ArrayList arrCodigosBD = new ArrayList();

            string strNroCaracteres = "0";
            // Builds a format string with pNroCaracteres zeros, for example "000" for 3. With 0 or
            // 1 it stays "0", which means no padding.
            for (int i = 1; i < pNroCaracteres; i++)
            {
                strNroCaracteres += "0";
            }

            objDr = objConexao.ExecutaQueryComLeitura(new NpgsqlCommand("SELECT " + pColumnName + " FROM " + pTableName + " "));

            if (objDr.HasRows)
            {
                while (objDr.Read())
                {
                    arrCodigosBD.Add(objDr.GetString(0));
                }
            }

            objDr.Close();

            if (arrCodigosBD.Count > 0)
            {
                // With 3 digits the ceiling is 999. When pNroCaracteres is 0 the condition below
                // ignores the ceiling, so the search has no fixed end.
                int maxNumeroSequencia = pNroCaracteres > 0 ? (int)(Math.Pow(10, pNroCaracteres) - 1) : 0;

                // Example: stored codes {"001","002","004"} with 3 digits. Candidate 1 and then 2
                // are found, and 3 is not, so "003" is returned. If every value up to 999 is
                // taken, the loop ends empty and the exception below is thrown.
                while (strNumSeq == "" && (intNumSeq < maxNumeroSequencia || pNroCaracteres == 0))
                {
                    int i = 0;
                    int intNumSeqExiste = 0;
                    intNumSeq += 1;
                    string strNumeroSequencia = intNumSeq.ToString(strNroCaracteres);
                    while (i < arrCodigosBD.Count)
                    {
                        i += 1;
                        if (arrCodigosBD[i - 1].ToString().Trim() == strNumeroSequencia.Trim())
                        {
                            intNumSeqExiste += 1;
                            // Setting i to Count ends the inner scan at the first match.
                            i = arrCodigosBD.Count;
                        }
                    }
                    if (intNumSeqExiste == 0) strNumSeq = strNumeroSequencia;
                }
            }
            else
            {
                // Empty table: 3 digits gives "00" + "1" = "001", 1 digit gives "" + "1" = "1",
                // and 0 digits gives "1".
                if (pNroCaracteres > 0)
                {
                    strNumSeq = strNroCaracteres.Substring(0, strNroCaracteres.Length - 1);
                    strNumSeq += "1";
                }
                else strNumSeq = "1";
            }

            if (strNumSeq == "")
            {
                throw new Exception("Não há mais código numérico Disponível.");
            }

            return strNumSeq;
        }
        /// <summary>
        /// Creates one column for each public property of T, using the property's name and type,
        /// then one row for each item. An empty list gives a table with columns but no rows.
        /// DataColumn rejects Nullable&lt;T&gt; property types.
        /// </summary>
        public static DataTable ConverteListParaDataTable<T>(List<T> pList)
        {
            DataTable dataTable = new DataTable();

            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                dataTable.Columns.Add(new DataColumn(info.Name, info.PropertyType));
            }

            foreach (T t in pList)
            {
                DataRow row = dataTable.NewRow();
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    row[info.Name] = info.GetValue(t, null);
                }
                dataTable.Rows.Add(row);
            }

            return dataTable;
        }
        /// <summary>
        /// Hashes the whole file with MD5 and returns it as 32 lowercase hex characters, one "x2"
        /// pair per hash byte.
        /// </summary>
        public static string GeraMd5Arquivo(string pFile)
        {
            FileStream file = new FileStream(pFile, FileMode.Open, FileAccess.Read);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(file);
            file.Close();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Creates the folder if needed and overwrites any existing file with the text, using
        /// StreamWriter's default UTF-8 encoding. Returns the combined path.
        /// </summary>
        public static string SalvarStringEmArquivo(string pConteudo, string pDiretorio, string pNomeArquivo)
        {
            Directory.CreateDirectory(pDiretorio);
            string strCaminhoCompleto = Path.Combine(pDiretorio, pNomeArquivo);
            FileStream fs = File.Create(strCaminhoCompleto);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(pConteudo);
            sw.Close();
            fs.Close();

            return strCaminhoCompleto;
        }
        /// <summary>
        /// Computes the check digit for a 7-digit code. Digits at even indexes are weighted 3 and
        /// digits at odd indexes are weighted 1. Example: "0000123" gives (0+0+1+3)*3 + (0+0+2) =
        /// 14, 14 % 10 = 4, and 10 - 4 = 6. A non-digit character makes int.Parse throw.
        /// </summary>
        public static string CheckDigit(string pCodigo)
        {
            if (pCodigo.Length == 7)
            {
                int numPar = 0;
                int numImpar = 0;

                for (int i = 0; i <= 6; i += 2)
                {
                    numImpar += int.Parse(pCodigo.Substring(i, 1)) * 3;
                }

                for (int i = 1; i <= 5; i += 2)
                {
                    numPar += int.Parse(pCodigo.Substring(i, 1));
                }

                int numZeroRetorno = numPar + numImpar;

                int restoResto = numZeroRetorno % 10;
                restoResto = 10 - restoResto;

                // When the sum is a multiple of 10, the result would be 10, so it is written as 0
                // to keep the check a single digit.
                if (restoResto == 10) restoResto = 0;
                return restoResto.ToString();
            }
            else
            {
                throw new Exception("Código de barras informado deve ter 7 dígitos.");
            }
        }
        /// <summary>
        /// The value of a base-36 digit: '0'-'9' give 0-9 and 'A'-'Z' (either case) give 10-35; any
        /// other character throws FormatException.
        /// </summary>
        public static int CharToValue(char pCaractere)
        {
            if (pCaractere >= '0' && pCaractere <= '9') return pCaractere - '0';
            char maiuscula = char.ToUpperInvariant(pCaractere);
            if (maiuscula >= 'A' && maiuscula <= 'Z') return maiuscula - 'A' + 10;
            throw new FormatException($"Caractere inválido: '{pCaractere}'.");
        }
        /// <summary>
        /// Pads the id to seven digits and appends its check digit: 123 becomes "0000123" + "6" =
        /// "00001236". Ids above 9999999, and negative ids (the sign adds a character), fail the
        /// length check in CheckDigit.
        /// </summary>
        public static string GerarCodigoBarras(long pIdParcela)
        {
            string numero = pIdParcela.ToString("0000000");
            string completo = numero + CheckDigit(numero);

            return completo;
        }
        /// <summary>
        /// Maps a cash-closing filter option to its label. Any value not listed returns an empty
        /// string.
        /// </summary>
        public static string GetFinalizacao(OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            string strResult = "";

            switch (pOpcaoFinalizacao)
            {
                case OpcaoFinalizacaoCaixaFiltro.Finalizadas:
                    strResult = "Finalizadas";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.ECF:
                    strResult = "Cupom Fiscal";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                    strResult = "Não Finalizadas";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.NFeNFCe:
                    strResult = "NFe";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.CFeSAT:
                    strResult = "CF-e-SAT";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.CFeMFE:
                    strResult = "CF-e-MFE";
                    break;
            }

            return strResult;
        }
        /// <summary>
        /// Opens nothing itself. It builds the serial port from the scale settings (no parity, 8
        /// data bits) and passes it to the brand-specific reader chosen by
        /// BalancaMarcaBalancaCheckout.
        /// </summary>
        public static decimal LerPesoBalancaSerial()
        {
            SerialPort sc = new SerialPort(ClsConfig.GetConfigInk().BalancaPorta,
                                           ClsConfig.GetConfigInk().BalancaVelocidade,
                                           Parity.None,
                                           8,
                                           ClsConfig.GetConfigInk().BalancaStopBits);
            // The configured time limit is in seconds, and the port expects milliseconds, so 3
            // becomes 3000.
            sc.ReadTimeout = ClsConfig.GetConfigInk().BalancaTempoLimite * 1000;
            sc.WriteTimeout = ClsConfig.GetConfigInk().BalancaTempoLimite * 1000;

            ClsBalancaCheckout objBalanca = ClsBalancaCheckout.GetByMarca(ClsConfig.GetConfigInk().BalancaMarcaBalancaCheckout);

            return objBalanca.LerPeso(sc, ClsConfig.GetConfigInk().BalancaSleep);
        }
        public static string MensagemAmbienteNaoConfigurado(EnumAmbientesCustomizaveis pAmbiente)
        {
            return string.Format("Ambiente '{0}' não habilitado.", ClsEnums.ObterDescricao(pAmbiente));
        }
        /// <summary>
        /// Resolves this machine's own host name and keeps only the IPv4 addresses. IPv6 addresses
        /// are dropped, so they never match a print-point address.
        /// </summary>
        public static List<IPAddress> GetLocalIpAddresses()
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).ToList().FindAll(it => it.AddressFamily == AddressFamily.InterNetwork);
        }
        /// <summary>
        /// Backs up the main database to a file named &lt;database&gt;_&lt;yyyyMMddHHmm&gt;.backup.
        /// The "auto_" prefix is added only when the file goes to the default folder without a
        /// dialog.
        /// </summary>
        public static void RealizarBackupSistemaLink(bool pBackupAutomatico, string pStatusBackupUser = null, bool pUtilizarPreFixo = false)
        {
            SaveFileDialog objSFD = new SaveFileDialog();

            string folderPadrao = ClsConfigGeral.GetInstancia().FolderPadraoBackup;
            string preFixo = "auto_";
            string sufixo = ClsConfig.GetConfigInk().BDDatabase + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".backup";
            string caminhoArquivo = folderPadrao + "\\" + (pUtilizarPreFixo ? preFixo + sufixo : sufixo);

            if (folderPadrao != null) objSFD.InitialDirectory = folderPadrao;
            objSFD.FileName = sufixo;
            objSFD.Filter = "Backup (*.backup)|*.backup";

            // The dialog appears whenever no default folder is set or the backup is manual.
            // Cancelling it throws OperationCanceledException, and no backup is made.
            if (string.IsNullOrWhiteSpace(folderPadrao) || !pBackupAutomatico)
            {
                if (objSFD.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    caminhoArquivo = objSFD.FileName;
                }
                else
                {
                    throw new OperationCanceledException();
                }
            }

            ClsBDPostgreSQL.BackupDatabasePrincipal(caminhoArquivo, true, pStatusBackupUser);
        }
        /// <summary>
        /// Twelve hex characters taken from a new GUID. The value is set once when the type loads,
        /// so it stays the same for the whole process and differs on each run.
        /// </summary>
        private static readonly string _applicationId = Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Identifica esta execução do sistema: as conexões levam "&lt;id&gt;" no application_name
        /// (ClsBDPostgreSQL.GetNewConnection), e a atualização do banco ignora só as conexões dela.
        /// </summary>
        public static string GetApplicationId() => _applicationId;

        /// <summary>
        /// Sends mail through the base helper, using the SMTP server, port and credentials stored
        /// in the company data.
        /// </summary>
        public static void EnviarEmail(string pEmails, string pAssunto, string pMensagem, string pCaminhoAnexos, int pTimeout = 100000)
        {
            ClsDadosEmpresa objDadosEmpresa = ClsDadosEmpresa.GetInstancia();

            FenvoVex.ClsStatica.EnviarEmail(objDadosEmpresa.SmtpServer,
                                                   objDadosEmpresa.SmtpPort,
                                                   objDadosEmpresa.SmtpUser,
                                                   objDadosEmpresa.SmtpPassword,
                                                   pEmails,
                                                   pAssunto,
                                                   pMensagem,
                                                   pCaminhoAnexos,
                                                   pTimeout);
        }
        /// <summary>
        /// Does nothing for a null list. Otherwise it reads the boleto settings and opens the
        /// booklet (carne) print form or the standard print form, modally.
        /// </summary>
        public static void ImprimeBoletos(List<QualaRio.Boleto.ClsBoletoFull> pBoletos)
        {
            if (pBoletos != null)
            {
                ClsTables objTable = new ClsTables();
                ClsConfiguracoes objConfiguracoes = ClsConfiguracoes.Get(objTable, null);

                if (objConfiguracoes.TipoImpressaoBoleto == EnumTipoImpressaoBoleto.carne)
                {
                    FrmImpressaoTipoCarne objForm = new FrmImpressaoTipoCarne(pBoletos);
                    objForm.ShowDialog();
                }
                else
                {
                    FrmImpressao objForm = new FrmImpressao(pBoletos);
                    objForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Remove acentos e caracteres especiais.
        /// </summary>
        /// <param name="pTexto">Texto a ser tratado.</param>
        /// <returns>Retorna a string alterada.</returns>
        public static string TratarCaracteresEspeciais(string pTexto)
        {
            // The text is decomposed to FormD, and characters in the Unicode ModifierSymbol
            // category are dropped. Each listed symbol is then removed with Replace. The result is
            // not recomposed.
            return new string(pTexto.Normalize(NormalizationForm.FormD).Where(it => char.GetUnicodeCategory(it) != UnicodeCategory.ModifierSymbol).ToArray())
                                    .Replace("¨", "")
                                    .Replace("º", "")
                                    .Replace("ª", "")
                                    .Replace("~", "")
                                    .Replace("´", "")
                                    .Replace("`", "")
                                    .Replace("^", "")
                                    .Replace("§", "")
                                    .Replace("/", "")
                                    .Replace("#", "");
        }

        /// <summary>
        /// The order matters: old config files are merged first, and the setup file fills
        /// connection settings only if the merged config still has no server.
        /// </summary>
        public static void InitSetupConfig()
        {
            VerificarArquivoAtualizacao();
            VerificarArquivoInstalacao();
            AtualizaArquivoScopeIni();
        }
        /// <summary>
        /// Runs only when the TEF system is Scope. Every numeric section of Scope.ini gets the TEF
        /// host and port and is renamed to the company+branch key. Errors are logged and not
        /// rethrown.
        /// </summary>
        private static void AtualizaArquivoScopeIni()
        {
            try
            {
                if (FenvoVex.ClsStatica.ClsEnums.GetValue<EnumSistemaTEF>(ClsConfig.TEFSistema) == EnumSistemaTEF.Scope)
                {
                    var diretorioContext = ClsConfig.LocalArquivosScopeContext;
                    var diretorioCupom = ClsConfig.LocalArquivosScopeCupom;
                    var diretorioLog = ClsConfig.LocalArquivosScopeLog;

                    var fileIniDataParser = new IniParser.FileIniDataParser();
                    // The path is relative, so Scope.ini is read from and written to the current
                    // working directory.
                    var data = fileIniDataParser.ReadFile("Scope.ini", Encoding.ASCII);

                    if (data is not null)
                    {                       
                        // Both parts are padded to four digits: company "12" and branch "3" give
                        // "00120003".
                        var chaveEmpresaFilial = $"{ClsConfig.TEFEmpresa.PadLeft(4, '0')}{ClsConfig.TEFFilial.PadLeft(4, '0')}";

                        foreach (var sectionData in data.Sections)
                        {
                            if (IsNumerico(sectionData.SectionName))
                            {
                                data[sectionData.SectionName]["Name"] = ClsConfig.TEFHost;
                                data[sectionData.SectionName]["Port"] = ClsConfig.TEFPorta.ToString();

                                if (sectionData.SectionName != chaveEmpresaFilial)
                                    sectionData.SectionName = chaveEmpresaFilial;
                            }
                        }

                        fileIniDataParser.WriteFile("Scope.ini", data, Encoding.ASCII);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }
        /// <summary>
        /// Runs only when the old config file for the current mode exists. If an old ECF file is
        /// there too, both are merged together. Otherwise, if the migration file exists, its
        /// encrypted GT totalizer is decrypted and stored, and that file is deleted before the
        /// plain merge.
        /// </summary>
        public static void VerificarArquivoAtualizacao()
        {
            ClsLogin.Notificar("Verificando configurações de atualização.");
            string caminhoCompleto = ClsConfig.LocalInstalacaoSistema;
            // ModoHom decides which pair of file names is used, both for the old file and for the
            // current file below.
            string caminhoConfigOld = Path.Combine(caminhoCompleto, ClsConfig.ModoHom ? ARQUIVO_CONFIG_PRO_OLD : ARQUIVO_CONFIG_PAF_OLD);
            string caminhoConfigECFOld = Path.Combine(caminhoCompleto, ARQUIVO_CONFIG_ECF_OLD);
            string caminhoConfigECFMigracao = Path.Combine(caminhoCompleto, ARQUIVO_CONFIG_ECF_MIGRACAO);

            if (File.Exists(caminhoConfigOld))
            {
                if (File.Exists(caminhoConfigECFOld))
                {
                    AtualizaArquivoConfig(caminhoConfigOld, Path.Combine(caminhoCompleto, ClsConfig.ModoHom ? "Link Pro.exe.config" : "Link Paf.exe.config"), caminhoConfigECFOld);
                }
                else
                {
                    if (File.Exists(caminhoConfigECFMigracao))
                    {
                        System.Configuration.ExeConfigurationFileMap fileMap = new System.Configuration.ExeConfigurationFileMap();
                        fileMap.ExeConfigFilename = caminhoConfigECFMigracao;
                        System.Configuration.Configuration configFile = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap, System.Configuration.ConfigurationUserLevel.None);

                        // The stored totalizer is encrypted, so it is decrypted before
                        // Convert.ToDecimal parses it.
                        decimal vlrTotalizadorGT = Convert.ToDecimal(ClsConfig.Descriptografar(configFile.AppSettings.Settings["paf.TotalizadorGT"].Value));
                        ClsConfig.PafTotalizadorGT = vlrTotalizadorGT;

                        if (caminhoConfigECFMigracao != null)
                        {
                            File.Delete(caminhoConfigECFMigracao);
                        }
                    }

                    AtualizaArquivoConfig(caminhoConfigOld, Path.Combine(caminhoCompleto, ClsConfig.ModoHom ? "Link Pro.exe.config" : "Link Paf.exe.config"), null);
                }
            }
        }
        /// <summary>
        /// Loads the old and current config files through mapped exe configurations, attaches the
        /// old ECF settings when given, and lets Update copy the old values into the current file.
        /// </summary>
        private static void AtualizaArquivoConfig(string pCaminhoConfigOld, string pCaminhoConfigAtual, string pCaminhoConfigECFOld)
        {
            bool existeCorrecao = false;

            System.Configuration.ExeConfigurationFileMap fileMapOld = new System.Configuration.ExeConfigurationFileMap();
            fileMapOld.ExeConfigFilename = pCaminhoConfigOld;
            System.Configuration.Configuration configFileOld = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMapOld, System.Configuration.ConfigurationUserLevel.None);
            LinkConfig.ClsConfig confInkOld = new LinkConfig.ClsConfig(configFileOld);

            if (pCaminhoConfigECFOld != null)
            {
                confInkOld.SetConfigECF(new ClsConfigEcf(Path.GetDirectoryName(pCaminhoConfigOld), ARQUIVO_CONFIG_ECF_OLD));
            }

            System.Configuration.ExeConfigurationFileMap fileMapInk = new System.Configuration.ExeConfigurationFileMap();
            fileMapInk.ExeConfigFilename = pCaminhoConfigAtual;
            System.Configuration.Configuration configFileInk = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMapInk, System.Configuration.ConfigurationUserLevel.None);
            LinkConfig.ClsConfig confInk = new LinkConfig.ClsConfig(configFileInk);

            // Update returns true when some old items could not be carried over, and the message
            // at the end reports that.
            existeCorrecao = confInk.Update(confInkOld);
            // The config is reloaded before the old files are deleted, so the settings in memory
            // match the merged file. If anything above throws, the old files remain and the merge
            // is tried again on the next start.
            ClsConfig.RecarregaConfiguracao();

            File.Delete(pCaminhoConfigOld);
            if (pCaminhoConfigECFOld != null)
            {
                File.Delete(pCaminhoConfigECFOld);
            }

            if (existeCorrecao)
            {
                MessageBox.Show("Alguns itens do arquivo de configuração não puderam ser carregados.\nSistema atualizado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Runs only while no database server is configured. It fills server, port, login and
        /// database from the setup file and then saves the config.
        /// </summary>
        private static void VerificarArquivoInstalacao()
        {
            ClsLogin.Notificar("Verificando configurações de instalação.");
            LinkConfig.ClsConfig clsConfInk = ClsConfig.GetConfigInk();

            if (clsConfInk.BDServer.IsNullOrWhiteSpace())
            {
                string caminhoConfigInstalacao = Path.Combine(ClsConfig.LocalInstalacaoSistema, ARQUIVO_SETUP_CONFIG);

                if (File.Exists(caminhoConfigInstalacao))
                {
                    List<KeyValuePair<String, String>> setupConfig = new List<KeyValuePair<string, string>>();
                    List<String> linhas = File.ReadAllLines(caminhoConfigInstalacao).ToList();
                    linhas.ForEach(line =>
                    {
                        // Each line is split on '='. A line without '=' throws here, and a value
                        // containing '=' is cut at that point.
                        String[] valores = line.Split('=');
                        setupConfig.Add(new KeyValuePair<String, String>(valores[0], valores[1]));
                    });

                    if (setupConfig.Any())
                    {
                        // Find returns a default pair when a key is missing, so its Value is null,
                        // and the ?? keeps the current setting.
                        clsConfInk.BDUsarServidorLocal = setupConfig.Find(c => c.Key == "IP").Value == "127.0.0.1";
                        clsConfInk.BDServer = setupConfig.Find(c => c.Key == "IP").Value ?? clsConfInk.BDServer;
                        clsConfInk.BDPort = setupConfig.Find(c => c.Key == "Porta").Value ?? clsConfInk.BDPort;
                        clsConfInk.BDSuperUsuarioLogin = setupConfig.Find(c => c.Key == "Login").Value ?? clsConfInk.BDSuperUsuarioLogin;
                        clsConfInk.BDDatabase = setupConfig.Find(c => c.Key == "Database").Value ?? clsConfInk.BDDatabase;

                        // In ModoHom with a remote server, the local database settings copy the
                        // main ones, and the database gets a name with a random nine-digit suffix.
                        if (ClsConfig.ModoHom && clsConfInk.BDServer != "127.0.0.1")
                        {
                            clsConfInk.BDServerLocalUsarConfigBasePrincipal = true;
                            clsConfInk.BDServerLocal = clsConfInk.BDServer;
                            clsConfInk.BDPortLocal = clsConfInk.BDPort;
                            clsConfInk.BDSuperUsuarioPasswordLocal = clsConfInk.BDSuperUsuarioPassword;
                            clsConfInk.BDDatabaseLocal = $"LinkCaixa_{new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999)}";
                        }

                        if (clsConfInk.BDServer == "127.0.0.1" && setupConfig.Find(c => c.Key == "Porta").Value != null) clsConfInk.BDPortLocal = clsConfInk.BDPort;

                        // Example line "port = 5433\t\t# comment": removing "port" and "=" and
                        // trimming gives "5433\t\t# comment", and cutting at the first tab gives
                        // "5433". A line with no tab makes Substring throw, and a result that is
                        // not numeric is ignored.
                        if (setupConfig.Find(c => c.Key == "Porta").Value == null)
                        {
                            if (File.Exists(POSTGRESQL_CONFIG))
                            {
                                var porta = File.ReadAllLines(POSTGRESQL_CONFIG).Where(line => line.Contains("port"))
                                                                                .Select(line => line.Replace("port", "").Replace("=", "").Trim()
                                                                                .Let(str => str.Substring(0, str.IndexOf("\t"))))
                                                                                .FirstOrDefault().Trim();
                                if (porta.IsNumeric()) 
                                {
                                    clsConfInk.BDPort = porta;
                                    clsConfInk.BDPortLocal = porta;
                                }
                            }
                        }

                        clsConfInk.Save();
                    }                   
                }
            }
        }
        /// <summary>
        /// Tells whether the setup file named by ARQUIVO_SETUP_CONFIG exists in the install folder.
        /// </summary>
        public static bool ExisteArquivoSetupConfig() => File.Exists(Path.Combine(ClsConfig.LocalInstalacaoSistema, ARQUIVO_SETUP_CONFIG));
        /// <summary>
        /// Verifica se é primeiro acesso no sistema. De acordo com a regra, não podem existir registro na tabela "public.registro" e "public.depreciado_registro" para que seja primeiro acesso.
        /// </summary>
        /// <returns>Retorna verdadeiro caso atenda as condições de acordo com a regra.</returns>
        public static bool IsPrimeiroAcesso()
        {
            try
            {
                // Without a main database, this counts as a first access.
                if (!ClsBDPostgreSQL.TemBancoPrincipal()) return true;
                ClsBDPostgreSQL objBanco = ClsBDPostgreSQL.GetInstancia();

                // to_regclass returns NULL for a table that does not exist, so the deprecated
                // table is checked only when it exists.
                bool possuiTabelaDepreciada = (bool)objBanco.ExecutaQueryScalar(new NpgsqlCommand("SELECT to_regclass('public.depreciado_registro') IS NOT NULL;"));
                StringBuilder strBuilder = new StringBuilder("SELECT NOT EXISTS (SELECT FROM public.registro)");
                if (possuiTabelaDepreciada)
                {
                    strBuilder.Append(" AND NOT EXISTS (SELECT FROM public.depreciado_registro)");
                }

                return (bool)objBanco.ExecutaQueryScalar(new NpgsqlCommand(strBuilder.ToString()));
            }
            catch (NpgsqlException npgex)
            {
                // A database error returns false (not first access) only when neither ModoHom nor
                // NFC-e is enabled. Otherwise it is rethrown wrapped, like any other error.
                if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe) return false;
                throw new Exception("Erro ao tentar conectar com o banco de dados.", npgex);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao tentar conectar com o banco de dados.", ex);
            }
        }
        #endregion

        #region [ LOG CLOUD ]
        /// <summary>
        /// Writes the text to the cloud log file through the base EscreverLog. pSuprimirData is
        /// passed through unchanged.
        /// </summary>
        public static void EscreverLogCloud(string pTexto, bool pSuprimirData = false)
        {
            EscreverLog(pTexto, ClsConfig.PathLogCloud, pSuprimirData);
        }
        public static void EscreverLogCloud(Exception exception, bool pSuprimirData = false)
        {
            string pTexto = "Message: " + exception.Message;
            if (exception.InnerException != null) pTexto += $" | InnerException: {exception.InnerException}";
            // An exception that was never thrown has no stack trace, so the inner exception's
            // trace is used instead, when there is one.
            pTexto += " | StackTrace: " + (exception.StackTrace ?? exception.InnerException?.StackTrace);

            EscreverLog(pTexto, ClsConfig.PathLogCloud, pSuprimirData);
        }
        #endregion
    }
}
