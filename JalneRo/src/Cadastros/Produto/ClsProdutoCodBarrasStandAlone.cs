/*
 * Saves a product barcode straight to the prod_cod_barras table and deletes it from there, using a
 * caller-supplied Npgsql connection that must already be open.
 */
using Npgsql;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoCodBarrasStandAlone : ClsProdutoCodBarras
    {
        public ClsProdutoCodBarrasStandAlone(long pId, string pCodBarras, ClsProduto pOwner) : base(pId, pCodBarras, pOwner)
        {
        }

        /// <summary>
        /// Wraps an existing barcode by passing on its id, barcode text and owner.
        /// </summary>
        public ClsProdutoCodBarrasStandAlone(ClsProdutoCodBarras pCodBarras) : base(pCodBarras.GetId(), pCodBarras.CodigoBarras, pCodBarras.GetOwner())
        {
        }

        /// <summary>
        /// The row's key comes from GetId() and is not generated by the database.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            var sqlCommand = new NpgsqlCommand(@"INSERT INTO prod_cod_barras(
                        id_prod_cod_barras, 
                        codigo_barra, 
                        id_produto)
                    VALUES (
                        @id_prod_cod_barras, 
                        @codigo_barra, 
                        @id_produto);");
            sqlCommand.Connection = pConnection;
            sqlCommand.Parameters.Add("@id_prod_cod_barras", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            sqlCommand.Parameters.Add("@codigo_barra", NpgsqlTypes.NpgsqlDbType.Text).Value = CodigoBarras;
            // Links the row to the owning product by that product's id, so a null owner throws
            // here before the insert runs.
            sqlCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches on the id only; if no row has it, nothing is removed and the zero-row count is
        /// ignored.
        /// </summary>
        public void Delete(NpgsqlConnection pConnection)
        {
            var sqlCommand = new NpgsqlCommand(@"DELETE FROM prod_cod_barras WHERE id_prod_cod_barras = @id_prod_cod_barras;");
            sqlCommand.Connection = pConnection;
            sqlCommand.Parameters.Add("@id_prod_cod_barras", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            sqlCommand.ExecuteNonQuery();
        }
    }
}
