/*
 * Represents one barcode of a product and keeps it in the prod_cod_barras table. Save, Update and
 * Delete each have an overload that runs through the shared ClsBDPostgreSQL instance and one that
 * runs on a connection passed in by the caller. Save inserts the row and keeps the generated key
 * in _id. Update and Delete find the row by that key on the shared path, but by the barcode text
 * when a connection is passed.
 */
using System;
using System.Text;
using Npgsql;
using FenvoVex;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoCodBarras : IDataTreatment
    {
        /// <summary>
        /// Product this barcode belongs to; Save writes its GetId() as id_produto, so it must not
        /// be null.
        /// </summary>
        private ClsProduto _owner;
        /// <summary>
        /// Row key; Save replaces it with the value returned by the insert.
        /// </summary>
        private long _id;
        private string _codBarras;

        #region Propriedades

        public string CodigoBarras
        {
            get { return _codBarras; }
            set { _codBarras = value; }
        }

        #endregion

        #region Construtores
        /// <summary>
        /// A null owner throws, so every instance that gets built has an owner.
        /// </summary>
        public ClsProdutoCodBarras(long pId, string pCodBarras, ClsProduto pOwner)
        {
            _id = pId;
            _codBarras = pCodBarras;

            if (pOwner != null)
                _owner = pOwner;
            else throw new Exception("Owner não pode ser nulo.");
        }
        public long GetId()
        {
            return _id;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Copy keeps this id and barcode but points at pOwner, which goes through the same
        /// non-null check.
        /// </summary>
        public ClsProdutoCodBarras Clone(ClsProduto pOwner)
        {
            return new ClsProdutoCodBarras(_id, _codBarras, pOwner);
        }
        public ClsProduto GetOwner()
        {
            return _owner;
        }
        #endregion

        #region Persistência

        #region Save
        public void Save()
        {
            Save(null);
        }
        /// <summary>
        /// The insert returns the new key through RETURNING, and the cast to long needs that scalar
        /// to be a boxed Int64. With a null pConexao the shared instance runs it; otherwise it runs
        /// on pConexao.
        /// </summary>
        public void Save(NpgsqlConnection pConexao)
        {
            JalneRo.Padroes.ClsBDPostgreSQL bd = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
            StringBuilder sql = new StringBuilder();
            sql.Append("INSERT INTO prod_cod_barras( ");
            sql.Append("codigo_barra, id_produto) ");
            sql.Append("VALUES (@cod_barra, @id_produto) ");
            sql.Append("RETURNING id_prod_cod_barras;");
            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@cod_barra", NpgsqlTypes.NpgsqlDbType.Text).Value = _codBarras;
            cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();

            if (pConexao == null)
                _id = (long)bd.ExecutaQueryScalar(cmd);
            else
            {
                cmd.Connection = pConexao;
                _id = (long)cmd.ExecuteScalar();
            }
        }
        #endregion

        #region Update
        public void Update(IDataTreatment pCodBarras)
        {
            Update(pCodBarras, null);
        }
        /// <summary>
        /// pCodBarras must be a ClsProdutoCodBarras or the cast throws InvalidCastException. Its
        /// barcode is the new value, and this instance's _codBarras is the old one, which this
        /// method does not change. Example: this holds "789" and the argument holds "790". The
        /// shared path sets the row with this _id to "790". The connection path sets every row
        /// whose codigo_barra is "789" to "790".
        /// </summary>
        public void Update(IDataTreatment pCodBarras, NpgsqlConnection pConexao)
        {
            ClsProdutoCodBarras codBarras = (ClsProdutoCodBarras)pCodBarras;

            StringBuilder sql = new StringBuilder();
            sql.Append("UPDATE prod_cod_barras ");
            sql.Append("SET codigo_barra = @codigo_barra ");
            
            if (pConexao == null)
                sql.Append("WHERE id_prod_cod_barras = @id_prod_cod_barras; ");
            else
                sql.Append("WHERE codigo_barra = @codigo_barra_old; ");

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@codigo_barra", NpgsqlTypes.NpgsqlDbType.Text).Value = codBarras._codBarras;

            if (pConexao == null)
                cmd.Parameters.Add("@id_prod_cod_barras", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            else
                cmd.Parameters.Add("@codigo_barra_old", NpgsqlTypes.NpgsqlDbType.Text).Value = _codBarras; // OLD

            if (pConexao == null)
            {
                JalneRo.Padroes.ClsBDPostgreSQL bd = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
                bd.ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConexao;
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Delete
        public void Delete()
        {
            Delete(null);
        }
        /// <summary>
        /// Uses the same split as Update: the shared path deletes by _id, and a passed connection
        /// deletes every row whose codigo_barra equals this barcode.
        /// </summary>
        public void Delete(NpgsqlConnection pConexao)
        {
            StringBuilder sql = new StringBuilder("DELETE FROM prod_cod_barras WHERE ");

            if (pConexao == null)
                sql.Append("id_prod_cod_barras = @id_prod_cod_barras;");
            else
                sql.Append("codigo_barra = @codigo_barra");

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());

            if (pConexao == null)
                cmd.Parameters.Add("@id_prod_cod_barras", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            else
                cmd.Parameters.Add("@codigo_barra", NpgsqlTypes.NpgsqlDbType.Text).Value = _codBarras;

            if (pConexao == null)
            {
                JalneRo.Padroes.ClsBDPostgreSQL bd = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
                bd.ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConexao;
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #endregion
    }
}
