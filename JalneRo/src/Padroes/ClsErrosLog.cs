/*
 * Records application errors. The static RegistrarErro overloads build a private instance from a
 * message pair, an Exception or an NpgsqlException, call Save, swallow any failure and return the
 * message to the caller. Save inserts into the erros_logs table when the state manager reports
 * EmRede or ClsNortaNia reports OnLine. Otherwise, or when the insert fails, it writes a text
 * entry through ClsStatica.EscreverLog to ClsConfig.PathLogErros.
 */
using JalneRo.NortaNia;
using JalneRo.StateManagement;
using Npgsql;
using FenvoVex;
using System;

namespace JalneRo.Padroes
{
    public class ClsErrosLog
    {
        private string _msg;
        private string _obs;

        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        private ClsErrosLog(string pMsg, string pObs)
        {
            _msg = pMsg;
            _obs = pObs;
        }

        /// <summary>
        /// The inner exception is appended whole through ToString, so its type, message and stack
        /// trace all end up in Msg. Obs falls back to the inner stack trace when the outer
        /// exception has none, as with an exception that was created but never thrown.
        /// </summary>
        private ClsErrosLog(Exception exception)
        {
            _msg = exception.Message;
            if (exception.InnerException != null)
                _msg += " | " + exception.InnerException.ToString();

            _obs = exception.StackTrace ?? exception.InnerException?.StackTrace;
        }

        private ClsErrosLog(NpgsqlException exception)
        {
            _msg = exception.Message;
            if (exception.InnerException != null)
                _msg += string.Format(" | {0}", exception.InnerException);
            // ErrorSql is appended even when it is null, in which case the label is followed by
            // nothing.
            _msg += " | ErrorSql: " + exception.ErrorSql;
            _obs = exception.StackTrace ?? exception.InnerException?.StackTrace;
        }

        private void Save()
        {
            if((ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine))
            {
                NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO erros_logs(msg, obs) VALUES (@msg, @obs);");
                cmd.Parameters.Add("@msg", NpgsqlTypes.NpgsqlDbType.Text).Value = Msg;
                // Obs gains the machine name and a bitness label. When OS and process bitness
                // match, the label is "64 bits" or "32 bits". A 32-bit process on a 64-bit OS
                // takes the false branch twice and gets "Windows 64 bits/Sistema 32 bits".
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = string.Format("{0} - Estação: {1} - Plataforma: {2}",
                                                                                                   Obs, System.Windows.Forms.SystemInformation.ComputerName, (Environment.Is64BitOperatingSystem == Environment.Is64BitProcess ? (Environment.Is64BitProcess ? "64 bits" : "32 bits") : (Environment.Is64BitProcess ? "Windows 32 bits/Sistema 64 bits" : "Windows 64 bits/Sistema 32 bits")));
                cmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede();
                try
                {
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                    ClsStatica.EscreverLog(string.Format("Erro ao salvar em erros_logs o seguinte erro:\n    msg.: {0}.\n    obs.: {1}\n    motivo: {2}.", Msg, Obs, exc.Message), ClsConfig.PathLogErros);
                }
                finally
                {
                    // Closing is attempted even after a failed Open, and any error it raises is
                    // discarded.
                    try { cmd.Connection.Close(); } catch { }
                }
            }
            else
            {
                ClsStatica.EscreverLog(string.Format("Erro ao salvar em erros_logs o seguinte erro:\n    msg.: {0}.\n    obs.: {1}.", Msg, Obs), ClsConfig.PathLogErros);
            }
        }

        public static string RegistrarErro(string msg, string obs)
        {
            try
            {
                new ClsErrosLog(msg, obs).Save();
            }
            catch { /* Dispensa erro */ }
            return msg;
        }

        public static string RegistrarErro(Exception ex, string obs = null)
        {
            try
            {
                ClsErrosLog obj = new ClsErrosLog(ex);
                if (obs != null)
                    obj.Obs = obs + "\n" + obj.Obs;
                obj.Save();
            }
            catch { /* Dispensa erro */ }
            return ex.Message;
        }

        /// <summary>
        /// A call with only an exception binds here rather than to the overload with an optional
        /// obs, because C# prefers the candidate that needs no default argument.
        /// </summary>
        public static string RegistrarErro(Exception ex)
        {
            try
            {
                new ClsErrosLog(ex).Save();
            }
            catch { /* Dispensa erro */ }
            return ex.Message;
        }

        /// <summary>
        /// An NpgsqlException argument selects this overload as the more specific match, so
        /// ErrorSql is recorded.
        /// </summary>
        public static string RegistrarErro(NpgsqlException ex)
        {
            try
            {
                new ClsErrosLog(ex).Save();
            }
            catch { /* Dispensa erro */ }
            return ex.Message;
        }
    }
}
