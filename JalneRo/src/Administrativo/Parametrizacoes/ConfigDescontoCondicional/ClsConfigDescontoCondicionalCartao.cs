/*
 * Links cards to the conditional-discount configuration, with each link stored as a row in
 * config_desconto_condicional_cartao that holds only the card's id. Save inserts a row and keeps
 * the key the database returns. Update and Delete then find that row by the stored key, so they
 * reach a real row only after Save or when the object came from Get. Get reads every row and
 * matches each stored card id against the card list that ClsFinanceiroAdm holds. The data grid
 * reads CartaoDisplay and Checked from the objects it returns.
 */
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional
{
    public class ClsConfigDescontoCondicionalCartao : IDataTreatment
    {
        /// <summary>
        /// Holds the constructor value until Save replaces it with the generated key; Update and
        /// Delete use it in their WHERE clause.
        /// </summary>
        private long _id;
        private ClsFinanceiroAdmCartao _cartao;

        //DATA GRID
        public string CartaoDisplay { get => _cartao.CartaoDisplay; }
        public bool Checked { get => _checked; set => _checked = value; }
        /// <summary>
        /// Selection state for the grid only; none of the SQL here reads or writes it.
        /// </summary>
        private bool _checked = false;

        public ClsConfigDescontoCondicionalCartao(long pId, ClsFinanceiroAdmCartao pCartao)
        {
            _id = pId;
            _cartao = pCartao;
        }

        //GETS
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Shallow copy: the clone gets the same id and Checked value and shares the same card
        /// object as the original.
        /// </summary>
        public ClsConfigDescontoCondicionalCartao Clone()
        {
            return (ClsConfigDescontoCondicionalCartao)this.MemberwiseClone();
        }

        public ClsFinanceiroAdmCartao GetCartao()
        {
            return _cartao;
        }

        //CRUD
        public void Save()
        {
            var _sql = new NpgsqlCommand(@"
                INSERT INTO config_desconto_condicional_cartao (id_dados_empresa_cartoes)
                VALUES (@id_dados_empresa_cartoes)
                RETURNING id_config_desconto_condicional_cartao;");

            _sql.Parameters.Add("@id_dados_empresa_cartoes", NpgsqlDbType.Bigint).Value = _cartao.GetId();

            // Because of the RETURNING clause, the scalar result is the new row's key, and it
            // overwrites the id held in memory.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(_sql);
        }

        /// <summary>
        /// Keeps this object's id and writes the argument's card. For example, if this id is 7 and
        /// the argument's card id is 3, row 7 now points to card 3. This object's own _cartao field
        /// stays unchanged.
        /// </summary>
        public void Update(ClsConfigDescontoCondicionalCartao pConfigDescontoCondicionalCartao)
        {
            var _sql = new NpgsqlCommand(@"
                UPDATE config_desconto_condicional_cartao SET 
                    id_dados_empresa_cartoes=@id_dados_empresa_cartoes
                WHERE id_config_desconto_condicional_cartao=@id_config_desconto_condicional_cartao;");

            _sql.Parameters.Add("@id_config_desconto_condicional_cartao", NpgsqlDbType.Bigint).Value = GetId();
            _sql.Parameters.Add("@id_dados_empresa_cartoes", NpgsqlDbType.Bigint).Value = pConfigDescontoCondicionalCartao._cartao.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_sql);
        }

        public void Delete()
        {
            var _sql = new NpgsqlCommand(@"
                DELETE FROM config_desconto_condicional_cartao
                WHERE id_config_desconto_condicional_cartao=@id_config_desconto_condicional_cartao;");

            _sql.Parameters.Add("@id_config_desconto_condicional_cartao", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_sql);
        }

        public static List<ClsConfigDescontoCondicionalCartao> Get()
        {
            List<ClsConfigDescontoCondicionalCartao> _configsDescontosCondicionaisContasAReceber = new List<ClsConfigDescontoCondicionalCartao>();

            // Runs on its own new connection, which is opened below and closed in the finally
            // block.
            var sql = new NpgsqlCommand(@"
                SELECT 
                    id_config_desconto_condicional_cartao, 
                    id_dados_empresa_cartoes
                FROM config_desconto_condicional_cartao;", ClsBDPostgreSQL.GetNewConnectionEmRede(false, false));

            NpgsqlDataReader dr = null;
            try
            {
                sql.Connection.Open();
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sql);
                while (dr.Read())
                {
                    _configsDescontosCondicionaisContasAReceber.Add(new ClsConfigDescontoCondicionalCartao(
                        dr.GetInt64(dr.GetOrdinal("id_config_desconto_condicional_cartao")),
                        ClsFinanceiroAdm.GetInstancia().GetCartoes().Where(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_dados_empresa_cartoes"))).FirstOrDefault()));
                }
            }
            finally
            {
                // Closes the reader before the connection, and does so even when reading throws.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                if (sql.Connection.State != System.Data.ConnectionState.Closed)
                    sql.Connection.Close();
            }

            return _configsDescontosCondicionaisContasAReceber;
        }

        /// <summary>
        /// Interface entry point. The cast throws InvalidCastException if the argument is any other
        /// IDataTreatment type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigDescontoCondicionalCartao)pNovoObjeto);
        }
    }
}
