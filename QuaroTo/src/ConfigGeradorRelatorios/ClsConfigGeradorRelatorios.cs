/*
 * A string key-value store kept in the config_gerador_relatorio table, which ClsAtualizacaoBD
 * creates. GetValue reads one value and converts it to the requested type. SetValue inserts the
 * key when it is absent and then overwrites its value. Both take an optional connection; with
 * null, the ClsBDPostgreSQL helpers open and close one per call.
 */
using QuaroTo.BancoDados;
using Npgsql;
using FenvoVex.Extensions;
using System;

namespace QuaroTo.ConfigGeradorRelatorios
{
    public class ClsConfigGeradorRelatorios
    {
        /// <summary>
        /// A missing row or a NULL value returns defaultValue. Otherwise the stored text is
        /// converted by Convert.ChangeType, so "7" becomes int 7, while text that is not a number,
        /// read as int, throws.
        /// </summary>
        public static T GetValue<T>(string key, T defaultValue = default(T), NpgsqlConnection connection = null)
        {
            if (key.IsNullOrWhiteSpace())
            {
                throw new System.Exception("Key não informado.");
            }

            NpgsqlCommand query = new NpgsqlCommand(@"
                SELECT
	                value
                FROM
	                config_gerador_relatorio
                WHERE
	                key = @key
                LIMIT 1;
            ")
            {
                Connection = connection
            };
            query.Parameters.AddWithValue("@key", key);

            object value = ClsBDPostgreSQL.ExecutaQueryScalar(query);

            if (value == null || value.GetType() == typeof(DBNull))
            {
                return defaultValue;
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Two statements run as one command. The first inserts the key only when no row has it,
        /// and the second sets the value, so the call works whether or not the key already exists.
        /// </summary>
        public static void SetValue(string key, object value, NpgsqlConnection connection = null)
        {
            NpgsqlCommand query = new NpgsqlCommand(@"
                INSERT INTO config_gerador_relatorio(key)
                    SELECT @key
                    WHERE NOT EXISTS (SELECT FROM config_gerador_relatorio WHERE key = @key);

                UPDATE config_gerador_relatorio
                   SET value = @value
                 WHERE key = @key;
            ")
            {
                Connection = connection
            };
            query.Parameters.AddWithValue("@key", key);
            query.Parameters.AddWithNullableValue("@value", value);

            ClsBDPostgreSQL.ExecutaQuery(query);
        }
    }

    /// <summary>
    /// Key names shared by callers of GetValue and SetValue; KEY_VERSAO_DATABASE holds the schema
    /// version that ClsAtualizacaoBD tracks.
    /// </summary>
    public class ClsConfigGeradorRelatoriosKeys
    {
        public const string KEY_VERSAO_DATABASE = "versao_database";
    }
}
