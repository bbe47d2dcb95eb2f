/*
 * Limits an entrada CFOP rule to one product type and stores that choice as a row in
 * config_nota_entrada_cfop_tipo_produto, keyed to the owner rule's id. The owner's Contem and
 * Validar read GetTipoProduto. The owner's Save and Update call this class's Save, and its list
 * reconciliation uses Find here.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System.Collections.Generic;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ClsConfigNotaEntradaCfopTipoProduto : FenvoVex.IDataTreatment
    {
        private long _id;
        private ClsConfigNotaEntradaCfop _owner;
        private EnumTipoProduto _tipoProduto;

        public string TipoProdutoDisplay
        {
            get { return ClsStatica.ClsEnums.ObterDescricao(_tipoProduto); }
        }

        /// <summary>
        /// Nothing is checked here. Save dereferences the owner, so the owner must be non-null by
        /// the time Save runs.
        /// </summary>
        public ClsConfigNotaEntradaCfopTipoProduto(long pId, ClsConfigNotaEntradaCfop pOwner, EnumTipoProduto pTipoProduto)
        {
            this._id = pId;
            this._owner = pOwner;
            this._tipoProduto = pTipoProduto;
        }

        /// <summary>
        /// Keeps the id and product type and points at the new owner, so Find pairs the copy with
        /// its source.
        /// </summary>
        public ClsConfigNotaEntradaCfopTipoProduto Clone(ClsConfigNotaEntradaCfop pOwner)
        {
            return new ClsConfigNotaEntradaCfopTipoProduto(this._id, pOwner, this._tipoProduto);
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsConfigNotaEntradaCfop GetOwner()
        {
            return this._owner;
        }

        public EnumTipoProduto GetTipoProduto()
        {
            return this._tipoProduto;
        }

        /// <summary>
        /// The enum is stored as its integer value, so renumbering EnumTipoProduto members would
        /// change what stored rows mean. The owner must be saved first so its id exists.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_nota_entrada_cfop_tipo_produto(
                        id_config_nota_entrada_cfop, 
                        tipo_produto)
                    VALUES (
                        @id_config_nota_entrada_cfop, 
                        @tipo_produto)
                    RETURNING id_config_nota_entrada_cfop_tipo_produto;");

            cmd.Parameters.Add("@id_config_nota_entrada_cfop", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@tipo_produto", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)this.GetTipoProduto();

            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Only tipo_produto is updated, keyed by this object's id; the owner link is not
        /// rewritten.
        /// </summary>
        public void Update(ClsConfigNotaEntradaCfopTipoProduto pConfigCfopTipoProduto)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_nota_entrada_cfop_tipo_produto
                        SET tipo_produto = @tipo_produto
                    WHERE id_config_nota_entrada_cfop_tipo_produto = @id_config_nota_entrada_cfop_tipo_produto;");

            cmd.Parameters.Add("@tipo_produto", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pConfigCfopTipoProduto.GetTipoProduto();
            cmd.Parameters.Add("@id_config_nota_entrada_cfop_tipo_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_nota_entrada_cfop_tipo_produto 
                    WHERE id_config_nota_entrada_cfop_tipo_produto = @id_config_nota_entrada_cfop_tipo_produto;");

            cmd.Parameters.Add("@id_config_nota_entrada_cfop_tipo_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Casts both sides and compares ids, so an item of another type in the list throws
        /// InvalidCastException.
        /// </summary>
        internal static FenvoVex.IDataTreatment Find(List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
        {
            return pList.Find(delegate (FenvoVex.IDataTreatment it)
            {
                return ((ClsConfigNotaEntradaCfopTipoProduto)it).GetId() == ((ClsConfigNotaEntradaCfopTipoProduto)pObject).GetId();
            });
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsConfigNotaEntradaCfopTipoProduto)pNovoObjeto);
        }
    }
}
