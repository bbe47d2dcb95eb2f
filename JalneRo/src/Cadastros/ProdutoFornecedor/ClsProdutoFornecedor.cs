/*
 * Maps one supplier-to-product link, stored in the produto_fornecedor table, between an in-memory
 * object and PostgreSQL. Save replaces any row with the same product, supplier, code, unit and
 * barcode and records the new id. Update and Delete act on the row whose id this instance holds,
 * and the static Get builds a filtered SELECT and turns each row back into an object. Products and
 * suppliers are found by subqueries on their sync code and supplier code rather than by stored
 * ids. Every command goes through the ClsBDPostgreSQL singleton, and Get must close its reader
 * before it loads each row's product.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalneRo.Cadastros.ProdutoFornecedor
{
    /// <summary>
    /// Holds the product and supplier references plus the supplier's own code, barcode, unit and
    /// quantity for that product; the product and supplier are required, and only the product
    /// reference can be replaced, which Get does after reading.
    /// </summary>
    public class ClsProdutoFornecedor : IDataTreatment
    {
        private long _id;
        private ClsProduto _produto;
        private readonly ClsFornecedor _fornecedor;
        private string _codigo;
        private string _codBarras;
        private string _unidade;
        private decimal _qtdProduto = 1;
        private bool _informadoManualmente = true;

        /// <summary>
        /// These three read through the product and supplier references, so they reflect whatever
        /// those objects hold when called.
        /// </summary>
        public string DescricaoProduto => _produto.CodigoEDescricao;
        public string UnidadeProduto => _produto.DescricaoUnidade;
        public string NomeFornecedor => _fornecedor.RazaoSocial;
        /// <summary>
        /// Null, empty or whitespace-only codes read back as "", so Trim and comparisons on these
        /// properties never see null.
        /// </summary>
        public string Codigo { get => String.IsNullOrWhiteSpace(_codigo) ? "" : _codigo; set => _codigo = value; }
        public string CodBarras { get => String.IsNullOrWhiteSpace(_codBarras) ? "" : _codBarras; set => _codBarras = value; }
        public string Unidade { get => _unidade; set => _unidade = value; }
        public decimal QtdProduto { get => _qtdProduto; set => _qtdProduto = value; }
        public bool InformadoManualmente { get => _informadoManualmente; set => _informadoManualmente = value; }


        /// <summary>
        /// Rejects a missing product or supplier up front; the other values are stored as given and
        /// only checked by Validar before a save or update.
        /// </summary>
        public ClsProdutoFornecedor(long pId, ClsProduto pProduto, ClsFornecedor pFornecedor, string pCodigo, string pUnidade, decimal pQtdProduto, string pCodBarras, bool pInformadoManualmente)
        {
            if (pProduto == null) throw new Exception("Produto não informado.");
            if (pFornecedor == null) throw new Exception("Fornecedor não informado.");
            this._id = pId;
            this._produto = pProduto;
            this._fornecedor = pFornecedor;
            this._codigo = pCodigo;
            this._codBarras = pCodBarras;
            this._unidade = pUnidade;
            this._qtdProduto = pQtdProduto;
            this._informadoManualmente = pInformadoManualmente;
        }

        /// <summary>
        /// Copies the scalar values but passes the same product and supplier objects, so the clone
        /// shares them with the original.
        /// </summary>
        public ClsProdutoFornecedor Clone()
        {
            return new ClsProdutoFornecedor(this._id, this._produto, this._fornecedor, this._codigo, this._unidade, this._qtdProduto, this._codBarras, this._informadoManualmente);
        }

        #region Gets e Sets

        public long GetId()
        {
            return this._id;
        }

        public void SetId(long pId)
        {
            this._id = pId;
        }

        public ClsProduto GetProduto()
        {
            return this._produto;
        }

        public ClsFornecedor GetFornecedor()
        {
            return this._fornecedor;
        }
        #endregion

        /// <summary>
        /// Runs before each write so the Trim calls in Save and Update never act on a null code or
        /// unit; a blank code or unit stops the write with an exception.
        /// </summary>
        private void Validar()
        {
            if (String.IsNullOrWhiteSpace(this._codigo)) throw new Exception("Código não informado.");
            if (String.IsNullOrWhiteSpace(this._unidade)) throw new Exception("Unidade não informada.");
            if (this.CodBarras == null) throw new Exception("Código de barras inválido.");
        }

        #region INSERT

        public void Save()
        {
            this.Save(null);
        }

        /// <summary>
        /// The DELETE and INSERT run as one command, so a row with the same product, supplier,
        /// code, unit and barcode is dropped and rewritten with the current quantity, and the id
        /// from RETURNING replaces _id. For example, saving code "X1 " with unit "UN" twice leaves
        /// one row, with code "X1" and the later quantity.
        /// </summary>
        public void Save(Npgsql.NpgsqlConnection pConnection)
        {
            Validar();

            //EXCLUI O PRODUTO_FORNECEDOR CASO JÁ EXISTA O MESMO VINCULO COM OUTROS DADOS DIFERENTES,
            //ASSIM O PRODUTO_FONRECEDOR VAI APENAS ATUALIZAR SEM DUPLICAR
            String sql = @"
                DELETE FROM produto_fornecedor 
                WHERE 
                    id_produto = (select id_produto from produto where codigo_sinc = @codigo_sinc) AND
                    id_fornecedor = (select id_fornecedor From fornecedor where fornecedor_codigo = @fornecedor_codigo) AND
                    codigo = @codigo AND 
                    unidade = @unidade AND
                    codigo_barra = @codigo_barra;

                INSERT INTO produto_fornecedor(id_produto, id_fornecedor, codigo, unidade, qtd_produto, codigo_barra)
                VALUES (
                    (select id_produto from produto where codigo_sinc = @codigo_sinc), 
                    (select id_fornecedor From fornecedor where fornecedor_codigo = @fornecedor_codigo), 
                    @codigo, 
                    @unidade, 
                    @qtd_produto, 
                    @codigo_barra)
                RETURNING id_produto_fornecedor;";

            var c = new Npgsql.NpgsqlCommand(sql, pConnection);
            // The product is located by CodigoSinc and the supplier by its Codigo, both through
            // subqueries that the DELETE and the INSERT repeat.
            c.Parameters.Add("@codigo_sinc", NpgsqlDbType.Text).Value = this._produto.CodigoSinc;
            c.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Bigint).Value = this._fornecedor.Codigo;
            // Values are trimmed before sending, so stored codes carry no surrounding spaces and
            // the DELETE compares against the same trimmed form.
            c.Parameters.Add("@codigo", NpgsqlDbType.Text).Value = this._codigo.Trim();
            c.Parameters.Add("@codigo_barra", NpgsqlDbType.Text).Value = this.CodBarras.Trim();
            c.Parameters.Add("@unidade", NpgsqlDbType.Text).Value = this._unidade.Trim();
            c.Parameters.Add("@qtd_produto", NpgsqlDbType.Numeric).Value = this._qtdProduto;

            //O COMANDO FOI ESCRITO DESSE JEITO PARA RETONAR O ID
            this._id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(c);
        }

        #endregion

        #region UPDATE

        public void Update(ClsProdutoFornecedor pProdutoFornecedor)
        {
            Update(pProdutoFornecedor, null);
        }

        /// <summary>
        /// The new values come from pProdutoFornecedor, while the row changed is the one whose id
        /// this instance holds; the product and supplier links of the row are not touched.
        /// </summary>
        public void Update(ClsProdutoFornecedor pProdutoFornecedor, Npgsql.NpgsqlConnection pConnection)
        {
            // Validates the incoming object rather than this one, since its values are the ones
            // written.
            pProdutoFornecedor.Validar();

            String sql = "UPDATE produto_fornecedor\r\n                SET \r\n                    codigo = @codigo, \r\n                    unidade = @unidade, \r\n                    qtd_produto = @qtd_produto,\r\n                    codigo_barra = @codigo_barra\r\n                WHERE id_produto_fornecedor = @id_produto_fornecedor;";

            var c = new Npgsql.NpgsqlCommand(sql, pConnection);
            c.Parameters.Add("@codigo", NpgsqlDbType.Text).Value = pProdutoFornecedor._codigo.Trim();
            c.Parameters.Add("@unidade", NpgsqlDbType.Text).Value = pProdutoFornecedor._unidade.Trim();
            c.Parameters.Add("@qtd_produto", NpgsqlDbType.Numeric).Value = pProdutoFornecedor._qtdProduto;
            c.Parameters.Add("@codigo_barra", NpgsqlDbType.Text).Value = pProdutoFornecedor.CodBarras.Trim();

            // Uses this instance's id, not the argument's, to choose the row.
            c.Parameters.Add("@id_produto_fornecedor", NpgsqlDbType.Bigint).Value = this.GetId();
            
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(c);
        }

        #endregion

        #region DELETE

        /// <summary>
        /// Removes only the row with this instance's id; the object keeps its fields and id
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            Npgsql.NpgsqlCommand c = new Npgsql.NpgsqlCommand("DELETE FROM produto_fornecedor WHERE id_produto_fornecedor = @id_produto_fornecedor;");
            c.Parameters.Add("@id_produto_fornecedor", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(c);
        }
        #endregion

        #region Select
        /// <summary>
        /// Retorna todos os produtosFornecedor de um fornecedor.
        /// </summary>
        /// <param name="pFornecedor">Fornecedor Obrigatório</param>
        public static List<ClsProdutoFornecedor> Get(ClsFornecedor pFornecedor)
        {
            // Passing null for every other filter returns all links of this supplier, each sharing
            // the pFornecedor object.
            return Get(pFornecedor, null, null, null, null, null);
        }

        /// <summary>
        /// Retorna todos os produtosFornecedor de um produto.
        /// </summary>
        /// <param name="pProduto">Produto Obrigatório</param>
        public static List<ClsProdutoFornecedor> Get(ClsProduto pProduto, Npgsql.NpgsqlConnection pConnection)
        {
            return Get(null, pProduto, null, null, null, pConnection);
        }

        /// <summary>
        /// Retorna todos os produtosFornecedor de um produto.
        /// </summary>
        /// <param name="pProduto">Produto Obrigatório</param>
        public static List<ClsProdutoFornecedor> Get(ClsProduto pProduto)
        {
            return Get(null, pProduto, null, null, null, null);
        }

        /// <summary>
        /// Retorna todos os produtosFornecedor de um fornecedor e com o mesmo código.
        /// </summary>
        /// <param name="pFornecedor">Fornecedor obrigatório</param>
        /// <param name="pCodigo">Código</param>
        public static List<ClsProdutoFornecedor> Get(ClsFornecedor pFornecedor, string pCodigo)
        {
            return Get(pFornecedor, null, pCodigo, null, null, null);
        }
        /// <summary>
        /// Retorna todos os produtosFornecedor de um fornecedor e com o mesmo código e unidade.
        /// </summary>
        /// <param name="pFornecedor">Fornecedor obrigatório</param>
        /// <param name="pCodigo">Código</param>
        /// <param name="pUnidade">Unidade</param>
        public static List<ClsProdutoFornecedor> Get(ClsFornecedorFull pFornecedor, string pCodigo, string pUnidade)
        {
            return Get(pFornecedor, null, pCodigo, pUnidade, null, null);
        }

        /// <summary>
        /// Retorna todos os produtosFornecedor de um fornecedor e com o mesmo código, unidade e código de barras.
        /// </summary>
        /// <param name="pFornecedor">Fornecedor obrigatório</param>
        /// <param name="pCodigo">Código</param>
        /// <param name="pUnidade">Unidade</param>
        /// <param name="pCodBarras">Código de barras</param>
        public static List<ClsProdutoFornecedor> Get(ClsFornecedorFull pFornecedor, string pCodigo, string pUnidade, string pCodBarras)
        {
            return Get(pFornecedor, null, pCodigo, pUnidade, pCodBarras, null);
        }

        /// <summary>
        /// Each filter is added only when its argument is given, joined with AND; with all filters
        /// null the query has no WHERE and returns every link. Example: a supplier with Codigo 7
        /// and pCodigo " A1 " give WHERE id_fornecedor = (subquery for 7) AND codigo = 'A1'.
        /// </summary>
        public static List<ClsProdutoFornecedor> Get(ClsFornecedor pFornecedor, ClsProduto pProduto, string pCodigo, string pUnidade, string pCodBarras, Npgsql.NpgsqlConnection pConnection = null)
        {
            List<ClsProdutoFornecedor> l = new List<ClsProdutoFornecedor>();
            var c = new Npgsql.NpgsqlCommand();
            c.Connection = pConnection;
            // Holds " WHERE " until the first filter is appended, then " AND " for every later
            // one.
            String concat = " WHERE ";
            StringBuilder sql = new StringBuilder("SELECT \r\n                        produto_fornecedor.id_produto_fornecedor, \r\n                        produto_fornecedor.id_produto, \r\n                        produto_fornecedor.codigo, \r\n                        produto_fornecedor.unidade, \r\n                        produto_fornecedor.qtd_produto,\r\n                        produto_fornecedor.codigo_barra,\r\n                        produto_fornecedor.id_fornecedor");
            // Without a supplier argument each row needs its own supplier, so its columns are
            // selected and the fornecedor table is joined; with one, every result reuses the
            // passed object.
            if (pFornecedor == null)
            {
                sql.Append(" ,fornecedor.fornecedor_codigo, \r\n                    fornecedor.inativo, \r\n                    fornecedor.razao_social, \r\n                    fornecedor.nome_fantasia, \r\n                    fornecedor.cpf_cnpj");
            }

            sql.Append(" FROM produto_fornecedor");

            if (pFornecedor == null)
                sql.Append(" INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto_fornecedor.id_fornecedor");


            if (pFornecedor != null)
            {
                sql.Append(concat + "id_fornecedor = (select id_fornecedor From fornecedor where fornecedor_codigo = @fornecedor_codigo)");
                c.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Bigint).Value = pFornecedor.Codigo;
                concat = " AND ";
            }
            if (pProduto != null)
            {
                sql.Append(concat + "id_produto = (select id_produto from produto where codigo_sinc = @codigo_sinc)");
                c.Parameters.Add("@codigo_sinc", NpgsqlDbType.Text).Value = pProduto.CodigoSinc;
                concat = " AND ";
            }
            // A blank code or unit means no filter, but the barcode filter applies to any non-null
            // value, so "" selects only rows whose barcode is empty.
            if (!String.IsNullOrWhiteSpace(pCodigo))
            {
                sql.Append(concat + "codigo = @codigo");
                c.Parameters.Add("@codigo", NpgsqlDbType.Text).Value = pCodigo.Trim();
                concat = " AND ";
            }
            if (pCodBarras != null)
            {
                sql.Append(concat + "codigo_barra = @codigo_barra");
                c.Parameters.Add("@codigo_barra", NpgsqlDbType.Text).Value = pCodBarras.Trim();
                concat = " AND ";
            }
            if (!String.IsNullOrWhiteSpace(pUnidade))
            {
                sql.Append(concat + "unidade = @unidade");
                c.Parameters.Add("@unidade", NpgsqlDbType.Text).Value = pUnidade.Trim();
                concat = " AND ";
            }
            sql.Append(";");

            c.CommandText = sql.ToString();

            Npgsql.NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(c);

            // Kept in the same order as l, so index i pairs each link with its own product id for
            // the loop after the reader closes.
            var idsProduto = new List<long>();
            while (dr.Read())
            {
                // Each link's product is read by ClsProduto.GetById once the reader is closed (the
                // shared connection runs one command at a time), so reading N links costs N additional
                // product lookups.
                idsProduto.Add(dr.GetInt64(dr.GetOrdinal("id_produto")));
                // A blank ClsProduto fills the product slot until the loop below replaces it;
                // InformadoManualmente is always true for loaded rows, and null code or barcode
                // columns become null fields that the properties report as "".
                l.Add(new ClsProdutoFornecedor(
                    dr.GetInt64(dr.GetOrdinal("id_produto_fornecedor")),
                    new JalneRo.Cadastros.Produto.ClsProduto(),
                    pFornecedor != null ? pFornecedor : new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                        dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                        dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                        dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj"))),
                        dr.IsDBNull(dr.GetOrdinal("codigo")) ? null : dr.GetString(dr.GetOrdinal("codigo")),
                        dr.GetString(dr.GetOrdinal("unidade")),
                        dr.GetDecimal(dr.GetOrdinal("qtd_produto")),
                        dr.IsDBNull(dr.GetOrdinal("codigo_barra")) ? null : dr.GetString(dr.GetOrdinal("codigo_barra")), true));
            }
            dr.Close();
            for (int i = 0; i < l.Count; i++)
                l[i]._produto = JalneRo.Cadastros.Produto.ClsProduto.GetById(idsProduto[i]);

            // The list is empty, not null, when no row matches.
            return l;
        }

        #endregion

        #region IDataTreatment

        /// <summary>
        /// Matches by id only; both objects must be ClsProdutoFornecedor or the casts throw, and
        /// null is returned when no id matches.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsProdutoFornecedor)it).GetId() == ((ClsProdutoFornecedor)pObject).GetId());
        }

        /// <summary>
        /// Writes the new object's values into the row whose id this object holds, passing no
        /// connection.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsProdutoFornecedor)pNovoObjeto);
        }
        #endregion
    }
}
