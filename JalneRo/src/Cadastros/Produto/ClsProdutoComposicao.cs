/*
 * Represents one line of a product composition: a component product and its quantity inside an
 * owning composed product. Setting Qtd makes the owner recompute its assemble/disassemble quantity
 * and then either its kit prices or its composed cost. Save and Update write the prod_composicao
 * row and then run a stock sync. The sync is active only when the owner has a produced quantity:
 * it deducts the component's share from stock, refreshes the hash and logs any stock change. Each
 * persistence method takes an optional connection; null falls back to the shared PostgreSQL
 * instance.
 */
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoComposicao : IDataTreatment, IOwnerHash
    {
        /// <summary>
        /// Key of the prod_composicao row; Save replaces it with the id returned by the INSERT.
        /// </summary>
        long _id;
        readonly ClsProdutoFull _owner;
        readonly ClsProduto _item;

        public string Descricao { get { return _item.Descricao; } }
        #region QTD
        /// <summary>
        /// Quantity holder whose decimal places are taken from the item's unit in the constructor.
        /// </summary>
        ClsDecimal _qtd = new ClsDecimal();
        public decimal Qtd
        {
            get
            {
                return _qtd.Valor;
            }
            set
            {
                // Owner recalculation runs on every set; owners that are neither Kit nor Composto
                // get only the assemble/disassemble update.
                _qtd.Valor = value;
                _owner.AtualizarQuantidadeMontarDesmontar();

                if (_owner.TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
                    _owner.AtualizarPrecosKit();
                else if (_owner.TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
                    _owner.AualizarCustoProdutoComposto();
            }
        }
        #endregion
        public string DescricaoUnidade { get { return _item.DescricaoUnidade; } }
        public decimal QtdEstoqueMenosUtilizadoProducao
        {
            get
            {
                // Current stock minus the part consumed by production, built with the unit's
                // decimal places.
                ClsDecimal tmp = new ClsDecimal(_item.QtdEstoque - GetQtdUtilizadaProducao(), _item.Unidade.NumeroCasasDecimais);
                return tmp.Valor;
            }
        }

        /// <summary>
        /// Unit cost times quantity, e.g. cost 2.50 with Qtd 4 gives 10.00.
        /// </summary>
        public decimal PrecoCustoTotal { get { return _item.PrecoCusto * _qtd.Valor; } }

        public decimal PrecoVenda { get { return _item.PrecoVenda; } }
        public decimal PrecoVendaTotal { get { return PrecoVenda * _qtd.Valor; } }

        ImpressoraFiscalFramework.Hash.ClsHashController _hashController;

        public ClsProdutoComposicao(long pId, ClsProdutoFull pOwner, ClsProduto pItem, decimal pQtd)
        {
            // Rejects a missing owner or item, an item with the owner's own id, and Kit items; Kit
            // owners are still allowed.
            if (pOwner == null || pItem == null)
                throw new Exception("Produto não informado.");

            if (pOwner.GetId() == pItem.GetId())
                throw new Exception("O produto não pode fazer parte da própria composição.");

            if (pItem.TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
                throw new Exception("Produto do tipo 'Kit' não pode ser adicionadao na composição.");

            _id = pId;
            _owner = pOwner;
            _item = pItem;

            // Without a unit, _qtd keeps ClsDecimal's default decimal places.
            if (pItem.Unidade != null)
                _qtd.NumeroCasasDecimais = pItem.Unidade.NumeroCasasDecimais;
            // Writes _qtd directly rather than through Qtd, so building an instance does not
            // trigger the owner's recalculations.
            _qtd.Valor = pQtd;

            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // Registers the component item as the hashed dependency;
            // SincronizarEstoqueItemComposicao calls Update on this controller after changing the
            // item's stock.
            _hashController = new ClsHashController(this, new List<IHash>() { GetItem() });
        }

        public ClsProdutoComposicao Clone(ClsProdutoFull pOwner)
        {
            // Goes through the constructor, so the same checks run again against the new owner.
            return new ClsProdutoComposicao(_id, pOwner, _item, _qtd.Valor);
        }

        public ImpressoraFiscalFramework.Hash.ClsHashController GetHashController()
        {
            return _hashController;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsProdutoFull GetOwner()
        {
            return _owner;
        }

        public ClsProduto GetItem()
        {
            return _item;
        }

        public decimal GetQtdUtilizadaProducao()
        {
            // The component's share of production is proportional. With reference 10, produced 5
            // and Qtd 2, it is 5*2/10 = 1. A reference of zero or below returns 0 and avoids the
            // division.
            if (GetOwner().QtdRefComposicao > 0)
            {
                return new ClsDecimal(
                    GetOwner().GetQtdProduzidaComposicao() * Qtd / GetOwner().QtdRefComposicao, GetItem().NumeroCasasDecimais).Valor;
            }
            return 0;
        }

        private void Validar()
        {
            // Owner and item are already checked in the constructor. The quantity check is what
            // blocks zero or negative values before writing.
            if (_qtd.Valor <= 0)
                throw new Exception("Quantidade inválida.");

            if (_owner == null || _item == null)
                throw new Exception("Produto não informado.");
        }

        private void SincronizarEstoqueItemComposicao()
        {
            SincronizarEstoqueItemComposicao(null);
        }

        private void SincronizarEstoqueItemComposicao(NpgsqlConnection pConexao)
        {
            if (pConexao == null)
                pConexao = Padroes.ClsBDPostgreSQL.GetInstancia().Conexao;

            // With no produced quantity, stock, hash and log are left untouched.
            if (GetOwner().GetQtdProduzidaComposicao() != decimal.Zero)
            {
                // Copy taken before the UPDATE so the log can record the previous stock.
                ClsProduto estoqueAntigo = GetItem().Clone();

                NpgsqlCommand cmdUpdateProduto = new NpgsqlCommand(
                    $@"
                    UPDATE produto SET 
                        qtd_estoque = qtd_estoque - @qtd_utilizada_producao 
                    WHERE 
                        id_produto = @id_produto
                    RETURNING 
                        qtd_estoque;", pConexao);
                cmdUpdateProduto.Parameters.Add("@qtd_utilizada_producao", NpgsqlDbType.Numeric).Value = GetQtdUtilizadaProducao();
                cmdUpdateProduto.Parameters.Add("@id_produto", NpgsqlDbType.Integer).Value = GetItem().GetId();

                // RETURNING gives the stock after the subtraction, and it is written back to the
                // in-memory item. The cast assumes a numeric result.
                GetItem().QtdEstoque = (decimal)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdUpdateProduto);

                GetHashController().Update(pConexao);

                // A log entry is written only when the stock really changed, for example not when
                // the used quantity was 0.
                if (GetItem().QtdEstoque != estoqueAntigo.QtdEstoque)
                {
                    Cadastros.Produto.Log.ClsLogProdutoQtdEstoque tmp = new Log.ClsLogProdutoQtdEstoque(
                                    estoqueAntigo,
                                    Padroes.ClsConfig.Usuario,
                                    null,
                                    GetItem().QtdEstoque);
                    tmp.Save(pConexao);
                }
            }
        }

        public void Save()
        {
            Save(null);
        }

        public void Save(NpgsqlConnection pConexao)
        {
            // Validation runs before any SQL is sent.
            Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO prod_composicao(
                        id_produto_composto, 
                        id_produto_item, 
                        qtd)
                    VALUES (
                        @id_produto_composto, 
                        @id_produto_item, 
                        @qtd)
                    RETURNING id_prod_composicao;");

            cmd.Parameters.Add("@id_produto_composto", NpgsqlDbType.Integer).Value = _owner.GetId();
            cmd.Parameters.Add("@id_produto_item", NpgsqlDbType.Integer).Value = _item.GetId();
            cmd.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = _qtd.Valor;

            if (pConexao == null)
            {
                // The null-connection path runs both the insert and the sync through the singleton
                // helper. The other path runs both on the caller's connection.
                _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
                SincronizarEstoqueItemComposicao();
            }
            else
            {
                cmd.Connection = pConexao;
                _id = (long)cmd.ExecuteScalar();
                SincronizarEstoqueItemComposicao(pConexao);
            }
        }

        public void Update(ClsProdutoComposicao pProdutoComposicao)
        {
            Update(pProdutoComposicao, null);
        }

        public void Update(ClsProdutoComposicao pProdutoComposicao, NpgsqlConnection pConexao)
        {
            // Writes the values of the passed object into the row keyed by this object's id.
            // Validation and the stock sync both run on the passed object.
            pProdutoComposicao.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"UPDATE prod_composicao SET 
                        id_produto_composto=@id_produto_composto, 
                        id_produto_item=@id_produto_item, 
                        qtd=@qtd
                    WHERE id_prod_composicao = @id_prod_composicao;");

            cmd.Parameters.Add("@id_produto_composto", NpgsqlDbType.Integer).Value = pProdutoComposicao._owner.GetId();
            cmd.Parameters.Add("@id_produto_item", NpgsqlDbType.Integer).Value = pProdutoComposicao._item.GetId();
            cmd.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = pProdutoComposicao._qtd.Valor;
            cmd.Parameters.Add("@id_prod_composicao", NpgsqlDbType.Integer).Value = GetId();

            if (pConexao == null)
            {
                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                pProdutoComposicao.SincronizarEstoqueItemComposicao();
            }
            else
            {
                cmd.Connection = pConexao;
                cmd.ExecuteNonQuery();
                pProdutoComposicao.SincronizarEstoqueItemComposicao(pConexao);
            }

        }

        public void Delete()
        {
            Delete(null);
        }

        /// <summary>
        /// Removes only the composition row; no stock sync happens here.
        /// </summary>
        public void Delete(NpgsqlConnection pConexao)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(
                "DELETE FROM prod_composicao WHERE id_prod_composicao = @id_prod_composicao;");

            cmd.Parameters.Add("@id_prod_composicao", NpgsqlDbType.Integer).Value = GetId();

            if (pConexao == null)
                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            else
            {
                cmd.Connection = pConexao;
                cmd.ExecuteNonQuery();
            }
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // A non-ClsProdutoComposicao argument makes the cast throw InvalidCastException.
            this.Update((ClsProdutoComposicao)pNovoObjeto);
        }

        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            // Matches by row id; List.Find returns null when nothing matches.
            return pList.Find(it => ((ClsProdutoComposicao)it).GetId() == ((ClsProdutoComposicao)pObject).GetId());
        }
    }
}
