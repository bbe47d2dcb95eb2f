using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using FenvoVex;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Lancamento {
    public class ClsLancamento : IFrmModeloBuscaItem {
        #region Atributos de instância
        private long _id;
        private DateTime _dataEmissao;
        private string _obs;
        private decimal _valor;
        private string _descricao;
        #endregion

        #region Propriedades
        public DateTime DataEmissao {
            get { return _dataEmissao; }
            set { _dataEmissao = value; }
        }
        public string Obs {
            get { return _obs; }
            set { _obs = value; }
        }
        public decimal Valor {
            get { return _valor; }
            set { _valor = value; }
        }
        public string Descricao {
            get { return _descricao; }
        }
        #endregion

        #region Construtor
        public ClsLancamento(long pId, DateTime pDataEmissao, decimal pValor, string pDescricao, string pObs) {
            _id = pId;
            _dataEmissao = pDataEmissao;
            _obs = pObs;
            _valor = pValor;
            _descricao = pDescricao;
        }
        #endregion

        #region Métodos de instância
        public long GetId() {
            return _id;
        }

        protected void SetId(long pId) {
            _id = pId;
        }

        public void Delete() {
            ClsDaldeVio.Banco.ExecutaQuery("DELETE FROM pc_lancamento WHERE id_pc_lancamento = " + GetId() + ";");
        }
        #endregion

        #region Métodos estáticos - Get
        /// <summary>
        /// Retorna uma lista de lançamentos de acordo com os critérios informados.
        /// </summary>
        /// <param name="pLimit">Limita o número de resultados retornados.</param>
        /// <param name="pValor">Define o valor do lançamento. (Caso seja informado um valor inválido; não será considerado na pesquisa)</param>
        /// <param name="pDestino">Define o destino do lançamento.</param>
        /// <param name="pEmissao">Caso seja true; a data de emissão será considerada na busca.</param>
        /// <param name="pEmInicio">Data de emissão inícial da busca.</param>
        /// <param name="pEmFim">Data de emissão final da busca.</param>
        /// <param name="pVencimento">Caso seja true; a data de vencimento será considerada na busca.</param>
        /// <param name="pVenInicio">Data de vencimento inícial da busca.</param>
        /// <param name="pVenFim">Data de vencimento final da busca.</param>
        /// <param name="pConsiderarFonte">Caso seja true; será considerada a fonte do lançamento na busca.</param>
        /// <param name="pFonte">Define o tipo de fonte do lançamento.</param>
        /// <param name="pIdFonte">Define o id da fonte desejada; caso seja 0 será considerado somente o tipo de fonte.</param>
        public static List<ClsLancamento> Get(int pLimit, decimal pValor, ClsPlanoDeContasItem pDestino, bool pEmissao, DateTime pEmInicio, DateTime pEmFim, bool pVencimento, DateTime pVenInicio, DateTime pVenFim, bool pConsiderarFonte, TiposLancamentoFonte pFonte, long pIdFonte) { 
            List<ClsLancamento> objRetorno = new List<ClsLancamento>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT pc_lancamento.id_pc_lancamento, pc_lancamento.data_emissao, pc_lancamento.obs, pc_lancamento.valor, 
                fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao 
                  FROM pc_lancamento ");

            // Both joins reuse @codigoDestino, so an entry matches when one of its instalments
            // goes to the account or one of its sources comes from it; the WHERE below keeps only
            // rows where either join hit.
            if (pDestino != null) {//verifico se deve considerar para o destino desejado
                cmd.CommandText = cmd.CommandText + @" LEFT JOIN pc_lancamento_parcela ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento AND 
                                      pc_lancamento_parcela.pc_codigo_destino = @codigoDestino 
                                      LEFT JOIN pc_lancamento_fonte ON pc_lancamento.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento AND 
                                      pc_lancamento_fonte.pc_codigo_origem = @codigoDestino ";
                cmd.Parameters.Add("@codigoDestino", pDestino.Codigo);
            }

            string vCondicao = "WHERE ";
            if (pDestino != null) {
                cmd.CommandText = cmd.CommandText + vCondicao + @"(pc_lancamento_parcela.id_pc_lancamento_parcela IS NOT NULL OR pc_lancamento_fonte.id_pc_lancamento_fonte IS NOT NULL) ";
                vCondicao = "AND ";
            }

            // An empty list of allowed items means no restriction, and this filter is skipped.
            // Otherwise an entry is dropped as soon as any one of its instalments or sources uses
            // an item outside the allowed codes.
            if (ClsDaldeVio.pcItensPermitidos.Count > 0) {//verifico se o usuário possui restrições no plano de contas
                // Faz a consulta dos pc_itens que o usuário não possui o acesso.
                string pcFilterParcela = "";
                string pcFilterFonte = "";

                pcFilterParcela = "pc_lancamento_parcela.pc_codigo_destino NOT IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();
                pcFilterFonte = "pc_lancamento_fonte.pc_codigo_origem NOT IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

                // The parcela subquery is uncorrelated and the fonte subquery is correlated; both
                // still exclude per entry id. The codes are spliced in as SQL text from
                // GetSqlCodigosPermitidos, not passed as parameters.
                cmd.CommandText = cmd.CommandText + vCondicao + @"(pc_lancamento.id_pc_lancamento NOT IN ( SELECT pc_lancamento_parcela.id_pc_lancamento FROM pc_lancamento_parcela WHERE " + pcFilterParcela + @") AND  pc_lancamento.id_pc_lancamento NOT IN (SELECT pc_lancamento_fonte.id_pc_lancamento FROM pc_lancamento_fonte WHERE pc_lancamento.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento AND " + pcFilterFonte + @"))  ";
                vCondicao = "AND ";
            }

            if (pEmissao) {//Verifica se deve considerar na busca a data de emissão
                // BETWEEN includes both ends, so with timestamps an end date at midnight leaves
                // out the rest of that day.
                cmd.CommandText = cmd.CommandText + vCondicao + @"pc_lancamento.data_emissao BETWEEN @inicio AND @fim ";
                cmd.Parameters.Add("@inicio", pEmInicio);
                cmd.Parameters.Add("@fim", pEmFim);
                vCondicao = "AND ";
            }

            if (pVencimento) {//Verifica se deve considerar na busca a data de vencimento
                // An entry matches when at least one instalment falls due in the range, so an
                // entry with instalments both inside and outside the range is still returned once.
                cmd.CommandText = cmd.CommandText + vCondicao + @" EXISTS (SELECT parcela.id_pc_lancamento FROM pc_lancamento_parcela AS parcela WHERE pc_lancamento.id_pc_lancamento = parcela.id_pc_lancamento AND parcela.data_vencimento BETWEEN @vinicio AND @vfim) ";
                cmd.Parameters.Add("@vinicio", pVenInicio);
                cmd.Parameters.Add("@vfim", pVenFim);
                vCondicao = "AND ";
            }

            if (pConsiderarFonte) {//Verifica se deve considerar a fonte dos lançamentos
                // For nota_saida only the id_nfe of the source is compared with pIdFonte, and the
                // source type is not checked; pIdFonte 0 matches any source with an id_nfe.
                if (pFonte == TiposLancamentoFonte.nota_saida) {//Caso seja nota fiscal de saída; devo fazer a busca de duma maneira diferente.
                    cmd.CommandText = cmd.CommandText + vCondicao + @"pc_lancamento.id_pc_lancamento IN ( SELECT fonte.id_pc_lancamento FROM pc_lancamento_fonte AS fonte WHERE " + (pIdFonte != 0 ? "id_nfe = @idFonte " : "id_nfe IS NOT NULL ");
                    cmd.CommandText += ") ";
                    cmd.Parameters.Add("@idFonte", pIdFonte);
                    vCondicao = "AND ";
                } else {
                    // The switch appends the comparison for the type.
                    cmd.CommandText = cmd.CommandText + vCondicao + @"pc_lancamento.id_pc_lancamento IN ( SELECT fonte.id_pc_lancamento FROM pc_lancamento_fonte AS fonte WHERE pc_lancamento.id_pc_lancamento = fonte.id_pc_lancamento AND fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(fonte.id_pc_lancamento_fonte) ";
                    switch (pFonte) {
                        case TiposLancamentoFonte.cliente:
                            cmd.CommandText += @"/* cliente */  = 'cliente' ";
                            break;
                        case TiposLancamentoFonte.credor:
                            cmd.CommandText += @"/* credor */  = 'credor' ";
                            break;
                        case TiposLancamentoFonte.fornecedor:
                            cmd.CommandText += @"/* fornecedor */  = 'fornecedor' ";
                            break;
                        case TiposLancamentoFonte.funcionario:
                            cmd.CommandText += @"/* funcionario */  = 'funcionario' ";
                            break;
                        case TiposLancamentoFonte.outros:
                            cmd.CommandText += @"/* outros */  IS NULL ";
                            break;
                        case TiposLancamentoFonte.entrada:
                            cmd.CommandText += @"/* entrada */  = 'entrada' ";
                            break;
                    }
                    cmd.CommandText += ") ";

                    // pIdFonte 0 means any source of the chosen type. @idFonte is added here or in
                    // the nota_saida branch, never in both.
                    if (pIdFonte != 0) {
                        cmd.CommandText += @"AND fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) = @idFonte ";
                        cmd.Parameters.Add("@idFonte", pIdFonte);
                    }
                    vCondicao = "AND ";
                }
            }

            // Zero or a negative value turns this filter off. A value matches when it equals the
            // entry's total or any single instalment, source or extra line, so a search for 50
            // finds an entry of 200 that has a 50 instalment.
            if (pValor > 0) {//Verifica se deve considerar na busca o valor
                cmd.CommandText = cmd.CommandText + vCondicao + @" (pc_lancamento.valor = @valor OR EXISTS (SELECT pc_lancamento_parcela.valor FROM pc_lancamento_parcela WHERE pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento AND pc_lancamento_parcela.valor = @valor) OR EXISTS (SELECT pc_lancamento_fonte.valor FROM pc_lancamento_fonte WHERE pc_lancamento.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento AND pc_lancamento_fonte.valor = @valor) OR EXISTS (SELECT pc_lancamento_adicional.valor FROM pc_lancamento_adicional WHERE pc_lancamento.id_pc_lancamento = pc_lancamento_adicional.id_pc_lancamento AND pc_lancamento_adicional.valor = @valor)) ";
                cmd.Parameters.Add("@valor", pValor);
                vCondicao = "AND ";
            }

            //Limitador de resultados no grid
            if (pDestino != null)
                cmd.CommandText += " GROUP BY pc_lancamento.id_pc_lancamento, data_emissao, pc_lancamento.obs, pc_lancamento.valor ";
            // The id is the tie-break, so entries issued on the same date keep a stable order and
            // LIMIT cuts them the same way each time.
            cmd.CommandText += "ORDER BY pc_lancamento.data_emissao DESC, pc_lancamento.id_pc_lancamento DESC ";
            // pLimit of zero or less returns every match.
            if (pLimit > 0)
                cmd.CommandText = cmd.CommandText + "LIMIT " + pLimit;

            cmd.CommandText += ";";
            NpgsqlDataReader dataReader = ClsDaldeVio.Banco.ExecutaQueryComLeitura(cmd);

            // descricao and obs may be NULL in the database and become null here; the other
            // columns are read as not null.
            while (dataReader.Read())
                objRetorno.Add(new ClsLancamento(dataReader.GetInt64(dataReader.GetOrdinal("id_pc_lancamento")), dataReader.GetDateTime(dataReader.GetOrdinal("data_emissao")), dataReader.GetDecimal(dataReader.GetOrdinal("valor")), dataReader.IsDBNull(dataReader.GetOrdinal("descricao")) ? null : dataReader.GetString(dataReader.GetOrdinal("descricao")), dataReader.IsDBNull(dataReader.GetOrdinal("obs")) ? null : dataReader.GetString(dataReader.GetOrdinal("obs"))));

            dataReader.Close();

            return objRetorno;
        }

        /// <summary>
        /// Retorna o lançamento; onde o id do parâmetro pertence a uma parcela desse.
        /// </summary>
        /// <param name="pIdParcela">id_pc_lancamento_parcela</param>
        public static ClsLancamento Get(long pIdParcela) {
            // A parcela id that does not exist yields no row and leads to the exception below
            // rather than a null return.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT pc_lancamento.id_pc_lancamento, pc_lancamento.data_emissao, pc_lancamento.obs, pc_lancamento.valor, fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao FROM pc_lancamento INNER JOIN pc_lancamento_parcela ON pc_lancamento.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento AND pc_lancamento_parcela.id_pc_lancamento_parcela = " + pIdParcela + " ;");
            NpgsqlDataReader dataReader = ClsDaldeVio.Banco.ExecutaQueryComLeitura(cmd);

            // Only the first row is read; the join is on the instalment's own id, so at most one
            // entry comes back.
            if (dataReader.HasRows) {
                dataReader.Read();

                ClsLancamento objRetorno = new ClsLancamento(dataReader.GetInt64(dataReader.GetOrdinal("id_pc_lancamento")), dataReader.GetDateTime(dataReader.GetOrdinal("data_emissao")), dataReader.GetDecimal(dataReader.GetOrdinal("valor")), dataReader.IsDBNull(dataReader.GetOrdinal("descricao")) ? null : dataReader.GetString(dataReader.GetOrdinal("descricao")), dataReader.IsDBNull(dataReader.GetOrdinal("obs")) ? null : dataReader.GetString(dataReader.GetOrdinal("obs")));
                dataReader.Close();

                return objRetorno;
            } else {
                dataReader.Close();
                // The reader is closed on this path too before throwing, so the connection is free
                // for the next query.
                throw new Exception("Nenhum lançamento encontrado.");
            }
        }
        #endregion

        #region Interfaces implementadas
        /// <summary>
        /// The copy is shallow; it shares its field values with the original, which is enough
        /// because this class holds only values and strings.
        /// </summary>
        public IFrmModeloBuscaItem Clone() {
            return (ClsLancamento)this.MemberwiseClone();
        }
        
        #endregion
    }
}
