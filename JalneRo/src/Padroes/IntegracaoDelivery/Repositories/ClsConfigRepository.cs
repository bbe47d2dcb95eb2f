/*
 * Reads and writes key/value settings in the config_integracao_delivery table through Npgsql,
 * using the inherited _connection unless a connection is passed in. SaveIfoodToken and
 * SaveUserCode serialize iFood objects to JSON and store them through SetValue under fixed keys.
 * GetValue reads one value back and converts it to the requested type.
 */
using System;
using Npgsql;
using System.Data.Common;
using JalneRo.Padroes.IntegracaoDelivery.Repositories.Base;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;
using FenvoVex.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using System.Data;

namespace JalneRo.Padroes.IntegracaoDelivery.Repositories
{
    public class ClsConfigRepository : ClsRepositoryBase
    {
        private LinkConfig.Crypt cs = new LinkConfig.Crypt();

        public void SaveIfoodToken(Ifood.LinkData.ClsIFoodTokenSimple token)
        {
            try
            {
                // A null token stores a null value rather than the JSON text "null". The catch
                // shows the message to the user and rethrows, so callers still see the failure.
                SetValue("ifood_token_data", token != null ? Newtonsoft.Json.JsonConvert.SerializeObject(token) : null, ClsConfig.Usuario, _connection);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
                throw;
            }
        }

        public void SaveUserCode(ClsIfoodUserCodeSimple userCode)
        {
            try
            {
                SetValue("ifood_user_code_data", Newtonsoft.Json.JsonConvert.SerializeObject(userCode), ClsConfig.Usuario, _connection);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
                throw;
            }
        }

        /// <summary>
        ///     Obtém valor de configuração
        /// </summary>
        /// <param name="key">Chave da configuração a obter</param>
        /// <param name="usuario">Usuário de configuração.</param>
        public T GetValue<T>(string key, ClsUsuario usuario = null, T defaultValue = default, NpgsqlConnection connection = null)
        {
            // A key that fails the IsNullOrWhiteSpace check is rejected before any query runs.
            if (key.IsNullOrWhiteSpace())
                throw new Exception("Key não informado.");

            // The query matches on key alone. PostgreSQL sorts NULLs last in ascending order, so a
            // row tied to a user id is returned before a row whose id_usuario is NULL.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT
                    value
                FROM
                    config_integracao_delivery
                WHERE
                    key = @key
                    --AND (id_usuario = @id_usuario OR id_usuario IS NULL)
                ORDER BY
                   id_usuario
                LIMIT 1;
            ");

            cmd.Connection = connection ?? _connection;
            cmd.Parameters.AddWithValue("@key", key);
            cmd.Parameters.AddWithNullableValue("@id_usuario", usuario?.GetId());

            // The second argument tells ExecutaQueryScalar whether the connection was closed when
            // the call began.
            object response = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd, cmd.Connection?.State == ConnectionState.Closed);

            // No row and a NULL value both give defaultValue.
            if (response == null || response.GetType() == typeof(DBNull))
                return defaultValue;
            
            // Convert.ChangeType does the conversion. A stored "5" read as int gives 5, while a
            // value that cannot convert throws instead of falling back to the default.
            return (T)Convert.ChangeType(response, typeof(T));
        }

        /// <summary>
        ///     Configura valor de configuração
        /// </summary>
        public void SetValue(string key, object value, ClsUsuario usuario, NpgsqlConnection connection = null)
        {
            string AndIdUsuario = usuario == null ? " IS NULL" : " = @id_usuario";

            // A row is inserted only when no row with this key exists for any user, and then every
            // row with the key gets the new value. The user id is therefore recorded only by the
            // first insert, and later calls overwrite the same value.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO config_integracao_delivery(id_usuario, key)
                    SELECT @id_usuario, @key
                    WHERE NOT EXISTS (SELECT id_config_integracao_delivery FROM config_integracao_delivery WHERE key = @key);

                UPDATE config_integracao_delivery
                   SET value = @value
                 WHERE key = @key;
            ");

            cmd.Connection = connection ?? _connection;
            cmd.Parameters.AddWithValue("@key", key);
            cmd.Parameters.AddWithNullableValue("@value", value);

            // Without a user, @id_usuario is declared as bigint with no value set, so the insert
            // still has a typed parameter to bind.
            if (usuario != null)
                cmd.Parameters.AddWithValue("@id_usuario", usuario?.GetId());
            else
                cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd, cmd.Connection?.State == ConnectionState.Closed);
        }
    }
}
