/*
 * Represents one batch of an entry invoice item, with its number, manufacture date and expiry
 * date, and persists it to the nota_entrada_item_lote table. An id of zero marks a batch not yet
 * stored: Upsert inserts it and keeps the returned key, after which Upsert updates the row. Both
 * writes run Validate first, which requires an item that has an owning invoice. Get loads an
 * item's batches, and DeleteSeNaoTiverNaLista removes stored rows whose id is absent from a given
 * list.
 */
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ClsNotaEntradaItemLote : ClsNotaFiscalItemLote, ILoteValidade
    {
        private long _id;
        private ClsNotaEntradaItem _owner;
        public bool HasNotaEntrada => false;

        public bool Inativo { get; set; } = false;

        /// <summary>
        /// For a new batch the id stays zero and both dates start at the current time. The
        /// manufacture date starts disabled, so it is stored as null unless enabled.
        /// </summary>
        public ClsNotaEntradaItemLote(ClsNotaEntradaItem pNotaItem) : base()
        {
            _owner = pNotaItem;
            DataFabricacao = DateTime.Now;
            DataValidade = DateTime.Now;
            EnabledDataFabricacao = false;
        }

        /// <summary>
        /// Used by Get and Clone; when pEnabledDataFabricacao is omitted or null, the manufacture
        /// date counts as enabled.
        /// </summary>
        public ClsNotaEntradaItemLote(long pId, ClsNotaEntradaItem pNotaItem, string pNumeroLote, DateTime pDataFabricacaoLote, DateTime pDataValidadeLote, bool? pEnabledDataFabricacao = null) : base(pNotaItem, pNumeroLote, pDataFabricacaoLote, pDataValidadeLote)
        {
            _id = pId;
            _owner = pNotaItem;
            NumeroLote = pNumeroLote;
            DataFabricacao = pDataFabricacaoLote;
            DataValidade = pDataValidadeLote;
            EnabledDataFabricacao = pEnabledDataFabricacao ?? true;
        }
        public long GetId() => _id;
        public ClsNotaEntradaItem GetOwner() => _owner;
        /// <summary>
        /// The copy keeps the id and owner, so upserting it writes to the same row as the source.
        /// </summary>
        public override ClsNotaFiscalItemLote Clone()
        {
            return new ClsNotaEntradaItemLote(pId: GetId(), pNotaItem: GetOwner(), pNumeroLote: NumeroLote, pDataFabricacaoLote: DataFabricacao, pDataValidadeLote: DataValidade, pEnabledDataFabricacao: EnabledDataFabricacao);
        }

        public void Validate()
        {
            if (_owner == null)
                throw new Exception("Produto da nota de entrada não encontrado.");
            if (_owner.GetOwner() == null)
                throw new Exception("Nota de entrada não encontrada.");
            // The limit applies to the trimmed number, which is also what Save and Update store;
            // null or empty numbers pass.
            if (!string.IsNullOrEmpty(this.NumeroLote) && this.NumeroLote.Trim().Length > 20)
                throw new Exception("Número do lote não pode ser maior que 20 caracteres.");
            if (this.DataValidade == null)
                throw new Exception("Data de validade não informada.");
            // The ordering rule compares dates only, ignoring the time, and is skipped while the
            // manufacture date is disabled.
            if (this.EnabledDataFabricacao && this.DataFabricacao != null)
            {
                if (DateTime.Compare(this.DataFabricacao.Date, this.DataValidade.Date) > 0)
                    throw new Exception("Data de fabricação não pode ser maior que a data de validade.");
            }
        }

        public override void Upsert()
        {
            if (GetId() == 0)
                Save();
            else
                Update();
        }

        public void Save()
        {
            Validate();

            string query = @"INSERT INTO nota_entrada_item_lote(
                    numero_lote,
                    data_fabricacao,
                    data_validade,
                    id_nota_entrada_item)
                VALUES (
                    @numero_lote,
                    @data_fabricacao,
                    @data_validade,
                    @id_nota_entrada_item)
                RETURNING id_nota_entrada_item_lote;";

            NpgsqlCommand comm = new NpgsqlCommand(query);
            comm.Parameters.AddWithValue("@numero_lote", NpgsqlDbType.Varchar, this.NumeroLote?.Trim());
            // A disabled manufacture date is stored as NULL; Get maps NULL back to a disabled
            // date.
            comm.Parameters.AddWithValue("@data_fabricacao", NpgsqlDbType.Date, this.EnabledDataFabricacao ? (DateTime?)this.DataFabricacao : null);
            comm.Parameters.AddWithValue("@data_validade", NpgsqlDbType.Date, this.DataValidade);
            comm.Parameters.AddWithValue("@id_nota_entrada_item", NpgsqlDbType.Bigint, _owner.GetId());

            // Storing the generated key makes later Upsert calls go to Update instead of inserting
            // a duplicate row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }
        public void Update()
        {
            Validate();

            string query =
                @"UPDATE nota_entrada_item_lote SET
                    numero_lote = @numero_lote,
                    data_fabricacao = @data_fabricacao,
                    data_validade = @data_validade,
                    id_nota_entrada_item = @id_nota_entrada_item
                WHERE id_nota_entrada_item_lote = @id_nota_entrada_item_lote";

            NpgsqlCommand comm = new NpgsqlCommand(query);
            comm.Parameters.AddWithValue("@numero_lote", NpgsqlDbType.Varchar, this.NumeroLote?.Trim());
            comm.Parameters.AddWithValue("@data_fabricacao", NpgsqlDbType.Date, this.EnabledDataFabricacao ? (DateTime?)this.DataFabricacao : null);
            comm.Parameters.AddWithValue("@data_validade", NpgsqlDbType.Date, this.DataValidade);
            // The item link is rewritten from the current owner on every update.
            comm.Parameters.AddWithValue("@id_nota_entrada_item", NpgsqlDbType.Bigint, GetOwner().GetId());
            comm.Parameters.AddWithValue("@id_nota_entrada_item_lote", NpgsqlDbType.Bigint, GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        public static List<ClsNotaEntradaItemLote> Get(ClsNotaEntradaItem pItemNotaEntrada)
        {
            // A null item, or one not yet saved (id zero), is rejected before any query runs.
            if ((pItemNotaEntrada?.GetId() ?? 0) == 0)
                throw new Exception("Item da nota de entrada não informado.");
            List<ClsNotaEntradaItemLote> lotes = new List<ClsNotaEntradaItemLote>();
            string query = @"SELECT 
                    nota_entrada_item_lote.id_nota_entrada_item_lote,
                    nota_entrada_item_lote.numero_lote,
                    nota_entrada_item_lote.data_fabricacao,
                    nota_entrada_item_lote.data_validade,
                    nota_entrada_item_lote.id_nota_entrada_item
                FROM nota_entrada_item_lote
                WHERE id_nota_entrada_item = @id_nota_entrada_item;";
            NpgsqlCommand comm = new NpgsqlCommand(query);
            comm.Parameters.AddWithValue("@id_nota_entrada_item", NpgsqlDbType.Bigint, pItemNotaEntrada.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comm, dr =>
            {
                // Each row becomes a batch tied to the passed item object. A NULL manufacture date
                // is replaced by the current time and marked disabled.
                ClsNotaEntradaItemLote lote = new ClsNotaEntradaItemLote(
                    dr.Get("id_nota_entrada_item_lote", 0L),
                    pItemNotaEntrada,
                    dr.Get<string>("numero_lote"),
                    dr.IsDBNull(dr.GetOrdinal("data_fabricacao")) ? DateTime.Now : dr.Get<DateTime>("data_fabricacao"),
                    dr.Get<DateTime>("data_validade"),
                    !dr.IsDBNull(dr.GetOrdinal("data_fabricacao")));
                lotes.Add(lote);
            }, false
            );
            return lotes;
        }
        public static void DeleteSeNaoTiverNaLista(List<ClsNotaEntradaItemLote> pListaAtualizada, ClsNotaEntradaItem pItemNotaEntrada)
        {
            var itensAtuaisBd = Get(pItemNotaEntrada);
            // Matching is by id only: rows whose id no list entry has are removed. E.g. stored ids
            // 5, 7 and 9 and a list holding 7 plus an unsaved batch with id 0 delete 5 and 9.
            List<ClsNotaEntradaItemLote> toDelete = itensAtuaisBd.Where(lote => !pListaAtualizada.Exists(loteAtualizado => loteAtualizado.GetId() == lote.GetId())).ToList();
            if (toDelete.Any())
            {
                var command = new NpgsqlCommand();
                var names = new List<string>();
                // One numbered parameter per id builds the IN list, e.g.
                // @id_nota_entrada_item_lote0, @id_nota_entrada_item_lote1; no command runs when
                // nothing is to be deleted.
                for (int i = 0; i < toDelete.Count; i++)
                {
                    names.Add($"@id_nota_entrada_item_lote{i}");
                    command.Parameters.Add("@id_nota_entrada_item_lote" + i, NpgsqlDbType.Bigint).Value = toDelete[i].GetId();
                }
                command.CommandText = "DELETE FROM nota_entrada_item_lote WHERE id_nota_entrada_item_lote in (" + string.Join(", ", names) + ");";
                ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }
        }
    }
}
