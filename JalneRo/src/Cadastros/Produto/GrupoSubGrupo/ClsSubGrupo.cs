/*
 * Represents one product subgroup row of prod_subgrupo, always tied to a ClsGrupo, and handles its
 * insert, update and delete. It can also push the subgroup's defaults onto the products in it.
 * Inserts and updates share AdicionarParametros, so both bind the same column values. Reads go
 * through GetDefault, which joins the group row and builds the group and the print point for each
 * subgroup. Save, Update and Delete each have an overload taking an NpgsqlConnection, and the
 * shorter overloads pass null for it.
 */
using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Subgrupo de produtos (tabela prod_subgrupo), sempre ligado a um grupo.
    /// </summary>
    public class ClsSubGrupo : IFrmModeloBuscaItem, IDataTreatment
    {
        #region VARIAVEIS
        private long _id;
        #endregion

        #region PROPRIEDADES
        public string Descricao { get; set; }
        public int Codigo { get; set; }
        public ClsGrupo Grupo { get; set; }
        public bool OpcaoPadraoVendidoAtendimento { get; set; }
        public ClsPontoImpressao PontoImpressaoPedidoAtendimento { get; set; }
        public bool IsentoTaxaServico { get; set; }
        public bool Inativo { get; set; }
        public string DescricaoDetalhada { get; set; }
        public long? IdSubgrupoImarket { get; set; }
        public long? IdCategoriaTray { get; set; }

        /// <summary>
        /// Code and description joined for lists; code 3 and description "Bebidas" give "3 -
        /// Bebidas".
        /// </summary>
        public string Display
        {
            get { return Codigo + " - " + Descricao; }
        }
        #endregion

        #region CONSTRUTORES
        public ClsSubGrupo(long pId, string pDescricao, int pCodigo, ClsGrupo pGrupo, bool pOpcaoPadraoVendidoAtendimento, ClsPontoImpressao pPontoImpressaoPedidoAtendimento, bool pIsentoTaxaServico, bool pInativo, string pDescricaoDetalhada, long? pIdSubgrupoImarket, long? pIdCategoriaTray)
        {
            _id = pId;
            Descricao = pDescricao;
            Codigo = pCodigo;
            Grupo = pGrupo;
            OpcaoPadraoVendidoAtendimento = pOpcaoPadraoVendidoAtendimento;
            PontoImpressaoPedidoAtendimento = pPontoImpressaoPedidoAtendimento;
            IsentoTaxaServico = pIsentoTaxaServico;
            Inativo = pInativo;
            DescricaoDetalhada = pDescricaoDetalhada;
            IdSubgrupoImarket = pIdSubgrupoImarket;
            IdCategoriaTray = pIdCategoriaTray;
        }

        /// <summary>
        /// Short form for callers without the service defaults: not sold in service, no print
        /// point, not exempt from the service fee, and no iMarket or Tray ids.
        /// </summary>
        public ClsSubGrupo(long pId, string pDescricao, int pCodigo, ClsGrupo pGrupo, bool pInativo = false, string pDescricaoDetalhada = null)
            : this(pId, pDescricao, pCodigo, pGrupo, false, null, false, pInativo, pDescricaoDetalhada, null, null)
        {
        }

        /// <summary>
        /// Novo subgrupo do grupo; o código é dado ao gravar.
        /// </summary>
        public ClsSubGrupo(ClsGrupo pGrupo) : this(0, "", 0, pGrupo)
        {
        }
        #endregion

        #region METODOS PUBLICOS
        public long GetId()
        {
            return _id;
        }

        public void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// Returns the group held in Grupo itself, the same instance, not a copy.
        /// </summary>
        public ClsGrupo GetOwner()
        {
            return Grupo;
        }

        /// <summary>
        /// Copies every field including the id but attaches the given group; the print point object
        /// is shared with the original, not copied.
        /// </summary>
        public ClsSubGrupo Clone(ClsGrupo pGrupo)
        {
            return new ClsSubGrupo(_id, Descricao, Codigo, pGrupo, OpcaoPadraoVendidoAtendimento, PontoImpressaoPedidoAtendimento, IsentoTaxaServico, Inativo, DescricaoDetalhada, IdSubgrupoImarket, IdCategoriaTray);
        }

        /// <summary>
        /// The clone keeps the same group instance as this one.
        /// </summary>
        public ClsSubGrupo Clone()
        {
            return Clone(Grupo);
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        public override string ToString()
        {
            return Descricao;
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// Grava o subgrupo no grupo; sem código, toma o próximo livre do grupo.
        /// </summary>
        public void Save(NpgsqlConnection pConexao)
        {
            // Both checks run before any SQL is built; a group with id 0 counts as missing because
            // it has no row yet.
            if (string.IsNullOrWhiteSpace(Descricao))
                throw new Exception("Descrição do Subgrupo não foi informada.");
            if (Grupo == null || Grupo.GetId() == 0)
                throw new Exception("Grupo do Subgrupo não foi informado.");

            // The code is chosen in the database. A code that is passed in is used as is;
            // otherwise the next code is one past the highest in the same group, so codes 1, 2 and
            // 5 give 6 and an empty group gives 1. RETURNING sends back the new id and the code
            // actually stored.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"
                INSERT INTO prod_subgrupo(descricao, prod_subgrupo_codigo, id_prod_grupo, opcao_padrao_vendido_atendimento,
                    id_ponto_impressao_pedido_atendimento, isento_taxa_servico, inativo, descricao_detalhada, id_categoria_tray)
                VALUES (@descricao,
                    COALESCE(@prod_subgrupo_codigo, (SELECT COALESCE(MAX(prod_subgrupo_codigo), 0) + 1 FROM prod_subgrupo WHERE id_prod_grupo = @id_prod_grupo)),
                    @id_prod_grupo, @opcao_padrao_vendido_atendimento, @id_ponto_impressao_pedido_atendimento, @isento_taxa_servico,
                    @inativo, @descricao_detalhada, @id_categoria_tray)
                RETURNING id_prod_subgrupo, prod_subgrupo_codigo;", pConexao);
            AdicionarParametros(lCommand, this);
            // A code of 0 or less is sent as NULL, so the COALESCE above picks the next free code.
            lCommand.Parameters.Add("@prod_subgrupo_codigo", NpgsqlDbType.Integer).Value = Codigo > 0 ? (object)Codigo : DBNull.Value;

            // Writes the generated id and code onto this object, so after Save it refers to the
            // new row.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
            {
                _id = dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo"));
                Codigo = dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo"));
            });
        }

        public void Update(IDataTreatment pNovoObjeto)
        {
            // The argument must be a ClsSubGrupo; any other type fails the cast with
            // InvalidCastException.
            Update((ClsSubGrupo)pNovoObjeto, null);
        }

        /// <summary>
        /// Grava em this os valores de pSubGrupo, pela linha de this.
        /// </summary>
        public void Update(ClsSubGrupo pSubGrupo, NpgsqlConnection pConexao)
        {
            // Only the new values are validated. The row updated is the one with this object's id,
            // and this object's in-memory fields are left unchanged.
            if (string.IsNullOrWhiteSpace(pSubGrupo.Descricao))
                throw new Exception("Descrição do Subgrupo não foi informada.");

            // prod_subgrupo_codigo is not in the SET list, so an update never changes the code.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"
                UPDATE prod_subgrupo SET
                    descricao = @descricao,
                    id_prod_grupo = @id_prod_grupo,
                    opcao_padrao_vendido_atendimento = @opcao_padrao_vendido_atendimento,
                    id_ponto_impressao_pedido_atendimento = @id_ponto_impressao_pedido_atendimento,
                    isento_taxa_servico = @isento_taxa_servico,
                    inativo = @inativo,
                    descricao_detalhada = @descricao_detalhada,
                    id_categoria_tray = @id_categoria_tray
                WHERE id_prod_subgrupo = @id_prod_subgrupo;", pConexao);
            AdicionarParametros(lCommand, pSubGrupo);
            // Overrides the group bound by AdicionarParametros: if the new values have no group,
            // the current group's id is kept instead of writing NULL.
            lCommand.Parameters["@id_prod_grupo"].Value = (pSubGrupo.Grupo ?? Grupo).GetId();
            // The key comes from this object, not from pSubGrupo, so pSubGrupo's own id is
            // ignored.
            lCommand.Parameters.Add("@id_prod_subgrupo", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        public void Delete()
        {
            Delete(null);
        }

        public void Delete(NpgsqlConnection pConexao)
        {
            // Removes only the subgroup row that matches this object's id.
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM prod_subgrupo WHERE id_prod_subgrupo = @id_prod_subgrupo;", pConexao);
            lCommand.Parameters.Add("@id_prod_subgrupo", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }
        /// <summary>
        /// Aplica a todos os produtos do subgrupo o padrão "vendido no atendimento" dele.
        /// </summary>
        public void AtualizarProdutosParaPadroesVendidoAtendimento()
        {
            // Uses the value held in memory, so an unsaved change to it is what gets written to
            // the products.
            AtualizarProdutos("vendido_atendimento = @valor", NpgsqlDbType.Boolean, OpcaoPadraoVendidoAtendimento);
        }

        /// <summary>
        /// Aplica a todos os produtos do subgrupo o ponto de impressão de pedidos dele.
        /// </summary>
        public void AtualizarProdutosParaPadroesPontoImpressao()
        {
            // With no print point, id_ponto_impressao is set to NULL on the products.
            AtualizarProdutos("id_ponto_impressao = @valor", NpgsqlDbType.Bigint, PontoImpressaoPedidoAtendimento != null ? (object)PontoImpressaoPedidoAtendimento.GetId() : DBNull.Value);
        }

        /// <summary>
        /// Aplica a todos os produtos do subgrupo a isenção da taxa de serviço dele.
        /// </summary>
        public void AtualizarProdutosParaPadroesIsentoTaxaServico()
        {
            AtualizarProdutos("isento_taxa_servico = @valor", NpgsqlDbType.Boolean, IsentoTaxaServico);
        }
        #endregion

        #region METODOS PRIVADOS
        private void AtualizarProdutos(string pSet, NpgsqlDbType pTipo, object pValor)
        {
            NpgsqlCommand lCommand = new NpgsqlCommand("UPDATE produto SET " + pSet + " WHERE id_prod_subgrupo = @id_prod_subgrupo;");
            lCommand.Parameters.Add("@valor", pTipo).Value = pValor;
            lCommand.Parameters.Add("@id_prod_subgrupo", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        private static void AdicionarParametros(NpgsqlCommand pCommand, ClsSubGrupo pSubGrupo)
        {
            // Trim is applied only to the description; both callers have already rejected a null
            // or blank one, so Trim is never reached with null.
            pCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pSubGrupo.Descricao.Trim();
            // A missing group is sent as NULL here; Save rejects that case beforehand, and Update
            // replaces this value afterwards.
            pCommand.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Bigint).Value = pSubGrupo.Grupo != null ? (object)pSubGrupo.Grupo.GetId() : DBNull.Value;
            pCommand.Parameters.Add("@opcao_padrao_vendido_atendimento", NpgsqlDbType.Boolean).Value = pSubGrupo.OpcaoPadraoVendidoAtendimento;
            pCommand.Parameters.Add("@id_ponto_impressao_pedido_atendimento", NpgsqlDbType.Bigint).Value = pSubGrupo.PontoImpressaoPedidoAtendimento != null ? (object)pSubGrupo.PontoImpressaoPedidoAtendimento.GetId() : DBNull.Value;
            pCommand.Parameters.Add("@isento_taxa_servico", NpgsqlDbType.Boolean).Value = pSubGrupo.IsentoTaxaServico;
            pCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pSubGrupo.Inativo;
            // A blank detailed description is stored as NULL rather than as an empty string.
            pCommand.Parameters.Add("@descricao_detalhada", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pSubGrupo.DescricaoDetalhada) ? DBNull.Value : (object)pSubGrupo.DescricaoDetalhada;
            // The lifted comparison is false for null, so null, 0 and negative ids are all stored
            // as NULL, while 12 is stored as 12.
            pCommand.Parameters.Add("@id_categoria_tray", NpgsqlDbType.Bigint).Value = pSubGrupo.IdCategoriaTray > 0 ? (object)pSubGrupo.IdCategoriaTray : DBNull.Value;
        }
        #endregion

        #region METODOS ESTATICOS
        /// <summary>
        /// Subgrupos com seus grupos, por grupo e código; sem pIncluirInativos só os ativos.
        /// </summary>
        public static List<ClsSubGrupo> Get(bool pIncluirInativos, ClsGrupo pGrupo = null, string pDescricao = null)
        {
            NpgsqlCommand lCommand = new NpgsqlCommand();
            // Each filter below is appended with AND onto this always-true start.
            string lWhere = " WHERE TRUE";

            // When a group is given, that instance is also passed to GetDefault and attached to
            // every result, instead of a new ClsGrupo being built per row.
            if (pGrupo != null)
            {
                lWhere += " AND prod_subgrupo.id_prod_grupo = @id_prod_grupo";
                lCommand.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Bigint).Value = pGrupo.GetId();
            }

            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                lWhere += " AND prod_subgrupo.descricao = @descricao";
                lCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pDescricao;
            }

            if (!pIncluirInativos)
                lWhere += " AND NOT prod_subgrupo.inativo";

            return GetDefault(lCommand, lWhere, pGrupo);
        }

        public static int GetCountAtivos(ClsGrupo pGrupo)
        {
            // Counts by running the full query; a null group counts the active subgroups of all
            // groups.
            return Get(false, pGrupo).Count;
        }

        /// <summary>
        /// Subgrupos que têm algum produto exibido na loja Tray.
        /// </summary>
        public static List<ClsSubGrupo> GetSomenteProdutosSincronizadosComTray()
        {
            // There is no inactive filter, so inactive subgroups appear too, and each row gets its
            // own group object.
            return GetDefault(new NpgsqlCommand(), " WHERE prod_subgrupo.id_prod_subgrupo IN (SELECT DISTINCT id_prod_subgrupo FROM produto WHERE exibir_no_tray)", null);
        }

        /// <summary>
        /// O subgrupo a que pertence a opção de produto informada, ou null.
        /// </summary>
        public static ClsSubGrupo GetByIdOpcaoProduto(long pIdOpcaoProduto)
        {
            NpgsqlCommand lCommand = new NpgsqlCommand();
            lCommand.Parameters.Add("@id_opcao_produto", NpgsqlDbType.Bigint).Value = pIdOpcaoProduto;

            // Find with an always-true predicate returns the first row, or null when no subgroup
            // matches the option.
            return GetDefault(lCommand, " WHERE prod_subgrupo.id_prod_subgrupo = (SELECT id_prod_subgrupo FROM opcao_produto WHERE id_opcao_produto = @id_opcao_produto)", null).Find(it => true);
        }

        private static List<ClsSubGrupo> GetDefault(NpgsqlCommand pCommand, string pWhere, ClsGrupo pGrupo)
        {
            List<ClsSubGrupo> lSubGrupos = new List<ClsSubGrupo>();
            // All print points are loaded once per call, before the reader opens, and each row's
            // print point is matched by id in memory rather than by a query per row.
            var lPontosImpressao = ClsPontoImpressao.Get(null);

            // Group and subgroup columns that share names are aliased, for example desc_grupo and
            // inativo_subgrupo, so the reader can tell them apart; rows come ordered by group
            // description, then by subgroup code.
            pCommand.CommandText = @"SELECT
                    prod_grupo.id_prod_grupo, prod_grupo.descricao AS desc_grupo, prod_grupo.prod_grupo_codigo, prod_grupo.inativo AS inativo_grupo,
                    prod_grupo.descricao_detalhada AS descricao_detalhada_grupo, prod_grupo.id_grupo_imarket, prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,
                    prod_subgrupo.id_prod_subgrupo, prod_subgrupo.descricao AS desc_subgrupo, prod_subgrupo.prod_subgrupo_codigo,
                    prod_subgrupo.opcao_padrao_vendido_atendimento, prod_subgrupo.id_ponto_impressao_pedido_atendimento, prod_subgrupo.isento_taxa_servico,
                    prod_subgrupo.inativo AS inativo_subgrupo, prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                    prod_subgrupo.id_subgrupo_imarket, prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo
                FROM prod_subgrupo
                JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo" + pWhere + @"
                ORDER BY prod_grupo.descricao, prod_subgrupo.prod_subgrupo_codigo;";

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(pCommand, (dr) =>
            {
                // Without pGrupo, every row builds its own ClsGrupo, so two subgroups of the same
                // group hold separate but equal instances.
                ClsGrupo lGrupo = pGrupo ?? new ClsGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")),
                                                         dr.Get<string>("desc_grupo", ""),
                                                         dr.Get<long>("prod_grupo_codigo", 0),
                                                         dr.Get<bool>("inativo_grupo", false),
                                                         dr.Get<string>("descricao_detalhada_grupo", null),
                                                         dr.Get<long?>("id_grupo_imarket"),
                                                         dr.Get<long?>("id_categoria_tray_grupo"));
                // A print point id that is missing from the loaded list also ends up as null
                // through Find.
                long? lIdPontoImpressao = dr.Get<long?>("id_ponto_impressao_pedido_atendimento");

                lSubGrupos.Add(new ClsSubGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo")),
                                               dr.Get<string>("desc_subgrupo", ""),
                                               dr.Get<int>("prod_subgrupo_codigo", 0),
                                               lGrupo,
                                               dr.Get<bool>("opcao_padrao_vendido_atendimento", false),
                                               lIdPontoImpressao == null ? null : lPontosImpressao.Find(it => it.GetId() == lIdPontoImpressao),
                                               dr.Get<bool>("isento_taxa_servico", false),
                                               dr.Get<bool>("inativo_subgrupo", false),
                                               dr.Get<string>("descricao_detalhada_subgrupo", null),
                                               dr.Get<long?>("id_subgrupo_imarket"),
                                               dr.Get<long?>("id_categoria_tray_subgrupo")));
            });

            return lSubGrupos;
        }
        #endregion
    }
}
