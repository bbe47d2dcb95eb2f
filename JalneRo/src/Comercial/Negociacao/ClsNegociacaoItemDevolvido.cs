/*
 * Represents one returned line of a sale negotiation, holding the product, the returned quantity,
 * the net unit price and an optional link to the sold line it reverses. The constructor validates
 * the owner and product and builds a ClsHashController over the item and its product. Each
 * database write (Save, Update, Delete) runs its SQL first and then calls that controller's Update
 * on the same connection. Static helpers load a negotiation's returned lines from a Stand Alone
 * connection, creating missing products locally, and total how much of a sold line has already
 * been returned in active cash records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;
using ImpressoraFiscalFramework.Hash;
using System.Data;
using JalneRo.Comercial.Negociacao.Impresso;
using NpgsqlTypes;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoItemDevolvido : IDataTreatment, IImpressoNegociacaoItemDevolucao, IOwnerHash
    {
        #region Atributos

        /// <summary>
        /// Database key. Save replaces it with the id returned by the INSERT, and Delete, Update
        /// and Find all key on it.
        /// </summary>
        private long _id;
        /// <summary>
        /// Owning negotiation. The constructor accepts only one whose Venda flag is set, and Save
        /// writes its id as id_negociacao.
        /// </summary>
        private ClsNegociacaoFull _owner;
        private Cadastros.Produto.ClsProduto _produto;
        private decimal _precoLiquidoUnitario;

        /// <summary>
        /// The constructor replaces this default with a ClsDecimal built with the chosen number of
        /// decimal places.
        /// </summary>
        private ClsDecimal _qtd = new ClsDecimal();

        // Utilizado para fazer relacionamento entre as informações da unidade
        // da venda e da devolução.
        private long _idItemVendido;
        /// <summary>
        /// Unit description and decimal places copied from the linked sold line. They matter only
        /// when _idItemVendido is above zero, and GetStandAlone fills them with an empty string and
        /// zero otherwise.
        /// </summary>
        private string _descricaoUnidadeItemVendido;
        private int _numeroCasasDecimaisItemVendido;

        /// <summary>
        /// Created once in the constructor and updated after every insert, update and delete.
        /// </summary>
        private ClsHashController _hashController;
        #endregion

        #region Funções
        public string Descricao
        {
            get
            {
                return _produto.Descricao;
            }
        }

        /// <summary>
        /// Uses the sold line's unit when the item is linked (id above zero) and that description
        /// is not blank after trimming, so a return shows the unit the sale used. Otherwise it
        /// falls back to the product's current unit description.
        /// </summary>
        public string UN
        {
            get
            {
                if (_idItemVendido > 0 && _descricaoUnidadeItemVendido.Trim().Length > 0)
                {
                    return _descricaoUnidadeItemVendido;
                }
                return _produto.DescricaoUnidade;
            }
        }

        public decimal Qtd
        {
            get
            {
                return _qtd.Valor;
            }
            // Zero and negative values throw. The constructor sets _qtd directly, so this check
            // covers only later assignments.
            set
            {
                if (value > 0)
                {
                    _qtd.Valor = value;
                }
                else
                {
                    throw new Exception("Quantidade deve ser maior que zero.");
                }
            }
        }

        public decimal PrecoLiquidoUnitario
        {
            get
            {
                return _precoLiquidoUnitario;
            }
            // Zero is accepted and negatives throw.
            set
            {
                if (value >= 0)
                {
                    _precoLiquidoUnitario = value;
                }
                else
                {
                    throw new Exception("Preço unitário inválido.");
                }
            }
        }

        public decimal ValorTotal
        {
            get
            {
                // Rounds quantity times net unit price to two places with banker's rounding: 3 ×
                // 2.335 = 7.005 becomes 7.00, while 3 × 2.505 = 7.515 becomes 7.52.
                return Decimal.Round(_qtd.Valor * _precoLiquidoUnitario, 2, MidpointRounding.ToEven);
            }
        }

        public Color CorDisplay
        {
            get
            {
                return Color.Red;
            }
        }

        public bool Selecionado { get; set; }

        #endregion

        #region Construtores

        public ClsNegociacaoItemDevolvido(long pId,
                                          ClsNegociacaoFull pOwner,
                                          Cadastros.Produto.ClsProduto pProduto,
                                          decimal pQtd,
                                          decimal pPrecoLiquidoUnitario,
                                          long pIdItemVendido,
                                          string pDescricaoUnidadeItemVendido,
                                          int pNumeroCasasDecimaisItemVendido)
        {
            // Validation runs before any field is assigned. A negotiation that is not a sale is
            // refused.
            if (pOwner == null)
            {
                throw new Exception("Negociação não informada.");
            }
            if (!pOwner.Venda)
            {
                throw new Exception("Somente vendas podem ter devolução.");
            }
            if (pProduto == null)
            {
                throw new Exception("Produto não informado.");
            }

            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            // Decimal places come from the linked sold line when there is one, else from the
            // product's unit, else zero. For example, a link id of 15 with 3 sold-line decimals
            // yields 3 regardless of the product's current unit.
            _qtd = new ClsDecimal(pQtd,
                (pIdItemVendido > 0) ? 
                pNumeroCasasDecimaisItemVendido :
                (((pProduto != null) && (pProduto.Unidade != null)) ?
                pProduto.Unidade.NumeroCasasDecimais : 0));
            _precoLiquidoUnitario = pPrecoLiquidoUnitario;
            _idItemVendido = pIdItemVendido;
            _descricaoUnidadeItemVendido = pDescricaoUnidadeItemVendido;
            _numeroCasasDecimaisItemVendido = pNumeroCasasDecimaisItemVendido;

            // Runs after _produto is set, because the controller is built with the product in its
            // list.
            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The controller receives this item as owner and a one-element list holding the
            // product.
            _hashController = new ClsHashController(this, new List<IHash>() { GetProduto() });
        }

        #endregion

        #region Copy

        /// <summary>
        /// Builds a new instance with the same id, product, quantity, price and link under another
        /// owner. It goes through the constructor, so the new owner must be non-null and a sale,
        /// and the same product reference is passed on.
        /// </summary>
        public ClsNegociacaoItemDevolvido Clone(ClsNegociacaoFull pOwner)
        {
            return new ClsNegociacaoItemDevolvido(_id,
                                                  pOwner,
                                                  _produto,
                                                  _qtd.Valor,
                                                  _precoLiquidoUnitario,
                                                  _idItemVendido,
                                                  _descricaoUnidadeItemVendido,
                                                  _numeroCasasDecimaisItemVendido);
        }

        #endregion

        #region Consultas

        public long GetId()
        {
            return _id;
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }

        public Cadastros.Produto.ClsProduto GetProduto()
        {
            return _produto;
        }

        public long GetIdItemVendido()
        {
            return _idItemVendido;
        }

        public string GetDescricaoUnidadeItemVendido()
        {
            return _descricaoUnidadeItemVendido;
        }

        public int GetNumeroCasasDecimaisItemVendido()
        {
            return _numeroCasasDecimaisItemVendido;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        #endregion

        #region Transações BD

        public void Delete()
        {
            string SQL = @"DELETE FROM negociacao_item_devolvido WHERE id_negociacao_item_devolvido = @id_negociacao_item_devolvido;";

            NpgsqlCommand cmd = new NpgsqlCommand(SQL);
            cmd.Parameters.Add("@id_negociacao_item_devolvido", NpgsqlDbType.Bigint).Value = GetId();

            // Removes the row by the current id through the shared ClsBDPostgreSQL instance, then
            // updates the hash controller on that instance's connection.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        public void Save()
        {
            // A null connection makes the overload below use the shared database instance.
            Save(null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // Inserts a new row and stores the generated id in _id. The product's commission,
            // cost, other costs and sale price are copied into the row as they are at save time.
            string SQL = @"INSERT INTO negociacao_item_devolvido(
                    id_negociacao, 
                    id_produto, 
                    qtd, 
                    preco_liquido_unitario,
                    comissao_produto,
                    preco_custo_produto, 
                    outros_custos_produto, 
                    preco_venda_produto,
                    id_negociacao_item_vendido)
                VALUES (
                    @id_negociacao, 
                    @id_produto, 
                    @qtd, 
                    @preco_liquido_unitario,
                    @comissao_produto,
                    @preco_custo_produto, 
                    @outros_custos_produto, 
                    @preco_venda_produto,
                    @id_negociacao_item_vendido)
                RETURNING id_negociacao_item_devolvido;";

            NpgsqlCommand cmd = new NpgsqlCommand(SQL);

            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = _owner.GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = _produto.GetId();
            cmd.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = _qtd.Valor;
            cmd.Parameters.Add("@preco_liquido_unitario", NpgsqlDbType.Numeric).Value = _precoLiquidoUnitario;
            cmd.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric).Value = GetProduto().Comissao;
            cmd.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric).Value = GetProduto().PrecoCusto;
            cmd.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric).Value = GetProduto().OutrosCustos;
            cmd.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric).Value = GetProduto().PrecoVenda;
            // A link id of zero or less is written as NULL, so an unlinked return stores no
            // sold-line reference.
            cmd.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = ((GetIdItemVendido() > 0) ? (object)GetIdItemVendido() : DBNull.Value);

            // Without a connection, the shared instance runs the query and its connection is used
            // for the hash update. With one, the command runs directly on the caller's connection,
            // and that connection is used for both the insert and the hash update.
            if (pConnection == null)
            {
                ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();

                _id = (long)BD.ExecutaQueryScalar(cmd);

                _hashController.Update(BD.Conexao);
            }
            else
            {
                cmd.Connection = pConnection;

                _id = (long)cmd.ExecuteScalar();

                _hashController.Update(pConnection);
            }
        }

        public void Update(IDataTreatment pNovoObjeto)
        {
            // Copies quantity, net price and sold-line link from pNovoObjeto into the row keyed by
            // this instance's _id. Owner, product and the stored price snapshots are left
            // unchanged. pNovoObjeto must be a ClsNegociacaoItemDevolvido, or the cast throws
            // InvalidCastException.
            string SQL = @"UPDATE negociacao_item_devolvido SET 
                    qtd=@qtd, 
                    preco_liquido_unitario=@preco_liquido_unitario,
                    id_negociacao_item_vendido=@id_negociacao_item_vendido
                WHERE id_negociacao_item_devolvido = @id_negociacao_item_devolvido;";

            NpgsqlCommand cmd = new NpgsqlCommand(SQL);

            cmd.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto)._qtd.Valor;
            cmd.Parameters.Add("@preco_liquido_unitario", NpgsqlDbType.Numeric).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto)._precoLiquidoUnitario;
            cmd.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = ((((ClsNegociacaoItemDevolvido)pNovoObjeto).GetIdItemVendido() > 0) ? (object)((ClsNegociacaoItemDevolvido)pNovoObjeto).GetIdItemVendido() : DBNull.Value);
            cmd.Parameters.Add("@id_negociacao_item_devolvido", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        #endregion

        #region Métodos Estáticos

        public static IDataTreatment Find(List<IDataTreatment> pItens,
                                          IDataTreatment pItem)
        {
            // Matches by id only, casting both sides to this class. List.Find returns null when no
            // element has the same id.
            return pItens.Find
            (
                delegate(IDataTreatment it) 
                {
                    return ((ClsNegociacaoItemDevolvido)it).GetId() == ((ClsNegociacaoItemDevolvido)pItem).GetId();
                }
            );
        }

        public static List<ClsNegociacaoItemDevolvido> GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone,
                                                                     NpgsqlConnection pConnectionStandAlone)
        {
            // Loads the returned lines of a negotiation from the Stand Alone database and rebuilds
            // them as items owned by that negotiation. Both arguments are required.
            if (pNegociacaoStandAlone == null)
            {
                throw new Exception("Negociação não informada.");
            }
            if (pConnectionStandAlone == null)
            {
                throw new Exception("Conexão com o banco de dados Stand Alone não informada.");
            }

            List<ClsNegociacaoItemDevolvido> list = new List<ClsNegociacaoItemDevolvido>();

            // The LEFT JOIN keeps returns with no sold-line link. For those rows the joined unit
            // columns are NULL, and the link values are replaced below.
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
                        -- Item Devolvido
                        negociacao_item_devolvido.id_negociacao_item_devolvido, 
                        negociacao_item_devolvido.id_produto, 
                        negociacao_item_devolvido.qtd, 
                        negociacao_item_devolvido.preco_liquido_unitario, 
                        negociacao_item_devolvido.id_negociacao_item_vendido,

                        -- Item Vendido
                        negociacao_item_vendido.descricao_unidade,
                        negociacao_item_vendido.numero_casas_decimais_unidade
 
                    FROM negociacao_item_devolvido 
                    LEFT JOIN negociacao_item_vendido USING(id_negociacao_item_vendido)
                    WHERE negociacao_item_devolvido.id_negociacao = @id_negociacao;");

            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pNegociacaoStandAlone.GetId();
            cmd.Connection = pConnectionStandAlone;

            NpgsqlDataAdapter dp = new NpgsqlDataAdapter(cmd);
            DataTable table = new DataTable();

            dp.Fill(table);

            foreach (DataRow dr in table.Rows)
            {
                Cadastros.Produto.ClsProduto produto = null;
                // The product is looked up locally first. Only when that lookup throws
                // ExcProdutoNaoEncontrado is it read from the Stand Alone catalogue and created
                // locally.
                try
                {
                    produto = Cadastros.Produto.ClsProduto.GetById((long)dr["id_produto"]);
                }
                catch (Cadastros.Produto.ExcProdutoNaoEncontrado)
                {
                    Cadastros.Produto.ClsProdutoStandAlone ps = Cadastros.Produto.ClsProdutoStandAlone.GetById((long)dr["id_produto"]);
                    // The local copy keeps the Stand Alone id, prefixes the description with
                    // "Stand Alone - ", takes the default subgroup and supplier, and copies
                    // prices, stock and flags. It is saved and registered with ClsDados before the
                    // item is built.
                    produto = new Cadastros.Produto.ClsProdutoFull(ps.GetId(),
                                                                   null,
                                                                   "Stand Alone - " + ps.Descricao,
                                                                   ps.Unidade,
                                                                   true,
                                                                   ps.PossuiAcrescimoPadrao,
                                                                   ps.QtdEstoque,
                                                                   Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo.GetSubGrupoPadrao(),
                                                                   Cadastros.Fornecedor.ClsFornecedor.GetFornecedorPadrao(),
                                                                   @"Produto cadastrado automaticamente pelo módulo Stand Alone.",
                                                                   0,
                                                                   new List<Cadastros.Produto.ClsProdutoCodBarras>(),
                                                                   "",
                                                                   ps.PrecoCusto,
                                                                   ps.OutrosCustos,
                                                                   ps.PrecoVenda,
                                                                   ps.Comissao,
                                                                   null,
                                                                   null,
                                                                   0M,
                                                                   null,
                                                                   0M,
                                                                   0M,
                                                                   0M,
                                                                   new List<Cadastros.Produto.ClsProdutoComposicao>(),
                                                                   ps.ProdutoBalanca,
                                                                   ps.ProdutoPesadoCaixa,
                                                                   null,
                                                                   false,
                                                                   false,
                                                                   false,
                                                                   0M,
                                                                   0M,
                                                                   ps.Peso,
                                                                   Cadastros.Produto.EnumTipoProduto.MercadoriaParaRevenda,
                                                                   ps.ValorTributos,
                                                                   ps.TemValorTributos,
                                                                   0,
                                                                   null,
                                                                   null,
                                                                   null,
                                                                   null,
                                                                   false,
                                                                   ps.Marcador,
                                                                   ps.ProducaoPropria,
                                                                   ps.QtdFlash,
                                                                   null,
                                                                   null,
                                                                   null);

                    ((Cadastros.Produto.ClsProdutoFull)produto).Save(null, true);
                    ClsDados.GetInstancia().AdicionarProduto(((Cadastros.Produto.ClsProdutoFull)produto));
                }

                // Rows without a sold-line link get id 0, an empty unit and zero decimals, so the
                // constructor falls back to the product's unit. The constructor throws if the
                // negotiation is not a sale.
                list.Add(new ClsNegociacaoItemDevolvido((long)dr["id_negociacao_item_devolvido"],
                                                        pNegociacaoStandAlone,
                                                         produto,
                                                         (decimal)dr["qtd"],
                                                         (decimal)dr["preco_liquido_unitario"],
                                                         (dr.IsNull("id_negociacao_item_vendido")) ? 0 : (long)dr["id_negociacao_item_vendido"],
                                                         (dr.IsNull("id_negociacao_item_vendido")) ? "" : (string)dr["descricao_unidade"],
                                                         (dr.IsNull("id_negociacao_item_vendido")) ? 0 : (int)dr["numero_casas_decimais_unidade"]));
            }

            return list;
        }

        public static decimal GetQtdDevolvida(ClsNegociacaoItemVendido pItemVendido)
        {
            // Sums the quantity already returned against one sold line. It counts only returns
            // whose negotiation joins a caixa row that is not inactive, and coalesce turns no rows
            // into 0. Example: returns of 1.5 and 2, where the 2 sits in an inactive caixa, give
            // 1.5.
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT coalesce(sum(negociacao_item_devolvido.qtd), 0) as qtd_item_devolvido
                                              FROM negociacao_item_devolvido
	                                               INNER JOIN caixa using(id_negociacao)
                                              WHERE negociacao_item_devolvido.id_negociacao_item_vendido = @id_negociacao_item_vendido
                                                    AND NOT caixa.inativo ");
            cmd.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = pItemVendido.GetId();

            return (decimal)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        #endregion
    }
}
