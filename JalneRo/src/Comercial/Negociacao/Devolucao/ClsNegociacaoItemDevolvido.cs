/*
 * Represents one item returned in a sales negotiation: its quantity, net unit price, cost and
 * optional link to the sold item it reverses. It is stored in the negociacao_item_devolvido table
 * in PostgreSQL. Changes to quantity and price are first passed to the current user's profile, and
 * are applied only if that call does not throw. Save inserts a row and keeps the generated id,
 * Update writes another instance's values onto this row and Delete removes it; after each, the
 * hash controller, which watches the product, is updated on the connection just used.
 * GetStandAlone loads items through a separate connection, and GetQtdDevolvida sums the quantities
 * already returned against a sold item.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Padroes;
using NpgsqlTypes;
using JalneRo.Cadastros.Produto;
using ImpressoraFiscalFramework.Hash;
using System.Drawing;
using JalneRo.Comercial.Negociacao.Impresso;
using FenvoVex;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao.Devolucao
{
    public class ClsNegociacaoItemDevolvido : IDataTreatment, IImpressoNegociacaoItemDevolucao, IOwnerHash
    {
        /// <summary>
        /// Key of the row; comes from the constructor, is overwritten by Save with the id returned
        /// by the INSERT, and is the WHERE key for Update and Delete.
        /// </summary>
        private long _id;
        private ClsNegociacaoFull _owner;
        private ClsProduto _produto;
        /// <summary>
        /// The constructor replaces this default with an instance built with the item's number of
        /// decimal places.
        /// </summary>
        private ClsDecimal _qtd = new ClsDecimal();
        private decimal _precoLiquidoUnitario;
        /// <summary>
        /// Zero or less means the return is not linked to a sold item; Save and Update then add the
        /// link parameter without a value.
        /// </summary>
        private long _idItemVendido = 0;
        private string _descricaoUnidadeItemVendido;
        private int _numeroCasasDecimaisItemVendido;
        private ClsHashController _hashController;
        private decimal _precoCustoUnitario;
        private decimal _outrosCustosUnitario;

        public string Descricao
        {
            get
            {
                return _produto.Descricao;
            }
        }

        public string UN
        {
            get
            {
                // Uses the sold item's unit only when linked and its description is not blank. For
                // example, linked with "CX" gives "CX", but linked with "  " falls back to the
                // product's unit.
                return _idItemVendido > 0 && _descricaoUnidadeItemVendido.Trim().Length > 0 ? _descricaoUnidadeItemVendido : _produto.DescricaoUnidade;
            }
        }

        public decimal Qtd
        {
            get
            {
                return _qtd.Valor;
            }
            set
            {
                // Zero or negative throws; setting the current value again does nothing, so the
                // profile is not called.
                if (value > 0)
                {
                    if(value != _qtd.Valor)
                    {
                        // The profile check runs only once this instance is in the owner's
                        // ItensDevolvidos, so items still being built skip it. It receives old and
                        // new values before the assignment, so if it throws, the quantity keeps
                        // its old value.
                        if (this.GetOwner().ItensDevolvidos.Contains(this))
                            ClsConfig.Usuario.GetPerfil().AlterarQtdItemDevolvido(_qtd.Valor, value);

                        _qtd.Valor = value;
                    }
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
            set
            {
                if(value != _precoLiquidoUnitario)
                {
                    // Unlike Qtd, the profile is called for every change, whether or not the item
                    // is in the owner's list. A throw leaves the old price, since the assignment
                    // follows. No sign check is made here.
                    ClsConfig.Usuario.GetPerfil().AlterarPrecoUnitarioItemDevolvido(_precoLiquidoUnitario, value);
                    _precoLiquidoUnitario = value;
                }
            }
        }

        public decimal ValorTotal
        {
            get
            {
                // Rounds to cents with banker's rounding: 3 × 1.235 = 3.705, which becomes 3.70
                // because the last kept digit 0 is even.
                return decimal.Round(_qtd.Valor * _precoLiquidoUnitario, 2, MidpointRounding.ToEven);
            }
        }

        public decimal PrecoVendaAtual
        {
            get
            {
                return _produto.PrecoVenda;
            }
        }

        public decimal CustoTotal
        {
            get
            {
                // _outrosCustosUnitario is applied as a percentage on top of the cost: cost 10
                // with 5 gives 10 × 1.05 = 10.50.
                decimal precoCustoCorrigido = _precoCustoUnitario * (1 + _outrosCustosUnitario / 100);
                // Rounding is per unit before multiplying by Qtd, and the product is not rounded
                // again: 10.50 × 2.5 = 26.250.
                return decimal.Round(precoCustoCorrigido, 2, MidpointRounding.ToEven) * Qtd;
            }
        }

        public bool NotIsProdutoTipoKit
        {
            get
            {
                // True for every composition type except Kit.
                return _produto.TipoProdutoComposicao != EnumTipoProdutoComposicao.Kit;
            }
        }

        /// <summary>
        /// Unlike Qtd and PrecoLiquidoUnitario, these setters do not consult the user's profile.
        /// </summary>
        public decimal PrecoCustoUnitario { get => _precoCustoUnitario; set => _precoCustoUnitario = value; }
        public decimal OutrosCustosUnitario { get => _outrosCustosUnitario; set => _outrosCustosUnitario = value; }

        public Color CorDisplay
        {
            get
            {
                return Color.Red;
            }
        }

        /// <summary>
        /// Held only in memory: neither persisted nor copied by Clone.
        /// </summary>
        public bool Selecionado
        {
            get;
            set;
        }

        public ClsNegociacaoItemDevolvido(long pId, ClsNegociacaoFull pOwner, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario, long pIdItemVendido, string pDescricaoUnidadeItemVendido, int pNumeroCasasDecimaisItemVendido, decimal pPrecoCustoUnitario, decimal pOutrosCustosUnitario)
        {
            // Checks run in order owner null, owner not a sale, product null, each throwing a
            // plain Exception with the message shown.
            if (pOwner == null)
                throw new Exception("Negociação não informada.");

            if (!pOwner.Venda)
                throw new Exception("Somente vendas podem ter devolução.");

            if (pProduto == null)
                throw new Exception("Produto não informado.");

            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            // Decimal places come from the sold item when linked; otherwise from the product if it
            // has a unit; otherwise 0. For example, a linked item with 3 places gives 3, and an
            // unlinked product without a unit gives 0.
            _qtd = new ClsDecimal(pQtd, (pIdItemVendido > 0 ? pNumeroCasasDecimaisItemVendido : pProduto != null && pProduto.Unidade != null ? pProduto.NumeroCasasDecimais : 0));
            _precoLiquidoUnitario = pPrecoLiquidoUnitario;
            _idItemVendido = pIdItemVendido;
            _descricaoUnidadeItemVendido = pDescricaoUnidadeItemVendido;
            _numeroCasasDecimaisItemVendido = pNumeroCasasDecimaisItemVendido;
            _precoCustoUnitario = pPrecoCustoUnitario;
            _outrosCustosUnitario = pOutrosCustosUnitario;

            // Called last so the controller receives this instance with every field already set.
            InicializaHashController();
        }

        /// <summary>
        /// The product is the only element registered for monitoring; each item builds its own
        /// controller.
        /// </summary>
        private void InicializaHashController()
        {
            //--Inicializando o hash controller e adicionando os elementos que serão monitorados
            _hashController = new ClsHashController(this, new List<IHash>()
            {
                GetProduto()
            });
        }

        /// <summary>
        /// Goes through the constructor, so the new owner must also be a sale. The id and all
        /// persisted fields are copied, a fresh hash controller is built, and Selecionado starts
        /// false.
        /// </summary>
        public ClsNegociacaoItemDevolvido Clone(ClsNegociacaoFull pOwner)
        {
            return new ClsNegociacaoItemDevolvido(_id, pOwner, _produto, _qtd.Valor, _precoLiquidoUnitario, _idItemVendido, _descricaoUnidadeItemVendido, _numeroCasasDecimaisItemVendido, _precoCustoUnitario, _outrosCustosUnitario);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }

        public ClsProduto GetProduto()
        {
            return (_produto);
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

        /// <summary>
        /// Deletes by the current _id on the main singleton connection, then updates the hash on
        /// that same connection.
        /// </summary>
        public void Delete()
        {
            //--Inicializando os parâmetros
            NpgsqlCommand sql = new NpgsqlCommand(@"DELETE FROM negociacao_item_devolvido WHERE id_negociacao_item_devolvido = @id_negociacao_item_devolvido;");
            sql.Parameters.Add("@id_negociacao_item_devolvido", NpgsqlDbType.Bigint).Value = this.GetId();

            //--Executando a query
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sql);

            //--Apagando o hash
            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        public void Save()
        {
            // A null connection makes Save use the main singleton connection.
            Save(null);
        }

        /// <summary>
        /// Always runs an INSERT; the key produced by RETURNING replaces _id in both branches.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            //--Query de salvar
            string query = @"INSERT INTO negociacao_item_devolvido(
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

            //--Inicializando os parâmetros
            NpgsqlCommand sql = new NpgsqlCommand(query);
            sql.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = _owner.GetId();
            sql.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = _produto.GetId();
            sql.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = _qtd.Valor;
            sql.Parameters.Add("@preco_liquido_unitario", NpgsqlDbType.Numeric).Value = _precoLiquidoUnitario;
            // Commission and sale price are read from the product at the moment of saving, not
            // from fields of this item.
            sql.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric).Value = GetProduto().Comissao;
            sql.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric).Value = _precoCustoUnitario;
            sql.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric).Value = _outrosCustosUnitario;
            sql.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric).Value = GetProduto().PrecoVenda;

            // Only a positive link id is given as a value; otherwise the parameter is added with
            // no value set.
            if (this.GetIdItemVendido() > 0)
                sql.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = this.GetIdItemVendido();
            else
                sql.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint);

            //--Executando a query
            if (pConnection == null)
            {
                var bd = ClsBDPostgreSQL.GetInstancia();
                // ExecutaQueryScalar's result is cast straight to long, matching the bigint key
                // returned by the INSERT.
                _id = (long)bd.ExecutaQueryScalar(sql);

                //--Atualizando o hash
                _hashController.Update(bd.Conexao);
            }
            else
            {
                // Runs the insert and the hash update on the caller's connection instead of the
                // singleton's.
                sql.Connection = pConnection;
                _id = (long)sql.ExecuteScalar();

                //--Atualizando o hash
                _hashController.Update(pConnection);
            }
        }

        /// <summary>
        /// Writes quantity, net price, cost and link taken from pNovoObjeto onto the row keyed by
        /// this instance's _id. Outros custos, commission and sale price are left as stored, and
        /// this instance's own fields are not changed. An argument of another type fails the cast
        /// with InvalidCastException.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            string query = @"UPDATE negociacao_item_devolvido SET 
                    qtd=@qtd, 
                    preco_liquido_unitario=@preco_liquido_unitario,
                    preco_custo_produto=@preco_custo_produto,
                    id_negociacao_item_vendido=@id_negociacao_item_vendido
                WHERE id_negociacao_item_devolvido = @id_negociacao_item_devolvido;";

            //--Inicializando os parâmetros
            NpgsqlCommand sql = new NpgsqlCommand(query);
            sql.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto)._qtd.Valor;
            sql.Parameters.Add("@preco_liquido_unitario", NpgsqlDbType.Numeric).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto)._precoLiquidoUnitario;
            sql.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto)._precoCustoUnitario;

            // Same rule as Save: a link of zero or less is sent as a parameter without a value.
            if (((ClsNegociacaoItemDevolvido)pNovoObjeto).GetIdItemVendido() > 0)
                sql.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = ((ClsNegociacaoItemDevolvido)pNovoObjeto).GetIdItemVendido();
            else
                sql.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint);

            sql.Parameters.Add("@id_negociacao_item_devolvido", NpgsqlDbType.Bigint).Value = _id;

            //--Executando a query
            var bd = ClsBDPostgreSQL.GetInstancia();
            // Runs on the main singleton connection, whose Conexao is also used for the hash
            // update below.
            bd.ExecutaQuery(sql);

            //--Atualizando o hash
            _hashController.Update(bd.Conexao);
        }

        /// <summary>
        /// Matches by id alone and returns the first hit, or null if none. Every element inspected
        /// is cast, so the list must hold only this type.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            return pItens.Find(
                delegate (IDataTreatment it)
                {
                    return (((ClsNegociacaoItemDevolvido)it).GetId() == ((ClsNegociacaoItemDevolvido)pItem).GetId());
                }
            );
        }

        /// <summary>
        /// Both arguments are required; each loaded item is owned by pNegociacaoStandAlone and read
        /// through pConnectionStandAlone.
        /// </summary>
        public static List<ClsNegociacaoItemDevolvido> GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pNegociacaoStandAlone == null)
                throw new Exception("Negociação não informada.");

            if (pConnectionStandAlone == null)
                throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            //--Inicializando o retorno
            List<ClsNegociacaoItemDevolvido> itensRetorno = new List<ClsNegociacaoItemDevolvido>();

            //--Criando os parâmetros
            string query = @"SELECT 
                        -- Item Devolvido
                        negociacao_item_devolvido.id_negociacao_item_devolvido, 
                        negociacao_item_devolvido.id_produto, 
                        negociacao_item_devolvido.qtd, 
                        negociacao_item_devolvido.preco_liquido_unitario, 
                        negociacao_item_devolvido.preco_custo_produto, 
                        negociacao_item_devolvido.outros_custos_produto, 
                        negociacao_item_devolvido.id_negociacao_item_vendido,

                        -- Item Vendido
                        negociacao_item_vendido.descricao_unidade,
                        negociacao_item_vendido.numero_casas_decimais_unidade
 
                    FROM negociacao_item_devolvido 
                    LEFT JOIN negociacao_item_vendido USING(id_negociacao_item_vendido)
                    WHERE negociacao_item_devolvido.id_negociacao = @id_negociacao;";
            NpgsqlCommand sql = new NpgsqlCommand(query);
            sql.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pNegociacaoStandAlone.GetId();
            // Only the item rows come from the stand-alone connection; products are looked up in
            // the main base inside the loop.
            sql.Connection = pConnectionStandAlone;

            //--Executando a consulta
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql);
            DataTable table = new DataTable();
            // The data adapter opens the connection if it is closed and closes it again after
            // filling.
            adapter.Fill(table);

            foreach (DataRow item in table.Rows)
            {
                //--Obtendo produto na base principal
                ClsProduto produto = null;
                try
                {
                    // A product missing from the main base raises ExcProdutoNaoEncontrado, which
                    // is answered by ClsProdutoStandAlone.CriarProdutoBasePrincipal with the same
                    // id; other exceptions propagate.
                    produto = ClsProduto.GetById((long)item["id_produto"]);
                }
                catch (ExcProdutoNaoEncontrado)
                {
                    produto = ClsProdutoStandAlone.CriarProdutoBasePrincipal((long)item["id_produto"]);
                }

                // With no sold-item link, the link, unit description and decimal places become 0,
                // "" and 0, so UN and the quantity's decimal places come from the product. Null
                // cost columns become 0.
                itensRetorno.Add(new ClsNegociacaoItemDevolvido((long)item["id_negociacao_item_devolvido"], pNegociacaoStandAlone, produto, (decimal)item["qtd"], (decimal)item["preco_liquido_unitario"], (item.IsNull("id_negociacao_item_vendido") ? 0 : (long)item["id_negociacao_item_vendido"]), (item.IsNull("id_negociacao_item_vendido") ? "" : (string)item["descricao_unidade"]), (item.IsNull("id_negociacao_item_vendido") ? 0 : (int)item["numero_casas_decimais_unidade"]), (item.IsNull("preco_custo_produto") ? 0 : (decimal)item["preco_custo_produto"]), (item.IsNull("outros_custos_produto") ? 0 : (decimal)item["outros_custos_produto"])));
            }

            return itensRetorno;
        }

        /// <summary>
        /// Retorna a quantidade do ItemVendido já devolvido
        /// </summary>
        /// <param name="pItemVendido">Item vendido</param>
        /// <returns>Quantidade já devolvida</returns>
        public static decimal GetQtdDevolvida(ClsNegociacaoItemVendido pItemVendido)
        {
            // Returns sharing a negotiation with an inactive caixa row, or with no caixa row at
            // all, are excluded by the join. COALESCE yields 0 when nothing matches. For example,
            // returns of 2 and 1.5 under active cashiers plus 1 under an inactive one give 3.5.
            string query = @"SELECT coalesce(sum(negociacao_item_devolvido.qtd), 0) as qtd_item_devolvido
                                              FROM negociacao_item_devolvido
	                                               INNER JOIN caixa using(id_negociacao)
                                              WHERE negociacao_item_devolvido.id_negociacao_item_vendido = @id_negociacao_item_vendido
                                                    AND NOT caixa.inativo ";

            NpgsqlCommand sql = new NpgsqlCommand(query);
            sql.Parameters.Add("@id_negociacao_item_vendido", NpgsqlDbType.Bigint).Value = pItemVendido.GetId();

            // Runs on the main singleton connection; the numeric sum comes back as a decimal.
            return (decimal)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sql);
        }
    }
}
