/*
 * Links one plan-of-accounts entry to a group and carries the filtered balances that other code
 * computes for it. Its Save inserts the link row with the owner's id as read at call time. For
 * that reason the group's Save calls it only after the group row exists.
 */
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Movimentacao
{
    public class ClsFinMovimentacaoAgrupadorItem
    {
        private long _id;
        private ClsPlanoDeContasItem _pcItem;
        private ClsFinMovimentacaoAgrupador _owner;
        /// <summary>
        /// Other code fills these in directly, and they default to 0. The read-only properties
        /// below only return them.
        /// </summary>
        public decimal saldoFiltradoNegativo, saldoFiltrado, saldoFiltradoPositivo;

        public string DescricaoPcItem
        {
            get
            {
                // Descricao and Saldo are read through the linked entry on every access, so
                // _pcItem must not be null.
                return _pcItem.Descricao;
            }
        }

        public decimal SaldoPcItem
        {
            get
            {
                return _pcItem.Saldo;
            }
        }

        public decimal SaldoFiltradoNegativo
        {
            get
            {
                return saldoFiltradoNegativo;
            }
        }

        public decimal SaldoFiltrado
        {
            get
            {
                return saldoFiltrado;
            }
        }

        public decimal SaldoFiltradoPositivo
        {
            get
            {
                return saldoFiltradoPositivo;
            }
        }

        public ClsFinMovimentacaoAgrupadorItem(long pId, ClsPlanoDeContasItem pPcItem, ClsFinMovimentacaoAgrupador pOwner)
        {
            _id = pId;
            _pcItem = pPcItem;
            _owner = pOwner;
        }

        public ClsPlanoDeContasItem GetPcItem()
        {
            return _pcItem;
        }

        public void Save()
        {
            NpgsqlCommand query = new NpgsqlCommand(@"INSERT INTO pc_movimentacao_agrupador_item(id_pc_movimentacao_agrupador, pc_codigo)
                      VALUES (@id_pc_movimentacao_agrupador, @pc_codigo) RETURNING id_pc_movimentacao_agrupador_item;");

            query.Parameters.Add("@pc_codigo", NpgsqlDbType.Text).Value = _pcItem.Codigo;
            // The owner's id is read when Save runs. Before the group has been saved, it is
            // whatever id the group was constructed with.
            query.Parameters.Add("@id_pc_movimentacao_agrupador", NpgsqlDbType.Bigint).Value = _owner.GetId();

            long lastId = _id;
            try
            {
                _id = (long)ClsDaldeVio.Banco.ExecutaQueryScalar(query);
            }
            catch
            {
                // Keeps the old id if the insert fails.
                _id = lastId;
                throw;
            }
        }
    }
}
