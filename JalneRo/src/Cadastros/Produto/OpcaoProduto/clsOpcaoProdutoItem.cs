using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    /// <summary>
    /// One extra option of a ClsOpcaoProduto. An id of 0 means the item has no database row yet;
    /// Save assigns the real id.
    /// </summary>
    public class ClsOpcaoProdutoItem : IDataTreatment
    {
        private long _id;
        private ClsOpcaoProduto _owner;

        private String _descricao;
        private decimal _preco;

        #region propriedades
        ///<summary>
        ///Dono da opção de poduto
        ///</summary>
        public ClsOpcaoProduto Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        ///<summary>
        ///Descrição da opção do produto. Ex.: Massa Fina, Extra Creme Cheddar, Borda Catupiry, Borda Catupiry com Bacon...
        ///</summary>
        public String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        ///<summary>
        ///Preço a mais que o produto terá caso a opção for adicionada ao produto
        ///</summary>
        public decimal Preco
        {
            get { return _preco; }
            set { _preco = value; }
        }

        ///<summary>
        ///Preco formatado para exibição
        ///</summary>
        public string PrecoDisplay
        {
            get
            {
                // A price of zero shows as an empty string instead of "R$ 0.00". For example, 2.5
                // shows as "R$ 2.50", using the current culture's decimal separator.
                if (Preco > 0)
                    return "R$ " + Preco.ToString("0.00");
                else
                    return "";
            }
        }
        #endregion

        #region constructors
        public ClsOpcaoProdutoItem(ClsOpcaoProduto owner) : this(0, owner, "", 0) { }

        ///<summary>
        ///id = 0 e owner passados como "this" irão formar um novo objeto desta classe que ainda não existe na base de dados.
        ///Apenas o construtor acima deixa a descrição e preco com valor padrao. Voce pode passar desse modo: = new ClsOpcaoProdutoItem(this);
        ///</summary>
        public ClsOpcaoProdutoItem(long id, ClsOpcaoProduto owner, String descricao, decimal preco)
        {
            _id = id;
            this.Owner = owner;
            this.Descricao = descricao;
            this.Preco = preco;
        }
        #endregion

        public ClsOpcaoProdutoItem Clone(ClsOpcaoProduto pOwner)
        {
            // The copy keeps the same id, so it still points at the same database row. Only the
            // owner changes.
            return new ClsOpcaoProdutoItem(_id, pOwner, _descricao, _preco);
        }

        #region get
        public long GetId()
        {
            return _id;
        }
        #endregion

        #region validacao
        ///<summary>
        ///Dispara excessão se não for válido
        ///</summary>
        public void Validar()
        {
            // Both checks throw before any SQL runs. A price of zero is allowed; only negative
            // prices are rejected.
            if (Descricao.IsNullOrWhiteSpace())
                throw new Exception("Descrição não informada.");

            if (Preco < 0)
                throw new Exception("Preço deve ser maior ou igual a zero.");
        }
        #endregion

        #region salvar
        public void Save()
        {
            // Save only inserts and never looks at the current id. Validation comes first so an
            // invalid item never reaches the database.
            Validar();
            var query = new NpgsqlCommand(@"
                INSERT INTO opcao_produto_item(
	                id_opcao_produto, 
	                descricao, 
	                preco
                )
                VALUES (
	                @id_opcao_produto, 
	                @descricao, 
	                @preco
                )
                RETURNING id_opcao_produto_item;
            ");

            // Owner must be set and already saved, because its id is written as the foreign key.
            query.Parameters.AddWithValue("@id_opcao_produto", Owner.GetId());
            query.Parameters.AddWithValue("@descricao", Descricao);
            query.Parameters.AddWithValue("@preco", Preco);
            // The key returned by RETURNING becomes this item's id, so Update and Delete work on
            // the new row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(query);

        }
        #endregion

        #region alterar
        /// <summary>
        /// Writes the argument's values to this item's row, found by this item's id. This object's
        /// own fields are left unchanged.
        /// </summary>
        public void Update(ClsOpcaoProdutoItem pOpcaoProdutoItem)
        {
            pOpcaoProdutoItem.Validar();

            // Only descricao and preco are updated, so moving an item to another owner is rejected
            // here rather than ignored.
            if (Owner.GetId() != pOpcaoProdutoItem.Owner.GetId()) throw new Exception("Owner não pode ser alterado.");

            var query = new NpgsqlCommand(@"
                UPDATE 
                    opcao_produto_item
                SET 
                    descricao = @descricao, 
                    preco = @preco
                WHERE 
                    id_opcao_produto_item = @id_opcao_produto_item;
            ");

            query.Parameters.AddWithValue("@descricao", pOpcaoProdutoItem.Descricao);
            query.Parameters.AddWithValue("@preco", pOpcaoProdutoItem.Preco);
            query.Parameters.AddWithValue("@id_opcao_produto_item", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // Passing any other IDataTreatment type throws an InvalidCastException.
            this.Update((ClsOpcaoProdutoItem) pNovoObjeto);
        }
        #endregion

        public void Delete()
        {
            var query = new NpgsqlCommand(@"
                DELETE FROM 
                    opcao_produto_item
                WHERE 
                    id_opcao_produto_item = @id_opcao_produto_item;
            ");

            query.Parameters.AddWithValue("@id_opcao_produto_item", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);
        }
        
    }
}
