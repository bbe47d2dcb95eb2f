/*
 * Represents one product-and-quantity line of a stock transfer between sectors and stores it in
 * the transferencia_setor_estoque_item table through the shared ClsBDPostgreSQL instance. Get
 * loads every row of a transfer, looking up each product and building the quantity with that
 * product's decimal places. Save inserts a row and keeps the generated key, Update writes another
 * item's values onto this item's row, and Delete removes the row by id. The owning transfer must
 * already have its id, since that id is the foreign key for Save and the filter for Get.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    public class ClsTransferenciaSetorEstoqueItem : FenvoVex.IDataTreatment
    {
        private long _id;
        /// <summary>
        /// Transfer this item belongs to; Save writes its id as the foreign key, and Get sets it to
        /// the transfer passed in.
        /// </summary>
        private ClsTransferenciaSetorEstoqueFull _owner;
        private ClsProduto _produto;
        /// <summary>
        /// Backing value for Qtd, which reads and writes its Valor, so Qtd fails with a
        /// NullReferenceException if this is null.
        /// </summary>
        private FenvoVex.ClsDecimal _qtd;

        public string CodigoProduto
        {
            get { return GetProduto().Codigo; }
        }

        public string DescricaoProduto
        {
            get { return GetProduto().Descricao; }
        }

        public string DescricaoUnidadeProduto
        {
            get { return GetProduto().DescricaoUnidade; }
        }

        /// <summary>
        /// Setting Qtd changes the shared ClsDecimal instance, so the change is also seen by any
        /// caller holding the object returned by GetQtd.
        /// </summary>
        public decimal Qtd
        {
            get { return GetQtd().Valor; }
            set { GetQtd().Valor = value; }
        }

        public ClsTransferenciaSetorEstoqueItem(long pId, ClsTransferenciaSetorEstoqueFull pOwner, ClsProduto pProduto, FenvoVex.ClsDecimal pQtd)
        {
            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            _qtd = pQtd;
        }

        /// <summary>
        /// Keeps the id and reuses the same product reference, but gives the copy the quantity from
        /// _qtd.Clone() and attaches it to pOwner.
        /// </summary>
        public ClsTransferenciaSetorEstoqueItem Clone(ClsTransferenciaSetorEstoqueFull pOwner)
        {
            return new ClsTransferenciaSetorEstoqueItem(
                _id,
                pOwner,
                _produto,
                _qtd.Clone()
            );
        }

        public long GetId()
        {
            return _id;
        }

        public ClsTransferenciaSetorEstoqueFull GetOwner()
        {
            return _owner;
        }

        public ClsProduto GetProduto()
        {
            return _produto;
        }

        public FenvoVex.ClsDecimal GetQtd()
        {
            return _qtd;
        }

        /// <summary>
        /// The checks run in this order, so a missing owner is reported before a missing product. A
        /// quantity of 0 or below is rejected; for example, Qtd = 0 throws.
        /// </summary>
        private void Validar()
        {
            if (GetOwner() == null) throw new Exception("Tranferência de estoque não carregada.");
            if (GetProduto() == null) throw new Exception("Produto não carregado.");
            if (Qtd <= 0) throw new Exception("Quantidade deve ser maior que zero.");
        }

        public void Save()
        {
            // Validation runs first so the GetOwner().GetId() and GetProduto().GetId() calls below
            // never run on a null owner or product.
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(@"
                INSERT INTO transferencia_setor_estoque_item (
                    id_transferencia_setor_estoque, 
                    id_produto, 
                    qtd
                ) VALUES (
                    @id_transferencia_setor_estoque, 
                    @id_produto, 
                    @qtd
                )
                RETURNING id_transferencia_setor_estoque_item;");
            comm.Parameters.Add("@id_transferencia_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            comm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Qtd;

            // The id given to the constructor is replaced by the key the INSERT returns; the cast
            // requires the scalar to be a boxed long.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
        }

        /// <summary>
        /// Validar checks this item, but owner, product and quantity are taken from pItem. The
        /// WHERE clause uses this item's own id, so pItem's id is ignored.
        /// </summary>
        public void Update(ClsTransferenciaSetorEstoqueItem pItem)
        {
            Validar();
            NpgsqlCommand comm = new NpgsqlCommand(@"
                UPDATE transferencia_setor_estoque_item SET 
                    id_transferencia_setor_estoque=@id_transferencia_setor_estoque, 
                    id_produto=@id_produto, 
                    qtd=@qtd
                WHERE 
                    id_transferencia_setor_estoque_item=@id_transferencia_setor_estoque_item;");
            comm.Parameters.Add("@id_transferencia_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pItem.GetOwner().GetId();
            comm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pItem.GetProduto().GetId();
            comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.Qtd;
            comm.Parameters.Add("@id_transferencia_setor_estoque_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        /// <summary>
        /// No validation runs here; the row is matched only by the current id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(@"
                DELETE FROM transferencia_setor_estoque_item 
                WHERE id_transferencia_setor_estoque_item=@id_transferencia_setor_estoque_item;");
            comm.Parameters.Add("@id_transferencia_setor_estoque_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        /// <summary>
        /// A transfer with no rows gives an empty list. Each row calls ClsProduto.GetById inside
        /// the read loop, so loading n items performs n product lookups.
        /// </summary>
        public static List<ClsTransferenciaSetorEstoqueItem> Get(ClsTransferenciaSetorEstoqueFull pTransferencia)
        {
            List<ClsTransferenciaSetorEstoqueItem> ret = new List<ClsTransferenciaSetorEstoqueItem>();

            NpgsqlCommand comm = new NpgsqlCommand(@"
                SELECT 
                    id_transferencia_setor_estoque_item, 
                    id_produto, 
                    qtd
                FROM transferencia_setor_estoque_item
                WHERE id_transferencia_setor_estoque = @id_transferencia_setor_estoque;
            ");
            comm.Parameters.Add("@id_transferencia_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pTransferencia.GetId();

            using (NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comm))
            {
                while (reader.Read())
                {
                    ClsProduto produto = ClsProduto.GetById(reader.GetInt64(reader.GetOrdinal("id_produto")));
                    ret.Add(new ClsTransferenciaSetorEstoqueItem(
                        reader.GetInt64(reader.GetOrdinal("id_transferencia_setor_estoque_item")),
                        pTransferencia,
                        produto,
                        new FenvoVex.ClsDecimal(reader.GetDecimal(reader.GetOrdinal("qtd")), produto.NumeroCasasDecimais)
                    ));
                }
            }

            return ret;
        }

        /// <summary>
        /// Casts the argument to this class and calls Update with it, so passing any other
        /// IDataTreatment throws an InvalidCastException.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pNovoObjeto)
        {
            Update((ClsTransferenciaSetorEstoqueItem)pNovoObjeto);
        }
    }
}
