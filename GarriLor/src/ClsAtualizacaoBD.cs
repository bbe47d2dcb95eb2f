using System;
using System.IO;
using System.Reflection;
using Npgsql;

namespace GarriLor
{
    /// <summary>
    /// Keeps the fiscal tables at the framework's version: the scripts embedded as
    /// GarriLor.SQL.Versoes.NNN.sql above the stored version run in order, and the version is kept
    /// in table nfe_versao_bd.
    /// </summary>
    internal static class ClsAtualizacaoBD
    {
        private static void CriarTabelaVersao(NpgsqlConnection pConnection)
        {
            using (NpgsqlCommand command = new NpgsqlCommand("CREATE TABLE IF NOT EXISTS nfe_versao_bd (versao integer NOT NULL);", pConnection))
                command.ExecuteNonQuery();
        }

        private static int LerVersao(NpgsqlConnection pConnection)
        {
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT MAX(versao) FROM nfe_versao_bd;", pConnection))
            {
                object versao = command.ExecuteScalar();
                return versao == null || versao is DBNull ? 0 : Convert.ToInt32(versao);
            }
        }

        /// <summary>
        /// The stored version; a database that never stored one is at 0.
        /// </summary>
        internal static int GetVersaoBD()
        {
            using (NpgsqlConnection connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false))
            {
                connection.Open();
                CriarTabelaVersao(connection);
                return LerVersao(connection);
            }
        }

        /// <summary>
        /// Runs, in one transaction, each script between the stored version and the framework's,
        /// stores the framework's version and returns it. A database newer than the framework
        /// throws.
        /// </summary>
        internal static int AtualizarBD()
        {
            int versaoFramework = ClsNFeFramework.GetInstancia().VersaoBDFramework;
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (NpgsqlConnection connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false))
            {
                connection.Open();
                CriarTabelaVersao(connection);
                int versaoBD = LerVersao(connection);
                if (versaoBD > versaoFramework)
                    throw new Exception("Versão do banco de dados da NF-e (" + versaoBD + ") maior que a do framework (" + versaoFramework + ").");
                if (versaoBD == versaoFramework)
                    return versaoFramework;

                using (NpgsqlTransaction transaction = connection.BeginTransaction())
                {
                    for (int versao = versaoBD + 1; versao <= versaoFramework; versao++)
                    {
                        Stream stream = assembly.GetManifestResourceStream("GarriLor.SQL.Versoes." + versao.ToString("000") + ".sql");
                        if (stream == null)
                            continue;
                        using (StreamReader reader = new StreamReader(stream))
                        using (NpgsqlCommand command = new NpgsqlCommand(reader.ReadToEnd(), connection, transaction))
                            command.ExecuteNonQuery();
                    }
                    using (NpgsqlCommand command = new NpgsqlCommand("DELETE FROM nfe_versao_bd; INSERT INTO nfe_versao_bd (versao) VALUES (@versao);", connection, transaction))
                    {
                        command.Parameters.AddWithValue("@versao", versaoFramework);
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
            return versaoFramework;
        }
    }
}
