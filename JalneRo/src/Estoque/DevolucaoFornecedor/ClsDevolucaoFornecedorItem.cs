/*
 * Represents one product line of a supplier return, with its quantity, value and an optional link
 * to an entry-invoice item, and writes itself to the devolucao_fornecedor_item table. On Save, the
 * owning ClsDevolucaoFornecedorFull supplies the parent key. The link set by
 * VincularNotaFiscalItem or cleared by DesvincularNotaFiscalItem is written as
 * id_nota_entrada_item by Save or Update. Update and Delete find the row by _id, which Save fills
 * from the RETURNING clause. An item must therefore be saved before those calls reach the intended
 * row.
 */
using System;

using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;

using Npgsql;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    /// <summary>
    /// Implements FenvoVex.IDataTreatment through the explicit Update at the end, which forwards to
    /// the typed Update.
    /// </summary>
    public class ClsDevolucaoFornecedorItem : FenvoVex.IDataTreatment
    {
        /******************************************************************************
         * Atributos
         ******************************************************************************/
        private long _id;
        /// <summary>
        /// Parent return, whose GetId() becomes id_devolucao_fornecedor on Save.
        /// </summary>
        private ClsDevolucaoFornecedorFull _owner;
        private ClsProduto _produto;
        private FenvoVex.ClsDecimal _valor;
        /// <summary>
        /// Built in the constructor with the product unit's NumeroCasasDecimais as second argument,
        /// while _valor gets the fixed 2.
        /// </summary>
        private FenvoVex.ClsDecimal _qtdDevolvida;
        /// <summary>
        /// Null means the item is not linked to any entry-invoice item, and Save and Update then
        /// add id_nota_entrada_item with no value assigned.
        /// </summary>
        private ClsDevolucaoFornecedorItemNotaEntradaItem _notaEntradaItem = null;

        /******************************************************************************
        * Propriedades - para utilização no xaml para construção do relatório 
        ******************************************************************************/
        public string DescricaoProduto
        {
            get { return _produto.Descricao; }
        }

        public string UnidadeProduto
        {
            get { return _produto.DescricaoUnidade; }
        }

        /// <summary>
        /// Setters write through to the ClsDecimal wrappers, so values assigned from the UI are
        /// what Save sends; Update sends the values of the item passed to it.
        /// </summary>
        public decimal Valor
        {
            get { return _valor.Valor; }
            set { _valor.Valor = value; }
        }

        public decimal QtdDevolvida
        {
            get { return _qtdDevolvida.Valor; }
            set { _qtdDevolvida.Valor = value; }
        }

        public bool Selecionado { get; set; } // Não é salvo no BD. Serve apenas para UI, funciona como um covenient
        public ClsDevolucaoFornecedorItemNotaEntradaItem NotaEntradaItem { get { return _notaEntradaItem; } }
        /// <summary>
        /// Shows the prompt text while unlinked, otherwise the link's Display, e.g. "&lt;modelo&gt;
        /// 1234/1 - Item 3".
        /// </summary>
        public string NotaFiscalReferenciadaDisplay { get { return _notaEntradaItem == null ? "clique para vincular" : _notaEntradaItem.Display; } }
        


        /******************************************************************************
         * Construtores
         ******************************************************************************/
        public ClsDevolucaoFornecedorItem(long pId, ClsProduto pProduto, Decimal pQtdDevolvida, decimal pValor, ClsDevolucaoFornecedorItemNotaEntradaItem pNotaEntradaItem, ClsDevolucaoFornecedorFull pOwner)
        {
            this._id = pId;
            this._produto = pProduto;            
            // pProduto and its Unidade are dereferenced here, so a null product or unit fails at
            // construction.
            this._qtdDevolvida = new FenvoVex.ClsDecimal(pQtdDevolvida, pProduto.Unidade.NumeroCasasDecimais);
            this._valor = new FenvoVex.ClsDecimal(pValor, 2);
            _owner = pOwner;
            // A null link skips VincularNotaFiscalItem and leaves _notaEntradaItem at null.
            if(pNotaEntradaItem != null)
                VincularNotaFiscalItem(pNotaEntradaItem);
        }

        /******************************************************************************
        * Construtores para heranças
        ******************************************************************************/
        public ClsDevolucaoFornecedorItem Clone(ClsDevolucaoFornecedorFull pOwner)
        {
            // The product is cloned but the link instance is reused; its fields are readonly, so
            // neither copy can change it. The id is kept, so the copy addresses the same database
            // row.
            ClsDevolucaoFornecedorItem lDevolucaoFornecedorItem = new ClsDevolucaoFornecedorItem(this._id, this._produto.Clone(), this._qtdDevolvida.Valor, this._valor.Valor, this._notaEntradaItem, pOwner);
            return lDevolucaoFornecedorItem;
        }


        public ClsDevolucaoFornecedorFull GetOwner() { return _owner; }
        public long GetId() { return _id; }
        public ClsProduto GetProduto() { return _produto; }
        public FenvoVex.ClsDecimal GetQtdDevolvida() { return _qtdDevolvida; }

        /// <summary>
        /// Replaces any earlier link, and the change reaches the database only on the next Save or
        /// Update.
        /// </summary>
        public void VincularNotaFiscalItem(ClsDevolucaoFornecedorItemNotaEntradaItem pNotaEntradaItem)
        {
            _notaEntradaItem = pNotaEntradaItem;
        }
        
        public void DesvincularNotaFiscalItem()
        {
            _notaEntradaItem = null;
        }

        /******************************************************************************
        * Salva os itens da devolução de fornecedor e obtém o Identificador.
        ******************************************************************************/
        public void Save()
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand lSQL = new NpgsqlCommand(
                @"
                    INSERT INTO devolucao_fornecedor_item(
                        id_devolucao_fornecedor, 
                        id_produto, 
                        qtd_devolvida, 
                        valor,
                        id_nota_entrada_item)
                    VALUES (
                        @id_devolucao_fornecedor, 
                        @id_produto, 
                        @qtd_devolvida, 
                        @valor,
                        @id_nota_entrada_item) 
                    RETURNING id_devolucao_fornecedor_item;");

            // The owner must already carry its database id here, as it is the parent key of the
            // new row.
            lSQL.Parameters.Add("@id_devolucao_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            lSQL.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _produto.GetId();
            lSQL.Parameters.Add("@qtd_devolvida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _qtdDevolvida.Valor;
            lSQL.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valor.Valor;

            // The parameter is added in both branches so the @id_nota_entrada_item placeholder
            // always has a matching parameter, and only the linked case assigns a value.
            if (_notaEntradaItem != null)
                lSQL.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _notaEntradaItem.IdNotaEntradaItem;
            else
                lSQL.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint);
            
            // The generated key returned by the INSERT replaces _id so later Update and Delete
            // calls find this row; the cast expects a bigint result.
            this._id = (long)lBanco.ExecutaQueryScalar(lSQL);
        }

        /******************************************************************************
        * Método Update.
        ******************************************************************************/
        public void Update(ClsDevolucaoFornecedorItem pItem)
        {
            // Update never writes id_produto, so only an item of the same product is accepted, and
            // a mismatch throws before any SQL runs.
            if (this._produto.GetId() != pItem._produto.GetId())
                throw new System.Exception("Produto inválido.");

            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand lSQL = new NpgsqlCommand(
                @"
                    UPDATE devolucao_fornecedor_item SET
                        qtd_devolvida = @qtd_devolvida, 
                        valor = @valor,
                        id_nota_entrada_item = @id_nota_entrada_item
                    WHERE id_devolucao_fornecedor_item = @id_devolucao_fornecedor_item;");

            // The row is picked by this item's _id, while quantity, value and link come from
            // pItem; this object's own fields are left unchanged.
            lSQL.Parameters.Add("@id_devolucao_fornecedor_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            lSQL.Parameters.Add("@qtd_devolvida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.QtdDevolvida;
            lSQL.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.Valor;

            if (pItem._notaEntradaItem != null)
                lSQL.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pItem._notaEntradaItem.IdNotaEntradaItem;
            else
                lSQL.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint);
                       
            // Uses ExecutaQuery rather than the scalar call, as this statement returns no key.
            lBanco.ExecutaQuery(lSQL);
        }

        /******************************************************************************
        * Método Delete.
        ******************************************************************************/
        public void Delete()
        {
            // Removes only this item's row, chosen by _id.
            NpgsqlCommand lSQL = new NpgsqlCommand("DELETE FROM devolucao_fornecedor_item WHERE id_devolucao_fornecedor_item = @id_devolucao_fornecedor_item;");
            lSQL.Parameters.Add("@id_devolucao_fornecedor_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lSQL);
        }

        
        /// <summary>
        /// The cast throws InvalidCastException if pItem is another IDataTreatment type.
        /// </summary>
        void FenvoVex.IDataTreatment.Update(FenvoVex.IDataTreatment pItem)
        {
            Update((ClsDevolucaoFornecedorItem)pItem);
        }
    }
}
