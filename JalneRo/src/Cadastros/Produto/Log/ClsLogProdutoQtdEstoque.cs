/*
 * Records and reads changes to product stock quantities, one row per change in
 * log_produto_qtd_estoque, and offers each row to the stock-change report through
 * IRelAlteracaoQtdEstoqueItem. New entries are built with the short constructor and written with
 * Save. Stored entries come back through Get or GetById, which both run GetDefault; it appends a
 * WHERE clause only for the filters it is given. The report properties at the end read the linked
 * product for text and for how many decimals to show, so the product and its unit must be present
 * before those properties are read.
 */
using System;
using System.Data;
using JalneRo.Administrativo.Usuario;
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Padroes;
using JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque;
using JalneRo.Cadastros.Produto.AjusteEstoque;
using System.Linq;

namespace JalneRo.Cadastros.Produto.Log
{
    public class ClsLogProdutoQtdEstoque : IRelAlteracaoQtdEstoqueItem
    {
        private long _id;
        private DateTime _dataHora;
        private ClsProduto _produto;
        private decimal _qtdEstoqueAntigo;
        private decimal _qtdEstoqueNovo;
        private ClsUsuario _usuario;
        private ClsAjusteEstoqueMotivo _motivo;

        /// <summary>
        /// Signed difference between new and old stock. Going from 10 to 7 gives -3, and from 7 to
        /// 10 gives 3.
        /// </summary>
        public decimal QtdUltimoAjuste { get => _qtdEstoqueNovo - _qtdEstoqueAntigo; }
        /// <summary>
        /// Shows "-" in the report when no reason was recorded.
        /// </summary>
        public string MotivoAjuste => _motivo != null ? _motivo.Motivo : "-";

        public ClsLogProdutoQtdEstoque(long pId, ClsProduto pProduto, DateTime pDataHora, decimal pQtdEstoqueAntigo, decimal pQtdEstoqueNovo, ClsUsuario pUsuario, ClsAjusteEstoqueMotivo pMotivo)
        {
            this._id = pId;
            this._produto = pProduto;
            this._dataHora = pDataHora;
            this._qtdEstoqueAntigo = pQtdEstoqueAntigo;
            this._qtdEstoqueNovo = pQtdEstoqueNovo;
            this._usuario = pUsuario;
            this._motivo = pMotivo;
        }
        /// <summary>
        /// Used for entries not yet saved. The id stays 0 and the date stays default, and the old
        /// quantity is not kept here, because Save reads it from the product.
        /// </summary>
        public ClsLogProdutoQtdEstoque(ClsProduto pProduto, ClsUsuario pUsuario, ClsAjusteEstoqueMotivo pMotivo, decimal pQtdEstoqueNovo)
        {
            this._produto = pProduto;
            this._usuario = pUsuario;
            this._motivo = pMotivo;
            this._qtdEstoqueNovo = pQtdEstoqueNovo;
        }

