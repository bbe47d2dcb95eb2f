/*
 * Maps rows of the dados_empresa_disponibilidades table to objects that pair a database id with a
 * chart-of-accounts item. Save inserts the item's code and keeps the id that PostgreSQL returns.
 * Update and Delete then target that stored _id. Get reads every row, or only the rows for one
 * code, in id order and rebuilds each item with GetByCodigo. GetDisponibilidadesPcItem joins each
 * row's item and all of its descendants into one list without repeats.
 */
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.Linq;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Padroes.EqualityComparer;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Financeiro.Adm
{
    public class ClsFinanceiroAdmDisponibilidade
    {
        /// <summary>
        /// The database key. It holds whatever the constructor received until Save overwrites it
        /// with the RETURNING value, and Update and Delete use it in their WHERE clause.
        /// </summary>
        private long _id;
        private ClsPlanoDeContasItem _pcItem;

        public string Display
        {
            get
            {
                // The grid column binds to "Display", so a missing item shows an empty cell
                // instead of failing.
                return _pcItem?.DescricaoCompleta ?? "";
            }
        }

        public ClsPlanoDeContasItem PcItem { get => _pcItem; set => _pcItem = value; }

        #region Construtores

        public ClsFinanceiroAdmDisponibilidade(long id, ClsPlanoDeContasItem pcItem)
        {
            _id = id;
            _pcItem = pcItem;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// MemberwiseClone is shallow: the copy gets its own _id and _pcItem fields but shares the
        /// same ClsPlanoDeContasItem instance, so changing that item's members affects both.
        /// </summary>
        public ClsFinanceiroAdmDisponibilidade Clone()
        {
            return (ClsFinanceiroAdmDisponibilidade)MemberwiseClone();
        }

        public long GetId()
        {
            return _id;
        }

        public List<ClsPlanoDeContasItem> GetTodosPcItensRecursivamente()
        {
            // DaldeVio has no GetPcItemRecursivo any more: the item is reloaded with its whole
            // sub-tree and flattened, the item itself first and then its descendants.
            var lista = new List<ClsPlanoDeContasItem>();
            // PcItem must be set. Here GetByCodigo gets true, while Get passes false.
            AdicionarRecursivamente(ClsPlanoDeContasItem.GetByCodigo(PcItem.Codigo, true), lista);
            return lista;
        }

        /// <summary>
        /// Depth-first, parent before children: A with children B (which has child C) and D gives
        /// A, B, C, D. A null GetSubItens counts as having no children.
        /// </summary>
        private static void AdicionarRecursivamente(ClsPlanoDeContasItem pItem, List<ClsPlanoDeContasItem> pLista)
        {
            pLista.Add(pItem);
            if (pItem.GetSubItens() != null)
                foreach (var sub in pItem.GetSubItens())
                    AdicionarRecursivamente(sub, pLista);
        }

        private void Validar()
        {
            if (_pcItem == null)
                throw new Exception("Conta cartão não informada.");
        }

        public void Save()
        {
            Validar();

            NpgsqlCommand nCommand = new NpgsqlCommand(@"
                INSERT INTO dados_empresa_disponibilidades(
                    pc_item
                ) VALUES (
                    @pc_item
                ) RETURNING 
                    id_dados_empresa_disponibilidades;");

            // Only the item's code is stored, not the item object.
            nCommand.Parameters.Add("@pc_item", NpgsqlDbType.Text).Value = _pcItem.Codigo;

            // The scalar result is the new row's id, cast to long.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(nCommand);
        }

        public void Update(ClsFinanceiroAdmDisponibilidade pDisponibilidade)
        {
            // The argument is validated and supplies the new code, while this instance supplies
            // the id. Call it on the stored row and pass the edited copy.
            pDisponibilidade.Validar();

            NpgsqlCommand nCommand = new NpgsqlCommand(@"
                UPDATE dados_empresa_disponibilidades SET 
                    pc_item=@pc_item
                WHERE 
                    id_dados_empresa_disponibilidades=@id_dados_empresa_disponibilidades;");
            nCommand.Parameters.Add("@id_dados_empresa_disponibilidades", NpgsqlDbType.Bigint).Value = _id;
            nCommand.Parameters.Add("@pc_item", NpgsqlDbType.Text).Value = pDisponibilidade.PcItem.Codigo;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(nCommand);
        }

        public void Delete()
        {
            NpgsqlCommand nCommand = new NpgsqlCommand(@"
                DELETE FROM dados_empresa_disponibilidades 
                WHERE id_dados_empresa_disponibilidades=@id_dados_empresa_disponibilidades;");
            nCommand.Parameters.Add("@id_dados_empresa_disponibilidades", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(nCommand);
        }

        public static List<ClsPlanoDeContasItem> GetDisponibilidadesPcItem()
        {
            // If two rows' subtrees both contain item X, X appears once, at its first position.
            // Which items count as equal is decided by ClsPlanoDeContasItemComparer.
            return Get().SelectMany(it => it.GetTodosPcItensRecursivamente())
                .Distinct(new ClsPlanoDeContasItemComparer())
                .ToList();
        }

        public static List<ClsFinanceiroAdmDisponibilidade> Get(string pContaDisponibilidade = null)
        {
            List<ClsFinanceiroAdmDisponibilidade> disponibilidades = new List<ClsFinanceiroAdmDisponibilidade>();
            NpgsqlCommand nCommand = new NpgsqlCommand(@"
                SELECT 
                    id_dados_empresa_disponibilidades, 
                    pc_item 
                FROM 
                    dados_empresa_disponibilidades",
                    ClsBDPostgreSQL.GetNewConnectionEmRede());
            string where = @"
                WHERE ";

            // A null, empty or whitespace code applies no filter and returns every row.
            if (!String.IsNullOrWhiteSpace(pContaDisponibilidade))
            {
                nCommand.CommandText += where + "pc_item = @pc_item ";
                nCommand.Parameters.Add("@pc_item", NpgsqlDbType.Text).Value = pContaDisponibilidade;
                where = @"
                    AND ";
            }

            nCommand.CommandText += @"
                ORDER BY 
                    id_dados_empresa_disponibilidades ASC;";

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(nCommand, dr =>
            {
                // Each row is loaded as a new instance, so objects from separate Get calls are
                // never the same instances.
                disponibilidades.Add(new ClsFinanceiroAdmDisponibilidade(
                    dr.GetInt64(dr.GetOrdinal("id_dados_empresa_disponibilidades")),
                    ClsPlanoDeContasItem.GetByCodigo(
                        dr.GetString(dr.GetOrdinal("pc_item")), false)
                    ));
            }, true);

            return disponibilidades;
        }

        #endregion
    }
}
