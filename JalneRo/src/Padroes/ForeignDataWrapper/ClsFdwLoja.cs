using System;
using Npgsql;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Padroes.ForeignDataWrapper
{
    public class ClsFdwLoja
    {
        private ClsDadosEmpresaLoja _loja;
        public ClsDadosEmpresaLoja Loja { get => _loja; }
        /// <summary>
        /// The schema name is built from the store id. For example, id 7 gives "loja_7".
        /// </summary>
        public string NomeEsquema { get => $"loja_{Loja.GetId().ToString()}"; }
        /// <summary>
        /// Construction does real database work. It first makes sure the store's database reports
        /// the same system version as ClsConfig.VersaoAssembly, and throws if they differ. It then
        /// reads the fdw_loja.atualizada flag for this store from the network database. When that
        /// flag is false, it rebuilds the foreign data wrapper through RecriaFdwLoja. Each query
        /// opens its own connection and closes it in a finally block.
        /// </summary>
        public ClsFdwLoja(ClsDadosEmpresaLoja pLoja)
        {
            _loja = pLoja;

            var cmm = new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;");
            try
            {
                // The version check runs against the store's own connection, not the network
                // database used below.
                cmm.Connection = pLoja.GetNewConnection();
                cmm.Connection.Open();
                string versaoBanco = (string)cmm.ExecuteScalar();
                if (ClsConfig.VersaoAssembly != versaoBanco)
                    throw new Exception($"A versão do banco de dados da loja ({pLoja.Display}) é diferente da versão do sistema.\nBanco de dados: {versaoBanco}.\nSistema: {ClsConfig.VersaoAssembly}.");
            }
            finally
            {
                if (cmm.Connection is object && cmm.Connection.State != System.Data.ConnectionState.Closed)
                    cmm.Connection.Close();
            }

            bool fdwExist = false;
            cmm = new NpgsqlCommand("SELECT atualizada FROM fdw_loja WHERE id_dados_empresa_loja = @id_dados_empresa_loja;");
            cmm.Parameters.Add("@id_dados_empresa_loja", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pLoja.GetId();
            try
            {
                cmm.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                cmm.Connection.Open();

                // The flag is cast straight to bool. A false value triggers the rebuild below.
                fdwExist = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
            }
            finally
            {
                if (cmm.Connection is object && cmm.Connection.State != System.Data.ConnectionState.Closed)
                    cmm.Connection.Close();
            }

            if (!fdwExist)
            {
                RecriaFdwLoja(pLoja);
            }
        }

        public string GetNomeColunaLoja(string pNomeColuna)
        {
            // Suffixes a column with the store schema. For example, "nome" for store 7 becomes
            // "nome_loja_7".
            return $"{pNomeColuna}_{NomeEsquema}";
        }

        /// <summary>
        /// Calls the database function fnc_fdw_loja_update with the superuser password from
        /// ClsConfig, the store id, and the store server and port. It runs on the multi-store user
        /// connection. The constructor calls it when the flag is false, and it can also be called
        /// directly to force a rebuild.
        /// </summary>
        public static void RecriaFdwLoja(ClsDadosEmpresaLoja pLoja)
        {
            var cmm = new NpgsqlCommand($"SELECT fnc_fdw_loja_update(@pSenha, @pIdDadosEmpresaLoja, @pServidor, @pPorta);");
            cmm.Connection = ClsBDPostgreSQL.GetNewConnectionUserMultiloja();
            try
            {
                cmm.Connection.Open();
                cmm.Parameters.Add("@pSenha", NpgsqlTypes.NpgsqlDbType.Text).Value = ClsConfig.BDSuperUsuarioPassword;
                cmm.Parameters.Add("@pIdDadosEmpresaLoja", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pLoja.GetId();
                cmm.Parameters.Add("@pServidor", NpgsqlTypes.NpgsqlDbType.Text).Value = pLoja.Servidor;
                cmm.Parameters.Add("@pPorta", NpgsqlTypes.NpgsqlDbType.Integer).Value = pLoja.Porta;

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
            }
            finally
            {
                if (cmm.Connection is object && cmm.Connection.State != System.Data.ConnectionState.Closed)
                    cmm.Connection.Close();
            }
        }
    }
}
