/*
 * Brings the report-generator configuration database up to the schema version the framework
 * expects. It first makes sure the config table exists, then reads the stored version, which is 0
 * when the key is absent. Each embedded SQL script numbered from the stored version plus one up to
 * the framework version runs in order on the caller's connection. The new version is written only
 * after every script has run. A database newer than the framework is rejected, and when the
 * versions match, a script numbered one past the framework version is treated as an error.
 */
using QuaroTo.ConfigGeradorRelatorios;
using Npgsql;
using System.Reflection;

namespace QuaroTo.BancoDados
{
    static class ClsAtualizacaoBD
    {
        /// <summary>
        /// Returns the framework version. pConnection is passed to every query, so each step reuses
        /// it instead of opening its own connection.
        /// </summary>
        internal static int AtualizarBD(NpgsqlConnection pConnection)
        {
            // This must run before the version is read, because GetValue queries
            // config_gerador_relatorio.
            CriarBD(pConnection);

            Assembly assembly = Assembly.GetExecutingAssembly();

            int iVersaoFramework = Config.ClsConfig.GetInstancia().VersaoBDFramework;
            // On a freshly created table no row exists, so the default of 0 makes the loop start
            // at script 001.
            int iVersaoDB = ClsConfigGeradorRelatorios.GetValue<int>(ClsConfigGeradorRelatoriosKeys.KEY_VERSAO_DATABASE, 0, pConnection);
            // Scripts are embedded resources named <assembly>.SQL.Versoes.NNN.sql.
            string sResourceName = assembly.GetName().Name + ".SQL.Versoes";

            if (iVersaoDB != iVersaoFramework)
            {
                if (iVersaoFramework > iVersaoDB)
                {
                    // Holds the version currently being applied, so the error message names the
                    // script that failed.
                    int iVersao = iVersaoDB;

                    NpgsqlCommand command = new NpgsqlCommand
                    {
                        Connection = pConnection
                    };

                    try
                    {
                        // Example: a stored version of 3 and a framework version of 5 run scripts
                        // 004 and then 005.
                        for (int iVersaoAtualizacao = iVersaoDB + 1; iVersaoAtualizacao <= iVersaoFramework; iVersaoAtualizacao++)
                        {
                            iVersao = iVersaoAtualizacao;

                            // The "000" format pads the number to three digits, so 4 becomes
                            // "004".
                            string sResourceNameComp = string.Format("{0}.{1}.sql", sResourceName, iVersaoAtualizacao.ToString("000"));

                            System.IO.Stream stream = assembly.GetManifestResourceStream(sResourceNameComp);
                            if (stream != null)
                            {
                                System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                                string sql = reader.ReadToEnd();
                                reader.Close();

                                command.CommandText = sql;
                                ClsBDPostgreSQL.ExecutaQuery(command);
                            }
                            else
                            {
                                // A missing number in the script sequence stops the loop. Scripts
                                // executed earlier in this loop are not undone here, and the
                                // stored version is not advanced.
                                throw new System.Exception("Arquivo de atualização não encontrado.");
                            }
                        }

                        // This is written once, after the loop, so a failure partway through
                        // leaves the stored version at its old value.
                        ClsConfigGeradorRelatorios.SetValue(ClsConfigGeradorRelatoriosKeys.KEY_VERSAO_DATABASE, iVersaoFramework, pConnection);
                    }
                    catch (System.Exception ex)
                    {
                        // The new exception carries only the inner exception's message, not the
                        // exception itself, so the inner stack trace is not preserved.
                        throw new System.Exception("Erro ao tentar atualizar banco de dados do framework do gerador de relatórios para versão " + iVersao.ToString() + "\n" + ex.Message + "\nFramework gerador de relatórios: " + iVersaoFramework.ToString() + "   Banco de dados: " + iVersaoDB.ToString());
                    }
                }
                else
                {
                    // Reached when the stored database version is higher than the framework
                    // version; no downgrade is attempted.
                    throw new System.Exception("Versão do framework gerador de relatórios diferente da versão do banco de dados.\nFramework gerador de relatórios: " + iVersaoFramework.ToString() + "\nBanco de dados: " + iVersaoDB.ToString());
                }
            }
            else
            {
                // The versions are equal, so this probes for the script one past the current
                // version.
                string sResourceNameComp = string.Format("{0}.{1}.sql", sResourceName, (iVersaoFramework + 1).ToString("000"));

                System.IO.Stream stream = assembly.GetManifestResourceStream(sResourceNameComp);
                if (stream != null)
                {
                    // A script exists for a version the framework has not been raised to. This
                    // stops the run so the script is never silently skipped.
                    throw new System.Exception(
                        string.Format("Existe um arquivo SQL de atualização do framework gerador de relatórios mas a versão do framework não foi atualizada.\nArquivo SQL: {0}\nVersão Framework gerador de relatórios: {1}",
                            sResourceNameComp, iVersaoFramework.ToString())
                    );
                }
            }

            return iVersaoFramework;
        }

        /// <summary>
        /// Creates the table only if it is missing. The key must be non-empty and unique, which
        /// SetValue's insert-if-absent step relies on. With a null connection, ExecutaQuery opens
        /// and closes its own.
        /// </summary>
        private static void CriarBD(NpgsqlConnection connection = null)
        {
            ClsBDPostgreSQL.ExecutaQuery(new NpgsqlCommand(@"
                DO $$
                BEGIN
                    IF NOT EXISTS (SELECT FROM pg_tables WHERE tablename = 'config_gerador_relatorio') THEN
	                    CREATE TABLE config_gerador_relatorio
	                    (
		                    id_config_gerador_relatorio BIGSERIAL NOT NULL PRIMARY KEY,
		                    key CHARACTER VARYING NOT NULL CHECK (length(key) > 0) UNIQUE,
		                    value CHARACTER VARYING
	                    );
                     END IF;
                END$$;", connection));
        }
    }
}
