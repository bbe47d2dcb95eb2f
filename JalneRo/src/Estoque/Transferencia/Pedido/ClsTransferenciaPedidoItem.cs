/*
 * Holds one line of a transfer order: a product, a quantity and the store that supplies it, tied
 * to its owning order from construction. SetQtd checks the requested quantity against that store's
 * stock, counting the other lines of the same order that share the product and store. It also
 * checks for negative stock when a line already in the order is reduced. Save inserts the line
 * under its owner's id, so the owner must already have a key, which TransmitirPedido provides
 * before calling it.
 */
using System;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Negociacao;
using System.Linq;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Estoque.Transferencia.Pedido
{
    /// <summary>
    /// Classe que representa o item do pedido de transferência
    /// </summary>
    public class ClsTransferenciaPedidoItem
    {
        #region "Atributos"

        private long _id;
        /// <summary>
        /// Never null, because the constructor rejects a missing owner.
        /// </summary>
        private readonly ClsTransferenciaPedido _owner;
        private ClsDadosEmpresaLoja _loja;
        private ClsProduto _produto;
        /// <summary>
        /// Holds the value together with its decimal places. GetQtd hands out this same instance,
        /// so SetQtd's change is seen by every holder of it.
        /// </summary>
        private ClsDecimal _qtd;

        #endregion

        #region "Propriedades"

        public ClsDadosEmpresaLoja Loja
        {
            get { return _loja; }
            set { _loja = value; }
        }

        public string LojaDisplay
        {
            get { return Loja.Descricao; }
        }


        public ClsProduto Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public string ProdutoDisplay
        {
            get { return Produto.Descricao + " " + Produto.DescricaoUnidade; }
        }

        public Decimal Qtd
        {
            get { return _qtd.Valor; }
        }

        #endregion

        #region "Construtores"

        public ClsTransferenciaPedidoItem(long pId, ClsTransferenciaPedido pOwner, ClsDadosEmpresaLoja pLoja, ClsProduto pProduto, ClsDecimal pQtd)
        {
            if (pOwner == null)
                throw new Exception("Transferência não informada.");

            _id = pId;
            _owner = pOwner;
            _loja = pLoja;
            _produto = pProduto;
            _qtd = pQtd;
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// Copies the line under a new owner. Only the quantity gets a fresh instance; the store
        /// and product stay shared.
        /// </summary>
        public ClsTransferenciaPedidoItem Clone(ClsTransferenciaPedido pOwner)
        {
            return new ClsTransferenciaPedidoItem(
                _id,
                pOwner,
                _loja,
                _produto,
                new ClsDecimal(_qtd.Valor, _qtd.NumeroCasasDecimais));
        }

        public long GetId()
        {
            return _id;
        }

        public ClsDecimal GetQtd()
        {
            return _qtd;
        }

        public void SetQtd(decimal pQtd, decimal pQtdEstoqueLoja, bool pPermitirEstoqueNegativo)
        {
            if (pQtd <= 0)
                throw new Exception("Quantidade inválida.");

            // Example: the line is not yet in the order, another line has 2 of the same product
            // from the same store, and pQtd is 5. The total is then 7, which is compared with pQtd
            // 5 plus the quantities of the owner's items with the same product and store.
            decimal qtdTotalItens = pQtd + GetOwner().Itens.FindAll(it => it.Produto.GetId() == Produto.GetId() &&
                                                                          it.Loja.GetId() == Loja.GetId())
                                                           .Sum(it => it.Qtd);

            if (qtdTotalItens > pQtdEstoqueLoja)
            {
                // When negative stock is allowed, the decision is passed to the user profile's
                // PermiteVenderComEstoqueNegativo for this product instead of throwing.
                if (pPermitirEstoqueNegativo)
                    ClsConfig.Usuario.GetPerfil().PermiteVenderComEstoqueNegativo(Produto);
                else
                    throw new Exception("Não é permitido fazer o pedido de transferência com o estoque insuficiente na outra loja.");
            }

            // Se a quantidade for diminuída, deve verificar se o estoque ficará negativo.
            // O estoque pode ficar negativo em pedidos edição.
            if (pQtd < Qtd)
            {
                // Only lines already in the order are checked. Example: reducing from 5 to 3
                // checks negative stock for 2 against the full negotiation.
                if (GetOwner().Itens.Contains(this))
                {
                    if (GetOwner().Negociacao.GetType().Equals(typeof(ClsNegociacaoFull)))
                        Produto.VerificaEstoqueNegativo(Qtd - pQtd, (ClsNegociacaoFull)GetOwner().Negociacao);
                    else
                        throw new Exception("A quantidade do item do pedido de transferência não pode ser alterada porque a negociação completa não foi carregada.");
                }
            }
            
            // Changes the existing ClsDecimal in place rather than replacing it.
            _qtd.Valor = pQtd;
        }

        public ClsTransferenciaPedido GetOwner()
        {
            return _owner;
        }

        public void Save()
        {
            // Zero and negative quantities are refused before any SQL runs.
            if (Qtd <= 0)
                throw new Exception("Quantidade deve ser maior que zero.");

            NpgsqlCommand cmd = new NpgsqlCommand(
                @"INSERT INTO transferencia_pedido_item(
                        id_transferencia_pedido, 
                        id_dados_empresa_loja, 
                        id_produto, 
                        qtd)
                    VALUES (
                        @id_transferencia_pedido, 
                        @id_dados_empresa_loja, 
                        @id_produto, 
                        @qtd)
                    RETURNING id_transferencia_pedido_item");

            // The owner's id must already be set; otherwise the line is saved under id zero.
            cmd.Parameters.Add("@id_transferencia_pedido", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            cmd.Parameters.Add("@id_dados_empresa_loja", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Loja.GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Produto.GetId();
            cmd.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Qtd;

            // Stores the generated key; it runs on whatever transaction the shared database
            // instance has open.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        #endregion
    }
}
