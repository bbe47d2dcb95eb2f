// Stand-in: the Npgsql 2.x members the code still calls (NpgsqlException.Code, Detail, BaseMessage,
// ErrorSql; NpgsqlParameterCollection.Add(string, object); a public NpgsqlConnection.Clone()),
// handed on to the served Npgsql 4.1.3.1.
using System;

namespace Npgsql
{
    public static class NpgsqlCompat
    {
        extension(NpgsqlException e)
        {
            /// <summary>SQLSTATE do erro (2.x: Code).</summary>
            public string Code => (e as PostgresException)?.SqlState ?? string.Empty;

            public string Detail => (e as PostgresException)?.Detail ?? string.Empty;

            public string BaseMessage => (e as PostgresException)?.MessageText ?? e.Message;

            public string ErrorSql => (e as PostgresException)?.Statement?.SQL ?? string.Empty;
        }

        public static NpgsqlParameter Add(this NpgsqlParameterCollection parameters, string parameterName, object value)
        {
            return parameters.AddWithValue(parameterName, value ?? DBNull.Value);
        }

        public static NpgsqlConnection Clone(this NpgsqlConnection connection)
        {
            return (NpgsqlConnection)((ICloneable)connection).Clone();
        }
    }
}
