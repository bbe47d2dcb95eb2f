/*
 * Represents a product batch with its expiry date and an optional manufacture date, stored as rows
 * of lote_validade. Instances come from GetByProduto, which uses the full constructor, or from the
 * short constructor for a new batch. Save inserts the row and keeps the generated key, and Update
 * and Delete then locate the row by that key. EnabledDataFabricacao decides whether the
 * manufacture date is checked and written or stored as NULL; on reading, a NULL column turns the
 * flag off. GetIdNotaEntrada finds the entry invoice through the invoice item batch link and
 * caches it.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Produto.LoteValidade
{
    public class ClsLoteValidade : ILoteValidade, IDataTreatment
    {
        /// <summary>
        /// Stays 0 for a batch built with the short constructor until Save stores the key returned
        /// by the insert.
        /// </summary>
        private long _id;
        private ClsProduto _produto;
        /// <summary>
        /// Link to a nota_entrada_item_lote row; null means the batch is not tied to an entry
        /// invoice, which is what HasNotaEntrada reports.
        /// </summary>
        private long? _idNotaEntradaItemLote;
        /// <summary>
        /// Cache filled by GetIdNotaEntrada; never set by a constructor or by Clone.
        /// </summary>
        private long? _idNotaEntrada;

        public string NumeroLote { get; set; }
        /// <summary>
        /// The short constructor leaves both dates at these current-time defaults.
        /// </summary>
        public DateTime DataFabricacao { get; set; } = DateTime.Now;
        public DateTime DataValidade { get; set; } = DateTime.Now;
        public bool Inativo { get; set; }
        public ClsProduto Produto => _produto;
        public long? IdNotaEntradaItemLote => _idNotaEntradaItemLote;
        /// <summary>
        /// When false, Validate skips the date order check and Save and Update write NULL to
        /// data_fabricacao, whatever DataFabricacao holds.
        /// </summary>
        public bool EnabledDataFabricacao { get; set; }
        public bool HasNotaEntrada => _idNotaEntradaItemLote.HasValue;
        public DateTime? DataFabricacaoDisplay => EnabledDataFabricacao ? DataFabricacao : DataFabricacao;

        public ClsLoteValidade(long pId, string pNumeroLote, DateTime pDataFabricacao,
            DateTime pDataValidade, bool pInativo, ClsProduto pProduto,
            long? pIdNotaEntradaItemLote, bool pEnabledDataFabricacao = false)
        {
            _id = pId;
            NumeroLote = pNumeroLote;
            DataFabricacao = pDataFabricacao;
            DataValidade = pDataValidade;
            Inativo = pInativo;
            _produto = pProduto;
            _idNotaEntradaItemLote = pIdNotaEntradaItemLote;
            EnabledDataFabricacao = pEnabledDataFabricacao;
        }

        /// <summary>
        /// Builds a batch not yet in the database: id 0, null NumeroLote, both dates set to the
        /// current time and the manufacture date turned off.
        /// </summary>
        public ClsLoteValidade(ClsProduto pProduto, long? pIdNotaEntradaItemLote = null)
        {
            _produto = pProduto;
            _idNotaEntradaItemLote = pIdNotaEntradaItemLote;
            EnabledDataFabricacao = false;
            Inativo = false;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Copies every constructor argument, so the product reference is shared and the cached
        /// invoice id is not carried over; the copy queries it again.
        /// </summary>
        public ClsLoteValidade Clone()
        {
            return new ClsLoteValidade(_id, NumeroLote, DataFabricacao, DataValidade, Inativo, _produto, _idNotaEntradaItemLote, EnabledDataFabricacao);
        }

        /// <summary>
        /// Throws a plain Exception whose message is meant for the user. A null or empty lot number
        /// passes, and the length is measured after trimming, so 20 characters with surrounding
        /// spaces are accepted.
        /// </summary>
        public void Validate()
        {
            if (Produto == null)
                throw new Exception("Produto não informado.");

            if (!string.IsNullOrEmpty(NumeroLote) && NumeroLote.Trim().Length > 20)
                throw new Exception("Número do lote não pode ser maior que 20 caracteres.");

            if(EnabledDataFabricacao)
            {
                // Only the date parts are compared, so fabrication at 18:00 and expiry at 08:00 on
                // the same day pass; fabrication one day after expiry throws.
                if (DateTime.Compare(DataFabricacao.Date, DataValidade.Date) > 0)
                    throw new Exception("Data de fabricação não pode ser maior que a data de validade.");
            }
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// With a connection supplied, the batch is written on it, such as another store's.
        /// </summary>
        public void Save(NpgsqlConnection pConexao)
        {
            // Runs first so that a missing product or an over-long lot number never reaches the
            // insert, and the later _produto.GetId() call has a product.
            Validate();
            string sql = @"INSERT INTO lote_validade(
                    numero_lote,
                    data_fabricacao,
                    data_validade,
                    inativo,
                    id_produto,
                    id_nota_entrada_item_lote)
                VALUES (
                    @numero_lote,
                    @data_fabricacao,
                    @data_validade,
                    @inativo,
                    @id_produto,
                    @id_nota_entrada_item_lote)
                RETURNING id_lote_validade;";

            NpgsqlCommand insert = new NpgsqlCommand(sql, pConexao);
            insert.Parameters.AddWithValue("@numero_lote", NpgsqlTypes.NpgsqlDbType.Text, NumeroLote?.Trim());
            insert.Parameters.AddWithValue("@data_fabricacao", NpgsqlTypes.NpgsqlDbType.Timestamp, EnabledDataFabricacao ? DataFabricacao : (DateTime?)null);
            insert.Parameters.AddWithValue("@data_validade", NpgsqlTypes.NpgsqlDbType.Timestamp, DataValidade);
            insert.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, Inativo);
            insert.Parameters.AddWithValue("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint, _produto.GetId());
            insert.Parameters.AddWithValue("@id_nota_entrada_item_lote", NpgsqlTypes.NpgsqlDbType.Bigint, _idNotaEntradaItemLote);

            // The RETURNING clause yields the new id_lote_validade, which later Update and Delete
            // calls use to find the row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(insert);
        }

        public void Update(IDataTreatment pLote)
        {
            Update(pLote, null);
        }

        /// <summary>
        /// Uses the singleton database when none is given. Values come from pLote, which must be a
        /// ClsLoteValidade or the cast throws; Validate checks this instance. Product and invoice
        /// link are not changed by the update.
        /// </summary>
        public void Update(IDataTreatment pLote, IFenvoVexDB database = null)
        {
            if(database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            ClsLoteValidade vLote = (ClsLoteValidade)pLote;
            Validate();

            string sql = @"UPDATE lote_validade SET
                    numero_lote = @numero_lote,
                    data_fabricacao = @data_fabricacao,
                    data_validade = @data_validade,
                    inativo = @inativo
                WHERE id_lote_validade = @id_lote_validade";

            NpgsqlCommand update = new NpgsqlCommand(sql);
            update.Parameters.AddWithValue("@numero_lote", NpgsqlTypes.NpgsqlDbType.Text, vLote.NumeroLote?.Trim());
            update.Parameters.AddWithValue("@data_fabricacao", NpgsqlTypes.NpgsqlDbType.Timestamp, vLote.EnabledDataFabricacao ? (DateTime?)vLote.DataFabricacao : null);
            update.Parameters.AddWithValue("@data_validade", NpgsqlTypes.NpgsqlDbType.Timestamp, vLote.DataValidade);
            update.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, vLote.Inativo);
            update.Parameters.AddWithValue("@id_lote_validade", NpgsqlTypes.NpgsqlDbType.Bigint, vLote.GetId());

            database.ExecutaQuery(update);
        }

        /// <summary>
        /// Removes the row keyed by GetId(); for a batch never saved that id is 0.
        /// </summary>
        public void Delete()
        {
            string sql = "DELETE FROM lote_validade WHERE id_lote_validade = @id_lote_validade;";
            NpgsqlCommand delete = new NpgsqlCommand(sql);
            delete.Parameters.AddWithValue("@id_lote_validade", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(delete);
        }

        public long? GetIdNotaEntrada()
        {
            // Returns without querying when there is no invoice item link or when a value is
            // already cached, so a found invoice is looked up at most once per instance.
            if (!_idNotaEntradaItemLote.HasValue || _idNotaEntrada.HasValue)
                return _idNotaEntrada;

            string sql = @"SELECT
                    nota_entrada.id_nota_entrada
                FROM nota_entrada_item_lote
                INNER JOIN nota_entrada_item USING(id_nota_entrada_item)
                INNER JOIN nota_entrada USING(id_nota_entrada)
                WHERE nota_entrada_item_lote.id_nota_entrada_item_lote = @id_nota_entrada_item_lote;";

            NpgsqlCommand select = new NpgsqlCommand(sql);
            select.Parameters.AddWithValue("@id_nota_entrada_item_lote", NpgsqlTypes.NpgsqlDbType.Bigint, _idNotaEntradaItemLote);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(select, dr =>
            {
                _idNotaEntrada = dr.Get("id_nota_entrada", 0L);
            });

            return _idNotaEntrada;
        }

        /// <summary>
        /// The inativo filter is an equality test, so the default returns only active batches and
        /// true returns only inactive ones, never both, with the earliest expiry first.
        /// </summary>
        public static List<ClsLoteValidade> GetByProduto(ClsProduto pProduto, bool apenasInativos = false, IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            List<ClsLoteValidade> lotes = new List<ClsLoteValidade>();

            string sql = @"SELECT * FROM lote_validade 
                WHERE id_produto = @id_produto
                AND inativo = @inativo
                ORDER BY data_validade ASC;";

            NpgsqlCommand select = new NpgsqlCommand(sql);
            select.Parameters.AddWithValue("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint, pProduto.GetId());
            select.Parameters.AddWithValue("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean, apenasInativos);

            database.ExecutaLeitura(select, dr =>
            {
                // A NULL data_fabricacao gives DataFabricacao the current time and passes false
                // for EnabledDataFabricacao, so saving the batch again keeps the column NULL.
                ClsLoteValidade lote = new ClsLoteValidade(
                    dr.Get("id_lote_validade", 0L),
                    dr.Get<string>("numero_lote"),
                    dr.IsDBNull(dr.GetOrdinal("data_fabricacao")) ? DateTime.Now : dr.Get("data_fabricacao", new DateTime()),
                    dr.Get("data_validade", new DateTime()),
                    dr.Get("inativo", false),
                    pProduto,
                    dr.Get<long?>("id_nota_entrada_item_lote"),
                    !dr.IsDBNull(dr.GetOrdinal("data_fabricacao")));
                
                lotes.Add(lote);
            });

            return lotes;
        }
    }
}
