/*
 * Represents one product group row of prod_grupo and loads lists of them from PostgreSQL. Each
 * public static query builds only a WHERE clause, with parameters on the command when needed, and
 * hands it to GetDefault. GetDefault adds the fixed SELECT and ordering, runs the reader and
 * builds one ClsGrupo per row. Instances only hold data; nothing in this class writes back to the
 * database.
 */
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Grupo de produtos (tabela prod_grupo), sem os subgrupos; ClsGrupoFull acrescenta a lista.
    /// </summary>
    public class ClsGrupo : IFrmModeloBuscaItem
    {
        #region VARIAVEIS
        /// <summary>
        /// Row key id_prod_grupo; it is kept private and reached only through GetId and SetId.
        /// </summary>
        private long _id;
        #endregion

        #region PROPRIEDADES
        public string Descricao { get; set; }
        public long Codigo { get; set; }
        public bool Inativo { get; set; }
        public string DescricaoDetalhada { get; set; }
        public long? IdGrupoImarket { get; set; }
        public long? IdCategoriaTray { get; set; }
        #endregion

        #region CONSTRUTORES
        public ClsGrupo(long pId, string pDescricao, long pCodigo, bool pInativo = false, string pDescricaoDetalhada = null, long? pIdGrupoImarket = null, long? pIdCategoriaTray = null)
        {
            _id = pId;
            Descricao = pDescricao;
            Codigo = pCodigo;
            Inativo = pInativo;
            DescricaoDetalhada = pDescricaoDetalhada;
            IdGrupoImarket = pIdGrupoImarket;
            IdCategoriaTray = pIdCategoriaTray;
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
        /// Field-by-field copy that keeps the same id, so the clone still refers to the same row.
        /// </summary>
        public ClsGrupo Clone()
        {
            return new ClsGrupo(_id, Descricao, Codigo, Inativo, DescricaoDetalhada, IdGrupoImarket, IdCategoriaTray);
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// The description alone is the text used whenever the object is shown as a string.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
        #endregion

        #region METODOS ESTATICOS
        /// <summary>
        /// Grupos ordenados pela descrição; sem pIncluirInativos só os ativos.
        /// </summary>
        public static List<ClsGrupo> Get(string pDescricao = null, bool pIncluirInativos = false)
        {
            NpgsqlCommand lCommand = new NpgsqlCommand();
            // Starting with WHERE TRUE lets every optional filter below be appended as " AND ..."
            // without tracking whether it is the first one.
            string lWhere = " WHERE TRUE";

            // A null or blank description means no filter; otherwise the match is exact equality,
            // not a pattern.
            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                lWhere += " AND prod_grupo.descricao = @descricao";
                lCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pDescricao;
            }

            if (!pIncluirInativos)
                lWhere += " AND NOT prod_grupo.inativo";

            return GetDefault(lCommand, lWhere);
        }

        /// <summary>
        /// Counts by loading the full active list; for example, three active groups and one
        /// inactive group give 3.
        /// </summary>
        public static int GetCountAtivos()
        {
            return Get().Count;
        }

        /// <summary>
        /// Grupos que têm algum produto exibido na loja Tray.
        /// </summary>
        public static List<ClsGrupo> GetSomenteProdutosSincronizadosComTray()
        {
            // There is no inactive filter here, so an inactive group still appears when one of its
            // products is shown in Tray.
            return GetDefault(new NpgsqlCommand(), @" WHERE prod_grupo.id_prod_grupo IN (
                    SELECT DISTINCT prod_subgrupo.id_prod_grupo FROM produto
                    JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                    WHERE produto.exibir_no_tray)");
        }

        /// <summary>
        /// Grupos ativos que têm algum produto ativo vendido no atendimento.
        /// </summary>
        public static List<ClsGrupo> GetSomenteComProdutosValidosAtendimento()
        {
            // Group, subgroup and product must all be active, and the product must be sold in
            // service, for the group to appear.
            return GetDefault(new NpgsqlCommand(), @" WHERE NOT prod_grupo.inativo AND prod_grupo.id_prod_grupo IN (
                    SELECT DISTINCT prod_subgrupo.id_prod_grupo FROM produto
                    JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                    WHERE produto.vendido_atendimento AND NOT produto.inativo AND NOT prod_subgrupo.inativo)");
        }

        private static List<ClsGrupo> GetDefault(NpgsqlCommand pCommand, string pWhere)
        {
            List<ClsGrupo> lGrupos = new List<ClsGrupo>();

            // pWhere is appended directly after the table name, so it must begin with a space and
            // the WHERE keyword.
            pCommand.CommandText = @"SELECT id_prod_grupo, descricao, prod_grupo_codigo, inativo, descricao_detalhada, id_grupo_imarket, id_categoria_tray
                FROM prod_grupo" + pWhere + " ORDER BY descricao;";

            // Null columns fall back to an empty description, code 0 and active; the id is read
            // without a default.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(pCommand, (dr) =>
                lGrupos.Add(new ClsGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")),
                                         dr.Get<string>("descricao", ""),
                                         dr.Get<long>("prod_grupo_codigo", 0),
                                         dr.Get<bool>("inativo", false),
                                         dr.Get<string>("descricao_detalhada", null),
                                         dr.Get<long?>("id_grupo_imarket"),
                                         dr.Get<long?>("id_categoria_tray"))));

            return lGrupos;
        }
        #endregion
    }
}
