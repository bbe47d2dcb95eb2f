/*
 * Saves a count header to app_balanco_contagem with its item rows, reads counts back, and turns
 * the items into a text stream for import. Save inserts the header first and stores the id
 * returned by RETURNING, then saves each item; each item reads that id through its owner. Get runs
 * a filtered header query, then fills each header's Itens with one more query per count. Arquivo
 * joins barcodes and quantities with the separator taken from the general configuration.
 */
using FenvoVex;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using JalneRo.Padroes;

using Npgsql;
using NpgsqlTypes;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;

namespace JalneRo.Estoque.Entrada.AppBalanco
{
    class ClsContagem : IDataTreatment
    {
        private long _id;
        private DateTime _dataHoraTransmissao;
        private Nullable<long> _idEntrada;
        private List<ClsContagemItem> _itens;

        public DateTime DataHoraTransmissao { get => _dataHoraTransmissao; set => _dataHoraTransmissao = value; }
        public long? IdEntrada { get => _idEntrada; set => _idEntrada = value; }
        public List<ClsContagemItem> Itens { get => _itens; set => _itens = value; }

        public ClsContagem(long pId, DateTime pDataHoraTransmissao, Nullable<long> pIdEntrada, List<ClsContagemItem> pItens)
        {
            _id = pId;
            _dataHoraTransmissao = pDataHoraTransmissao;
            _idEntrada = pIdEntrada;
            _itens = pItens;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Writes one line per item: barcode, separator, quantity value, newline. With separator
        /// ';' and barcode 789, the line starts "789;" and ends with the quantity's text. The
        /// string is encoded as UTF-8 without a byte-order mark and wrapped in a new MemoryStream
        /// at position 0, ready to read. An empty Itens list gives an empty stream.
        /// </summary>
        public Stream Arquivo()
        {
            string arquivo = "";

            char separadorPadrao = ClsConfigGeral.GetInstancia().SeparadorImportacaoArquivoTexto;

            Itens.ForEach(it => arquivo += string.Format("{0}{1}{2}\n", it.CodigoBarra, separadorPadrao, it.QtdItem.Valor));
            return new MemoryStream(Encoding.UTF8.GetBytes(arquivo));
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// The header insert must run first because it puts the generated id into _id. Each item's
        /// insert reads GetOwner().GetId(), so items owned by this count would be written with the
        /// constructor's id if the loop ran earlier.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdInsert = new NpgsqlCommand(@"
                INSERT INTO app_balanco_contagem(
                    data_hora_transmissao, 
                    id_entrada
                ) VALUES (
                    @data_hora_transmissao, 
                    @id_entrada
                ) RETURNING 
                    id_app_balanco_contagem;", pConnection);

            cmdInsert.Parameters.AddWithValue("@data_hora_transmissao", this.DataHoraTransmissao);
            cmdInsert.Parameters.AddWithValue("@id_entrada", this.IdEntrada);

            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdInsert);

            this.Itens.ForEach(it => it.Save());
        }

        /// <summary>
        /// Copies pContagem's date and entry id onto the row identified by this object's id, so
        /// pContagem's own id is ignored and items are not touched. A null IdEntrada is added as a
        /// typed bigint parameter with no value set, not through AddWithValue.
        /// </summary>
        public void Update(ClsContagem pContagem)
        {
            NpgsqlCommand cmdUpdate = new NpgsqlCommand(@"
                UPDATE app_balanco_contagem SET 
                    data_hora_transmissao=@data_hora_transmissao, 
                    id_entrada=@id_entrada
                WHERE 
                    id_app_balanco_contagem=@id_app_balanco_contagem;");

            cmdUpdate.Parameters.AddWithValue("@id_app_balanco_contagem", this.GetId());
            cmdUpdate.Parameters.AddWithValue("@data_hora_transmissao", pContagem.DataHoraTransmissao);
            if (pContagem.IdEntrada == null)
                cmdUpdate.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint);
            else
                cmdUpdate.Parameters.AddWithValue("@id_entrada", pContagem.IdEntrada);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdUpdate);
        }

        public void Delete()
        {
            NpgsqlCommand cmdDelete = new NpgsqlCommand(@"
                DELETE FROM 
                    app_balanco_contagem
                WHERE 
                    id_app_balanco_contagem=@id_app_balanco_contagem;");

            cmdDelete.Parameters.AddWithValue("@id_app_balanco_contagem", this.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdDelete);
        }

        /// <summary>
        /// Copies the header fields but passes the same Itens list reference, so both objects share
        /// one list and changes to it show in both.
        /// </summary>
        public ClsContagem Clone()
        {
            return new ClsContagem(this.GetId(), this.DataHoraTransmissao, this.IdEntrada, this.Itens);
        }

        /// <summary>
        /// Passes null for pTemEntrada so no entry filter is added. First throws
        /// InvalidOperationException when no row has this id.
        /// </summary>
        public static ClsContagem Get(long pId)
        {
            return Get(pId, null, null).First();
        }

        public static List<ClsContagem> Get(long? pId = null, bool? pTemEntrada = false, ClsNotaEntrada pNotaEntrada = null, NpgsqlConnection pConnetion = null)
        {
            List<ClsContagem> contagens = new List<ClsContagem>() { };

            string whereType = " WHERE ";

            string sql = @"
                SELECT
                    id_app_balanco_contagem,
                    data_hora_transmissao,
                    id_entrada
                FROM
                    app_balanco_contagem";

            if(pId != null)
            {
                sql += whereType + "id_app_balanco_contagem = @id_app_balanco_contagem";
                whereType = " AND ";
            }
            if(pTemEntrada != null)
            {
                sql += whereType + "id_entrada IS " + ((pTemEntrada == true)?"NOT NULL":"NULL");
                whereType = " AND ";
            }
            if(pNotaEntrada != null)
            {
                sql += whereType + "id_entrada = @id_entrada";
                whereType = " AND ";
            }

            NpgsqlCommand cmdSelect = new NpgsqlCommand(sql, pConnetion);
            if (pId != null)
                cmdSelect.Parameters.AddWithValue("@id_app_balanco_contagem", pId);
            if (pNotaEntrada != null)
                cmdSelect.Parameters.AddWithValue("@id_entrada", pNotaEntrada.GetId());

            try
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdSelect, dr =>
                {
                    contagens.Add(new ClsContagem(dr.GetInt64(dr.GetOrdinal("id_app_balanco_contagem")),
                                           dr.GetDateTime(dr.GetOrdinal("data_hora_transmissao")),
                                           (!dr.IsDBNull(dr.GetOrdinal("id_entrada")))? dr.GetInt64(dr.GetOrdinal("id_entrada")):((long?) null),
                                           new List<ClsContagemItem>()));

                });
            }
            catch (Exception)
            {
                throw;
            }

            // Items are loaded only after the reader has finished, with one further query per
            // count. The headers built in the callback hold empty lists until this step.
            contagens.ForEach(it => it.Itens = ClsContagemItem.Get(it, null));

            return contagens;
        }

        /// <summary>
        /// EXISTS gives true when the table has at least one row and false when it is empty.
        /// </summary>
        public static bool AppBalancoUtilizado(NpgsqlConnection connection = null)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT id_app_balanco_contagem FROM app_balanco_contagem LIMIT 1);");
            cmd.Connection = connection;

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsContagem)pNovoObjeto);
        }
    }
}
