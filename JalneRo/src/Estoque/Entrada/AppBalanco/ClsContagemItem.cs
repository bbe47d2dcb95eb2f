/*
 * Stores the barcode readings of a count in app_balanco_contagem_item and loads them back for a
 * given count. Each item holds a reference to its owning ClsContagem and takes the foreign key
 * from it on insert, so the owner must already have its database id. Rows can only be inserted
 * here: Update, Delete and the interface Update all throw NotSupportedException.
 */
using FenvoVex;

using System;
using System.Collections.Generic;
using System.Text;

using JalneRo.Padroes;

using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Estoque.Entrada.AppBalanco
{
    class ClsContagemItem : IDataTreatment
    {
        private long _id;
        /// <summary>
        /// The owning count. Save reads its id as the foreign key, and Get sets it to the count
        /// passed in.
        /// </summary>
        private ClsContagem _owner;
        private DateTime _dataHoraLeitura;
        private string _codigoBarra;
        private ClsDecimal _qtdItem;

        public DateTime DataHoraLeitura { get => _dataHoraLeitura; set => _dataHoraLeitura = value; }
        public string CodigoBarra { get => _codigoBarra; set => _codigoBarra = value; }
        public ClsDecimal QtdItem { get => _qtdItem; set => _qtdItem = value; }

        public ClsContagemItem(ClsContagem pOwner, long pId, DateTime pDataHoraLeitura, string pCodigoBarra, ClsDecimal pQtdItem)
        {
            _owner = pOwner;
            _id = pId;
            _dataHoraLeitura = pDataHoraLeitura;
            _codigoBarra = pCodigoBarra;
            _qtdItem = pQtdItem;
        }


        public long GetId()
        {
            return _id;
        }

        public ClsContagem GetOwner()
        {
            return _owner;
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// The owner's id must already be the stored one; ClsContagem.Save ensures this by
        /// inserting the header first. The generated item id from RETURNING replaces _id. QtdItem
        /// must not be null, because its Valor is read for the parameter.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmdInsert = new NpgsqlCommand(@"
                INSERT INTO app_balanco_contagem_item(
                    id_app_balanco_contagem, 
                    codigo_barra,
                    qtd_item,
                    data_hora_leitura
                ) VALUES (
                    @id_app_balanco_contagem, 
                    @codigo_barra,
                    @qtd_item,
                    @data_hora_leitura
                ) RETURNING 
                    id_app_balanco_contagem_item;", pConnection);

            cmdInsert.Parameters.AddWithValue("@id_app_balanco_contagem", this.GetOwner().GetId());
            cmdInsert.Parameters.AddWithValue("@codigo_barra", this.CodigoBarra);
            cmdInsert.Parameters.AddWithValue("@qtd_item", this.QtdItem.Valor);
            cmdInsert.Parameters.AddWithValue("@data_hora_leitura", this.DataHoraLeitura);          

            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdInsert);
        }

        public void Update(ClsContagemItem pContagem)
        {
            throw new NotSupportedException();
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Selects every item row whose foreign key matches the given count's id and attaches each
        /// item to pContagem as its owner. A count with no items gives an empty list. The quantity
        /// column's decimal value is wrapped in a new ClsDecimal.
        /// </summary>
        public static List<ClsContagemItem> Get(ClsContagem pContagem, NpgsqlConnection pConnetion)
        {
            List<ClsContagemItem> contagemItens = new List<ClsContagemItem>() { };

            NpgsqlCommand cmdSelect = new NpgsqlCommand(@"
                        SELECT
                            id_app_balanco_contagem_item,
                            id_app_balanco_contagem,
                            codigo_barra,
                            qtd_item,
                            data_hora_leitura
                        FROM
                            app_balanco_contagem_item
                        WHERE 
                            id_app_balanco_contagem = @id_app_balanco_contagem
                    ", pConnetion);
            cmdSelect.Parameters.AddWithValue("@id_app_balanco_contagem", pContagem.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdSelect, dr =>
            {
                contagemItens.Add(new ClsContagemItem(pContagem, dr.GetInt64(dr.GetOrdinal("id_app_balanco_contagem_item")),
                                                      dr.GetDateTime(dr.GetOrdinal("data_hora_leitura")),
                                                      dr.GetString(dr.GetOrdinal("codigo_barra")),
                                                      new ClsDecimal(dr.GetDecimal(dr.GetOrdinal("qtd_item")), 3)));

            });

            return contagemItens;
        }

        /// <summary>
        /// Items cannot be changed through the generic interface either; the call throws
        /// NotSupportedException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            throw new NotSupportedException();
        }
    }
}
