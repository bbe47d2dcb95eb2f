/*
 * Extends the colorant record with notes, subgroup and supplier, and carries out its insert, full
 * update and delete on the corante table. Get takes a ClsCorante, reads the notes, the subgroup
 * with its group, and the supplier for that record's id, and wraps everything in one instance.
 * Save and Update both run Validar first and give the nullable text and key parameters a value
 * only when one is present; Save then fills in id, and the code when it was blank, from what the
 * insert returns. Update and Delete act on the row of this instance's id, so they need an instance
 * that was loaded or saved.
 */
using System;
using System.Text;
using JalneRo.Padroes;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Estoque.Compra;
using JalneRo.Financeiro.GerenciaCustos;
using Npgsql;
using FenvoVex.Extensions;
using System.Data;

namespace JalneRo.Cadastros.Corante
{
    [ObsoleteAttribute("Corante foi removido do sistema", true)]
    public class ClsCoranteFull : ClsCorante
    {
        /// <summary>
        /// Notes; empty by default and passed to the database only when not blank.
        /// </summary>
        string _obs = "";
        ClsSubGrupo _subgrupo = null;
        ClsFornecedor _fornecedor = null;


        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public ClsSubGrupo Subgrupo
        {
            get { return _subgrupo; }
            set { _subgrupo = value; }
        }

        public string SubgrupoDescricao
        {
            get { return (_subgrupo == null) ? "" : _subgrupo.Descricao; }
        }

        public ClsGrupo Grupo
        {

            // Group is not stored; it comes from the subgroup's owner, so it is null whenever no
            // subgroup is set.
            get { return (_subgrupo == null) ? null : _subgrupo.GetOwner(); }
        }

        public string GrupoDescricao
        {
            get { return (Grupo == null) ? "" : Grupo.Descricao; }
        }


        public ClsFornecedor Fornecedor
        {
            get { return _fornecedor; }
            set { _fornecedor = value; }
        }

        public string NomeFornecedor
        {
            get { return (_fornecedor == null) ? "" : _fornecedor.NomeFantasia; }
        }


        /// <summary>
        /// Base values are copied from pCorante one by one, so the new object shares pCorante's
        /// unit reference but gets its own stock quantity built with that unit's decimal places.
        /// </summary>
        public ClsCoranteFull(ClsCorante pCorante,
                                  string pObs,
                                  ClsSubGrupo pSubgrupo,
                                  ClsFornecedor pFornecedor)
            :
            base(pCorante.GetId(), pCorante.Codigo, pCorante.Descricao,
                pCorante.Unidade, pCorante.Inativo, pCorante.QtdEstoque,
                pCorante.PrecoCusto, pCorante.OutrosCustos, pCorante.PrecoVenda)

        {
            _obs = pObs;
            _subgrupo = pSubgrupo;
            _fornecedor = pFornecedor;
        }

        /// <summary>
        /// Leaves notes empty and subgroup and supplier null, so Validar throws until description,
        /// unit, supplier and subgroup are set.
        /// </summary>
        public ClsCoranteFull()
        {
        }


        /// <summary>
        /// Hides the base Clone with a ClsCoranteFull return type; the copy is shallow, so
        /// subgroup, supplier and unit references are shared with the original.
        /// </summary>
        public ClsCoranteFull Clone()
        {
            return (ClsCoranteFull)MemberwiseClone();
        }

