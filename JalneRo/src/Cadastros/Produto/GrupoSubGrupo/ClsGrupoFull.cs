/*
 * Loads, creates, updates and deletes product groups together with their subgroups in PostgreSQL.
 * Save inserts the group inside a transaction and then saves each subgroup on the same connection.
 * Update has two paths: without a connection it matches the row by id and syncs subgroups by id,
 * and with a connection it matches by the old description and syncs subgroups by description. The
 * Get overloads rebuild groups and their subgroups from reader rows, resolving print points from a
 * list loaded once per call. Save and both Update overloads run Validar first, so a group always
 * needs a description and at least one active subgroup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{    
    /// <summary>
    /// A group bundled with its subgroup list; the base class holds the group columns and this
    /// class adds the subgroup persistence.
    /// </summary>
    public class ClsGrupoFull : ClsGrupo
    {
        /// <summary>
        /// The property and the public field share one list, so code that uses either one sees the
        /// same list; Validar reads the field directly.
        /// </summary>
        public List<ClsSubGrupo> SubGrupos { get => _subGrupos; set => _subGrupos = value; }
        public List<ClsSubGrupo> _subGrupos = new List<ClsSubGrupo>();

        public ClsGrupoFull(ClsGrupo pGrupo, List<ClsSubGrupo> pSubGrupos) : base(pGrupo.GetId(), pGrupo.Descricao, pGrupo.Codigo, pGrupo.Inativo, pGrupo.DescricaoDetalhada, pGrupo.IdGrupoImarket, pGrupo.IdCategoriaTray)
        {
            _subGrupos = pSubGrupos;
        }

        /// <summary>
        /// Creating a new group runs a query, because the next free group code is fetched from the
        /// database function at construction time; the cast assumes that function returns a bigint.
        /// </summary>
        public ClsGrupoFull() : base(0, "", 0, false, "", null, null)
        {
            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand();
            lNpgsqlCommand.CommandText = "SELECT fnc_get_next_codigo('prod_grupo', 'prod_grupo_codigo')";

            ClsBDPostgreSQL lBDPostgreSQL = ClsBDPostgreSQL.GetInstancia();
            Codigo = (long)lBDPostgreSQL.ExecutaQueryScalar(lNpgsqlCommand);

        }

        /// <summary>
        /// The group copy is made first so that each cloned subgroup is attached to the copy rather
        /// than to this instance, and the two objects share no subgroup list.
        /// </summary>
        public ClsGrupoFull Clone()
        {
            ClsGrupo lGrupo = base.Clone();

            List<ClsSubGrupo> SubGrupos = new List<ClsSubGrupo>();
            foreach (ClsSubGrupo it in _subGrupos)
                SubGrupos.Add(it.Clone(lGrupo));

            return new ClsGrupoFull(lGrupo, SubGrupos);
        }

        /// <summary>
        /// Validar throws before any SQL is built, so an invalid group never opens a transaction.
        /// </summary>
        public void Save()
        {
            Validar(this);

            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand();
            // The code column is written only when a code is already known; with Codigo 0 the
            // statement becomes INSERT INTO prod_grupo(descricao, inativo, descricao_detalhada),
            // and RETURNING hands back the code that was stored.
            string lSQL = $@"
                INSERT INTO prod_grupo(descricao{(Codigo > 0 ? ", prod_grupo_codigo" : "")}, inativo, descricao_detalhada)
                VALUES (@descricao{(Codigo > 0 ? ", @prod_grupo_codigo" : "")}, @inativo, @descricao_detalhada)
                RETURNING id_prod_grupo, prod_grupo_codigo;";

            // The description is trimmed before it is stored; a blank description only gets a
            // typed parameter with no value, although Validar has already rejected that case.
            if (Descricao != null && Descricao.Trim() != "")
                lNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = Descricao.Trim();
            else
                lNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar);

            // This condition has to match the one in the SQL string above, or the statement would
            // reference a parameter that was never added, or add one it does not use.
            if (Codigo > 0)
                lNpgsqlCommand.Parameters.Add("@prod_grupo_codigo", NpgsqlDbType.Integer).Value = Codigo;

            lNpgsqlCommand.Parameters.AddWithValue("@inativo", Inativo);

            if (!string.IsNullOrWhiteSpace(DescricaoDetalhada))
                lNpgsqlCommand.Parameters.AddWithValue("@descricao_detalhada", NpgsqlDbType.Varchar, DescricaoDetalhada);
            else
                lNpgsqlCommand.Parameters.Add("@descricao_detalhada", NpgsqlDbType.Varchar);

            lNpgsqlCommand.CommandText = lSQL;

            // The insert and all subgroup saves run inside one ExecutaTransacao call.
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBDPostgreSQL) =>
            {
                // The reader callback writes the generated id and code back into this object; the
                // subgroup saves below depend on that id.
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lNpgsqlCommand, (dr) =>
                {
                    this.SetId(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")));
                    this.Codigo = dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo"));
                });

                // Subgroups are saved only after the reader has set this group's id, and they run
                // on the same connection, so they join the same transaction.
                // A subgroup added on the screen was made against a copy of the group, which has
                // no id yet.
                this.SubGrupos.ForEach((it) => { it.Grupo = this; it.Save(lNpgsqlCommand.Connection); });
            },
            delegate ()
            {
                // The second callback resets the id and code to zero, so the object returns to its
                // unsaved state for that case.
                SetId(0);
                Codigo = 0;

            });
        }


        /// <summary>
        /// Passing no connection selects the id-based path of the overload below.
        /// </summary>
        public void Update(ClsGrupoFull pGrupo)
        {
            Update(pGrupo, null);
        }

        /// <summary>
        /// The WHERE clause is the one difference between the paths: without a connection the row
        /// is found by this object's id, and with a connection it is found by this object's current
        /// description, so pGrupo carries the new values and this carries the old ones.
        /// </summary>
        public void Update(ClsGrupoFull pGrupo, NpgsqlConnection pConexao)
        {
            Validar(pGrupo);

            StringBuilder lSQL = new StringBuilder();

            if (pGrupo == null)
                throw new Exception("Grupo não informado");

            lSQL.Append("UPDATE prod_grupo ");
            lSQL.Append("SET ");
            lSQL.Append("descricao = @descricao, ");
            lSQL.Append("inativo = @inativo, ");
            lSQL.Append("descricao_detalhada = @descricao_detalhada, ");
            lSQL.Append("id_categoria_tray = @id_categoria_tray ");
            if (pConexao == null)
                lSQL.Append("WHERE id_prod_grupo = @id_prod_grupo_codigo;");
            else
                lSQL.Append("WHERE descricao = @descricao_old;");

            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand(lSQL.ToString());

            if (pGrupo.Descricao != null && pGrupo.Descricao.Trim() != "")
                lNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = pGrupo.Descricao.Trim();
            else
                lNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar);

            // A Tray category of null, zero or below is sent as a parameter with no value.
            if (pGrupo.IdCategoriaTray != null && pGrupo.IdCategoriaTray > 0)
                lNpgsqlCommand.Parameters.Add("@id_categoria_tray", NpgsqlDbType.Bigint).Value = pGrupo.IdCategoriaTray;
            else
                lNpgsqlCommand.Parameters.Add("@id_categoria_tray", NpgsqlDbType.Bigint);

            lNpgsqlCommand.Parameters.AddWithValue("@inativo", pGrupo.Inativo);

            if (!string.IsNullOrWhiteSpace(pGrupo.DescricaoDetalhada))
                lNpgsqlCommand.Parameters.AddWithValue("@descricao_detalhada", NpgsqlDbType.Varchar, pGrupo.DescricaoDetalhada);
            else
                lNpgsqlCommand.Parameters.Add("@descricao_detalhada", NpgsqlDbType.Varchar);

            // Both lookup keys come from this instance and not from pGrupo; when the description
            // is being renamed, Descricao here is still the old name that the WHERE clause
            // searches for.
            if (pConexao == null)
                lNpgsqlCommand.Parameters.Add("@id_prod_grupo_codigo", NpgsqlDbType.Integer).Value = GetId();
            else
                lNpgsqlCommand.Parameters.Add("@descricao_old", NpgsqlDbType.Varchar).Value = Descricao;

            if (pConexao == null)
            {
                ClsBDPostgreSQL instance = ClsBDPostgreSQL.GetInstancia();
                // The group update and the subgroup sync both run between BeginWork and CommitWork
                // on the shared instance.
                instance.BeginWork();
                instance.ExecutaQuery(lNpgsqlCommand);
                // Passes this object's subgroups and the incoming ones to SincronizarLista, with
                // FindSubGrupo pairing items by id. Subgroups that have not been saved yet all
                // carry the same unsaved id.
                ClsStatica.SincronizarLista(_subGrupos, pGrupo.SubGrupos, FindSubGrupo);
                instance.CommitWork();

                return;
            }

            lNpgsqlCommand.Connection = pConexao;

            // On the connection path the transaction is opened by hand with BEGIN WORK and closed
            // with COMMIT WORK at the end. No explicit rollback is issued here when a statement
            // fails.
            NpgsqlCommand lTransaction = new NpgsqlCommand("BEGIN WORK;", pConexao);
            lTransaction.ExecuteNonQuery();
            lNpgsqlCommand.ExecuteNonQuery();

            // First pass: each old subgroup whose description does not appear in the new list is
            // deleted. Matching is by exact description, so renaming a subgroup counts as a delete
            // plus an insert.
            foreach (ClsSubGrupo subGrupoOld in this.SubGrupos)
            {
                if (!pGrupo.SubGrupos.Exists((ClsSubGrupo s) => { return s.Descricao == subGrupoOld.Descricao; }))
                {
                    try
                    {
                        subGrupoOld.Delete(pConexao);
                    }
                    catch (NpgsqlException exc)
                    {
                        // SQLSTATE 23505 is the PostgreSQL unique-violation code. That error is
                        // swallowed and the loop moves on, while any other database error is
                        // rethrown and the commit below is skipped.
                        if (exc.Code != "23505") throw;
                    }
                }
            }

            // Second pass: old subgroups whose description is still present are updated from their
            // same-named counterpart. Find returns the first match, so duplicate descriptions in
            // the new list pair with the first one.
            foreach (ClsSubGrupo subGrupoOld in this.SubGrupos)
            {
                var subGrupoNew = pGrupo.SubGrupos.Find((ClsSubGrupo s) => { return s.Descricao == subGrupoOld.Descricao; });
                if (subGrupoNew != null)
                    subGrupoOld.Update(subGrupoNew, pConexao);
            }

            // Third pass: subgroups whose description is not in the old list are inserted. For
            // example, with old {A, B} and new {B, C}, A is deleted, B is updated and C is saved.
            foreach (ClsSubGrupo subGrupoNew in pGrupo.SubGrupos)
            {
                if (!this.SubGrupos.Exists((ClsSubGrupo s) => { return s.Descricao == subGrupoNew.Descricao; }))
                    subGrupoNew.Save(pConexao);
            }

            NpgsqlCommand commit = new NpgsqlCommand("COMMIT WORK;", pConexao);
            commit.ExecuteNonQuery();
        }

        /// <summary>
        /// Three checks apply in order. With two subgroups that are both inactive, the first two
        /// checks pass and the third throws.
        /// </summary>
        static private void Validar(ClsGrupoFull pGrupo)
        {
            if (pGrupo.Descricao == null || pGrupo.Descricao.Trim().Length == 0)
                throw new Exception("Descrição do Grupo não foi informada.");

            if (pGrupo._subGrupos == null || pGrupo._subGrupos.Count == 0)
                throw new Exception("O grupo deve ter no mínimo um subgrupo relacionado.");

            if (pGrupo.SubGrupos.FindAll((it) => !it.Inativo).Count == 0)
                throw new Exception("O grupo deve ter no mínimo um subgrupo ativo.");
        }

        /// <summary>
        /// Only the group row is deleted here. Its subgroups and this object's id are not touched
        /// by this method.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL instance = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand("DELETE FROM prod_grupo WHERE id_prod_grupo = @id_prod_grupo;");
            lNpgsqlCommand.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Integer).Value = GetId();

            instance.ExecutaQuery(lNpgsqlCommand);
        }

        /// <summary>
        /// Used as the matching function for SincronizarLista. Both arguments are cast to
        /// ClsSubGrupo, so a list holding any other IDataTreatment would throw
        /// InvalidCastException.
        /// </summary>
        private IDataTreatment FindSubGrupo(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find((it) => ((ClsSubGrupo)it).GetId() == ((ClsSubGrupo)pObject).GetId());
        }

        /// <summary>
        /// Only the subgroups are read here. The group fields are copied from pGrupo, and an empty
        /// list comes back when the group has no subgroups.
        /// </summary>
        public static ClsGrupoFull Get(NpgsqlConnection pConnection, ClsGrupo pGrupo)
        {
            ClsBDPostgreSQL lBancoDados = ClsBDPostgreSQL.GetInstancia();

            string lSQL = "";

            NpgsqlDataReader dr = null;

            // Print points are loaded once per call and then searched in memory for each row. An
            // id with no match in that list yields a null print point.
            var pontoImpressaoPedidoAtendimentoList = ClsPontoImpressao.Get(pConnection);

            lSQL = @"SELECT 
                    id_prod_subgrupo, 
                    prod_subgrupo.descricao AS descricao_subgrupo, 
                    prod_subgrupo_codigo, 
                    opcao_padrao_vendido_atendimento, 
                    id_ponto_impressao_pedido_atendimento,
                    isento_taxa_servico,
                    inativo AS inativo_subgrupo,
                    descricao_detalhada,
                    id_subgrupo_imarket,
                    id_categoria_tray AS id_categoria_tray_subgrupo
                FROM prod_subgrupo 
                WHERE id_prod_grupo=@id_prod_grupo
                ORDER BY prod_subgrupo_codigo ASC; ";

            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand(lSQL.ToString(), pConnection);
            lNpgsqlCommand.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Integer).Value = pGrupo.GetId();
            dr = lBancoDados.ExecutaQueryComLeitura(lNpgsqlCommand);

            ClsGrupoFull lGrupoFull = new ClsGrupoFull(pGrupo, new List<ClsSubGrupo>());

            while (dr.Read())
            {
                // Each subgroup's parent is set to the new full group, not to pGrupo, so the
                // subgroups point back to the object that is returned.
                lGrupoFull.SubGrupos.Add(new ClsSubGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo")),
                                                                      dr.GetString(dr.GetOrdinal("descricao_subgrupo")),
                                                                      dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo")),
                                                                      lGrupoFull,
                                                                      dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento")),
                                                                      dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento")) ? null : pontoImpressaoPedidoAtendimentoList.Find((it) => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento"))),
                                                                      dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico")),
                                                                      dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo")),
                                                                      dr.Get<string>("descricao_detalhada", null),
                                                                      !dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket")) ? dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket")) : (long?)null,
                                                                      dr.Get<long?>("id_categoria_tray_subgrupo")
                                                               ));
            }

            dr.Close();

            return lGrupoFull;
        }

        /// <summary>
        /// Runs with no connection, no description filter and pVerInativos false, so active and
        /// inactive groups are both returned.
        /// </summary>
        public static List<ClsGrupoFull> Get()
        {
            return GetDefault();
        }

        /// <summary>
        /// Matches the description exactly and applies no inactive filter.
        /// </summary>
        public static List<ClsGrupoFull> Get(NpgsqlConnection pConnection, string pDescricao)
        {
            return GetDefault(pConnection, pDescricao);
        }

        /// <summary>
        /// The LEFT JOIN gives one row per subgroup, plus one row with null subgroup columns for
        /// each group that has no subgroups. Rows are sorted by group description and then by
        /// subgroup description.
        /// </summary>
        private static List<ClsGrupoFull> GetDefault(NpgsqlConnection pConnection = null, string pDescricao = null, bool pVerInativos = false)
        {
            List<ClsGrupoFull> lGrupos = new List<ClsGrupoFull>();

            ClsBDPostgreSQL instance = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand lNpgsqlCommand = new NpgsqlCommand();

            var pontoImpressaoPedidoAtendimentoList = ClsPontoImpressao.Get(pConnection);

            string lSQL = @"
                SELECT                       
                    prod_grupo.id_prod_grupo,
                    prod_grupo.descricao AS desc_grupo,
                    prod_grupo.prod_grupo_codigo,
                    prod_grupo.inativo AS inativo_grupo,
                    prod_grupo.descricao_detalhada AS descricao_detalhada_grupo,
                    prod_grupo.id_grupo_imarket,
                    prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,
            
                    prod_subgrupo.id_prod_subgrupo, 
                    prod_subgrupo.descricao AS desc_subgrupo, 
                    prod_subgrupo.prod_subgrupo_codigo, 
                    prod_subgrupo.opcao_padrao_vendido_atendimento, 
                    prod_subgrupo.id_ponto_impressao_pedido_atendimento,
                    prod_subgrupo.isento_taxa_servico,
                    prod_subgrupo.inativo AS inativo_subgrupo,
                    prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                    prod_subgrupo.id_subgrupo_imarket,
                    prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo
                FROM prod_grupo 
                LEFT JOIN prod_subgrupo ON prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo ";

            // lWhere begins as WHERE and switches to AND after the first filter is added, so the
            // filters chain correctly in any combination.
            string lWhere = "WHERE ";

            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                lSQL += lWhere + "prod_grupo.descricao = @descricao ";
                lNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = pDescricao;
                lWhere = "AND ";
            }

            // When true, this keeps only inactive groups, because the parameter value is the flag
            // itself. When false, no filter is added and groups of both states are returned.
            if (pVerInativos)
            {
                lSQL += lWhere + "prod_grupo.inativo = @inativo ";
                lNpgsqlCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pVerInativos;
                lWhere = "AND ";
            }

            lSQL += " ORDER BY prod_grupo.descricao ASC, prod_subgrupo.descricao ASC; ";

            lNpgsqlCommand.CommandText = lSQL.ToString();
            lNpgsqlCommand.Connection = pConnection;
            NpgsqlDataReader dr = instance.ExecutaQueryComLeitura(lNpgsqlCommand);

            while (dr.Read())
            {
                // Groups are deduplicated by id with a linear scan on every row. For example,
                // group 5 with subgroups A and B yields two rows; the first row creates the group
                // and both rows add a subgroup to it.
                if (!lGrupos.Exists((g) => g.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_grupo"))))
                    lGrupos.Add(new ClsGrupoFull(new ClsGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")),
                                                          dr.GetString(dr.GetOrdinal("desc_grupo")),
                                                          dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo")),
                                                          dr.GetBoolean(dr.GetOrdinal("inativo_grupo")),
                                                          dr.Get<string>("descricao_detalhada_grupo", null),
                                                          !dr.IsDBNull(dr.GetOrdinal("id_grupo_imarket")) ? dr.GetInt64(dr.GetOrdinal("id_grupo_imarket")) : (long?)null,
                                                          dr.Get<long?>("id_categoria_tray_grupo")
                                                          ), new List<ClsSubGrupo>()));

                var lGrupoFull = lGrupos.Find(g => g.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_grupo")));

                // A null subgroup id comes from a group without subgroups in the LEFT JOIN. That
                // row creates the group but adds no subgroup to it.
                if (!dr.IsDBNull(dr.GetOrdinal("id_prod_subgrupo")))
                    lGrupoFull.SubGrupos.Add(new ClsSubGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo")),
                                                                      dr.GetString(dr.GetOrdinal("desc_subgrupo")),
                                                                      dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo")),
                                                                      lGrupoFull,
                                                                      dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento")),
                                                                      dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento")) ? null : pontoImpressaoPedidoAtendimentoList.Find((it) => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento"))),
                                                                      dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico")),
                                                                      dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo")),
                                                                      dr.Get<string>("descricao_detalhada_subgrupo", null),
                                                                      !dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket")) ? dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket")) : (long?)null,
                                                                      dr.Get<long?>("id_categoria_tray_subgrupo")
                                                               ));
            }

            dr.Close();
            return lGrupos;
        }

        /// <summary>
        /// Finds the group by its exact description, or creates it. A new group gets one subgroup
        /// with the same name so that Save passes the subgroup check in Validar. The default
        /// constructor has already fetched the next code, so that code is written into the insert.
        /// </summary>
        public static ClsGrupoFull GetOrCreateGrupoUsoInterno()
        {
            ClsGrupoFull lGrupoInterno = Get(null, "USO INTERNO").FirstOrDefault();

            if (lGrupoInterno == null)
            {
                lGrupoInterno = new ClsGrupoFull() { Descricao = "USO INTERNO" };
                lGrupoInterno.SubGrupos.Add(new ClsSubGrupo(lGrupoInterno) { Descricao = "USO INTERNO" });
                lGrupoInterno.Save();
            }

            return lGrupoInterno;
        }
    }
}
