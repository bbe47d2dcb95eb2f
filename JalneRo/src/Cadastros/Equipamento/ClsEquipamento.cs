/*
 * Holds an equipment record and its units in memory and reads and writes them in PostgreSQL. Get
 * builds the objects from one joined query. Save inserts a new record and its units, Update writes
 * another instance's values onto this object's row and passes both unit lists to SincronizarLista,
 * and Delete removes the units before the equipment. Each write runs inside ExecutaTransacao, and
 * Update and Delete target the row whose id this object holds.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Equipamento
{
    /// <summary>
    /// Equipamento (tabela equipamento) com as suas unidades identificadas (equipamento_item).
    /// </summary>
    public class ClsEquipamento : IFrmModeloBuscaItem, IDataTreatment
    {
        #region VARIAVEIS
        /// <summary>
        /// The database key. It is 0 until Save or the reading constructor sets it, and the second
        /// delegate given to ExecutaTransacao in Save sets it back to 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// Itens returns this same list, so callers can add or remove units through it.
        /// </summary>
        private List<ClsEquipamentoItem> _itens = new List<ClsEquipamentoItem>();
        #endregion

        #region PROPRIEDADES
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public List<ClsEquipamentoItem> Itens
        {
            get { return _itens; }
        }
        #endregion

        #region CONSTRUTORES
        public ClsEquipamento()
        {
        }

        public ClsEquipamento(long pId, string pCodigo, string pDescricao)
        {
            _id = pId;
            Codigo = pCodigo;
            Descricao = pDescricao;
        }
        #endregion

        #region METODOS PUBLICOS
        public long GetId()
        {
            return _id;
        }

        public void AdicionarItem(ClsEquipamentoItem pItem)
        {
            _itens.Add(pItem);
        }

        public ClsEquipamento Clone()
        {
            // Each unit is copied through its own Clone into a separate list, with the new object
            // given as its owner.
            ClsEquipamento lClone = new ClsEquipamento(_id, Codigo, Descricao);
            _itens.ForEach(it => lClone._itens.Add(it.Clone(lClone)));
            return lClone;
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        public override string ToString()
        {
            return Descricao;
        }

        /// <summary>
        /// Only the description is required, because Save and Update fill a blank Codigo with the
        /// id.
        /// </summary>
        private void Validar()
        {
            if (string.IsNullOrWhiteSpace(Descricao))
                throw new Exception("Descrição não informada");
        }

        /// <summary>
        /// Grava o equipamento e as suas unidades numa transação; sem código, usa o id.
        /// </summary>
        public void Save()
        {
            Validar();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBD) =>
            {
                NpgsqlCommand lQuery = new NpgsqlCommand(@"INSERT INTO equipamento(equipamento_codigo, descricao) VALUES (@equipamento_codigo, @descricao) RETURNING id_equipamento;");
                // A blank code is stored as NULL at first, since the id is only known once
                // RETURNING gives it back.
                lQuery.Parameters.Add("@equipamento_codigo", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(Codigo) ? DBNull.Value : (object)Codigo.Trim();
                lQuery.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = Descricao.Trim();
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lQuery);

                // For example, a new record with a blank code that receives id 42 ends with Codigo
                // "42" in both the object and the row.
                if (string.IsNullOrWhiteSpace(Codigo))
                {
                    Codigo = _id.ToString();
                    NpgsqlCommand lCodigo = new NpgsqlCommand("UPDATE equipamento SET equipamento_codigo = @equipamento_codigo WHERE id_equipamento = @id_equipamento;");
                    lCodigo.Parameters.Add("@equipamento_codigo", NpgsqlDbType.Text).Value = Codigo;
                    lCodigo.Parameters.Add("@id_equipamento", NpgsqlDbType.Bigint).Value = _id;
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCodigo);
                }

                // Units are saved in the same transaction, after the equipment row exists.
                _itens.ForEach(it => it.Save());
            },
            () => _id = 0);
        }

        /// <summary>
        /// Grava os valores de pEquipamento na linha de this e sincroniza as unidades.
        /// </summary>
        public void Update(ClsEquipamento pEquipamento)
        {
            // Validates the incoming object rather than this one, because its values are the ones
            // written.
            pEquipamento.Validar();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBD) =>
            {
                NpgsqlCommand lQuery = new NpgsqlCommand("UPDATE equipamento SET equipamento_codigo = @equipamento_codigo, descricao = @descricao WHERE id_equipamento = @id_equipamento;");
                // A blank new code falls back to this object's id as text, the same rule Save
                // applies.
                lQuery.Parameters.Add("@equipamento_codigo", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pEquipamento.Codigo) ? _id.ToString() : pEquipamento.Codigo.Trim();
                lQuery.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pEquipamento.Descricao.Trim();
                lQuery.Parameters.Add("@id_equipamento", NpgsqlDbType.Bigint).Value = _id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lQuery);

                // Runs inside the same transaction. This object's Codigo and Descricao are not
                // changed in memory, only the row is.
                ClsStatica.SincronizarLista(_itens, pEquipamento._itens, ClsEquipamentoItem.Find);
            });
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // An argument that is not a ClsEquipamento throws InvalidCastException.
            Update((ClsEquipamento)pNovoObjeto);
        }

        public void Delete()
        {
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBD) =>
            {
                // Units go first, so no equipamento_item row is left referring to the removed id.
                NpgsqlCommand lItens = new NpgsqlCommand("DELETE FROM equipamento_item WHERE id_equipamento = @id_equipamento;");
                lItens.Parameters.Add("@id_equipamento", NpgsqlDbType.Bigint).Value = _id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lItens);

                NpgsqlCommand lQuery = new NpgsqlCommand("DELETE FROM equipamento WHERE id_equipamento = @id_equipamento;");
                lQuery.Parameters.Add("@id_equipamento", NpgsqlDbType.Bigint).Value = _id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lQuery);
            });
        }
        #endregion

        #region METODOS ESTATICOS
        /// <summary>
        /// Equipamentos com as suas unidades; código e descrição filtram quando informados
        /// (a descrição sem distinguir maiúsculas).
        /// </summary>
        public static List<ClsEquipamento> Get(string pCodigo = null, string pDescricao = null)
        {
            List<ClsEquipamento> lLista = new List<ClsEquipamento>();
            // The LEFT JOIN gives one row per unit, or one row with null unit columns for
            // equipment that has no units. The description filter is a whole-value match that
            // ignores case, so "drill" matches "DRILL" but not "DRILL X".
            NpgsqlCommand lQuery = new NpgsqlCommand(@"SELECT equipamento.id_equipamento, equipamento.equipamento_codigo, equipamento.descricao,
                    equipamento_item.id_equipamento_item, equipamento_item.identificador, equipamento_item.obs
                FROM equipamento
                LEFT JOIN equipamento_item ON equipamento_item.id_equipamento = equipamento.id_equipamento
                WHERE (@equipamento_codigo IS NULL OR equipamento.equipamento_codigo = @equipamento_codigo)
                  AND (@descricao IS NULL OR UPPER(equipamento.descricao) = UPPER(@descricao))
                ORDER BY equipamento.descricao, equipamento_item.identificador;");
            // Blank filters become NULL, which the IS NULL checks treat as no filter.
            lQuery.Parameters.Add("@equipamento_codigo", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pCodigo) ? DBNull.Value : (object)pCodigo.Trim();
            lQuery.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pDescricao) ? DBNull.Value : (object)pDescricao.Trim();

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lQuery, (dr) =>
            {
                long lId = dr.GetInt64(dr.GetOrdinal("id_equipamento"));
                // Rows for the same id are merged through a linear search, so each equipment
                // appears once. For example, two units of id 7 give one object with two Itens.
                ClsEquipamento lEquipamento = lLista.Find(it => it._id == lId);
                if (lEquipamento == null)
                {
                    lEquipamento = new ClsEquipamento(lId, dr.Get<string>("equipamento_codigo", ""), dr.Get<string>("descricao", ""));
                    lLista.Add(lEquipamento);
                }

                // A null unit id marks equipment with no units, so no item is added for that row.
                if (!dr.IsDBNull(dr.GetOrdinal("id_equipamento_item")))
                    lEquipamento._itens.Add(new ClsEquipamentoItem(dr.GetInt64(dr.GetOrdinal("id_equipamento_item")), lEquipamento,
                                                                   dr.Get<string>("identificador", ""), dr.Get<string>("obs", "")));
            });

            // Empty when nothing matches.
            return lLista;
        }
        #endregion
    }
}
