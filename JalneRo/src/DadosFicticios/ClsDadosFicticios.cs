/*
 * Manages the demo data set. LimparDadosFicticios drops both application databases and resets
 * singleton state. PrepararDadosFicticios restores the demo database from a backup file, then runs
 * schema updates, demo licence registration and a saved login inside a progress-thread task.
 * Clearing is refused once a licence client id is registered.
 */
using LinkConfig;
using JalneRo.Administrativo.Licenca;
using JalneRo.Comercial.NFSe;
using JalneRo.Padroes;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Windows.Forms;
using Npgsql;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.DadosFicticios
{
    public static class ClsDadosFicticios
    {
        public const string LINK_ARGUMENT_LIMPAR_DADOS_FICTICIOS = "limparDadosFicticios";
        public const long ID_CLIENTE_LICENCA_DADOS_FICTICIOS = 0;
        public const string CNPJ_CLIENTE_LICENCA_DADOS_FICTICIOS = "00000000000000";

        /// <summary>
        /// Apaga a database completamente
        /// </summary>
        public static void LimparDadosFicticios()
        {
            // Any licence client id other than zero stops the method before anything is dropped.
            long idClienteLicenca = ClsLicenca.GetIdCliente();
            if (idClienteLicenca != 0)
                throw new Exception("Não é possível limpar os dados fictícios quando o cliente está registrado.");

            // Both database names are interpolated into SQL: single quotes are doubled for the
            // string literals in the pg_stat_activity query, double quotes for the quoted
            // identifiers in DROP DATABASE, and ?. keeps a null name null.
            string literalDatabase = ClsConfig.BDDatabase?.Replace("'", "''");
            string literalDatabaseStandAlone = ClsConfig.BDDatabaseStandAlone?.Replace("'", "''");
            string identificadorDatabase = ClsConfig.BDDatabase?.Replace("\"", "\"\"");
            string identificadorDatabaseStandAlone = ClsConfig.BDDatabaseStandAlone?.Replace("\"", "\"\"");

            // Sessions on both databases are ended first, because PostgreSQL refuses DROP DATABASE
            // while other connections to it are open.
            ClsBDPostgreSQL.ExecuteQueryAdminServer($@"
                SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname IN ('{literalDatabase}', '{literalDatabaseStandAlone}');
            ");
            ClsBDPostgreSQL.ExecuteQueryAdminServer($@"
                DROP DATABASE IF EXISTS ""{identificadorDatabase}"";
            ");
            ClsBDPostgreSQL.ExecuteQueryAdminServer($@"
                DROP DATABASE IF EXISTS ""{identificadorDatabaseStandAlone}"";
            ");

            // Singleton state is reset only after both databases are gone, then the NFS-e
            // framework is initialised again.
            ClsStatica.DestructClassesSingleton();

            ClsNFSeFrameworkInk.Initialize();
        }
        public static void PrepararDadosFicticios(Form owner)
        {
            // RestoreDB reports whether the database was created. The connection is rebuilt before
            // that result is checked, so a cancelled restore still leaves a fresh connection
            // before the exception.
            bool bdCadastroCriado = FrmConfig.RestoreDB(ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDDatabase, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, ClsConfig.PathBancoDadosFicticios, true, ClsConfig.CaminhoExecutavelCompleto);
            ClsBDPostgreSQL.GetInstancia().RefazerConexao();
            if (!bdCadastroCriado) throw new Exception("Operação cancelada.");

            // Errors inside the task go to pErroOcorrido rather than escaping, and
            // pMetodoConcluido sits in finally so completion is signalled on both success and
            // failure.
            ClsAndamentoThread.GetInstancia().Executar(owner, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged("Carregando dados fictícios");
                    // The main database is updated before the standalone one, and both before the
                    // demo licence is registered.
                    ClsBDPostgreSQL.AtualizarBD(pStatusChanged, false);
                    ClsBDPostgreSQL.AtualizarBDStandAlone();

                    ClsLicenca RegistroDados = ClsLicenca.RegistraLicencaDadosFicticios();
                    using (NpgsqlConnection con = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false))
                    {
                        // ON CONFLICT DO NOTHING means a conflicting existing row is kept and the
                        // insert does not fail.
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand($@"
                                    INSERT INTO usuario_login_salvo(login_usuario, senha)
                                    VALUES('sistema', 'SENHA_PLACEHOLDER')
                                    ON CONFLICT DO NOTHING;
                                ", con), true);
                    }
                }
                catch (Exception ex)
                {
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            });

            // The connection is rebuilt again after the database work in the progress task.
            ClsBDPostgreSQL.GetInstancia().RefazerConexao();
        }
    }
}
