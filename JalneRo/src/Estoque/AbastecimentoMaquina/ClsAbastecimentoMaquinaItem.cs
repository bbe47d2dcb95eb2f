/*
 * Represents one item of a machine restock: a single colorant and its quantity, stored in the
 * abastecimento_maquina_item table through the shared PostgreSQL instance. Save inserts a row and
 * stores the key the database returns in _id, and Update and Delete then find the row by that key.
 * The owner must already have an id before Save, because the owner's GetId is sent as the foreign
 * key. The Obsolete attribute has its error flag set, so any use of this class fails to compile.
 */
using System;
using System.Text;
using FenvoVex;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Cadastros.Corante;

namespace JalneRo.Estoque.AbastecimentoMaquina
{
    [Obsolete("O recurso abastecimento de máquina foi removido do sistema", true)]
    public class ClsAbastecimentoMaquinaItem : IDataTreatment , IFrmModeloBuscaItem
    {
        long _id;
        ClsAbastecimentoMaquinaFull _owner;
        ClsCorante _corante;
        /// <summary>
        /// Quantity wrapper built with the number of decimal places taken from the colorant's unit.
        /// </summary>
        ClsDecimal _qtdCorante;

        public decimal QtdCorante
        {
            get { return _qtdCorante.Valor; }
            set { _qtdCorante.Valor = value; }
        }

        public string codigoCorante
        {
            get { return _corante.Codigo; }
        }

        public string DescCorante
        {
            get { return _corante.Descricao; }
        }

        public string DescUnidade
        {
            get { return _corante.Unidade.Descricao; }
        }

        public ClsAbastecimentoMaquinaItem(long pId, ClsAbastecimentoMaquinaFull pOwner, ClsCorante pCorante, decimal pQtdCorante)
        {
            _id = pId;
            _owner = pOwner;
            _corante = pCorante;
            // Precision falls back to 0 when the colorant or its unit is null. For example, a unit
            // with NumeroCasasDecimais 3 gives 3 places, and no unit gives 0.
            _qtdCorante = new ClsDecimal(pQtdCorante, (pCorante == null ? 0 : (pCorante.Unidade == null ? 0 : pCorante.Unidade.NumeroCasasDecimais)));
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Copies the id, the colorant reference and the quantity value under the given owner. The
        /// colorant object is shared, not copied, and the ref argument is never reassigned.
        /// </summary>
        public ClsAbastecimentoMaquinaItem Clone(ref ClsAbastecimentoMaquinaFull pOwner)
        {
            return new ClsAbastecimentoMaquinaItem(this._id, pOwner, this._corante, this._qtdCorante.Valor);
        }

        internal ClsCorante GetCorante()
        {
            return _corante;
        }

        public void Save()
        {
            ClsBDPostgreSQL Banco = (ClsBDPostgreSQL)ClsBDPostgreSQL.GetInstancia();
            StringBuilder Sql = new StringBuilder();
            Sql.Append("INSERT INTO abastecimento_maquina_item(");
            Sql.Append("id_abastecimento_maquina, ");
            Sql.Append("id_corante, ");
            Sql.Append("qtd_corante, ");
            Sql.Append("preco_custo_corante, ");
            Sql.Append("outros_custos_corante, ");
            Sql.Append("preco_venda_corante) ");
            Sql.Append("VALUES (");
            Sql.Append("@id_abastecimento_maquina, ");
            Sql.Append("@id_corante, ");
            Sql.Append("@qtd_corante, ");
            Sql.Append("@preco_custo_corante, ");
            Sql.Append("@outros_custos_corante, ");
            Sql.Append("@preco_venda_corante) ");
            Sql.Append("RETURNING id_abastecimento_maquina_item;");

            NpgsqlCommand Comando = new NpgsqlCommand(Sql.ToString());
            Comando.Parameters.Add("@id_abastecimento_maquina", NpgsqlDbType.Bigint).Value = _owner.GetId();
            Comando.Parameters.Add("@id_corante", NpgsqlDbType.Bigint).Value = _corante.GetId();
            Comando.Parameters.Add("@qtd_corante", NpgsqlDbType.Numeric).Value = _qtdCorante.Valor;
            // The cost, other-cost and sale prices are read from the colorant when Save runs. The
            // row keeps those values even if the colorant's prices change later.
            Comando.Parameters.Add("@preco_custo_corante", NpgsqlDbType.Numeric).Value = _corante.PrecoCusto;
            Comando.Parameters.Add("@outros_custos_corante", NpgsqlDbType.Numeric).Value = _corante.OutrosCustos;
            Comando.Parameters.Add("@preco_venda_corante", NpgsqlDbType.Numeric).Value = _corante.PrecoVenda;

            // The RETURNING clause yields the new row's key, which replaces whatever id was passed
            // to the constructor.
            _id = (long)Banco.ExecutaQueryScalar(Comando);
        }

        /// <summary>
        /// Writes only the quantity, which it takes from pNovoObjeto, while the row is chosen by
        /// this item's own _id. pNovoObjeto must be a ClsAbastecimentoMaquinaItem, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL Banco = (ClsBDPostgreSQL)ClsBDPostgreSQL.GetInstancia();
            StringBuilder Sql = new StringBuilder();
            Sql.Append("UPDATE abastecimento_maquina_item ");
            Sql.Append("SET ");
            Sql.Append("qtd_corante = @qtd_corante ");
            Sql.Append("WHERE id_abastecimento_maquina_item = @id_abastecimento_maquina_item;");

            NpgsqlCommand Comando = new NpgsqlCommand(Sql.ToString());
            Comando.Parameters.Add("@qtd_corante", NpgsqlDbType.Numeric).Value = ((ClsAbastecimentoMaquinaItem)pNovoObjeto)._qtdCorante.Valor;
            Comando.Parameters.Add("@id_abastecimento_maquina_item", NpgsqlDbType.Bigint).Value = _id;

            Banco.ExecutaQuery(Comando);
        }

        public void Delete()
        {
            ClsBDPostgreSQL Banco = (ClsBDPostgreSQL)ClsBDPostgreSQL.GetInstancia();
            StringBuilder Sql = new StringBuilder();
            Sql.Append("DELETE FROM abastecimento_maquina_item ");
            Sql.Append("WHERE id_abastecimento_maquina_item = @id_abastecimento_maquina_item;");

            NpgsqlCommand Comando = new NpgsqlCommand(Sql.ToString());
            Comando.Parameters.Add("@id_abastecimento_maquina_item", NpgsqlDbType.Bigint).Value = this._id;

            Banco.ExecutaQuery(Comando);
        }

        /// <summary>
        /// The interface version of Clone keeps the current owner.
        /// </summary>
        public IFrmModeloBuscaItem Clone()
        {
            return Clone(ref _owner);
        }
    }
}
