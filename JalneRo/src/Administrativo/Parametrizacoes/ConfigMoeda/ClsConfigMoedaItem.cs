/*
 * Models one currency of a currency configuration, with its symbol, name and exchange rate, and
 * persists it in config_moeda_item. Save and Update run the validation first, which requires an
 * owner, a non-blank symbol and name, and a positive rate. Save inserts a row and keeps the
 * generated id, Update writes another instance's values onto this instance's row, and Delete
 * removes the row by id. Get loads every item, or only those of one owner, on a new connection
 * that it opens and closes itself.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMoeda
{
    public class ClsConfigMoedaItem : IDataTreatment
    {
        private long _id;
        private string _simbolo;
        private string _nome;
        /// <summary>
        /// The Cotacao property reads and writes the wrapper's Valor, so this field is created up
        /// front and is never null.
        /// </summary>
        private ClsDecimal _cotacao = new ClsDecimal(0M, 5);
        private ClsConfigMoeda _owner;
        public string Simbolo { get => _simbolo; set => _simbolo = value; }
        public string Nome { get => _nome; set => _nome = value; }
        public decimal Cotacao { get => _cotacao.Valor; set => _cotacao.Valor = value; }

        /// <summary>
        /// No setter exists for the owner, so only this constructor or Clone gives an item one. An
        /// item built with the parameterless constructor fails Validar.
        /// </summary>
        public ClsConfigMoedaItem(long pId, string pSimbolo, string pNome, decimal pCotacao, ClsConfigMoeda pOwner) : this()
        {
            this._id = pId;
            this._simbolo = pSimbolo;
            this._nome = pNome;
            this._cotacao.Valor = pCotacao;
            this._owner = pOwner;
        }

        public ClsConfigMoedaItem()
        {
        }

        /// <summary>
        /// The id is kept, so the copy still refers to the same database row while pointing at a
        /// new owner.
        /// </summary>
        public ClsConfigMoedaItem Clone(ClsConfigMoeda pOwner)
        {
            return new ClsConfigMoedaItem(this.GetId(), this.Simbolo, this.Nome, this.Cotacao, pOwner);
        }

        public long GetId() { return this._id; }
        public ClsConfigMoeda GetOwner() { return this._owner; }

        /// <summary>
        /// The checks run in order and the first failure throws. The owner check comes first, so
        /// later GetOwner().GetId() calls cannot hit a null owner.
        /// </summary>
        private void Validar()
        {
            if (this.GetOwner() == null)
                throw new Exception("Configuração de moeda não carregada.");
            else if (this.Simbolo.IsNullOrWhiteSpace())
                throw new Exception("Símbolo inválido.");
            else if (this.Nome.IsNullOrWhiteSpace())
                throw new Exception("Nome inválido.");
            else if (this.Cotacao <= 0)
                throw new Exception("Valor da cotação inválida.");
        }

        public void Save()
        {
            this.Validar();
            NpgsqlCommand command = new NpgsqlCommand(@"
                INSERT INTO public.config_moeda_item(                 
                    id_config_moeda, 
                    simbolo, 
                    nome, 
                    cotacao
                )
                VALUES 
                (
                    @id_config_moeda, 
                    @simbolo, 
                    @nome, 
                    @cotacao
                ) 
                RETURNING id_config_moeda_item;"
                );
            command.Parameters.Add("@id_config_moeda", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            command.Parameters.Add("@simbolo", NpgsqlDbType.Varchar).Value = this.Simbolo;
            command.Parameters.Add("@nome", NpgsqlDbType.Varchar).Value = this.Nome;
            command.Parameters.Add("@cotacao", NpgsqlDbType.Numeric).Value = this.Cotacao;
            // RETURNING hands back the new key as the scalar. Calling Save again on an item
            // inserts another row and replaces _id with the newer key.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// The row is chosen by this item's id, but the values, including the owner, come from
        /// pMoeda, and only pMoeda is validated. For example, a.Update(b) writes b's symbol, name,
        /// rate and owner id into row a.GetId().
        /// </summary>
        public void Update(ClsConfigMoedaItem pMoeda)
        {
            pMoeda.Validar();
            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE public.config_moeda_item SET 
                    id_config_moeda=@id_config_moeda, 
                    simbolo=@simbolo, 
                    nome=@nome, 
                    cotacao=@cotacao
                WHERE 
                    id_config_moeda_item=@id_config_moeda_item;"
                );
            command.Parameters.Add("@id_config_moeda_item", NpgsqlDbType.Bigint).Value = this.GetId();
            command.Parameters.Add("@id_config_moeda", NpgsqlDbType.Bigint).Value = pMoeda.GetOwner().GetId();
            command.Parameters.Add("@simbolo", NpgsqlDbType.Varchar).Value = pMoeda.Simbolo;
            command.Parameters.Add("@nome", NpgsqlDbType.Varchar).Value = pMoeda.Nome;
            command.Parameters.Add("@cotacao", NpgsqlDbType.Numeric).Value = pMoeda.Cotacao;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public void Delete()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                DELETE FROM config_moeda_item 
                WHERE id_config_moeda_item=@id_config_moeda_item;"
                );
            command.Parameters.Add("@id_config_moeda_item", NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// The owner given to each loaded item is the pOwner argument itself, not a lookup of
        /// id_config_moeda. With no argument, every row is returned and each item has a null owner,
        /// which Validar rejects.
        /// </summary>
        public static List<ClsConfigMoedaItem> Get(ClsConfigMoeda pOwner = null)
        {
            List<ClsConfigMoedaItem> ret = new List<ClsConfigMoedaItem>();
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
                    id_config_moeda_item, 
                    id_config_moeda, 
                    simbolo, 
                    nome, 
                    cotacao
                FROM 
                    config_moeda_item",
                ClsBDPostgreSQL.GetNewConnectionEmRede(false)
                );
            string where = @"
                WHERE 
                    ";
            if (pOwner != null)
            {
                command.CommandText += where + "id_config_moeda=@id_config_moeda ";
                command.Parameters.Add("@id_config_moeda", NpgsqlDbType.Bigint).Value = pOwner.GetId();
                where = @"
                    AND ";
            }
            command.CommandText += ";";
            NpgsqlDataReader rd = null;
            try
            {
                // The command's connection is a new one, opened here and closed in the finally
                // block whatever happens.
                command.Connection.Open();
                rd = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
                while (rd.Read())
                    ret.Add(new ClsConfigMoedaItem(
                        rd.GetInt64(rd.GetOrdinal("id_config_moeda_item")),
                        rd.GetString(rd.GetOrdinal("simbolo")),
                        rd.GetString(rd.GetOrdinal("nome")),
                        rd.GetDecimal(rd.GetOrdinal("cotacao")),
                        pOwner));
            }
            finally
            {
                // The reader is closed before its connection, and each is closed only if it is
                // still open.
                if (rd != null && !rd.IsClosed)
                    rd.Close();
                if (command.Connection.State != System.Data.ConnectionState.Closed)
                    command.Connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the new object is not a ClsConfigMoedaItem.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigMoedaItem)pNovoObjeto);
        }

    }
}
