using Npgsql;
using System;

namespace FenvoVex.Extensions
{
    public static class ClsNpgsqlParameterExtension
    {
        /// <summary>
        /// Adiciona o parâmetro; null vai como DBNull.
        /// </summary>
        public static NpgsqlParameter AddWithNullableValue(this NpgsqlParameterCollection parameters, string parameterName, object value)
        {
            return parameters.AddWithValue(parameterName, value ?? DBNull.Value);
        }
    }
}
