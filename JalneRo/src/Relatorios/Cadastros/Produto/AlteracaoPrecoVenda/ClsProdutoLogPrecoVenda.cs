/*
 * Records and reads the history of product sale-price changes. The constructor that takes a
 * connection is used for writing: Save inserts one log row and stores the product's current
 * PrecoVenda as the old price. The constructor that takes every value builds an entry when
 * reading. The static Get derives each entry's new price by joining the log to the same product's
 * next change, and resolves the product and user for each row. The read-only properties format
 * these values for the report through IRelAlteracaoPrecoVendaItem.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    public class ClsProdutoLogPrecoVenda : IRelAlteracaoPrecoVendaItem
    {
        private long _id;
        private DateTime _dataHora;
        private ClsProduto _produto;
        private decimal _precoAntigo;
        private decimal _precoNovo;
        private ClsUsuario _usuario;
        private string _nomeUsuario;
        public string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        private NpgsqlConnection _conexao;

        /// <summary>
        /// Builds a fully loaded entry, as Get does for each database row; no connection is kept,
        /// so this form is not meant for Save.
        /// </summary>
        public ClsProdutoLogPrecoVenda(long pId, ClsProduto pProduto, DateTime pDataHora, decimal pPrecoAntigo, decimal pPrecoNovo, ClsUsuario pUsuario, string pNomeUsuario)
        {
            _id = pId;
            _produto = pProduto;
            _dataHora = pDataHora;
            _precoAntigo = pPrecoAntigo;
            _precoNovo = pPrecoNovo;
            _usuario = pUsuario;
            _nomeUsuario = pNomeUsuario;
        }

        /// <summary>
        /// Builds an entry for writing. Id, date and prices stay at their defaults, because Save
        /// takes the price from the product itself.
        /// </summary>
        public ClsProdutoLogPrecoVenda(ClsProduto pProduto, ClsUsuario pUsuario, string pNomeUsuario, NpgsqlConnection pConexao)
        {
            _produto = pProduto;
            _usuario = pUsuario;
            _nomeUsuario = pNomeUsuario;
            _conexao = pConexao;
        }
        /// <summary>
        /// The insert sends neither data_hora nor a new price. The old price is whatever
        /// _produto.PrecoVenda holds when this runs, so the call must come before the product gets
        /// its new price.
        /// </summary>
        public void Save()
        {
            var sql = @"INSERT INTO log_produto_preco_venda(id_produto, preco_venda_antigo, id_usuario, nome_usuario) VALUES (@id_produto, @preco_venda_antigo, @id_usuario, @nome_usuario);";
            NpgsqlCommand comm = new NpgsqlCommand(sql);
            comm.Parameters.Add("@id_produto", NpgsqlDbType.Integer).Value = _produto.GetId();
            comm.Parameters.Add("@preco_venda_antigo", NpgsqlDbType.Numeric).Value = _produto.PrecoVenda;
            // All four placeholders appear in the SQL, so both user parameters are always added.
            // When a user object is present, only id_usuario gets a value; otherwise only the
            // free-text name does.
            if (_usuario != null)
            {
                comm.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = _usuario.GetId();
                comm.Parameters.Add("@nome_usuario", NpgsqlDbType.Varchar);
            }
            else
            {
                comm.Parameters.Add("@nome_usuario", NpgsqlDbType.Varchar).Value = _nomeUsuario;
                comm.Parameters.Add("@id_usuario", NpgsqlDbType.Integer);
            }

            // Without a connection of its own, the command goes to the shared ClsBDPostgreSQL
            // instance as is. Otherwise it is bound to the connection passed to the constructor
            // before it runs.
            if (_conexao == null)
            {
                ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
                conexao.ExecutaQuery(comm);
            }
            else
            {
                comm.Connection = _conexao;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
            }
        }

        public long GetId()
        {
            return _id;
        }

        public long GetIdProduto()
        {
            return _produto.GetId();
        }

        public ClsUsuario GetUsuario()
        {
            return _usuario;
        }

        /// <summary>
        /// Loads the log rows whose data_hora falls between the two bounds, with both ends
        /// included, optionally for one product. Users are read once before the loop and matched in
        /// memory, while the product is fetched by id for each row.
        /// </summary>
        public static List<ClsProdutoLogPrecoVenda> Get(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsProduto pProduto)
        {
            List<ClsProdutoLogPrecoVenda> list = new List<ClsProdutoLogPrecoVenda>();
            var instanciaBanco = ClsBDPostgreSQL.GetInstancia();
            List<ClsUsuario> usuarios = ClsUsuario.Get(true, null, null, null, false);

            // The period filter applies only to the outer row; the subquery looks at every later
            // change. For example, product 5 has rows at 10:00 with old price 8.00 and at 12:00
            // with old price 9.00. The 10:00 row gets preco_novo 9.00, and the 12:00 row has no
            // later change, so preco_novo is NULL.
            var select = @"SELECT 
                    log_produto_preco_venda.id_log_produto_preco_venda, 
                    log_produto_preco_venda.id_produto, 
                    log_produto_preco_venda.data_hora, 
                    log_produto_preco_venda.preco_venda_antigo, 
                    log_preco_novo.preco_venda_antigo AS preco_novo, 
                    log_produto_preco_venda.id_usuario, 
                    log_produto_preco_venda.nome_usuario
                FROM log_produto_preco_venda
                -- Ana/Bruno: o preço novo do item será o preço antigo da próxima alteração do produto
                LEFT JOIN log_produto_preco_venda AS log_preco_novo ON log_produto_preco_venda.id_produto = log_preco_novo.id_produto 
                -- Ana/Bruno: a data/hora deve ser a menor após a alteração do produto (a próxima)
                AND log_preco_novo.data_hora = (SELECT MIN(data_hora) FROM log_produto_preco_venda AS log WHERE log.id_produto = log_produto_preco_venda.id_produto AND log.data_hora > log_produto_preco_venda.data_hora)

                WHERE log_produto_preco_venda.data_hora BETWEEN @periodoIni AND @periodoFim";

            NpgsqlCommand comm = new NpgsqlCommand();

            if (pProduto != null)
            {
                select += " AND log_produto_preco_venda.id_produto = @id_produto ";
                comm.Parameters.Add("@id_produto", NpgsqlDbType.Integer).Value = pProduto.GetId();
            }
            comm.Parameters.Add("@periodoIni", NpgsqlDbType.Timestamp).Value = pPeriodoIni;
            comm.Parameters.Add("@periodoFim", NpgsqlDbType.Timestamp).Value = pPeriodoFim;

            comm.CommandText = select.ToString();

            var dr = instanciaBanco.ExecutaQueryComLeitura(comm);
            while (dr.Read())
            {
                long idFilialProduto = dr.GetInt64(dr.GetOrdinal("id_produto"));
                ClsProduto Produto = ClsProduto.GetById(idFilialProduto);

                // A NULL preco_novo means this is the latest change, so the product's current
                // price becomes the new price. List.Find yields null when the user id is not among
                // the loaded users, and a NULL name becomes an empty string.
                list.Add(new ClsProdutoLogPrecoVenda(
                    dr.GetInt64(dr.GetOrdinal("id_log_produto_preco_venda")),
                    Produto,
                    (DateTime)dr.GetTimeStamp(dr.GetOrdinal("data_hora")),
                    dr.GetDecimal(dr.GetOrdinal("preco_venda_antigo")),
                    dr.IsDBNull(dr.GetOrdinal("preco_novo")) ? Produto.PrecoVenda : dr.GetDecimal(dr.GetOrdinal("preco_novo")),
                    dr.IsDBNull(dr.GetOrdinal("id_usuario")) ? null : usuarios.Find(u => u.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario")) ),
                    dr.IsDBNull(dr.GetOrdinal("nome_usuario")) ? "" : dr.GetString(dr.GetOrdinal("nome_usuario"))
                ));
            }
            dr.Close();
            return list;
        }
        /// <summary>
        /// The barcode segment and its separator are left out when the concatenated barcodes are
        /// blank after trimming. The price is formatted as currency in the current culture.
        /// </summary>
        public string ProdutoDescricao {
            get {
                return _produto.Descricao + " (" + _produto.DescricaoUnidade + ") / " +
                    (_produto.CodBarrasConcatenado.Trim().Length == 0 ? "" : _produto.CodBarrasConcatenado + " / ") +
                    "Preço Atual: " + String.Format("{0:C}", _produto.PrecoVenda); }
        }
        public string ProdutoCodigo
        {
            get{ return _produto.Codigo; }
        }
        public string DataHora
        {
            get{ return _dataHora.ToString("dd/MM/yyyy HH:mm"); }
        }
        /// <summary>
        /// The name of the linked user object takes precedence; the stored free-text name is used
        /// only when no user was resolved.
        /// </summary>
        public string Usuario
        {
            get{
                    if (_usuario != null)
                    {
                        return _usuario.Nome;
                    }
                    else
                    {
                        return _nomeUsuario;
                    }
                }
        }
        public decimal PrecoAntigo
        {
            get{ return _precoAntigo; }
        }
        public decimal PrecoNovo
        {
            get{ return _precoNovo; }
        }
    }
}
