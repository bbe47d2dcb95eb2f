/*
 * Keeps the promotional message stored in the config_ecf table in one shared, process-wide
 * instance. CarregarConfiguracoes reads the message from the database. Save inserts a row and
 * Update rewrites the table; each runs either through the shared database helper or on a
 * connection the caller passes in. After either write, AtualizarInstancia copies the message and
 * the registration flag onto the shared instance, so GetInstancia must have been called first.
 * SincronizarStandAlone pushes the shared instance's values to the stand-alone database, choosing
 * between update and insert by whether that table already has a row.
 */
using System;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using JalneRo.Padroes;
using JalneRo.Login;
using GarriLor;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigECF
{
    public class ClsConfigEcf : ClsConfigDefault
    {
        private static ClsConfigEcf _instancia;
        /// <summary>
        /// Default text, starting with a newline, that stays in place until a load replaces it.
        /// </summary>
        private string _mensagemPromocional = "\nObrigado, volte sempre!";

        public string MensagemPromocional
        {
            get { return _mensagemPromocional; }
            set { _mensagemPromocional = value; }
        }

        public ClsConfigEcf()
            : base()
        {
            
        }

        /// <summary>
        /// Returns true when the table has at least one row, and then reads only the first. An
        /// empty table returns false and leaves the current message unchanged. A failure while
        /// closing the connection is swallowed, so it cannot replace the returned value or the
        /// rethrown exception.
        /// </summary>
        protected override Boolean CarregarConfiguracoes()
        {
            string argsSql = "SELECT mensagem_promocional FROM config_ecf;";

            NpgsqlCommand argNpgsqlCommand = new NpgsqlCommand(argsSql);
            NpgsqlConnection argNpgsqlConnection = ClsBDPostgreSQL.GetNewConnectionByState(true);
            argNpgsqlConnection.Open();
            argNpgsqlCommand.Connection = argNpgsqlConnection;

            try
            {
                NpgsqlDataReader argNpgsqlDataReader = argNpgsqlCommand.ExecuteReader();
                if (argNpgsqlDataReader.HasRows)
                {
                    argNpgsqlDataReader.Read();
                    // A NULL column becomes an empty string rather than keeping the default
                    // message.
                    this._mensagemPromocional = (argNpgsqlDataReader.IsDBNull(argNpgsqlDataReader.GetOrdinal("mensagem_promocional"))) ? "" : argNpgsqlDataReader.GetString(argNpgsqlDataReader.GetOrdinal("mensagem_promocional"));

                    argNpgsqlDataReader.Close();

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    argNpgsqlConnection.Close();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Makes a shallow copy. Since the only field here is a string, changing the copy's message
        /// does not alter the original.
        /// </summary>
        public ClsConfigEcf Clone()
        {
            return (ClsConfigEcf)this.MemberwiseClone();
        }

        public void Save(NpgsqlConnection pConnection)
        {
            string argsSql = "INSERT INTO config_ecf(mensagem_promocional) VALUES (@mensagem_promocional);";

            NpgsqlCommand argNpgsqlCommand = new NpgsqlCommand(argsSql);
            argNpgsqlCommand.Parameters.Add("@mensagem_promocional", NpgsqlDbType.Text).Value = this._mensagemPromocional;

            // A null connection sends the command through the shared helper. Otherwise the command
            // runs on the given connection, which is how SincronizarStandAlone writes to another
            // database.
            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(argNpgsqlCommand);
            }
            else
            {
                argNpgsqlCommand.Connection = pConnection;
                argNpgsqlCommand.ExecuteNonQuery();
            }

            base.Save();

            // This throws if no shared instance exists yet, and by then the insert has already
            // run.
            ClsConfigEcf.AtualizarInstancia(this);
        }

        /// <summary>
        /// Fails unless this object is marked as registered. It writes pConfigEcf's message, not
        /// this object's, and because the UPDATE has no WHERE clause, it changes every row.
        /// </summary>
        public void Update(ClsConfigEcf pConfigEcf, NpgsqlConnection pConnection)
        {
            if(!this._cadastrada)
            {
                throw new Exception("As configurações da ECF ainda não foram cadastradas.");
            }

            string argsSql = "UPDATE config_ecf SET mensagem_promocional=@mensagem_promocional;";

            NpgsqlCommand argNpgsqlCommand = new NpgsqlCommand(argsSql);
            argNpgsqlCommand.Parameters.Add("@mensagem_promocional", NpgsqlDbType.Text).Value = pConfigEcf._mensagemPromocional;

            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(argNpgsqlCommand);
            }
            else
            {
                argNpgsqlCommand.Connection = pConnection;
                argNpgsqlCommand.ExecuteNonQuery();
            }

            ClsConfigEcf.AtualizarInstancia(pConfigEcf);
        }

        /// <summary>
        /// Creates the shared instance on the first call, using the base constructor. Later calls
        /// return that same object.
        /// </summary>
        public static ClsConfigEcf GetInstancia()
        {
            if (ClsConfigEcf._instancia == null)
            {
                ClsConfigEcf._instancia = new ClsConfigEcf();
            }

            return ClsConfigEcf._instancia;
        }

        /// <summary>
        /// Copies the field values into the existing instance instead of swapping the reference, so
        /// code already holding the instance sees the new values.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigEcf pConfigEcf)
        {
            if (ClsConfigEcf._instancia != null)
            {
                ClsConfigEcf._instancia._mensagemPromocional = pConfigEcf._mensagemPromocional;
                ClsConfigEcf._instancia._cadastrada = pConfigEcf._cadastrada;
            }
            else
            {
                throw new Exception("Configurações da ECF não carregadas.");
            }
        }

        /// <summary>
        /// Overwrites the shared instance's registration flag with the stand-alone result. If the
        /// stand-alone table has a row, the current message updates it; if it is empty, the message
        /// is inserted.
        /// </summary>
        public static void SincronizarStandAlone()
        {
            ClsConfigEcf argConfig = ClsConfigEcf.GetInstancia();

            NpgsqlConnection argNpgsqlConnection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true);
            argNpgsqlConnection.Open();

            try
            {
                NpgsqlCommand argNpgsqlCommand = new NpgsqlCommand("SELECT EXISTS (SELECT * FROM config_ecf);");
                argNpgsqlCommand.Connection = argNpgsqlConnection;

                argConfig._cadastrada = (Boolean)argNpgsqlCommand.ExecuteScalar();

                if (argConfig.IsCadastrada)
                {
                    argConfig.Update(argConfig, argNpgsqlConnection);
                }
                else
                {
                    argConfig.Save(argNpgsqlConnection);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the stand-alone connection is released even
                // when the write throws.
                argNpgsqlConnection.Close();
            }
        }
    }
}
