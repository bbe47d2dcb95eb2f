/*
 * Links one product to one stock sector, an optional location inside that sector and a stock
 * quantity, and reads and writes that link in the produto_setor_estoque table. Get loads all links
 * of a product, matching sector and location ids against the sector list loaded in the same call.
 * Changing QtdEstoque in memory calls the owning product's SincQtdEstoqueBySetores. Update later
 * writes a change as a difference applied to the quantity currently stored. Each entry keeps a
 * back reference to its product, so Clone takes the new owner explicitly.
 */
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using FenvoVex;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoSetorEstoque
    {
        #region Atributos

        private long _id;
        private ClsSetorEstoque _setorEstoque;
        private ClsSetorEstoqueLocal _local;
        /// <summary>
        /// Owning product; the QtdEstoque setter calls back into it, and the constructor rejects
        /// null, so that call never meets a null reference.
        /// </summary>
        private ClsProdutoFull _produto;

        /// <summary>
        /// The initializer is always replaced by the constructor argument, which must not be null.
        /// </summary>
        private ClsQtdEstoque _qtdEstoque = new ClsQtdEstoque();        

        #endregion

        #region Propriedades

        public ClsSetorEstoqueLocal Local
        {
            get { return _local; }
            set { _local = value; }
        }

        public string DescricaoSetorEstoque
        {
            // No null check is needed because the constructor refuses a null sector and the field
            // is never reassigned.
            get { return _setorEstoque.Descricao; }
        }

        public string DescricaoLocal
        {
            // Falls back to an empty string when there is no location or its description is blank;
            // Display relies on that to drop the separator.
            get { return _local != null && !string.IsNullOrWhiteSpace(_local.Descricao) ? _local.Descricao : ""; }
        }

        public string Display
        {
            // Example: sector "Depósito" with location "A1" gives "Depósito - A1"; with no
            // location it gives just "Depósito".
            get { return DescricaoSetorEstoque + (!string.IsNullOrWhiteSpace(DescricaoLocal) ? (" - " + DescricaoLocal) : ""); }
        }

        #region: Quantidades 

        public decimal QtdEstoque
        {
            get { return _qtdEstoque.Valor; }
            set //atenção: o get de qtd estoque fica em ClsQtdEstoque
            {
                // Only a real change notifies the product; assigning the same value again triggers
                // no resync.
                if (QtdEstoque != value)
                {
                    _qtdEstoque.Valor = value;
                    // Called after the new value is stored, so the product already sees it if it
                    // reads this entry.
                    GetProduto().SincQtdEstoqueBySetores();
                }
            }
        }

        #endregion

        #endregion

        #region Construtores
        /// <summary>
        /// Sector, product and quantity are required; a null location is accepted and means the
        /// entry has no location.
        /// </summary>
        public ClsProdutoSetorEstoque(long pId, ClsSetorEstoque pSetorEstoque, ClsSetorEstoqueLocal pSetorEstoqueLocal, ClsProdutoFull pProduto, ClsQtdEstoque pQtdEstoque)
        {
            //validações
            if (pSetorEstoque == null) throw new ArgumentNullException(nameof(pSetorEstoque));
            if (pProduto == null) throw new ArgumentNullException(nameof(pProduto));
            if (pQtdEstoque == null) throw new ArgumentNullException(nameof(pQtdEstoque));

            _id = pId;
            _setorEstoque = pSetorEstoque;
            _local = pSetorEstoqueLocal;
            _produto = pProduto;
            _qtdEstoque = pQtdEstoque;
        }

        public ClsProdutoSetorEstoque Clone(ClsProdutoFull pProduto)
        {
            // The copy keeps the same id and the same sector and location objects, gets its
            // quantity from ClsQtdEstoque.Clone, and belongs to pProduto, so setting its
            // QtdEstoque notifies the new product, not this one.
            ClsProdutoSetorEstoque ret = new ClsProdutoSetorEstoque(this._id, this._setorEstoque, this._local, 
                                                                    pProduto, this._qtdEstoque.Clone());

            return ret;
        }
        #endregion

        #region Get
        public long GetId()
        {
            return _id;
        }

        public void SetId(long pId)
        {
            _id = pId;
        }

        public ClsSetorEstoque GetSetorEstoque()
        {
            return _setorEstoque;
        }

        public ClsSetorEstoqueLocal GetSetorEstoqueLocal()
        {
            return _local;
        }

        public ClsProdutoFull GetProduto()
        {
            return _produto;
        }

        public ClsDecimal GetQtdEstoque()
        {
            return _qtdEstoque;
        }

        #endregion


        #region Banco de Dados: Update, Delete

        /// <summary>
        /// Writes pProdutoSetorEstoque's sector, location and product into the row identified by
        /// this object's id. The quantity becomes the stored value plus the gap between the new and
        /// this object's quantity. Example: this holds 10 and the new object 12, so the difference
        /// is 2; if the row now holds 7 because stock moved elsewhere, it becomes 9 rather than 12.
        /// This object's own fields are left unchanged.
        /// </summary>
        public void Update(ClsProdutoSetorEstoque pProdutoSetorEstoque, ClsAjusteEstoqueMotivo pMotivo = null)
        {
            decimal estoqueAtual;

            decimal diferenca = pProdutoSetorEstoque.QtdEstoque - this.QtdEstoque;

            estoqueAtual = 0;
            // Verifica se o estoque anterior mudou
            ClsBDPostgreSQL.UsingNewConnectionEmRede(delegate (NpgsqlConnection conn)
            {
                // The current value is read on a connection of its own, opened by
                // UsingNewConnectionEmRede, before the update is issued.
                NpgsqlCommand cmdBD = new NpgsqlCommand("SELECT qtd_estoque " +
                                                        "FROM public.produto_setor_estoque " +
                                                        "WHERE id_produto_setor_estoque = @id_produto_setor_estoque;"
                                                        , conn);

                cmdBD.Parameters.AddWithValue("@id_produto_setor_estoque", this.GetId());

                // A missing row yields a null scalar, which becomes 0 here.
                estoqueAtual = (decimal?)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdBD) ?? 0;
            });


            // Faz o update do novo estoque            
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE public.produto_setor_estoque SET 
                    id_setor_estoque = @id_setor_estoque,
                    id_setor_estoque_local = @id_setor_estoque_local, 
                    id_produto = @id_produto, 
                    qtd_estoque = @qtd_estoque + @qtd_diferenca
                WHERE id_produto_setor_estoque = @id_produto_setor_estoque;
            ");

            // id_setor_estoque
            cmd.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = pProdutoSetorEstoque.GetSetorEstoque().GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pProdutoSetorEstoque.GetProduto().GetId();
            // The stored value and the difference go as separate parameters and are added inside
            // the UPDATE statement itself.
            cmd.Parameters.Add("@qtd_estoque", NpgsqlDbType.Numeric).Value = estoqueAtual;
            cmd.Parameters.Add("@qtd_diferenca", NpgsqlDbType.Numeric).Value = diferenca;

            // Without a location the parameter is still added, with no value assigned, because the
            // statement always references it.
            if (pProdutoSetorEstoque.GetSetorEstoqueLocal() != null)
                cmd.Parameters.Add("@id_setor_estoque_local", NpgsqlDbType.Bigint).Value = pProdutoSetorEstoque.GetSetorEstoqueLocal().GetId();
            else
                cmd.Parameters.Add("@id_setor_estoque_local", NpgsqlDbType.Bigint);

            // The WHERE uses this object's id, not the argument's.
            cmd.Parameters.Add("@id_produto_setor_estoque", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            //atenção: apenas a exclusão do produto no setor. não tem ligação nenhuma com as movimentações de estoque.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM produto_setor_estoque
                 WHERE id_produto_setor_estoque = @id_produto_setor_estoque;
            ");

            cmd.Parameters.Add("@id_produto_setor_estoque", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Reads the stored quantity for a product in a sector directly from the database, without
        /// filtering by location. It returns 0 when no row exists or the value is NULL.
        /// </summary>
        public static decimal GetQtdEstoque(ClsProduto pProduto, ClsSetorEstoque pSetorEstoque)
        {
            //Validações
            if (pProduto == null) throw new ArgumentNullException(nameof(pProduto));
            // A missing sector raises a plain Exception with a message, not ArgumentNullException
            // like the product check.
            if (pSetorEstoque == null) throw new Exception("Setor de estoque deve ser informado.");

            decimal ret;

            ret = 0;
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    qtd_estoque
                FROM 
                    produto_setor_estoque
                WHERE 
                    id_produto = @id_produto AND
                    id_setor_estoque = @id_setor_estoque;");

            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pProduto.GetId();
            cmd.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = pSetorEstoque.GetId();

            object objRetorno = ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            if (objRetorno != null && objRetorno.GetType() != typeof(DBNull))
            {
                ret = (decimal)objRetorno;
            }

            return ret;
        }

        public static List<ClsProdutoSetorEstoque> Get(NpgsqlConnection pConnection, ClsProdutoFull pProduto)
        {
            //validações
            if (pProduto == null) throw new ArgumentNullException(nameof(pProduto));

            // All sectors are loaded once and matched in memory for each row, instead of querying
            // per row.
            List<ClsSetorEstoqueFull> setores = ClsSetorEstoqueFull.Get(pConnection);
            List<ClsProdutoSetorEstoque> ret = new List<ClsProdutoSetorEstoque>();            

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_produto_setor_estoque, 
                    id_setor_estoque, 
                    id_setor_estoque_local,
                    qtd_estoque
                FROM 
                    produto_setor_estoque
                WHERE 
                    id_produto = @id_produto;
            ");

            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pProduto.GetId();
            cmd.Connection = pConnection;

            using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
            {
                while (dr.Read())
                {
                    // If the row's sector id is not in the loaded list, Find returns null and
                    // building the entry below throws.
                    ClsSetorEstoqueFull setorEstoque = setores.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque")));

                    ret.Add(new ClsProdutoSetorEstoque(dr.GetInt64(dr.GetOrdinal("id_produto_setor_estoque")),
                                                       setorEstoque,
                                                       dr.IsDBNull(dr.GetOrdinal("id_setor_estoque_local")) ? null :
                                                        setorEstoque.Locais.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque_local"))),
                                                       pProduto,
                                                       new ClsQtdEstoque(dr.GetDecimal(dr.GetOrdinal("qtd_estoque")), pProduto.NumeroCasasDecimais)));
                }
            }
            
            return ret;
        }

        #endregion

    }
}
