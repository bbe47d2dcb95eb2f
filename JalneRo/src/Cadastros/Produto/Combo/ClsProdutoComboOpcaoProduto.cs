/*
 * Links one product to a combo item as a selectable option, stored in the table
 * produto_combo_opcao_produto. The Owner ClsProdutoCombo supplies id_produto_combo and Produto
 * supplies id_produto. ClsProdutoCombo.Save calls Save on each option after its own insert has set
 * the combo id.
 */
using Npgsql;
using FenvoVex;

namespace JalneRo.Cadastros.Produto.Combo
{
    public class ClsProdutoComboOpcaoProduto : IDataTreatment
    {
        private long _id = 0;
        public ClsProdutoCombo Owner { get; set; }
        public ClsProduto Produto { get; set; }
        public string DescricaoProduto => Produto?.Descricao ?? "";
        public string UnidadeProduto => Produto?.DescricaoUnidade ?? "";
        /// <summary>
        /// When Produto is null, the whole chain yields null and the text is empty; otherwise the
        /// price uses the current culture with two decimals.
        /// </summary>
        public string PrecoProduto => Produto?.PrecoVenda.ToString("N2") ?? "";
        public ClsProdutoComboOpcaoProduto(long id, ClsProduto produto, ClsProdutoCombo owner)
        {
            _id = id;
            Produto = produto;
            Owner = owner;
        }

        public ClsProdutoComboOpcaoProduto Clone(ClsProdutoCombo owner)
        {
            // The clone shares the same Produto reference, and only the owner changes.
            var clone = new ClsProdutoComboOpcaoProduto(GetId(), Produto, owner);
            return clone;
        }

        public long GetId()
        {
            return _id;
        }
        public void Save()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                INSERT INTO produto_combo_opcao_produto(
                    id_produto,
                    id_produto_combo
                ) VALUES (
                    @id_produto,
                    @id_produto_combo
                ) RETURNING 
                    id_produto_combo_opcao_produto;");

            // Produto and Owner must both be set; the owner's id is read at call time, so it has
            // to be saved first, as ClsProdutoCombo.Save does.
            cmm.Parameters.AddWithValue("@id_produto", Produto.GetId());
            cmm.Parameters.AddWithValue("@id_produto_combo", Owner.GetId());
            _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);

        }

        /// <summary>
        /// The row is found by this object's id, while the product and combo ids come from
        /// opcaoProduto, so an update can move the option to another combo.
        /// </summary>
        public void Update(ClsProdutoComboOpcaoProduto opcaoProduto)
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE produto_combo_opcao_produto SET 
                    id_produto=@id_produto, 
                    id_produto_combo=@id_produto_combo
                WHERE 
                    id_produto_combo_opcao_produto=@id_produto_combo_opcao_produto;");

            cmm.Parameters.AddWithValue("@id_produto_combo_opcao_produto", GetId());
            cmm.Parameters.AddWithValue("@id_produto", opcaoProduto.Produto.GetId());
            cmm.Parameters.AddWithValue("@id_produto_combo", opcaoProduto.Owner.GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                DELETE FROM 
                    produto_combo_opcao_produto 
                WHERE 
                    id_produto_combo_opcao_produto=@id_produto_combo_opcao_produto;");

            cmm.Parameters.AddWithValue("@id_produto_combo_opcao_produto", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object passed in is another IDataTreatment
        /// type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsProdutoComboOpcaoProduto)pNovoObjeto);
        }
    }
}