        public long GetId()
        {
            return _id;
        }
        public void Save()
        {
            Save(null);
        }
        public void Save(NpgsqlConnection pConexao)
        {
            // (006 build) data_hora has no default in InkDB.001.sql, so the insert stamps it with
            // the server time itself; rows already stored without it are read as DateTime.MinValue.
            NpgsqlCommand comando = new NpgsqlCommand("INSERT INTO log_produto_qtd_estoque(data_hora, id_produto, qtd_estoque_antigo, id_usuario, id_ajuste_estoque_motivo, qtd_estoque_novo) VALUES (now(), @id_produto, @qtd_estoque_antigo, @id_usuario, @id_ajuste_estoque_motivo, @qtd_estoque_novo);", pConexao);
            // The insert takes the product id from _produto, so a null product fails here before
            // anything is written.
            comando.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = this._produto.GetId();
            // The value stored as the old quantity is whatever the product holds at the moment
            // Save runs. Save must therefore be called before the product's stock is updated, or
            // the new value is logged as old.
            comando.Parameters.Add("@qtd_estoque_antigo", NpgsqlDbType.Numeric).Value = this._produto.QtdEstoque;
            // Goes through the QtdEstoqueNovo property, so for units with zero decimals the value
            // is truncated before it is stored. For example, 4.9 is stored as 4.
            comando.Parameters.Add("@qtd_estoque_novo", NpgsqlDbType.Numeric).Value = this.QtdEstoqueNovo;
            comando.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = this._usuario?.GetId();
            if (_motivo != null)
                comando.Parameters.Add("@id_ajuste_estoque_motivo", NpgsqlDbType.Bigint).Value = _motivo.GetId();
            else
                comando.Parameters.Add("@id_ajuste_estoque_motivo", NpgsqlDbType.Bigint);
            ClsBDPostgreSQL conn = ClsBDPostgreSQL.GetInstancia();
            conn.ExecutaQuery(comando);
        }
        public void Delete()
        {
            NpgsqlCommand comando = new NpgsqlCommand("DELETE FROM log_produto_qtd_estoque WHERE id_log_produto_qtd_estoque= @id_log_produto_qtd_estoque;");
            comando.Parameters.Add("@id_log_produto_qtd_estoque", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }
        public static List<ClsLogProdutoQtdEstoque> Get(ClsRelAlteracaoQtdEstoque pRelatorioAjusteEstoque)
        {
            return GetDefault(pRelatorioAjusteEstoque);
        }
        public static ClsLogProdutoQtdEstoque GetById(long pId)
        {
            return GetDefault(null, pId).FirstOrDefault();
        }
        /// <summary>
        /// Loads every user and every adjustment reason once, then matches each row's ids against
        /// those lists in memory. An id with no match becomes null, just like a NULL column. The
        /// product is loaded with a separate ClsProduto.GetById call for each row.
        /// </summary>
        private static List<ClsLogProdutoQtdEstoque> GetDefault(ClsRelAlteracaoQtdEstoque pRelatorioAjusteEstoque, long? pId = null)
        {
            List<ClsLogProdutoQtdEstoque> list = new List<ClsLogProdutoQtdEstoque>();
            var usuarios = ClsUsuario.Get(true);
            var motivos = ClsAjusteEstoqueMotivo.Get();
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT 
                    log_produto_qtd_estoque.id_log_produto_qtd_estoque, 
                    log_produto_qtd_estoque.id_produto, 
                    log_produto_qtd_estoque.data_hora, 
                    log_produto_qtd_estoque.qtd_estoque_antigo, 
                    log_produto_qtd_estoque.qtd_estoque_novo,
                    log_produto_qtd_estoque.id_usuario,
                    log_produto_qtd_estoque.id_ajuste_estoque_motivo
                FROM 
                    log_produto_qtd_estoque 
            ");

            // Holds the joiner for the next condition: WHERE before the first one, AND after it.
            // With no report and no id, no condition is added and every row is returned.
            var andIndicator = $" WHERE ";
            if (pRelatorioAjusteEstoque != null)
            {
                comando.CommandText += andIndicator;
                andIndicator = " AND ";

                // BETWEEN includes both ends, so entries stamped exactly at PeriodoIni or
                // PeriodoFim are included.
                comando.CommandText += "log_produto_qtd_estoque.data_hora BETWEEN @periodoIni AND @periodoFim";

                comando.Parameters.Add($"@periodoIni", NpgsqlDbType.Timestamp).Value = pRelatorioAjusteEstoque.PeriodoIni;
                comando.Parameters.Add($"@periodoFim", NpgsqlDbType.Timestamp).Value = pRelatorioAjusteEstoque.PeriodoFim;

                if (pRelatorioAjusteEstoque.ProdutoFiltro != null)
                {
                    comando.CommandText += " AND log_produto_qtd_estoque.id_produto = @id_produto ";
                    comando.Parameters.Add($"@id_produto", NpgsqlDbType.Bigint).Value = pRelatorioAjusteEstoque.ProdutoFiltro.GetId();
                }
                if (pRelatorioAjusteEstoque.UsuarioFiltro != null)
                {
                    comando.CommandText += " AND log_produto_qtd_estoque.id_usuario = @id_usuario ";
                    comando.Parameters.Add($"@id_usuario", NpgsqlDbType.Bigint).Value = pRelatorioAjusteEstoque.UsuarioFiltro.GetId();
                }
            }
            if (pId.HasValue)
            {
                comando.CommandText += andIndicator;
                andIndicator = " AND ";
                comando.CommandText += "log_produto_qtd_estoque.id_log_produto_qtd_estoque = @id_log_produto_qtd_estoque";
                comando.Parameters.Add($"@id_log_produto_qtd_estoque", NpgsqlDbType.Bigint).Value = pId;
            }

            // No connection is set on the command here, unlike the insert. The finally block below
            // closes only the reader.
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
            try
            {
                while (dr.Read())
                {
                    // This product also decides the decimal rounding and the description shown for
                    // this entry in the report.
                    var produto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));

                    list.Add(new ClsLogProdutoQtdEstoque(dr.GetInt64(dr.GetOrdinal("id_log_produto_qtd_estoque")),
                                                         produto,
                                                         dr.IsDBNull(dr.GetOrdinal("data_hora")) ? DateTime.MinValue : (DateTime)dr.GetTimeStamp(dr.GetOrdinal("data_hora")),
                                                         dr.GetDecimal(dr.GetOrdinal("qtd_estoque_antigo")),
                                                         dr.GetDecimal(dr.GetOrdinal("qtd_estoque_novo")),
                                                         dr.IsDBNull(dr.GetOrdinal("id_usuario"))?null:usuarios.Find(u=>u.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario"))),
                                                         dr.IsDBNull(dr.GetOrdinal("id_ajuste_estoque_motivo"))?null:motivos.Find(it=> it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ajuste_estoque_motivo")))));
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return list;
        }

        public string ProdutoDescricao => this._produto.Descricao + " (" + this._produto.DescricaoUnidade + ") / Qtd. Estoque Atual: " + this._produto.QtdEstoque.ToString();
        public string ProdutoCodigo => this._produto.Codigo;
        /// <summary>
        /// When the unit has zero decimals, Decimal.ToInt64 drops the fraction toward zero, so 2.7
        /// shows as 2 and -2.7 shows as -2. Otherwise the stored value is returned unchanged.
        /// </summary>
        public decimal QtdEstoqueAntigo => this._produto.Unidade.NumeroCasasDecimais == 0 ? Decimal.ToInt64(this._qtdEstoqueAntigo) : this._qtdEstoqueAntigo;
        public decimal QtdEstoqueNovo => this._produto.Unidade.NumeroCasasDecimais == 0 ? Decimal.ToInt64(this._qtdEstoqueNovo) : this._qtdEstoqueNovo;
        /// <summary>
        /// An entry read with no timestamp shows as 01/01/0001 00:00.
        /// </summary>
        public string DataHora => this._dataHora.ToString("dd/MM/yyyy HH:mm");
        /// <summary>
        /// An empty string when no user was recorded or the stored user id matched no loaded user.
        /// </summary>
        public string Usuario
        {
            get
            {
                if (this._usuario != null)
                {
                    return this._usuario.Nome;
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
