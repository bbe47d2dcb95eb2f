/*
 * Reads and writes machine refill records (abastecimento_maquina) and their colorant items in
 * PostgreSQL through the shared ClsBDPostgreSQL instance. ClsAbastecimentoMaquina holds only the
 * header row, and its static Get searches headers by date range and note text.
 * ClsAbastecimentoMaquinaFull adds the item list, loads it from a header with its own static Get,
 * and persists it with Save, Update and Delete. Save stores the header's generated id in _id
 * before any item's Save runs, and the whole write is inside one transaction. Both classes carry
 * Obsolete with the error flag set, so any reference to them from other code fails to compile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FenvoVex;
using Npgsql;
using JalneRo.Padroes;
using NpgsqlTypes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.AbastecimentoMaquina
{
    /// <summary>
    /// Header of a refill record with only id, date and note; it satisfies IFrmModeloBuscaItem
    /// through GetId and an explicit Clone.
    /// </summary>
    [Obsolete("O recurso abastecimento de máquina foi removido do sistema", true)]
    public class ClsAbastecimentoMaquina : IFrmModeloBuscaItem
    {
        #region Atributos
        /// <summary>
        /// Protected so the Full subclass can assign the value returned by RETURNING in Save; it
        /// stays 0 for records built with the parameterless constructor until they are saved.
        /// </summary>
        protected long _id;
        /// <summary>
        /// Defaults to the moment the object is created, which is the date an unsaved record keeps
        /// unless the property is set.
        /// </summary>
        private DateTime _dataAbastecimento = DateTime.Now;
        private string _obs;
        #endregion

        #region Propriedades
        public DateTime DataAbastecimento
        {
            get { return _dataAbastecimento; }
            set { _dataAbastecimento = value; }
        }

        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Used by both static Get methods, which pass the stored id and an empty string in place
        /// of a NULL note.
        /// </summary>
        public ClsAbastecimentoMaquina(long pId, DateTime pDataAbastecimento, string pObs)
        {
            _id = pId;
            _dataAbastecimento = pDataAbastecimento;
            _obs = pObs;
        }

        /// <summary>
        /// Leaves _id at 0 and the date at construction time, the state of a record not yet
        /// written.
        /// </summary>
        public ClsAbastecimentoMaquina()
        {

        }
        #endregion

        #region Metodos

        public long GetId()
        {
            return _id;
        }

        #region IFrmModeloBuscaItem Members

        /// <summary>
        /// Shallow copy through MemberwiseClone: reference fields are shared with the original, so
        /// for a ClsAbastecimentoMaquinaFull the copy shares the same Itens list, unlike the public
        /// Clone of that class.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (IFrmModeloBuscaItem)MemberwiseClone();
        }

        #endregion
        #endregion

        #region Funcoes

        /// <summary>
        /// Builds the header query from two optional filters: the date range is added only when
        /// pTemPeriodo is true, and the note filter only when pObs has non-blank text. The where
        /// variable starts as WHERE and becomes AND after the first filter, so either filter can
        /// appear alone or both together. With neither filter every header is returned, newest
        /// first.
        /// </summary>
        public static List<ClsAbastecimentoMaquina> Get(DateTime pPeriodoIni, DateTime pPeriodoFim, bool pTemPeriodo, string pObs)
        {
            var bd = ClsBDPostgreSQL.GetInstancia();


            var list = new List<ClsAbastecimentoMaquina>();
            var sql = new StringBuilder();
            var cmd = new NpgsqlCommand();

            sql.Append("SELECT ");
            sql.Append("id_abastecimento_maquina, ");
            sql.Append("data_abastecimento, ");
            sql.Append("obs ");
            sql.Append("FROM abastecimento_maquina ");

            string where = " WHERE ";

            if (pTemPeriodo)
            {
                sql.Append(where);
                sql.Append("abastecimento_maquina.data_abastecimento BETWEEN @data_abastecimento_ini AND @data_abastecimento_fim ");
                where = " AND ";

                // Both ends are bound as Date, so any time part of the DateTime values is dropped,
                // and BETWEEN includes both ends; a range from day 1 to day 3 covers three whole
                // days.
                cmd.Parameters.Add("@data_abastecimento_ini", NpgsqlDbType.Date).Value = pPeriodoIni;
                cmd.Parameters.Add("@data_abastecimento_fim", NpgsqlDbType.Date).Value = pPeriodoFim;
            }

            // Only non-blank text filters, but the untrimmed pObs goes into the pattern, so
            // leading or trailing spaces become part of the match.
            if (pObs != null && pObs.Trim().Length > 0)
            {
                sql.Append(where);
                sql.Append("abastecimento_maquina.obs ILIKE @obs ");
                where = " AND ";

                // Wrapping in % makes a substring match and ILIKE ignores case, so 'azul' matches
                // 'Tinta AZUL clara'; a % or _ inside pObs still acts as a wildcard.
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = "%" + pObs + "%";
            }

            // Appended last; the trailing space in each earlier fragment keeps the clauses apart.
            sql.Append("ORDER BY data_abastecimento DESC;");

            cmd.CommandText = sql.ToString();
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);

            // One header per row; a NULL obs becomes an empty string, while id and date are read
            // without NULL checks.
            while (dr.Read())
                list.Add(new ClsAbastecimentoMaquina(dr.GetInt64(dr.GetOrdinal("id_abastecimento_maquina")),
                                                     dr.GetDateTime(dr.GetOrdinal("data_abastecimento")),
                                                     dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs"))));

            dr.Close();
            return list;
        }
        #endregion
    }


    /// <summary>
    /// Refill record together with its colorant items; adds item editing and the database writes
    /// for the header and its items.
    /// </summary>
    [Obsolete("O recurso abastecimento de máquina foi removido do sistema", true)]
    public class ClsAbastecimentoMaquinaFull : ClsAbastecimentoMaquina
    {
        #region Atributos
        /// <summary>
        /// Starts as an empty list, but the setter and the constructor accept any list, including
        /// null, which Clone tolerates and Validar rejects.
        /// </summary>
        private List<ClsAbastecimentoMaquinaItem> _itens = new List<ClsAbastecimentoMaquinaItem>();
        #endregion

        #region Propriedades
        public List<ClsAbastecimentoMaquinaItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        } 
        #endregion

        #region Construtores
        /// <summary>
        /// Keeps the pItens reference rather than copying it; the static Get relies on this,
        /// passing a list it keeps filling after the constructor returns.
        /// </summary>
        public ClsAbastecimentoMaquinaFull(long pId, DateTime pDataAbastecimento, string pObs,
                                           List<ClsAbastecimentoMaquinaItem> pItens)
            : base(pId, pDataAbastecimento, pObs)
        {
            _itens = pItens;
        }

        public ClsAbastecimentoMaquinaFull()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Deep copy: the new empty list is handed to the clone first and then filled, and each
        /// item's Clone receives the new header by ref. A null _itens yields a clone with an empty
        /// list instead of null.
        /// </summary>
        public ClsAbastecimentoMaquinaFull Clone()
        {
            var itens = new List<ClsAbastecimentoMaquinaItem>();

            var clone = new ClsAbastecimentoMaquinaFull(GetId(), DataAbastecimento, Obs, itens);

            if (_itens != null)
                foreach (var i in _itens)
                    itens.Add(i.Clone(ref clone));

            return clone;
        }


        /// <summary>
        /// Rejects a quantity of zero or less and a second item for the same colorant, compared by
        /// GetCorante().GetId(); adding a colorant already in Itens throws even with a different
        /// quantity. A new item gets id 0 and this header as its owner, and nothing is written
        /// until Save or Update.
        /// </summary>
        public void InserirItem(JalneRo.Cadastros.Corante.ClsCorante pCorante, decimal pQtd)
        {
            if (pQtd <= 0)
                throw new Exception("Quantidade inválida.");

            if(Itens.Exists(it => it.GetCorante().GetId() == pCorante.GetId()))
                throw new Exception("Corante já inserido no abastecimento.");

            Itens.Add(new ClsAbastecimentoMaquinaItem(0, this, pCorante, pQtd));
        }

        /// <summary>
        /// List.Remove relies on the item's Equals and ignores an item that is not in the list; the
        /// database is not touched here.
        /// </summary>
        public void RemoverItem(ClsAbastecimentoMaquinaItem pItem)
        {
            Itens.Remove(pItem);
        }

        /// <summary>
        /// Run before every write so a record with a null or empty item list is never inserted or
        /// updated.
        /// </summary>
        private void Validar()
        {
            if(Itens == null || Itens.Count == 0)
                throw new Exception("Abastecimento sem itens.");
        }

        /// <summary>
        /// Inserts the header, reads the generated id from RETURNING into _id, then saves every
        /// item, all in one transaction. Validar runs before BeginWork, so an item-less record
        /// throws without opening a transaction.
        /// </summary>
        public void Save()
        {
            Validar();
            var bd = ClsBDPostgreSQL.GetInstancia();

            var query = new StringBuilder();

            query.Append("INSERT INTO abastecimento_maquina( ");
            query.Append("data_abastecimento, obs) ");
            query.Append("VALUES (@data_abastecimento, @obs) ");
            query.Append("RETURNING id_abastecimento_maquina;");

            //comando 
            var cmd = new NpgsqlCommand(query.ToString());

            cmd.Parameters.Add("@data_abastecimento", NpgsqlDbType.Date).Value = DataAbastecimento;
            cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = Obs;

            bd.BeginWork();

            try
            {
                // The scalar is unboxed straight to long, so the RETURNING column has to come back
                // as a 64-bit integer or the cast throws, which then rolls back.
                _id = (long)bd.ExecutaQueryScalar(cmd);

                // Items are saved in list order only after _id is set; an exception from any of
                // them undoes the header insert as well.
                foreach (var i in _itens)
                    i.Save();
            }
            catch
            {
                bd.RollBack();
                // A bare throw keeps the original exception and stack trace for the caller after
                // the rollback.
                throw;
            }

            // Reached only when the header and every item were written without an exception.
            bd.CommitWork();
        }

        /// <summary>
        /// Copies date and note from pAbastecimento onto the row keyed by this instance's _id, then
        /// reconciles this instance's items with pAbastecimento's items through
        /// ClsStatica.SincronizarLista, matching them with FindItens. Only pAbastecimento is
        /// validated. The header update and the synchronization share one transaction and roll back
        /// together on any exception.
        /// </summary>
        public void Update(ClsAbastecimentoMaquinaFull pAbastecimento)
        {
            pAbastecimento.Validar();
            var bd = ClsBDPostgreSQL.GetInstancia();

            var query = new StringBuilder();

            query.Append("UPDATE abastecimento_maquina ");
            query.Append("SET ");
            query.Append("data_abastecimento = @data_abastecimento, ");
            query.Append("obs = @obs ");
            query.Append("WHERE id_abastecimento_maquina =  @id_abastecimento_maquina;");

            var cmd = new NpgsqlCommand(query.ToString());

            cmd.Parameters.Add("@data_abastecimento", NpgsqlDbType.Date).Value = pAbastecimento.DataAbastecimento;
            cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = pAbastecimento.Obs;

            // The key comes from this instance, not from pAbastecimento, so the call has to be
            // made on the stored record being edited, with the edited copy as the argument.
            cmd.Parameters.Add("@id_abastecimento_maquina", NpgsqlDbType.Bigint).Value = _id;

            bd.BeginWork();
            try
            {
                bd.ExecutaQuery(cmd);

                // Receives the current list first and the edited list second, with FindItens as
                // the matcher; which items are added, changed or removed is decided inside
                // SincronizarLista.
                ClsStatica.SincronizarLista(_itens, pAbastecimento._itens, FindItens);

                //PROCESSANDO ITENS
            }
            catch
            {
                bd.RollBack();
                throw;
            }

            bd.CommitWork();
        }

        /// <summary>
        /// Runs a single DELETE for the header row keyed by _id, without BeginWork; the item rows
        /// are not addressed by this statement.
        /// </summary>
        public void Delete()
        {
            var bd = ClsBDPostgreSQL.GetInstancia();

            var query = new StringBuilder();

            query.Append("DELETE FROM abastecimento_maquina ");
            query.Append("WHERE id_abastecimento_maquina = @id_abastecimento_maquina;");

            var cmd = new NpgsqlCommand(query.ToString());

            cmd.Parameters.Add("@id_abastecimento_maquina", NpgsqlDbType.Bigint).Value = _id;

            bd.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Matcher for SincronizarLista: returns the first element of pList whose item id equals
        /// pObject's id, or null when none does. Both arguments are cast to
        /// ClsAbastecimentoMaquinaItem, so any other IDataTreatment type throws
        /// InvalidCastException, and items still at id 0 all match one another.
        /// </summary>
        private IDataTreatment FindItens(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsAbastecimentoMaquinaItem)it).GetId() == ((ClsAbastecimentoMaquinaItem)pObject).GetId());
        }
        #endregion


        #region Funcoes
        /// <summary>
        /// Loads the full record for a header: one query joins each item to its colorant, subgroup,
        /// group, unit and supplier, and each row becomes one item. Id, date and note are taken
        /// from pAbastecimento rather than re-read. A header with no item rows throws
        /// 'Abastecimento não encontrado', so a refill without items cannot be loaded.
        /// </summary>
        public static ClsAbastecimentoMaquinaFull Get(ClsAbastecimentoMaquina pAbastecimento)
        {
            var bd = ClsBDPostgreSQL.GetInstancia();
            ClsAbastecimentoMaquinaFull abastecimento = null;

            var itens = new List<ClsAbastecimentoMaquinaItem>();

            var sql = new StringBuilder();

            sql.Append("SELECT ");
            sql.Append("corante.id_corante, "); //0
            sql.Append("corante.corante_codigo, ");//1
            sql.Append("corante.descricao AS desc_corante, ");//2
            sql.Append("corante.obs AS obs_corante, ");
            sql.Append("corante.qtd_estoque, ");
            sql.Append("corante.preco_custo, ");
            sql.Append("corante.outros_custos, ");
            sql.Append("corante.preco_venda, ");

            sql.Append("prod_subgrupo.id_prod_subgrupo, ");
            sql.Append("prod_subgrupo.descricao AS desc_subgrupo, ");
            sql.Append("prod_subgrupo.prod_subgrupo_codigo, ");

            sql.Append("prod_grupo.id_prod_grupo, ");
            sql.Append("prod_grupo.descricao AS desc_grupo, ");
            sql.Append("prod_grupo.prod_grupo_codigo, ");

            sql.Append("prod_unidade.id_prod_unidade, ");
            sql.Append("prod_unidade.descricao AS desc_unidade, ");
            sql.Append("prod_unidade.numero_casas_decimais, ");
            sql.Append("prod_unidade.descricao_completa, ");

            //fornecedor
            sql.Append("fornecedor.id_fornecedor, ");
            sql.Append("fornecedor.fornecedor_codigo, ");
            sql.Append("fornecedor.inativo, ");
            sql.Append("fornecedor.razao_social, ");
            sql.Append("fornecedor.nome_fantasia, ");
            sql.Append("fornecedor.cpf_cnpj, ");

            sql.Append("abastecimento_maquina_item.id_abastecimento_maquina_item, ");
            sql.Append("abastecimento_maquina_item.qtd_corante ");


            sql.Append("FROM abastecimento_maquina_item ");

            // Inner joins drop any item whose colorant lacks a matching subgroup, group, unit or
            // supplier; the supplier is joined with ON on corante.id_fornecedor, the others with
            // USING on identically named key columns.
            sql.Append("INNER JOIN corante USING(id_corante) ");
            sql.Append("INNER JOIN prod_subgrupo USING(id_prod_subgrupo) ");
            sql.Append("INNER JOIN prod_grupo USING(id_prod_grupo) ");
            sql.Append("INNER JOIN prod_unidade USING(id_prod_unidade) ");
            sql.Append("INNER JOIN fornecedor ON corante.id_fornecedor = fornecedor.id_fornecedor ");


            sql.Append("WHERE abastecimento_maquina_item.id_abastecimento_maquina = @id;");

            var cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@id", NpgsqlDbType.Bigint).Value = pAbastecimento.GetId();
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);
            // HasRows decides between building the record and throwing.
            if(dr.HasRows)
            {
                while (dr.Read())
                {
                    // The first row creates the header and hands it the itens list that this and
                    // later rows fill; both branches then build an item the same way with that
                    // header as owner.
                    if (abastecimento == null)
                    {
                        abastecimento = new ClsAbastecimentoMaquinaFull(pAbastecimento.GetId(), pAbastecimento.DataAbastecimento, pAbastecimento.Obs, itens);
                        // Each item holds a ClsCoranteFull wrapping the base colorant and its
                        // unit, plus the colorant note, the subgroup with its group, and the
                        // supplier; nullable text columns become empty strings.
                        itens.Add(new ClsAbastecimentoMaquinaItem(dr.GetInt64(dr.GetOrdinal("id_abastecimento_maquina_item")),
                                                                  abastecimento,
                                                                  new JalneRo.Cadastros.Corante.ClsCoranteFull(new JalneRo.Cadastros.Corante.ClsCorante(dr.GetInt64(dr.GetOrdinal("id_corante")),
                                                                                                                                                        dr.GetString(dr.GetOrdinal("corante_codigo")),
                                                                                                                                                        dr.GetString(dr.GetOrdinal("desc_corante")),
                                                                                                                                                        new JalneRo.Cadastros.Produto.Unidade.ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade")),
                                                                                                                                                                                dr.GetString(dr.GetOrdinal("desc_unidade")),
                                                                                                                                                                                dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")),
                                                                                                                                                                                dr.IsDBNull(dr.GetOrdinal("descricao_completa")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa"))),
                                                                                                                                                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                                                                                                        dr.GetDecimal(dr.GetOrdinal("qtd_estoque")),
                                                                                                                                                        dr.GetDecimal(dr.GetOrdinal("preco_custo")),
                                                                                                                                                        dr.GetDecimal(dr.GetOrdinal("outros_custos")),
                                                                                                                                                        dr.GetDecimal(dr.GetOrdinal("preco_venda"))),
                                                                  dr.IsDBNull(dr.GetOrdinal("obs_corante")) ? "" : dr.GetString(dr.GetOrdinal("obs_corante")),
                                                                  new JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo")),
                                                                                        dr.GetString(dr.GetOrdinal("desc_subgrupo")),
                                                                                        dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo")),
                                                                                        new JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")),
                                                                                                               dr.GetString(dr.GetOrdinal("desc_grupo")),
                                                                                                               dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo")))),
                                                                  new JalneRo.Cadastros.Fornecedor.ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                                                                      dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                                                                      dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                                      dr.GetString(dr.GetOrdinal("razao_social")),
                                                                                      dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? "" : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                                                                      dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cpf_cnpj")))),
                                                                  dr.GetDecimal(dr.GetOrdinal("qtd_corante"))
                                                                  ));
                    }
                    else
                    {
                        // Same construction as the first row, reusing the header created there.
                        itens.Add(new ClsAbastecimentoMaquinaItem(dr.GetInt64(dr.GetOrdinal("id_abastecimento_maquina_item")),
                                                                  abastecimento,
                                                                  new JalneRo.Cadastros.Corante.ClsCoranteFull(new JalneRo.Cadastros.Corante.ClsCorante(dr.GetInt64(dr.GetOrdinal("id_corante")),
                                                                                                                                                         dr.GetString(dr.GetOrdinal("corante_codigo")),
                                                                                                                                                         dr.GetString(dr.GetOrdinal("desc_corante")),
                                                                                                                                                         new JalneRo.Cadastros.Produto.Unidade.ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade")),
                                                                                                                                                                                 dr.GetString(dr.GetOrdinal("desc_unidade")),
                                                                                                                                                                                 dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")),
                                                                                                                                                                                 dr.IsDBNull(dr.GetOrdinal("descricao_completa")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa"))),
                                                                                                                                                         dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                                                                                                         dr.GetDecimal(dr.GetOrdinal("qtd_estoque")),
                                                                                                                                                         dr.GetDecimal(dr.GetOrdinal("preco_custo")),
                                                                                                                                                         dr.GetDecimal(dr.GetOrdinal("outros_custos")),
                                                                                                                                                         dr.GetDecimal(dr.GetOrdinal("preco_venda"))),
                                                                  dr.IsDBNull(dr.GetOrdinal("obs_corante")) ? "" : dr.GetString(dr.GetOrdinal("obs_corante")),
                                                                  new JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo")),
                                                                                        dr.GetString(dr.GetOrdinal("desc_subgrupo")),
                                                                                        dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo")),
                                                                                        new JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo(dr.GetInt64(dr.GetOrdinal("id_prod_grupo")),
                                                                                                               dr.GetString(dr.GetOrdinal("desc_grupo")),
                                                                                                               dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo")))),
                                                                  new JalneRo.Cadastros.Fornecedor.ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                                                                      dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                                                                      dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                                      dr.GetString(dr.GetOrdinal("razao_social")),
                                                                                      dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? "" : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                                                                      dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cpf_cnpj")))),
                                                                  dr.GetDecimal(dr.GetOrdinal("qtd_corante"))
                                                                  ));
                    }

                }
                dr.Close();
            }
            else
                throw new Exception("Abastecimento não encontrado.");

            // Not null at this point, because the no-rows case threw above.
            return abastecimento;
        }
        #endregion
    }
}
