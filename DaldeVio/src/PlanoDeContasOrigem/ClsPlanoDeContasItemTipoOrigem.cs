/*
 * Holds the single configuration record in pc_itens_tipo_origem, which links four
 * chart-of-accounts items (cliente, credores, fornecedor, funcionario), and saves it to PostgreSQL
 * through Npgsql. GetFirstOrDefault reads the table and turns each stored code into a
 * ClsPlanoDeContasItem. When no row exists it returns an empty object with id 0 instead. Upsert
 * writes the four codes back, creating the row first if the table is empty, and then replaces _id
 * with the id the database returns.
 */
using System;
using System.Data;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.PlanoDeContasOrigem
{
    public class ClsPlanoDeContasItemTipoOrigem
    {
        /// <summary>
        /// Database id. It is 0 when the object was built from an empty table, and Upsert
        /// overwrites it with the id returned by the UPDATE.
        /// </summary>
        private long _id;
        /// <summary>
        /// Any of the four items may be null. Upsert stores null as SQL NULL, and GetFirstOrDefault
        /// reads NULL back as null.
        /// </summary>
        private ClsPlanoDeContasItem _pcItemCliente;
        private ClsPlanoDeContasItem _pcItemCredores;
        private ClsPlanoDeContasItem _pcItemFornecedor;
        private ClsPlanoDeContasItem _pcItemFuncionario;

        public ClsPlanoDeContasItem PcItemCliente
        {
            get { return _pcItemCliente; }
            set { _pcItemCliente = value; }
        }

        public ClsPlanoDeContasItem PcItemCredores
        {
            get { return _pcItemCredores; }
            set { _pcItemCredores = value; }
        }

        public ClsPlanoDeContasItem PcItemFornecedor
        {
            get { return _pcItemFornecedor; }
            set { _pcItemFornecedor = value; }
        }

        public ClsPlanoDeContasItem PcItemFuncionario
        {
            get { return _pcItemFuncionario; }
            set { _pcItemFuncionario = value; }
        }

        public ClsPlanoDeContasItemTipoOrigem(long pId, ClsPlanoDeContasItem pPcItemCliente, ClsPlanoDeContasItem pPcItemCredores, ClsPlanoDeContasItem pPcItemFornecedor, ClsPlanoDeContasItem pPcItemFuncionario)
        {
            _id = pId;
            _pcItemCliente = pPcItemCliente;
            _pcItemCredores = pPcItemCredores;
            _pcItemFornecedor = pPcItemFornecedor;
            _pcItemFuncionario = pPcItemFuncionario;
        }

        /// <summary>
        /// Shallow copy: the new object gets the same id and points to the same four
        /// ClsPlanoDeContasItem instances. Assigning a property on the clone leaves the original's
        /// reference alone, but editing an item itself affects both.
        /// </summary>
        public ClsPlanoDeContasItemTipoOrigem Clone()
        {
            return new ClsPlanoDeContasItemTipoOrigem(_id, _pcItemCliente, _pcItemCredores, _pcItemFornecedor, _pcItemFuncionario);
        }

        public long GetId()
        {
            return _id;
        }

        public void Upsert()
        {
            // The INSERT adds a placeholder row only when the table has no rows at all, so the
            // UPDATE always has a row to change. The UPDATE has no WHERE clause, so it sets every
            // row in the table, and RETURNING yields the id read back as the scalar result.
            var lCmd = new NpgsqlCommand(@"
                INSERT INTO pc_itens_tipo_origem(pc_item_cliente)
                   SELECT NULL
                   WHERE NOT EXISTS(SELECT id_pc_itens_tipo_origem FROM pc_itens_tipo_origem);

                UPDATE pc_itens_tipo_origem 
                   SET 
                       pc_item_cliente=@pc_item_cliente, 
                       pc_item_credores=@pc_item_credores, 
                       pc_item_fornecedor=@pc_item_fornecedor, 
                       pc_item_funcionario=@pc_item_funcionario
                   RETURNING id_pc_itens_tipo_origem;
            ");

            // Items are saved by their Codigo as text, not by object id. A null item becomes
            // DBNull, which clears that column.
            if (PcItemCliente == null) lCmd.Parameters.Add("@pc_item_cliente", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value; else lCmd.Parameters.Add("@pc_item_cliente", NpgsqlTypes.NpgsqlDbType.Text).Value = PcItemCliente.Codigo;
            if (PcItemCredores == null) lCmd.Parameters.Add("@pc_item_credores", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value; else lCmd.Parameters.Add("@pc_item_credores", NpgsqlTypes.NpgsqlDbType.Text).Value = PcItemCredores.Codigo;
            if (PcItemFornecedor == null) lCmd.Parameters.Add("@pc_item_fornecedor", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value; else lCmd.Parameters.Add("@pc_item_fornecedor", NpgsqlTypes.NpgsqlDbType.Text).Value = PcItemFornecedor.Codigo;
            if (PcItemFuncionario == null) lCmd.Parameters.Add("@pc_item_funcionario", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value; else lCmd.Parameters.Add("@pc_item_funcionario", NpgsqlTypes.NpgsqlDbType.Text).Value = PcItemFuncionario.Codigo;

            // The scalar is cast straight to long, so the returned id must arrive as a 64-bit
            // integer or the cast throws.
            _id = (long)ClsDaldeVio.Banco.ExecutaQueryScalar(lCmd);
        }

        /// <summary>
        /// pIgnorarPrivilegios is only passed on to ClsPlanoDeContasItem.GetByCodigo for each
        /// non-null code.
        /// </summary>
        public static ClsPlanoDeContasItemTipoOrigem GetFirstOrDefault(bool pIgnorarPrivilegios)
        {
            var lCmd = new NpgsqlCommand(@"
                SELECT 
                    id_pc_itens_tipo_origem, 
                    pc_item_cliente, 
                    pc_item_credores, 
                    pc_item_fornecedor, 
                    pc_item_funcionario
                FROM pc_itens_tipo_origem;");

            // All rows are fetched but only the first is used. The query has no ORDER BY, so if
            // there are several rows, the database decides which one comes first.
            DataTable lTable = ClsDaldeVio.Banco.PreencheDataTable(lCmd, null);

            if (lTable.Rows.Count > 0)
            {
                DataRow lRow = lTable.Rows[0];

                // Each non-null column holds an item code that is looked up with its own
                // GetByCodigo call, so up to four more lookups follow this query.
                return new ClsPlanoDeContasItemTipoOrigem((long)lRow["id_pc_itens_tipo_origem"],
                                                          lRow.IsNull("pc_item_cliente") ? null : ClsPlanoDeContasItem.GetByCodigo((string)lRow["pc_item_cliente"], false, pIgnorarPrivilegios),
                                                          lRow.IsNull("pc_item_credores") ? null : ClsPlanoDeContasItem.GetByCodigo((string)lRow["pc_item_credores"], false, pIgnorarPrivilegios),
                                                          lRow.IsNull("pc_item_fornecedor") ? null : ClsPlanoDeContasItem.GetByCodigo((string)lRow["pc_item_fornecedor"], false, pIgnorarPrivilegios),
                                                          lRow.IsNull("pc_item_funcionario") ? null : ClsPlanoDeContasItem.GetByCodigo((string)lRow["pc_item_funcionario"], false, pIgnorarPrivilegios));
            }
            else
            {
                // An empty table yields an object with id 0 and no items rather than null, so
                // callers need no null check, and a later Upsert creates the row.
                return new ClsPlanoDeContasItemTipoOrigem(0, null, null, null, null);
            }
        }
    }
}
