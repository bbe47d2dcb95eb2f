using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCompra
{
    /// <summary>
    ///     Classe que engloba as configurações de compra.
    /// </summary>
    public class ClsConfigCompra : ClsConfigDefault
    {
        /// <summary>
        ///     Instância que armazena as configurações da compra.
        /// </summary>
        private static ClsConfigCompra _instancia;

        /// <summary>
        ///     Forma de rateio de despesas do valor de compra.
        /// </summary>
        public Estoque.Compra.EnumFormaRateioDespesas FormaRateioDespesas
        {
            get
            {
                return _formaRateioDespesas;
            }
            set
            {
                _formaRateioDespesas = value;
            }
        }

        private Estoque.Compra.EnumFormaRateioDespesas _formaRateioDespesas = Estoque.Compra.EnumFormaRateioDespesas.Quantidade;

        private ClsConfigCompra()
        {

        }

        /// <summary>
        ///     Carregar as configurações de compra.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            // Reads only the first row; config_compra is expected to hold a single row.
            NpgsqlCommand cmdSel = new NpgsqlCommand("SELECT forma_rateio_despesas FROM config_compra;");

            // A fresh connection per load, closed in the finally block below, so a failed query
            // still releases it.
            NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            connection.Open();
            cmdSel.Connection = connection;

            try
            {
                NpgsqlDataReader reader = cmdSel.ExecuteReader();

                // An empty table returns false, meaning the settings were never stored and Save
                // must insert them.
                if (reader.HasRows)
                {
                    reader.Read();
                    // The stored integer is cast to the enum without range checks; an unknown
                    // value passes through unchanged.
                    _formaRateioDespesas = (Estoque.Compra.EnumFormaRateioDespesas)reader.GetInt32(reader.GetOrdinal("forma_rateio_despesas"));
                    reader.Close();

                    //Configurações encontradas, retora indicando sucesso
                    return true;
                }

                //Configurações não encontradas, retorna indicando falha
                return false;
            }
            finally
            {
                try
                {
                    connection.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        ///    Retorna um clone da instância atual.
        /// </summary>
        public ClsConfigCompra Clone()
        {
            // Shallow copy for editing; Update takes the edited copy and applies it to the shared
            // instance only after the database write.
            return (ClsConfigCompra)MemberwiseClone();
        }

        /// <summary>
        ///     Salva as configurações de compra no banco de dados.
        /// </summary>
        public override void Save()
        {
            // Insert is allowed only once; later changes go through Update.
            if (_cadastrada) throw new Exception("Configurações da compra já cadastradas.");

            string query = "INSERT INTO config_compra(" +
                                                     "forma_rateio_despesas) " +
                                              "VALUES (@forma_rateio_despesas);";

            NpgsqlCommand cmdInsert = new NpgsqlCommand(query);
            cmdInsert.Parameters.Add("@forma_rateio_despesas", NpgsqlDbType.Integer).Value = (int)_formaRateioDespesas;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdInsert);
            // Called after the insert so the flag changes only if the query did not throw, and
            // AtualizarInstancia then copies it to the shared instance.
            base.Save();
            AtualizarInstancia(this);

        }

        /// <summary>
        ///     Salva as configurações de compra no banco de dados.
        /// </summary>
        public void Update(ClsConfigCompra pConfigCompra)
        {
            if (!_cadastrada) throw new Exception("As configurações da compra ainda não foram cadastradas.");

            string query = "UPDATE config_compra " +
                              "SET forma_rateio_despesas=@forma_rateio_despesas;";

            NpgsqlCommand cmdUpdate = new NpgsqlCommand(query);
            cmdUpdate.Parameters.Add("@forma_rateio_despesas", NpgsqlDbType.Integer).Value = (int)pConfigCompra._formaRateioDespesas;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdUpdate);
            AtualizarInstancia(pConfigCompra);
        }

        /// <summary>
        ///     Retorna a instância atual da configuração da compra.
        /// </summary>
        /// <returns></returns>
        public static ClsConfigCompra GetInstancia()
        {
            // Lazy creation, not synchronized; two threads arriving together can each build an
            // instance.
            if (_instancia == null)
                _instancia = new ClsConfigCompra();

            return _instancia;
        }

        /// <summary>
        /// Copies fields into the shared instance rather than replacing it, so earlier references
        /// stay current; throws if GetInstancia was never called.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigCompra pConfigCompra)
        {
            if (_instancia != null)
            {
                _instancia._formaRateioDespesas = pConfigCompra._formaRateioDespesas;
                _instancia._cadastrada = pConfigCompra._cadastrada;
            }
            else throw new Exception("Configurações da compra não carregadas.");
        }
    }
}
