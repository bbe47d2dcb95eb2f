/*
 * Loads, inserts, updates and deletes rows of sped_tabela_registro. Each row is a coded entry of a
 * SPED table with a validity range and an optional link to another entry. Get reads all the rows
 * of one table over a connection it opens itself, then resolves the links through ClsSpedTabelas.
 * Save, Update and Delete do not open a connection; they run on the owning table's Connection. A
 * new entry keeps the id it was built with until Save stores the key that the insert returns.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Uma linha de uma tabela do SPED (sped_tabela_registro): código, descrição e vigência.
    /// </summary>
    [Serializable]
    public class ClsSpedTabelaRegistro : IDataTreatment
    {
        #region Atributos
        private long _id;
        private ClsSpedTabela _tabela;
        private string _codigo;
        private string _descricao;
        /// <summary>
        /// Get stores DateTime.MinValue here when the column is null, so MinValue means that no
        /// start date was recorded.
        /// </summary>
        private DateTime _dataInicio;
        private DateTime? _dataFim;
        private ClsSpedTabelaRegistro _naturezaBcCredito;
        #endregion Atributos

        #region Propriedades
        public ClsSpedTabela Tabela { get => _tabela; set => _tabela = value; }
        /// <summary>
        /// Returns null when there is no table, so the search grid's Tabela column shows a blank
        /// cell instead of throwing.
        /// </summary>
        public string TabelaDisplay => _tabela?.TipoTabelaDisplay;
        public string Codigo { get => _codigo; set => _codigo = value; }
        public string Descricao { get => _descricao; set => _descricao = value; }
        public DateTime DataInicio { get => _dataInicio; set => _dataInicio = value; }
        public DateTime? DataFim { get => _dataFim; set => _dataFim = value; }
        /// <summary>
        /// Só a tabela de CFOP geradores de crédito aponta para um código da tabela de base de
        /// cálculo do crédito.
        /// </summary>
        public ClsSpedTabelaRegistro NaturezaBcCredito { get => _naturezaBcCredito; set => _naturezaBcCredito = value; }
        /// <summary>
        /// True only when an end date exists and falls before today. Only the date part is
        /// compared, so an entry ending today is still valid and one with no end date never
        /// expires.
        /// </summary>
        public bool Expirado => _dataFim.HasValue && _dataFim.Value.Date < DateTime.Today;
        /// <summary>
        /// ToString returns this value. Code "101" with description "Crédito" shows as "101 -
        /// Crédito", and a null description leaves "101 - ".
        /// </summary>
        public string Display => _codigo + " - " + _descricao;
        #endregion Propriedades

        #region Construtores
        public ClsSpedTabelaRegistro(long pId, ClsSpedTabela pTabela, string pCodigo, string pDescricao, DateTime pDataInicio, DateTime? pDataFim, ClsSpedTabelaRegistro pNaturezaBcCredito)
        {
            _id = pId;
            _tabela = pTabela;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _dataInicio = pDataInicio;
            _dataFim = pDataFim;
            _naturezaBcCredito = pNaturezaBcCredito;
        }
        #endregion Construtores

        #region Metodos
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Copies every field but points the copy at pTabela. The linked credit-base entry is
        /// shared, not cloned, and the id is kept so that Update and Find still match the same row.
        /// </summary>
        public ClsSpedTabelaRegistro Clone(ClsSpedTabela pTabela)
        {
            return new ClsSpedTabelaRegistro(_id, pTabela, _codigo, _descricao, _dataInicio, _dataFim, _naturezaBcCredito);
        }

        public override string ToString()
        {
            return Display;
        }

        /// <summary>
        /// Fills the parameters that insert and update share. A null description, end date or link
        /// is sent as DBNull, but _tabela is dereferenced directly.
        /// </summary>
        private void AdicionarParametros(NpgsqlCommand pCommand)
        {
            pCommand.Parameters.Add("@id_sped_tabela", NpgsqlDbType.Bigint).Value = _tabela.GetId();
            pCommand.Parameters.Add("@codigo", NpgsqlDbType.Text).Value = _codigo;
            pCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object)_descricao ?? DBNull.Value;
            pCommand.Parameters.Add("@data_inicio", NpgsqlDbType.Date).Value = _dataInicio;
            pCommand.Parameters.Add("@data_fim", NpgsqlDbType.Date).Value = (object)_dataFim ?? DBNull.Value;
            pCommand.Parameters.Add("@id_natureza_bc_credito", NpgsqlDbType.Bigint).Value = _naturezaBcCredito != null ? (object)_naturezaBcCredito.GetId() : DBNull.Value;
        }

        /// <summary>
        /// Grava na conexão da tabela, que ClsSpedTabela.Update mantém aberta dentro da transação.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmdSql = new NpgsqlCommand(@"
                        INSERT INTO sped_tabela_registro (id_sped_tabela, codigo, descricao, data_inicio, data_fim, id_sped_tabela_registro_natureza_bc_credito)
                        VALUES (@id_sped_tabela, @codigo, @descricao, @data_inicio, @data_fim, @id_natureza_bc_credito)
                        RETURNING id_sped_tabela_registro; ", _tabela.Connection);
            AdicionarParametros(cmdSql);
            // The scalar is the RETURNING id. Storing it in _id lets later Update and Delete calls
            // target this row.
            _id = Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdSql));
        }

        /// <summary>
        /// Writes pNovoObjeto's values over the row identified by this object's id, then gives that
        /// id to the new object so it can take this object's place. The update runs on the new
        /// object's table connection. A pNovoObjeto of any other type fails at the cast with
        /// InvalidCastException.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsSpedTabelaRegistro novo = (ClsSpedTabelaRegistro)pNovoObjeto;
            NpgsqlCommand cmdSql = new NpgsqlCommand(@"
                        UPDATE sped_tabela_registro SET id_sped_tabela=@id_sped_tabela, codigo=@codigo, descricao=@descricao, data_inicio=@data_inicio,
                        data_fim=@data_fim, id_sped_tabela_registro_natureza_bc_credito=@id_natureza_bc_credito
                        WHERE id_sped_tabela_registro=@id_sped_tabela_registro; ", novo._tabela.Connection);
            novo.AdicionarParametros(cmdSql);
            cmdSql.Parameters.Add("@id_sped_tabela_registro", NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSql);
            novo._id = _id;
        }

        public void Delete()
        {
            NpgsqlCommand cmdSql = new NpgsqlCommand("DELETE FROM sped_tabela_registro WHERE id_sped_tabela_registro=@id_sped_tabela_registro; ", _tabela.Connection);
            cmdSql.Parameters.Add("@id_sped_tabela_registro", NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSql);
        }
        #endregion Metodos

        #region Funções Auxiliares
        /// <summary>
        /// Acha na lista o registro de mesmo id (os novos, de id 0, nunca são achados).
        /// </summary>
        public static ClsSpedTabelaRegistro Find(List<ClsSpedTabelaRegistro> pLista, ClsSpedTabelaRegistro pRegistro)
        {
            if (pRegistro.GetId() == 0) return null;
            return pLista.Find(it => it.GetId() == pRegistro.GetId());
        }

        /// <summary>
        /// Reads all entries of pTabela ordered by code. The finally block closes both the reader
        /// and the connection, even when reading throws. Each link is set to whatever
        /// GetRegistroById returns, and this happens only after the connection is closed.
        /// </summary>
        public static List<ClsSpedTabelaRegistro> Get(ClsSpedTabela pTabela)
        {
            var registros = new List<ClsSpedTabelaRegistro>();
            var naturezas = new List<KeyValuePair<ClsSpedTabelaRegistro, long>>();
            NpgsqlCommand cmdPostgreSQL = new NpgsqlCommand(@"SELECT id_sped_tabela_registro, codigo, descricao, data_inicio, data_fim, id_sped_tabela_registro_natureza_bc_credito
                        FROM sped_tabela_registro WHERE id_sped_tabela=@id_sped_tabela ORDER BY codigo;");
            cmdPostgreSQL.Parameters.Add("@id_sped_tabela", NpgsqlDbType.Bigint).Value = pTabela.GetId();
            NpgsqlDataReader reader = null;

            try
            {
                cmdPostgreSQL.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                cmdPostgreSQL.Connection.Open();
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmdPostgreSQL);
                while (reader.Read())
                {
                    // codigo is read with GetString, so a null in that column throws. The link is
                    // passed as null here and filled in after the loop.
                    var registro = new ClsSpedTabelaRegistro(
                        reader.GetInt64(reader.GetOrdinal("id_sped_tabela_registro")),
                        pTabela,
                        reader.GetString(reader.GetOrdinal("codigo")),
                        reader.IsDBNull(reader.GetOrdinal("descricao")) ? null : reader.GetString(reader.GetOrdinal("descricao")),
                        reader.IsDBNull(reader.GetOrdinal("data_inicio")) ? DateTime.MinValue : reader.GetDateTime(reader.GetOrdinal("data_inicio")),
                        reader.IsDBNull(reader.GetOrdinal("data_fim")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("data_fim")),
                        null);
                    registros.Add(registro);
                    // Only rows that have a link are queued. For example, an entry pointing to id
                    // 7 is queued as (entry, 7) and patched after the reader is closed.
                    if (!reader.IsDBNull(reader.GetOrdinal("id_sped_tabela_registro_natureza_bc_credito")))
                        naturezas.Add(new KeyValuePair<ClsSpedTabelaRegistro, long>(registro, reader.GetInt64(reader.GetOrdinal("id_sped_tabela_registro_natureza_bc_credito"))));
                }
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
                if (cmdPostgreSQL.Connection != null && cmdPostgreSQL.Connection.State != System.Data.ConnectionState.Closed)
                    cmdPostgreSQL.Connection.Close();
            }

            // Resolved after the reader is closed: the credit base codes live in another table,
            // loaded through the singleton.
            foreach (var natureza in naturezas)
                natureza.Key.NaturezaBcCredito = ClsSpedTabelas.GetInstancia().GetRegistroById(natureza.Value);

            return registros;
        }
        #endregion Funções Auxiliares
    }
}
