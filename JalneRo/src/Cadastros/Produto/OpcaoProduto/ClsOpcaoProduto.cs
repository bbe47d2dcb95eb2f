/*
 * Models a named set of priced items linked to a product subgroup, with optional minimum and
 * maximum selection counts, and stores it in the PostgreSQL table opcao_produto. Validar runs
 * before both Save and Update. Save inserts the row, keeps the generated id and then saves each
 * item, all inside one ExecutaTransacao callback. Update rewrites this object's row from another
 * instance and reconciles the item lists through ClsStatica.SincronizarLista. The two static
 * loaders run the same joined query and fold its one-row-per-item result into options, and Clone
 * copies an option and gives the cloned items the copy as their parent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using FenvoVex;
using System.Linq;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using System.Data;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    public class ClsOpcaoProduto : IDataTreatment
    {
        /// <summary>
        /// Stays 0 for a new option until Save stores the id returned by the INSERT; Update and
        /// Delete use it to pick the row.
        /// </summary>
        private long _id; 
        private string _nome; 
        private int? _limiteMinimoOpcoes; 
        private int? _limiteMaximoOpcoes; 
        private ClsSubGrupo _subgrupo; 
        /// <summary>
        /// These initializers are always overwritten, because every constructor chains to the full
        /// constructor, which assigns both fields.
        /// </summary>
        private List<ClsOpcaoProdutoItem> _itens = new List<ClsOpcaoProdutoItem>();
        private EnumTipoComplemento _tipoComplemento = EnumTipoComplemento.Outro;

        #region Properties

        public string Nome { get => this._nome; set => this._nome = value; }

        public string NomeDisplay
        {
            // Gives list displays a placeholder label when the name is blank, so an option that
            // has just been created still shows a readable entry.
            get => (Nome.NotIsNullOrWhiteSpace()) ? Nome : "<Novo Item>";
        }

        public int? LimiteMinimoOpcoes { get => _limiteMinimoOpcoes; set => _limiteMinimoOpcoes = value; }

        /// <summary>
        /// A limit counts as enabled exactly when it is non-null, so no separate flag has to be
        /// kept in sync with it.
        /// </summary>
        public bool LimiteMinimoOpcoesHabilitado
        {
            get { return LimiteMinimoOpcoes != null; }
            set
            {
                // Assigning the state the limit already has does nothing, so an existing value
                // survives; with LimiteMinimoOpcoes = 4, setting true keeps 4, while going from
                // disabled to enabled starts the limit at 1.
                if (LimiteMinimoOpcoesHabilitado != value)
                {
                    if (value)
                        LimiteMinimoOpcoes = 1;
                    else
                        LimiteMinimoOpcoes = null;
                }
            }
        }

        public int? LimiteMaximoOpcoes { get => _limiteMaximoOpcoes; set => _limiteMaximoOpcoes = value; }

        public bool LimiteMaximoOpcoesHabilitado
        {
            get { return LimiteMaximoOpcoes != null; }
            set
            {
                // Same rule as the minimum: enabling from null starts the maximum at 1, disabling
                // clears it to null, and repeating the current state keeps the stored number.
                if (LimiteMaximoOpcoesHabilitado != value)
                {
                    if (value)
                        LimiteMaximoOpcoes = 1;
                    else
                        LimiteMaximoOpcoes = null;
                }
            }
        }

        public ClsSubGrupo Subgrupo { get => _subgrupo; set => _subgrupo = value; }

        public List<ClsOpcaoProdutoItem> Itens { get => _itens; set => _itens = value; }

        public EnumTipoComplemento TipoComplemento { get => _tipoComplemento; set => _tipoComplemento = value; }

        #endregion


        /// <summary>
        /// Builds an unsaved option for the given subgroup: id 0, empty name, both limits disabled,
        /// no items and type Outro.
        /// </summary>
        public ClsOpcaoProduto(ClsSubGrupo subgrupo) : this(0, "", null, null, subgrupo, new List<ClsOpcaoProdutoItem>(), EnumTipoComplemento.Outro){}

        /// <summary>
        /// The item list is stored by reference, not copied, so the caller and this object share
        /// the same List instance.
        /// </summary>
        public ClsOpcaoProduto(long id, string nome, int? limiteMinimoOpcoes, int? limiteMaximoOpcoes, ClsSubGrupo subgrupo, List<ClsOpcaoProdutoItem> itens, EnumTipoComplemento tipoComplemento)
        {
            this._id = id;
            this._nome = nome;
            this._limiteMinimoOpcoes = limiteMinimoOpcoes;
            this._limiteMaximoOpcoes = limiteMaximoOpcoes;
            this._subgrupo = subgrupo;
            this._itens = itens;
            this._tipoComplemento = tipoComplemento;
        }

        public ClsOpcaoProduto Clone()
        {
            // The copy gets a new list, so adding or removing items on it leaves the source list
            // alone; the subgroup object itself is shared by reference.
            ClsOpcaoProduto clone = new ClsOpcaoProduto(_id, _nome, _limiteMinimoOpcoes, _limiteMaximoOpcoes, _subgrupo, new List<ClsOpcaoProdutoItem>(), _tipoComplemento);
            // Each item is cloned with the new option passed in, so the cloned items point back to
            // the clone and not to the source.
            _itens.ForEach(it => clone.Itens.Add(it.Clone(clone)));
            return clone;
        }

        public long GetId()
        {
            return _id;
        }

        public void AddItem(ClsOpcaoProdutoItem pItem)
        {
            // Descriptions are compared with ==, an exact case-sensitive match, so "Bacon" and
            // "bacon" may both be added; only items added through this method are checked, and
            // direct changes to Itens skip the check.
            if (Itens.Any(it => it.Descricao == pItem.Descricao))
                throw new Exception("Já existe um item com a descrição \"" + pItem.Descricao + "\".");
            Itens.Add(pItem);
        }

        /// <summary>
        /// Throws on the first broken rule, in the order written, so a caller sees one message at a
        /// time.
        /// </summary>
        public void Validar()
        {
            if(Subgrupo == null)
                throw new Exception("Subgrupo não informado.");
            if(Nome.IsNullOrWhiteSpace())
                throw new Exception("Nome não informado.");
            // Comparisons on int? yield false when the value is null, but the Habilitado checks
            // make the intent explicit and guard the comparison either way.
            if(LimiteMinimoOpcoesHabilitado && LimiteMinimoOpcoes <= 0)
                throw new Exception("Limite mínimo deve ser maior que zero.");
            if (LimiteMaximoOpcoesHabilitado && LimiteMaximoOpcoes <= 0)
                throw new Exception("Limite máximo deve ser maior que zero.");
            if (LimiteMinimoOpcoesHabilitado && LimiteMaximoOpcoesHabilitado && LimiteMinimoOpcoes > LimiteMaximoOpcoes)
                throw new Exception("Limite mínimo não pode ser maior que o limite máximo.");
            // The empty-list check comes before the count check, so an option with no items
            // reports "Nenhum item informado." rather than the minimum message.
            if (!Itens.Any())
                throw new Exception("Nenhum item informado.");
            // With a minimum of 3 and two items, 2 < 3 throws; when the minimum is null the lifted
            // comparison is false, so any item count passes.
            if (Itens.Count < LimiteMinimoOpcoes)
                throw new Exception("A quantidade mínima não pode ser maior que a quantidade de itens");
        }

        public void Save()
        {
            // Validation runs before the command is built, so invalid data never reaches the
            // database.
            Validar();
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                INSERT INTO opcao_produto(
                    id_prod_subgrupo,
                    nome,
                    limite_minimo,
                    limite_maximo,
                    tipo_complemento
                ) VALUES (
                    @id_prod_subgrupo,
                    @nome,
                    @limite_minimo,
                    @limite_maximo,
                    @tipo_complemento
                ) 
                RETURNING id_opcao_produto;
            ");
            cmm.Parameters.AddWithValue("@id_prod_subgrupo", Subgrupo.GetId());
            cmm.Parameters.AddWithValue("@nome", Nome);
            cmm.Parameters.AddWithValue("@limite_minimo", LimiteMinimoOpcoes);
            cmm.Parameters.AddWithValue("@limite_maximo", LimiteMaximoOpcoes);
            // The enum is written as its integer value, and the loaders cast that integer back to
            // EnumTipoComplemento.
            cmm.Parameters.AddWithValue("@tipo_complemento", (int)TipoComplemento);
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((b) =>
            {
                // The generated key is assigned before the loop, so items that read their parent's
                // id while saving see the new value rather than 0.
                _id = (long) ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
                foreach(ClsOpcaoProdutoItem c in Itens)
                {
                    c.Save();
                }
            });
        }

        public void Update(ClsOpcaoProduto pOpcaoProduto)
        {
            // The incoming instance is validated, not this one, since its values are the ones
            // written to the row.
            pOpcaoProduto.Validar();
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE 
                    opcao_produto 
                SET 
                    id_prod_subgrupo=@id_prod_subgrupo,
                    nome=@nome,
                    limite_minimo=@limite_minimo,
                    limite_maximo=@limite_maximo,
                    tipo_complemento=@tipo_complemento
                 WHERE 
                    id_opcao_produto = @id_opcao_produto;
            ");
            cmm.Parameters.AddWithValue("@id_prod_subgrupo", pOpcaoProduto.Subgrupo.GetId());
            cmm.Parameters.AddWithValue("@nome", pOpcaoProduto.Nome);
            cmm.Parameters.AddWithValue("@limite_minimo", pOpcaoProduto.LimiteMinimoOpcoes);
            cmm.Parameters.AddWithValue("@limite_maximo", pOpcaoProduto.LimiteMaximoOpcoes);
            cmm.Parameters.AddWithValue("@tipo_complemento", (int)pOpcaoProduto.TipoComplemento);
            // The row is chosen by this object's id; pOpcaoProduto's own id is not used for the
            // WHERE clause.
            cmm.Parameters.AddWithValue("@id_opcao_produto", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((b) =>
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
                // The row update and the item reconciliation run in the same ExecutaTransacao
                // callback; the matcher pairs an old item with a new one when their GetId values
                // are equal. Only the row is rewritten here, and Nome, the limits and the other
                // fields of this instance stay as they were in this method.
                ClsStatica.SincronizarLista(Itens, pOpcaoProduto.Itens, (l, obj) => l.Find(it => it.GetId() == obj.GetId()));
            });
        }

        /// <summary>
        /// Only the opcao_produto row with this id is targeted, outside any ExecutaTransacao call;
        /// no item rows are deleted in this method.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                DELETE FROM 
                    opcao_produto
                WHERE 
                    id_opcao_produto = @id_opcao_produto;
            ");
            cmm.Parameters.AddWithValue("@id_opcao_produto", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        public string GetNomeAndSubgrupoDescricao()
        {
            // For Nome "Borda" and subgroup "Pizzas" this returns "Borda - Pizzas"; Subgrupo must
            // be set, or the property access fails.
            return Nome + " - " + Subgrupo.Descricao;
        }

        /// <summary>
        /// The LEFT JOIN returns one row per option-item pair, or a single row with null item
        /// columns for an option that has no items; the dictionary folds those rows back into one
        /// object per option id.
        /// </summary>
        public static List<ClsOpcaoProduto> Get(long? idSubgrupo = null, NpgsqlConnection pConnection = null)
        {
            Dictionary<long, ClsOpcaoProduto> opcoesProdutosDict = new Dictionary<long, ClsOpcaoProduto>();
            NpgsqlCommand cmm = new NpgsqlCommand(@" SELECT 
                -- Opção
                opcao_produto.id_opcao_produto, 
                opcao_produto.nome,
                opcao_produto.limite_minimo,
                opcao_produto.limite_maximo,
                opcao_produto.tipo_complemento,

                -- Grupo
                prod_grupo.id_prod_grupo,
                prod_grupo.descricao AS descricao_grupo,
                prod_grupo.prod_grupo_codigo,
                prod_grupo.inativo AS inativo_grupo,
                prod_grupo.descricao_detalhada AS descricao_detalhada_grupo,
                prod_grupo.id_grupo_imarket,
                prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,

                -- Subgrupo
                prod_subgrupo.id_prod_subgrupo, 
                prod_subgrupo.descricao AS descricao_subgrupo, 
                prod_subgrupo.prod_subgrupo_codigo, 
                prod_subgrupo.opcao_padrao_vendido_atendimento, 
                prod_subgrupo.id_ponto_impressao_pedido_atendimento,
                prod_subgrupo.isento_taxa_servico,
                prod_subgrupo.inativo AS inativo_subgrupo,
                prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                prod_subgrupo.id_subgrupo_imarket,
                prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo,

                -- Item       
                opcao_produto_item.id_opcao_produto_item,
                opcao_produto_item.descricao,
                opcao_produto_item.preco

                FROM 
                opcao_produto
                INNER JOIN prod_subgrupo USING(id_prod_subgrupo)
                INNER JOIN prod_grupo USING(id_prod_grupo)
                LEFT JOIN opcao_produto_item USING(id_opcao_produto)");

            // The WHERE clause is added only when a subgroup id is given; with null, options from
            // every subgroup are loaded.
            string separador = @"   WHERE ";
            if (idSubgrupo != null)
            {
                cmm.CommandText += separador + @" id_prod_subgrupo = @id_prod_subgrupo";
                cmm.Parameters.AddWithValue("@id_prod_subgrupo", idSubgrupo);
            }
            cmm.CommandText += @"
                GROUP BY opcao_produto.id_opcao_produto,
                         opcao_produto_item.id_opcao_produto_item,
                         prod_grupo.id_prod_grupo,
                         prod_subgrupo.id_prod_subgrupo
                ORDER BY 
                         opcao_produto.id_opcao_produto;";
            // The caller's connection, or null by default, is handed to ExecutaLeitura with the
            // command.
            cmm.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {
                long idOpcaoProduto = dr.GetInt64(dr.GetOrdinal("id_opcao_produto"));
                // Only the first row for an option builds it; for option 7 with items 10 and 11,
                // the first row creates option 7 and adds item 10, and the second finds 7 in the
                // dictionary and only adds item 11.
                if (!opcoesProdutosDict.TryGetValue(idOpcaoProduto, out ClsOpcaoProduto opcaoProduto))
                {
                    long id = idOpcaoProduto;
                    string nome = dr.GetString(dr.GetOrdinal("nome"));
                    int? limiteMinimo = (!dr.IsDBNull(dr.GetOrdinal("limite_minimo"))) ? (int?)dr.GetInt32(dr.GetOrdinal("limite_minimo")) : null;
                    int? limiteMaximo = (!dr.IsDBNull(dr.GetOrdinal("limite_maximo"))) ? (int?)dr.GetInt32(dr.GetOrdinal("limite_maximo")) : null;

                    long idProdSubgrupo = dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo"));
                    string descricaoSubgrupo = dr.GetString(dr.GetOrdinal("descricao_subgrupo"));
                    int prodSubgrupoCodigo = dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo"));

                    long idProdGrupo = dr.GetInt64(dr.GetOrdinal("id_prod_grupo"));
                    string descricaoGrupo = dr.GetString(dr.GetOrdinal("descricao_grupo"));
                    long prodGrupoCodigo = dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo"));
                    bool inativoGrupo = dr.GetBoolean(dr.GetOrdinal("inativo_grupo"));
                    string descricaoDetalhadaGrupo = dr.Get("descricao_detalhada_grupo", (string)null);
                    long? idGrupoImarket = (!dr.IsDBNull(dr.GetOrdinal("id_grupo_imarket"))) ? (long?)dr.GetInt64(dr.GetOrdinal("id_grupo_imarket")) : null;
                    // A new ClsGrupo and ClsSubGrupo are built for each option, so two options
                    // from the same subgroup hold separate but equal subgroup objects.
                    ClsGrupo grupo = new ClsGrupo(idProdGrupo, descricaoGrupo, prodGrupoCodigo, inativoGrupo, descricaoDetalhadaGrupo, idGrupoImarket, dr.Get<long?>("id_categoria_tray_grupo", null));

                    bool opcaoPadraoVendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento"));
                    bool isentoTaxaServico = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico"));
                    bool inativoSubgrupo = dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo"));
                    string descricaoDetalhadaSubgrupo = dr.Get("descricao_detalhada_subgrupo", (string)null);
                    long? idSubgrupoImarket = (!dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket"))) ? (long?)dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket")) : null;


                    ClsSubGrupo subgrupo = new ClsSubGrupo(idProdSubgrupo, descricaoSubgrupo, prodSubgrupoCodigo, grupo, opcaoPadraoVendidoAtendimento, null, isentoTaxaServico, inativoSubgrupo, descricaoDetalhadaSubgrupo, idSubgrupoImarket, dr.Get<long?>("id_categoria_tray_subgrupo", null));

                    // The type is read through the Get extension with 0 as the fallback argument
                    // and cast to the enum without a range check.
                    opcaoProduto = new ClsOpcaoProduto(id, nome, limiteMinimo, limiteMaximo, subgrupo, new List<ClsOpcaoProdutoItem>(), (EnumTipoComplemento) dr.Get<int>("tipo_complemento", 0));
                    opcoesProdutosDict.Add(idOpcaoProduto, opcaoProduto);
                }

                // A null item id marks an option with no items, so the option is kept with an
                // empty list and no item is created.
                if (!dr.IsDBNull(dr.GetOrdinal("id_opcao_produto_item")))
                {
                    ClsOpcaoProdutoItem i = new ClsOpcaoProdutoItem(dr.GetInt64(dr.GetOrdinal("id_opcao_produto_item")), opcaoProduto, dr.GetString(dr.GetOrdinal("descricao")), dr.GetDecimal(dr.GetOrdinal("preco")));
                    opcaoProduto.Itens.Add(i);
                }
            });
            return opcoesProdutosDict.Values.ToList();
        }

        /// <summary>
        /// Produces the same objects as Get, filtered by a set of subgroup ids instead of at most
        /// one.
        /// </summary>
        public static List<ClsOpcaoProduto> GetByListIdSubGrupo(List<long> listIdSubgrupo, NpgsqlConnection pConnection = null)
        {
            List<ClsOpcaoProduto> opcoesProdutos = new List<ClsOpcaoProduto>();
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                SELECT 
                    -- Opção
                    opcao_produto.id_opcao_produto, 
                    opcao_produto.nome,
                    opcao_produto.limite_minimo,
                    opcao_produto.limite_maximo,
                    opcao_produto.tipo_complemento,

                    -- Grupo
                    prod_grupo.id_prod_grupo,
                    prod_grupo.descricao AS descricao_grupo,
                    prod_grupo.prod_grupo_codigo,
                    prod_grupo.inativo AS inativo_grupo,
                    prod_grupo.descricao_detalhada AS descricao_detalhada_grupo,
                    prod_grupo.id_grupo_imarket,
                    prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,

                    -- Subgrupo
                    prod_subgrupo.id_prod_subgrupo, 
                    prod_subgrupo.descricao AS descricao_subgrupo, 
                    prod_subgrupo.prod_subgrupo_codigo, 
                    prod_subgrupo.opcao_padrao_vendido_atendimento, 
                    prod_subgrupo.id_ponto_impressao_pedido_atendimento,
                    prod_subgrupo.isento_taxa_servico,
                    prod_subgrupo.inativo AS inativo_subgrupo,
                    prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                    prod_subgrupo.id_subgrupo_imarket,
                    prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo,

                    -- Item       
                    opcao_produto_item.id_opcao_produto_item,
                    opcao_produto_item.descricao,
                    opcao_produto_item.preco

                FROM 
	                opcao_produto
	                INNER JOIN prod_subgrupo USING(id_prod_subgrupo)
	                INNER JOIN prod_grupo USING(id_prod_grupo)
	                LEFT JOIN opcao_produto_item USING(id_opcao_produto)");

            string separador = @"
                WHERE
                    ";
            // The list is sent as one array parameter and expanded with UNNEST, so any number of
            // ids takes a single parameter; an empty list makes the IN set empty, and no rows come
            // back.
            cmm.CommandText += separador + @" id_prod_subgrupo IN (SELECT UNNEST(@id_prod_subgrupo))";
            cmm.Parameters.AddWithValue("@id_prod_subgrupo", listIdSubgrupo);

            cmm.CommandText += @"
                GROUP BY
	                opcao_produto.id_opcao_produto,
	                opcao_produto_item.id_opcao_produto_item,
	                prod_grupo.id_prod_grupo,
	                prod_subgrupo.id_prod_subgrupo
                ORDER BY 
	                opcao_produto.id_opcao_produto;";
            cmm.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {
                // The option is found with a linear scan of the result list, once for each row,
                // where Get uses a dictionary; rows come sorted by option id, so every item row of
                // one option follows its first row.
                ClsOpcaoProduto opcaoProduto = opcoesProdutos.FirstOrDefault(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_opcao_produto")));
                if (opcaoProduto == null)
                {
                    long id = dr.GetInt64(dr.GetOrdinal("id_opcao_produto"));
                    string nome = dr.GetString(dr.GetOrdinal("nome"));
                    int? limiteMinimo = (!dr.IsDBNull(dr.GetOrdinal("limite_minimo"))) ? (int?)dr.GetInt32(dr.GetOrdinal("limite_minimo")) : null;
                    int? limiteMaximo = (!dr.IsDBNull(dr.GetOrdinal("limite_maximo"))) ? (int?)dr.GetInt32(dr.GetOrdinal("limite_maximo")) : null;

                    long idProdSubgrupo = dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo"));
                    string descricaoSubgrupo = dr.GetString(dr.GetOrdinal("descricao_subgrupo"));
                    int prodSubgrupoCodigo = dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo"));

                    long idProdGrupo = dr.GetInt64(dr.GetOrdinal("id_prod_grupo"));
                    string descricaoGrupo = dr.GetString(dr.GetOrdinal("descricao_grupo"));
                    long prodGrupoCodigo = dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo"));
                    bool inativoGrupo = dr.GetBoolean(dr.GetOrdinal("inativo_grupo"));
                    string descricaoDetalhadaGrupo = dr.Get("descricao_detalhada_grupo", (string)null);
                    long? idGrupoImarket = (!dr.IsDBNull(dr.GetOrdinal("id_grupo_imarket"))) ? (long?)dr.GetInt64(dr.GetOrdinal("id_grupo_imarket")) : null;
                    ClsGrupo grupo = new ClsGrupo(idProdGrupo, descricaoGrupo, prodGrupoCodigo, inativoGrupo, descricaoDetalhadaGrupo, idGrupoImarket, dr.Get<long?>("id_categoria_tray_grupo", null));

                    bool opcaoPadraoVendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento"));
                    bool isentoTaxaServico = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico"));
                    bool inativoSubgrupo = dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo"));
                    string descricaoDetalhadaSubgrupo = dr.Get("descricao_detalhada_subgrupo", (string)null);
                    long? idSubgrupoImarket = (!dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket"))) ? (long?)dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket")) : null;


                    ClsSubGrupo subgrupo = new ClsSubGrupo(idProdSubgrupo, descricaoSubgrupo, prodSubgrupoCodigo, grupo, opcaoPadraoVendidoAtendimento, null, isentoTaxaServico, inativoSubgrupo, descricaoDetalhadaSubgrupo, idSubgrupoImarket, dr.Get<long?>("id_categoria_tray_subgrupo", null));

                    opcaoProduto = new ClsOpcaoProduto(id, nome, limiteMinimo, limiteMaximo, subgrupo, new List<ClsOpcaoProdutoItem>(), (EnumTipoComplemento) dr.Get<int>("tipo_complemento", 0));
                    opcoesProdutos.Add(opcaoProduto);
                }

                // As in Get, a null item id means the option has no items and only the option
                // itself is kept.
                if (!dr.IsDBNull(dr.GetOrdinal("id_opcao_produto_item")))
                {
                    ClsOpcaoProdutoItem i = new ClsOpcaoProdutoItem(dr.GetInt64(dr.GetOrdinal("id_opcao_produto_item")), opcaoProduto, dr.GetString(dr.GetOrdinal("descricao")), dr.GetDecimal(dr.GetOrdinal("preco")));
                    opcaoProduto.Itens.Add(i);
                }

            });
            return opcoesProdutos;
        }

        /// <summary>
        /// The interface call is forwarded to the typed Update; an argument that is not a
        /// ClsOpcaoProduto fails the cast with an InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsOpcaoProduto)pNovoObjeto);
        }
    }
}