        /// <summary>
        /// Inserts a new row and stores the returned id in this instance; calling it again inserts
        /// another row rather than updating the first.
        /// </summary>
        public void Save()
        {
            Validar();

            string query = @"
                INSERT INTO corante(
                    descricao, 
                    obs, 
                    id_prod_subgrupo, 
                    id_prod_unidade, 
                    id_fornecedor, 
                    inativo, 
                    qtd_estoque, ";

            // A blank code leaves corante_codigo out of both the column and value lists, so the
            // row gets the table's own value for that column and the RETURNING clause below reads
            // it back.
            if (Codigo != null && Codigo.Trim().Length > 0)
                query += "corante_codigo, ";

            query += @"preco_custo, 
                    outros_custos, 
                    preco_venda)
                VALUES (
                    @descricao, 
                    @obs, 
                    @id_prod_subgrupo, 
                    @id_prod_unidade, 
                    @id_fornecedor, 
                    @inativo, 
                    @qtd_estoque, ";

            if (Codigo != null && Codigo.Trim().Length > 0)
                query += "@corante_codigo, ";

            query += @"@preco_custo, 
                    @outros_custos, 
                    @preco_venda)
                RETURNING id_corante";

            // Codigo "  " trims to empty, so the statement ends in RETURNING id_corante,
            // corante_codigo; a code "A1" ends in RETURNING id_corante alone.
            if (Codigo == null || Codigo.Trim().Length == 0)
                query += ", corante_codigo";

            query += ";";

            NpgsqlCommand comando = new NpgsqlCommand(query);

            // Parameters are created first and given values afterwards; since Validar has already
            // required description, unit, supplier and subgroup, only @obs and @corante_codigo can
            // remain without a value.
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Inativo;
            comando.Parameters.Add("@qtd_estoque", NpgsqlTypes.NpgsqlDbType.Numeric).Value = QtdEstoque;
            comando.Parameters.Add("@corante_codigo", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PrecoCusto;
            comando.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = OutrosCustos;
            comando.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PrecoVenda;


            // Text values are trimmed before binding, so leading and trailing spaces are not
            // stored.
            if (Descricao != null && Descricao.Trim().Length > 0)
                comando.Parameters["@descricao"].Value = Descricao.Trim();

            if (_obs != null && _obs.Trim().Length > 0)
                comando.Parameters["@obs"].Value = _obs.Trim();

            if (_subgrupo != null)
                comando.Parameters["@id_prod_subgrupo"].Value = _subgrupo.GetId();

            if (Unidade != null)
                comando.Parameters["@id_prod_unidade"].Value = Unidade.GetId();

            if (_fornecedor != null)
                comando.Parameters["@id_fornecedor"].Value = _fornecedor.GetId();

            if (Codigo != null && Codigo.Trim().Length > 0)
                comando.Parameters["@corante_codigo"].Value = Codigo.Trim();


            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // Two returned columns need a reader, while a lone id fits ExecutaQueryScalar. Column
            // 0 is id_corante and column 1 corante_codigo, following the RETURNING order built
            // above.
            if (Codigo == null || Codigo.Trim().Length == 0)
            {
                NpgsqlDataReader leitor = bd.ExecutaQueryComLeitura(comando);

                // The insert returns a single row, so one Read positions the reader on it.
                leitor.Read();

                id = leitor.GetInt64(0);
                // The returned code is written back so this instance matches the stored row.
                Codigo = leitor.GetString(1);

                leitor.Close();
            }
            else
                id = (Int64)bd.ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// Writes every column from pCorante into the row chosen by this instance's id, not
        /// pCorante's, so pCorante can be an edited copy while this object keeps its old values.
        /// </summary>
        public void Update(ClsCoranteFull pCorante)
        {
            // Validation runs on pCorante, the source of every value; a code is required here as
            // well because corante_codigo is always in the SET list, unlike in Save.
            pCorante.Validar();

            if (pCorante.Codigo == null || pCorante.Codigo.Trim().Length == 0)
                throw new Exception("Código não informado.");


            StringBuilder query = new StringBuilder();

            query.Append("UPDATE corante ");
            query.Append("SET ");
            query.Append("descricao=@descricao, ");
            query.Append("obs=@obs,  ");
            query.Append("id_prod_subgrupo=@id_prod_subgrupo, ");
            query.Append("id_prod_unidade=@id_prod_unidade, ");
            query.Append("id_fornecedor=@id_fornecedor, ");
            query.Append("qtd_estoque=@qtd_estoque, ");
            query.Append("inativo=@inativo, ");
            query.Append("corante_codigo=@corante_codigo, ");
            query.Append("preco_custo=@preco_custo, ");
            query.Append("outros_custos=@outros_custos, ");
            query.Append("preco_venda=@preco_venda ");
            query.Append("WHERE id_corante = @id_corante; ");

            NpgsqlCommand comando = new NpgsqlCommand(query.ToString());

            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean);
            comando.Parameters.Add("@corante_codigo", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCorante.PrecoCusto;
            comando.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCorante.OutrosCustos;
            comando.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCorante.PrecoVenda;



            if (pCorante.Descricao != null && pCorante.Descricao.Trim().Length > 0)
                comando.Parameters["@descricao"].Value = pCorante.Descricao.Trim();

            // pCorante's private fields are reachable here because it is the same class.
            if (pCorante._obs != null && pCorante._obs.Trim().Length > 0)
                comando.Parameters["@obs"].Value = pCorante._obs.Trim();

            if (pCorante._subgrupo != null)
                comando.Parameters["@id_prod_subgrupo"].Value = pCorante._subgrupo.GetId();

            if (pCorante.Unidade != null)
                comando.Parameters["@id_prod_unidade"].Value = pCorante.Unidade.GetId();

            if (pCorante._fornecedor != null)
                comando.Parameters["@id_fornecedor"].Value = pCorante._fornecedor.GetId();

            if (pCorante.Codigo != null && pCorante.Codigo.Trim().Length > 0)
                comando.Parameters["@corante_codigo"].Value = pCorante.Codigo.Trim();



            // The inactive flag and stock quantity are always bound, even when false or zero.
            comando.Parameters["@inativo"].Value = pCorante.Inativo;

            // Parameters are matched by name, so adding @qtd_estoque and @id_corante last does not
            // change the statement.
            comando.Parameters.Add("@qtd_estoque", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pCorante.QtdEstoque;

            comando.Parameters.Add("@id_corante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = id;


            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            bd.ExecutaQuery(comando);
        }

        /// <summary>
        /// Removes the row of this instance's id; an instance that was never saved or loaded still
        /// has id 0.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comando = new NpgsqlCommand("DELETE FROM corante WHERE id_corante = @id_corante;");

            comando.Parameters.Add("@id_corante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = id;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            bd.ExecutaQuery(comando);
        }


        /// <summary>
        /// Checks run in this order and the first missing value throws, so an object lacking both
        /// description and unit reports only the description. Code is not checked, which lets Save
        /// accept a blank one and read back the stored value.
        /// </summary>
        void Validar()
        {
            if (Descricao == null || Descricao.Trim().Length == 0)
                throw new Exception("Descrição não informada.");

            if (Unidade == null)
                throw new Exception("Unidade não informada.");

            if (Fornecedor == null)
                throw new Exception("Fornecedor não informado.");

            if (Subgrupo == null)
                throw new Exception("Subgrupo não informado.");
        }

        /// <summary>
        /// Returns null when no row matches pCorante's id, including when its subgroup, group or
        /// supplier row is missing because of the inner joins. Code, description, unit, stock and
        /// prices are taken from pCorante as passed, not read again from the table.
        /// </summary>
        public static ClsCoranteFull Get(ClsCorante pCorante)
        {
            ClsCoranteFull corante = null;

            NpgsqlCommand comando = new NpgsqlCommand();

            StringBuilder query = new StringBuilder();
            query.Append("SELECT ");
            query.Append("corante.id_corante, ");
            query.Append("corante.obs, ");
            query.Append("prod_subgrupo.id_prod_subgrupo, ");
            query.Append("prod_subgrupo.descricao AS desc_subgrupo, ");
            query.Append("prod_subgrupo.prod_subgrupo_codigo, ");
            query.Append("prod_subgrupo.opcao_padrao_vendido_atendimento, ");
            query.Append("prod_subgrupo.isento_taxa_servico, ");
            query.Append("prod_subgrupo.inativo AS inativo_subgrupo, ");
            query.Append("prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo, ");
            query.Append("prod_subgrupo.id_subgrupo_imarket, ");
            query.Append("prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo, ");
            query.Append("prod_grupo.id_prod_grupo, ");
            query.Append("prod_grupo.descricao AS desc_grupo, ");
            query.Append("prod_grupo.prod_grupo_codigo, ");
            query.Append("prod_grupo.inativo AS inativo_grupo, ");
            query.Append("prod_grupo.descricao_detalhada AS descricao_detalhada_grupo, ");
            query.Append("prod_grupo.id_grupo_imarket, ");
            query.Append("prod_grupo.id_categoria_tray AS id_categoria_tray_grupo, ");
            query.Append("fornecedor.id_fornecedor, ");
            query.Append("fornecedor.fornecedor_codigo, ");
            query.Append("fornecedor.inativo AS inativo_fornecedor, ");
            query.Append("fornecedor.razao_social, ");
            query.Append("fornecedor.nome_fantasia, ");
            query.Append("fornecedor.cpf_cnpj ");
            query.Append("FROM corante ");
            query.Append("INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = corante.id_prod_subgrupo ");
            query.Append("INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo ");
            query.Append("INNER JOIN fornecedor ON fornecedor.id_fornecedor = corante.id_fornecedor ");
            query.Append("WHERE corante.id_corante = @id_corante;");


            comando.CommandText = query.ToString();

            comando.Parameters.Add("@id_corante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCorante.GetId();


            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlDataReader leitor = bd.ExecutaQueryComLeitura(comando);

            // Each row read replaces the previous result.
            while (leitor.Read())
            {
                // NULL notes and supplier names become empty strings, NULL group and subgroup id
                // columns become null, and the print point passed to the subgroup is null.
                corante = new ClsCoranteFull(pCorante,
                              (leitor.IsDBNull(leitor.GetOrdinal("obs"))) ? "" : leitor.GetString(leitor.GetOrdinal("obs")),
                              new ClsSubGrupo(leitor.GetInt64(leitor.GetOrdinal("id_prod_subgrupo")),
                                              leitor.GetString(leitor.GetOrdinal("desc_subgrupo")),
                                              leitor.GetInt32(leitor.GetOrdinal("prod_subgrupo_codigo")),
                                              new ClsGrupo(leitor.GetInt64(leitor.GetOrdinal("id_prod_grupo")),
                                                           leitor.GetString(leitor.GetOrdinal("desc_grupo")),
                                                           leitor.GetInt64(leitor.GetOrdinal("prod_grupo_codigo")),
                                                           leitor.GetBoolean(leitor.GetOrdinal("inativo_grupo")),
                                                           leitor.Get<string>("descricao_detalhada_grupo", null),
                                                           (leitor.IsDBNull(leitor.GetOrdinal("id_grupo_imarket"))) ? (Int64?)null : leitor.GetInt64(leitor.GetOrdinal("id_grupo_imarket")),
                                                           leitor.Get<long?>("id_categoria_tray_grupo", null)),
                                              leitor.GetBoolean(leitor.GetOrdinal("opcao_padrao_vendido_atendimento")),
                                              (ClsPontoImpressao)null,
                                              leitor.GetBoolean(leitor.GetOrdinal("isento_taxa_servico")),
                                              leitor.GetBoolean(leitor.GetOrdinal("inativo_subgrupo")),
                                              leitor.Get<string>("descricao_detalhada_subgrupo", null),
                                              (leitor.IsDBNull(leitor.GetOrdinal("id_subgrupo_imarket"))) ? (Int64?)null : leitor.GetInt64(leitor.GetOrdinal("id_subgrupo_imarket")),
                                              leitor.Get<long?>("id_categoria_tray_subgrupo", null)),
                              new ClsFornecedor(leitor.GetInt64(leitor.GetOrdinal("id_fornecedor")),
                                                leitor.GetInt64(leitor.GetOrdinal("fornecedor_codigo")),
                                                leitor.GetBoolean(leitor.GetOrdinal("inativo_fornecedor")),
                                                (leitor.IsDBNull(leitor.GetOrdinal("razao_social"))) ? "" : leitor.GetString(leitor.GetOrdinal("razao_social")),
                                                (leitor.IsDBNull(leitor.GetOrdinal("nome_fantasia"))) ? "" : leitor.GetString(leitor.GetOrdinal("nome_fantasia")),
                                                (leitor.IsDBNull(leitor.GetOrdinal("cpf_cnpj"))) ? "" : leitor.GetString(leitor.GetOrdinal("cpf_cnpj"))));
            }


            leitor.Close();



            return corante;
        }
    }
}
