namespace JalneRo.Padroes
{
    /// <summary>
    /// These are PostgreSQL SQLSTATE codes, compared as strings against the error code Npgsql
    /// reports.
    /// </summary>
    public static class ClsNpgsqlCodErros
    {
        /// <summary>
        /// Tentando digitar valores duplicados em uma chave primaria.
        /// </summary>
        public const string CHAVE_UNICA = "23505";

        /// <summary>
        /// Erro de tentar apagar um valor que esta sendo usado em outra chave estrangeira
        /// </summary>
        public const string CHAVE_ESTRANGEIRA = "23503";

        /// <summary>
        /// Erro de conexão: classe 08 (connection exception) ou servidor sendo desligado (57P01 a
        /// 57P03).
        /// </summary>
        public static bool CheckErroConexao(string pCodigo)
        {
            return pCodigo != null && (pCodigo.StartsWith("08") || pCodigo.StartsWith("57P0"));
        }
    }
}
