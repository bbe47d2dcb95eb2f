/*
 * Represents one add-on option, with a description and a price, belonging to a named option group
 * with optional minimum and maximum selection limits, for an attendance item or a mixed product.
 * Options are built from the product-option catalogue by CarregarBySubgrupo or read from the
 * catalogue tables by GetBy, and both start them unselected. After a selection is made, Save
 * writes each selected option to atendimento_item_opcao_produto_item, linked to whichever parent
 * is passed. The nested comparer supplies an equality based on owner, description and displayed
 * price for use in grouping or distinct operations.
 */
using FenvoVex.Extensions;
using JalneRo.Cadastros.Produto.OpcaoProduto;
using JalneRo.Padroes;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.Atendimento
{
    public class ClsAtendimentoItemOpcao
    {
        #region Atributos
        /// <summary>
        /// The JsonProperty attributes make Newtonsoft.Json read and write these private fields
        /// under the given keys.
        /// </summary>
        [JsonProperty("descricao")] private string _descricao;
        [JsonProperty("preco")] private decimal _preco;
        [JsonProperty("nome_owner")] private string _nomeOwner;
        [JsonProperty("limite_minimo_owner")] private int? _limiteMinimoOpcoesOwner;
        [JsonProperty("limite_maximo_owner")] private int? _limiteMaximoOpcoesOwner;
        public string NomeOwner { get => _nomeOwner; set => _nomeOwner = value; }
        public int? LimiteMinimoOpcoesOwner => _limiteMinimoOpcoesOwner;
        /// <summary>
        /// A null limit means the group has no bound on that side. The Habilitado flags expose that
        /// check as a bool.
        /// </summary>
        public bool LimiteMinimoOpcoesOwnerHabilitado => LimiteMinimoOpcoesOwner != null;
        public int? LimiteMaximoOpcoesOwner => _limiteMaximoOpcoesOwner;
        public bool LimiteMaximoOpcoesOwnerHabilitado => LimiteMaximoOpcoesOwner != null;
        public string Descricao => _descricao;
        public decimal Preco => _preco;
        /// <summary>
        /// A zero price shows as an empty string. Any other price uses currency format with two
        /// decimals in the current culture.
        /// </summary>
        public string PrecoDisplay => Preco == 0 ? "" : Preco.ToString("C2");
        public bool Selecionado { get; set; }
        #endregion Atributos

        #region Construtores
        public ClsAtendimentoItemOpcao(string pNomeOwner, int? pLimiteMinimoOpcoes, int? pLimiteMaximoOpcoes, string pDescricao, decimal pPreco, bool selecionado)
        {
            _nomeOwner = pNomeOwner;
            _limiteMinimoOpcoesOwner = pLimiteMinimoOpcoes;
            _limiteMaximoOpcoesOwner = pLimiteMaximoOpcoes;
            _descricao = pDescricao;
            _preco = pPreco;
            Selecionado = selecionado;
        }
        #endregion Construtores

        #region Métodos
        public ClsAtendimentoItemOpcao Clone()
        {
            return new ClsAtendimentoItemOpcao(
                _nomeOwner,
                _limiteMinimoOpcoesOwner,
                _limiteMaximoOpcoesOwner,
                _descricao,
                _preco,
                Selecionado);
        }

        /// <summary>
        /// Two options group together when their selection state and description match. Owner group
        /// and price are not compared.
        /// </summary>
        public bool EqualsOpcaoToGroupBy(ClsAtendimentoItemOpcao opcao)
        {
            if (opcao.Selecionado == Selecionado && opcao.Descricao == Descricao)
                return true;

            return false;
        }

        /// <summary>
        /// Each parent is written as its id, or as NULL when that argument is null.
        /// ClsAtendimentoItemMisto passes null for pItem, so only the mixed-product column is
        /// filled.
        /// </summary>
        public void Save(ClsAtendimentoItem pItem, ClsAtendimentoItemMisto pItemMisto, IFenvoVexDB database = null)
        {
            if (!Selecionado)
                throw new Exception("Salve somente as opções selecionadas.");
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                    INSERT INTO atendimento_item_opcao_produto_item(
                        id_atendimento_item, 
                        id_atendimento_item_misto, 
                        descricao, 
                        preco,
                        nome_owner,
                        limite_minimo_owner,
                        limite_maximo_owner
                    )
                    VALUES (
                        @id_atendimento_item, 
                        @id_atendimento_item_misto, 
                        @descricao, 
                        @preco,
                        @nome_owner,
                        @limite_minimo_owner,
                        @limite_maximo_owner
                    )
                    RETURNING id_atendimento_item_opcao_produto_item;
                ");

            cmm.Parameters.AddWithNullableValue("@id_atendimento_item", pItem?.GetId());
            cmm.Parameters.AddWithNullableValue("@id_atendimento_item_misto", pItemMisto?.GetId());
            cmm.Parameters.AddWithValue("@descricao", Descricao);
            cmm.Parameters.AddWithValue("@preco", Preco);
            cmm.Parameters.AddWithValue("@nome_owner", NomeOwner);
            cmm.Parameters.AddWithValue("@limite_minimo_owner", LimiteMinimoOpcoesOwner);
            cmm.Parameters.AddWithValue("@limite_maximo_owner", LimiteMaximoOpcoesOwner);
            database.ExecutaQuery(cmm);
        }

        /// <summary>
        /// Turns every item of every catalogue option in the subgroup into an unselected option.
        /// When no catalogue list is passed, the full list is loaded through ClsOpcaoProduto.Get.
        /// </summary>
        public static List<ClsAtendimentoItemOpcao> CarregarBySubgrupo(
            long idSubgrupo,
            List<ClsOpcaoProduto> opcoesProduto = null,
            NpgsqlConnection pConnection = null)
        {
            if(opcoesProduto == null)
                opcoesProduto = ClsOpcaoProduto.Get(null, pConnection);

            return opcoesProduto.FindAll(opcao => opcao.Subgrupo.GetId() == idSubgrupo)
                .SelectMany(opcao => opcao.Itens.Select(it =>
                {
                    var subgrupoDescricao = "";
                    // The count covers the whole catalogue list, not only this subgroup, and
                    // compares names ignoring case and surrounding spaces. When a name occurs more
                    // than once, the subgroup description is appended, so an "Extras" group
                    // becomes "Extras - Lanches".
                    if (opcoesProduto.Count(p1 => p1.Nome.ToLower().Trim() == it.Owner.Nome.ToLower().Trim()) > 1)
                    {
                        subgrupoDescricao = " - " + it.Owner.Subgrupo.Descricao;
                    }

                    return new ClsAtendimentoItemOpcao(it.Owner.Nome + subgrupoDescricao, it.Owner.LimiteMinimoOpcoes, it.Owner.LimiteMaximoOpcoes, it.Descricao, it.Preco, false);
                })).ToList();
        }

        /// <summary>
        /// Joins catalogue option groups with their items. When produtoOpcaoItemId is given the
        /// rows are limited to that one item; otherwise every row is read.
        /// </summary>
        public static List<ClsAtendimentoItemOpcao> GetBy(NpgsqlConnection pConnection = null, long? produtoOpcaoItemId =null)
        {
            var opcoes = new List<ClsAtendimentoItemOpcao>();
            var cmm = new NpgsqlCommand(@"
                SELECT 
                    -- Opção
                    opcao_produto.id_opcao_produto, 
                    opcao_produto.nome,
                    opcao_produto.limite_minimo,
                    opcao_produto.limite_maximo,

                    -- Item       
                    opcao_produto_item.id_opcao_produto_item,
                    opcao_produto_item.descricao,
                    opcao_produto_item.preco

                FROM 
	                opcao_produto
	                LEFT JOIN opcao_produto_item USING(id_opcao_produto)", pConnection);
            
            var clausulaWhere = @"
                WHERE
                    ";
            // The WHERE text is appended only when an item id filter is supplied.
            if(produtoOpcaoItemId != null)
            {
                cmm.CommandText += clausulaWhere + " id_opcao_produto_item = @id_opcao_produto_item";
                cmm.Parameters.AddWithValue("@id_opcao_produto_item", produtoOpcaoItemId.Value);
                clausulaWhere = @"
                    AND ";
            }

            cmm.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {
                // Each row becomes an unselected option, with DB NULL limits mapped to null.
                opcoes.Add(new ClsAtendimentoItemOpcao(
                    dr.GetString(dr.GetOrdinal("nome")),
                    dr.IsDBNull(dr.GetOrdinal("limite_minimo")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("limite_minimo")),
                    dr.IsDBNull(dr.GetOrdinal("limite_maximo")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("limite_maximo")),
                    dr.GetString(dr.GetOrdinal("descricao")),
                    dr.GetDecimal(dr.GetOrdinal("preco")),
                    false));
            });
           
            return opcoes;
        }
        #endregion Métodos

        #region Helpers
        /// <summary>
        /// The comparison key is the concatenation of owner name, description and PrecoDisplay.
        /// Zero-priced options therefore contribute an empty price, and prices match at their
        /// two-decimal currency text.
        /// </summary>
        public class ClsAtendimentoItemOpcaoEqualityComparer : IEqualityComparer<ClsAtendimentoItemOpcao>
        {
            public bool Equals(ClsAtendimentoItemOpcao x, ClsAtendimentoItemOpcao y)
            {
                return (x.NomeOwner + x.Descricao + x.PrecoDisplay).GetHashCode().Equals((y.NomeOwner + y.Descricao + y.PrecoDisplay).GetHashCode());
            }

            public int GetHashCode(ClsAtendimentoItemOpcao obj)
            {
                return (obj.NomeOwner + obj.Descricao + obj.PrecoDisplay).GetHashCode();
            }
        }
        #endregion Helpers
    }
}
