using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
    /// <summary>
    /// Demais documentos emitidos
    /// </summary>
    public class ClsECFMovimentacaoDemaisDocumentos : ClsECFMovimentacao
    {
        #region Atributos
        private EnumDenominacaoDocNaoFiscalECF _denominacao;
        private long _gnf;
        private long _grg;
        private long _cdc;
        private long _cer;
        #endregion

        #region Propriedades
        /// <summary>
        /// Marks this kind of movement as a non-fiscal document.
        /// </summary>
        public override bool IsCupomFiscal => false;

        public EnumDenominacaoDocNaoFiscalECF Denominacao
        {
            get => _denominacao;
            set => _denominacao = value;
        }
        /// <summary>
        /// GNF do Comprovante de Venda(Tipicamente impresso como Comprovante de Crédito)
        /// </summary>
        public long GNF
        {
            get => _gnf;
            set => _gnf = value;
        }
        /// <summary>
        /// GRG do Comprovante
        /// </summary>
        public long GRG
        {
            get => _grg;
            set => _grg = value;
        }
        /// <summary>
        /// CDC do Comprovante de Crédito
        /// </summary>
        public long CDC
        {
            get => _cdc;
            set => _cdc = value;
        }
        public long CER
        {
            get => _cer;
            set => _cer = value;
        }
        /// <summary>
        /// Pads CER to at least four digits; for example, 7 is shown as "0007" and 12345 stays
        /// "12345".
        /// </summary>
        public string CERDisplay
        {
            get => CER.ToString("0000");
        }

        /// <summary>
        /// Com ClsDemaisDocumentos instanciado como comprovantes de não fiscal é possível também poder definir qual o comprovante específico, caso NULL,
        /// O comprovante emitido deverá ser um genérico
        /// </summary>
        internal EnumComprovanteNaoFiscal? ComprovanteNaoFiscal { get; set; }
        #endregion

        #region construtores
        public ClsECFMovimentacaoDemaisDocumentos()
        {

        }
        /// <summary>
        /// Nova instância de Demais Documentos(Sem informar Data/Hora de finalização da emissão
        /// </summary>
        /// <param name="pECF">ECF de emissão do demais documentos(Obrigatório)</param>
        /// <param name="pCOO">COO de emissão do demais documentos(Obrigatório)</param>
        /// <param name="pDataHoraInicioEmissao">Data/Hora de inicio da emissão(Obrigatório, apenas o peródo do dia será considerado para fins de movimento diário)</param>
        /// <param name="pDataMovimento">Data de Movimento de emissão(Obrigatório informar D+0 em caso de emissão em contingência)</param>
        /// <param name="pDenominacao">Denominação do Demais Documentos(Obrigatório)</param>
        /// <param name="pGNF">GNF do Comprovante</param>
        /// <param name="pGRG">GRG do Comprovante</param>
        /// <param name="pCDC">CDC do Comprovante de Crédito</param>
        /// <param name="pCER">CER do Comprovante de Crédito</param>
        public ClsECFMovimentacaoDemaisDocumentos(ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataMovimento, EnumDenominacaoDocNaoFiscalECF pDenominacao,
            long pGNF, long pGRG, long pCDC, long pCER) :
            base(pECF, pCOO, pDataHoraInicioEmissao, pDataMovimento)
        {
            _denominacao = pDenominacao;
            _gnf = pGNF;
            _grg = pGRG;
            _cdc = pCDC;
            _cer = pCER;
        }
        /// <summary>
        /// Nova instância de Demais Documentos(Informando Data/Hora de finalização da emissão)
        /// </summary>
        /// <param name="pECF">ECF de emissão do demais documentos(Obrigatório)</param>
        /// <param name="pCOO">COO de emissão do demais documentos(Obrigatório)</param>
        /// <param name="pDataHoraInicioEmissao">Data/Hora de inicio da emissão(Obrigatório, apenas o peródo do dia será considerado para fins de movimento diário)</param>
        /// <param name="pDataHoraFinalEmissao">Data/Hora finalização da emissão(Opcional)</param>
        /// <param name="pDataMovimento">Data de Movimento de emissão(Obrigatório informar D+0 em caso de emissão em contingência)</param>
        /// <param name="pDenominacao">Denominação do Demais Documentos(Obrigatório)</param>
        /// <param name="pGNF">GNF do Comprovante</param>
        /// <param name="pGRG">GRG do Comprovante</param>
        /// <param name="pCDC">CDC do Comprovante de Crédito</param>
        /// <param name="pCER">CER do Comprovante de Crédito</param>
        public ClsECFMovimentacaoDemaisDocumentos(ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataHoraFinalEmissao, DateTime pDataMovimento, EnumDenominacaoDocNaoFiscalECF pDenominacao,
            long pGNF, long pGRG, long pCDC, long pCER) :
            base(pECF, pCOO, pDataHoraInicioEmissao, pDataHoraFinalEmissao, pDataMovimento)
        {
            _denominacao = pDenominacao;
            _gnf = pGNF;
            _grg = pGRG;
            _cdc = pCDC;
            _cer = pCER;
        }
        /// <summary>
        /// Carrega a instância de Demais Documentos existente(O construtor quem chama é o método GetByXXXX)
        /// </summary>
        /// <param name="pId">Id de Demais Documentos(Obrigatório)</param>
        /// <param name="pECF">ECF de emissão do Demais Documentos(Obrigatório)</param>
        /// <param name="pCOO">COO de emissão do demais documentos(Obrigatório)</param>
        /// <param name="pDataHoraInicioEmissao">Data/Hora de início da emissão(Obrigatório, apenas o peródo do dia será considerado para fins de movimento diário)</param>
        /// <param name="pDataHoraFinalEmissao">Data/Hora finalização da emissão(Opcional)</param>
        /// <param name="pDataMovimento">Data de Movimento de emissão(Obrigatório informar D+0 em caso de emissão em contingência)</param>
        /// <param name="pMeiosPagamento">Lista de instância de ClsECFMovimentacaoMeioPagamento na emissão de Demais Documentos(Obrigatório)</param>
        /// <param name="pDenominacao">Denominação do Demais Documentos(Obrigatório)</param>
        /// <param name="pGNF">GNF do Comprovante</param>
        /// <param name="pGRG">GRG do Comprovante</param>
        /// <param name="pCDC">CDC do Comprovante de Crédito</param>
        /// <param name="pCER">CER do Comprovante de Crédito</param>
        /// <param name="pHashValido">Indica se o hash do registro é válido</param>
        public ClsECFMovimentacaoDemaisDocumentos(long pId, ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataHoraFinalEmissao, DateTime pDataMovimento,
            List<ClsECFMovimentacaoMeioPagamento> pMeiosPagamento, EnumDenominacaoDocNaoFiscalECF pDenominacao, long pGNF, long pGRG, long pCDC, long pCER, bool pHashValido) :
            base(pId, pECF, pCOO, pDataHoraInicioEmissao, pDataHoraFinalEmissao, pDataMovimento, pMeiosPagamento, pHashValido)
        {
            _denominacao = pDenominacao;
            _gnf = pGNF;
            _grg = pGRG;
            _cdc = pCDC;
            _cer = pCER;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Inserts this document's row. The parameter rules must match Update so that both paths
        /// store the same values for the same state.
        /// </summary>
        protected override void SaveMovimentacaoECF(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO ecf_movimentacao_demais_documentos(
                        id_ecf, coo, data_hora_inicio_emissao, data_hora_final_emissao, data_movimento, denominacao, gnf, grg, cdc, cer)
                    VALUES (
                        @id_ecf, @coo, @data_hora_inicio_emissao, @data_hora_final_emissao, @data_movimento, @denominacao, @gnf, @grg, @cdc, @cer)
                    RETURNING id_ecf_movimentacao;", pConnection);

            cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = ECF.GetId();
            cmd.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = COO;
            cmd.Parameters.Add("@data_hora_inicio_emissao", NpgsqlDbType.Timestamp).Value = DataHoraInicioEmissao;
            // DateTime.MinValue means the emission has not been finished, so the parameter is
            // added with no value and the column is written as NULL.
            if (DataHoraFinalEmissao > DateTime.MinValue)
                cmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DataHoraFinalEmissao;
            else
                cmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DBNull.Value;
            cmd.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = DataMovimento;
            // The enum is stored by name, and Get parses it back with Enum.Parse. Renaming an enum
            // member breaks the reading of rows already saved.
            cmd.Parameters.Add("@denominacao", NpgsqlDbType.Text).Value = Denominacao.ToString();
            // Zero or negative counters mean the counter was not given, so the column is written
            // as NULL. Get reads NULL back as 0, so a stored 0 and an absent value look the same
            // after a round trip.
            if (GNF > 0)
                cmd.Parameters.Add("@gnf", NpgsqlDbType.Bigint).Value = GNF;
            else
                cmd.Parameters.Add("@gnf", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (GRG > 0)
                cmd.Parameters.Add("@grg", NpgsqlDbType.Bigint).Value = GRG;
            else
                cmd.Parameters.Add("@grg", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (CDC > 0)
                cmd.Parameters.Add("@cdc", NpgsqlDbType.Bigint).Value = CDC;
            else
                cmd.Parameters.Add("@cdc", NpgsqlDbType.Bigint).Value = DBNull.Value;
            // CER follows the same rule as the other counters: only a positive value is stored,
            // anything else becomes NULL.
            if (CER > 0)
                cmd.Parameters.AddWithValue("@cer", NpgsqlDbType.Bigint, CER);
            else
                cmd.Parameters.Add("@cer", NpgsqlDbType.Bigint).Value = DBNull.Value;

            // The generated id must be in _id before the hash controller runs, because the hash
            // row is keyed by GetValorColunaId, which returns GetId().
            _id = (Int64)cmd.ExecuteScalar();
            // The hash is recomputed only after the insert, so it covers the values the database
            // actually stored, including the NULLs chosen above.
            GetHashController().Update(pConnection);
        }
        /// <summary>
        /// Atualiza estado da instância de Demais Documentos existente no banco de dados(Update)
        /// </summary>
        /// <param name="pConnection">Conexão deverá estar aberta e válida</param>
        public void Update(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE ecf_movimentacao_demais_documentos SET 
                        (id_ecf, coo, data_hora_inicio_emissao, data_hora_final_emissao, data_movimento, denominacao, gnf, grg, cdc, cer)
                    = 
                        (@id_ecf, @coo, @data_hora_inicio_emissao, @data_hora_final_emissao, @data_movimento, @denominacao, @gnf, @grg, @cdc, @cer)
                    WHERE id_ecf_movimentacao = @id_ecf_movimentacao;", pConnection);

            cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = ECF.GetId();
            cmd.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = COO;
            cmd.Parameters.Add("@data_hora_inicio_emissao", NpgsqlDbType.Timestamp).Value = DataHoraInicioEmissao;
            // Same NULL rules as the insert. Keep the two in step, or an update would change
            // stored values that did not change in the object.
            if (DataHoraFinalEmissao > DateTime.MinValue)
                cmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DataHoraFinalEmissao;
            else
                cmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DBNull.Value;
            cmd.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = DataMovimento;
            cmd.Parameters.Add("@denominacao", NpgsqlDbType.Text).Value = Denominacao.ToString();
            if (GNF > 0)
                cmd.Parameters.Add("@gnf", NpgsqlDbType.Bigint).Value = GNF;
            else
                cmd.Parameters.Add("@gnf", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (GRG > 0)
                cmd.Parameters.Add("@grg", NpgsqlDbType.Bigint).Value = GRG;
            else
                cmd.Parameters.Add("@grg", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (CDC > 0)
                cmd.Parameters.Add("@cdc", NpgsqlDbType.Bigint).Value = CDC;
            else
                cmd.Parameters.Add("@cdc", NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (CER > 0)
                cmd.Parameters.AddWithValue("@cer", NpgsqlDbType.Bigint, CER);
            else
                cmd.Parameters.Add("@cer", NpgsqlDbType.Bigint).Value = DBNull.Value;

            cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = GetId();
            cmd.ExecuteNonQuery();
            // The hash is refreshed after every update; without this, fnc_valida_hash would report
            // the edited row as invalid on the next read.
            GetHashController().Update(pConnection);
        }
        /// <summary>
        /// Recupera instância de Demais Documentos existente no banco de dados por ID(Opcionalmente carregando os meios de pagamento)
        /// </summary>
        /// <param name="pConnection">Conexão deverá estar aberta e válida</param>
        /// <param name="pId">Id único da Demais Documentos</param>
        /// <param name="pCarregarCompleto">Opcionalmente carrega os meios de pagamento. Por padrão false.</param>
        /// <returns>Retorna instância de Mvimentação de Demais Documentos com base em ID passado por parâmetro</returns>
        public static ClsECFMovimentacaoDemaisDocumentos GetById(NpgsqlConnection pConnection, long pId, bool pCarregarCompleto = false)
        {
            // The other filters are left empty, so only the id restricts the query. With pId of 0
            // or less, no filter applies at all, and the first of all rows is returned.
            return Get(pConnection, null, 0, pId, null, pCarregarCompleto).FirstOrDefault<ClsECFMovimentacaoDemaisDocumentos>();
        }
        /// <summary>
        /// Recupera instância de Demais Documentos existente no banco de dados por GNF(Opcionalmente carregando os meios de pagamento)
        /// </summary>
        /// <param name="pConnection">Conexão deverá estar aberta e válida</param>
        /// <param name="pECF">ECF de emissão dos documentos</param>
        /// <param name="pGNF">GNF de Demais Documentos</param>
        /// <param name="pCarregarCompleto">Opcionalmente carrega os meios de pagamento. Por padrão false.</param>
        /// <returns>Retorna instância de Mvimentação de Demais Documentos com base em GNF de Demais Documentos passado por parâmetro</returns>
        public static ClsECFMovimentacaoDemaisDocumentos GetByGNF(NpgsqlConnection pConnection, ClsECF pECF, long pGNF, bool pCarregarCompleto = false)
        {
            // A GNF of 0 or less adds no GNF filter. If pECF is also null, the first row of the
            // whole table is returned.
            return Get(pConnection, pECF, pGNF: pGNF, pCarregarCompleto: pCarregarCompleto).FirstOrDefault<ClsECFMovimentacaoDemaisDocumentos>();
        }
        /// <summary>
        /// Recupera lista de instância de Demais Documentos existente no banco de dados, passando ao menos um parâmetros
        /// </summary>
        /// <param name="pConnection">Conexão deverá estar aberta e válida</param>
        /// <param name="pECF">Instância de ECF(ClsECF)</param>
        /// <param name="pGNF">GNF de Demais Documentos</param>
        /// <param name="pId">Id único de Demais Documentos</param>
        /// <param name="pPeriodoDataMovimento">Instância de Peródo com Data Ínicio e Fim como critério de pesquisa</param>
        /// <param name="pCarregarCompleto">Opcionalmente carrega os meios de pagamento. Por padrão false.</param>
        /// <param name="pFiltroSQL">Filtro SQL adicional</param>
        /// <returns>Retorna lista de instâncias de Mvimentação de Demais Documentos com base nos parâmetros informados</returns>
        public static List<ClsECFMovimentacaoDemaisDocumentos> Get(NpgsqlConnection pConnection, ClsECF pECF = null, long pGNF = 0, long pId = 0,
            ClsPeriodo pPeriodoDataMovimento = null, bool pCarregarCompleto = false, string pFiltroSQL = null)
        {
            // Filters are combined with AND. When no filter is given, every row in the table is
            // returned.
            if (pConnection is null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // Every printer is loaded with its payment forms, even when one printer is filtered.
            // Rows are matched to these in-memory instances, and payment-method loading later
            // looks up forms on them.
            List<ClsECF> listaECFs = ClsECF.Get(pConnection);
            //carrega as formas de pagamento da ECF para recapturar no FK de forma pagamento ao montar a venda
            foreach (ClsECF ecfCarregada in listaECFs)
                ecfCarregada.CarregarFormasPagamento(pConnection);

            List<ClsECFMovimentacaoDemaisDocumentos> retorno = new List<ClsECFMovimentacaoDemaisDocumentos>();
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = pConnection;
            StringBuilder sql = new StringBuilder(@"SELECT 
                        id_ecf_movimentacao, 
                        id_ecf, 
                        coo, 
                        data_hora_inicio_emissao, 
                        data_hora_final_emissao, 
                        denominacao, 
                        gnf, 
                        grg, 
                        cdc, 
                        cer, 
                        data_movimento,
                        fnc_valida_hash(hstore(ecf_movimentacao_demais_documentos.*))as hash_valido 
                    FROM ecf_movimentacao_demais_documentos");
            // Holds " WHERE " until the first filter is written, then " AND ", so the filters can
            // be added in any combination.
            string paramAnd = " WHERE ";
            //parametro ECF
            if (!(pECF is null))
            {
                cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = pECF.GetId();
                sql.Append(paramAnd);
                sql.Append("id_ecf = @id_ecf");
                paramAnd = " AND ";
            }
            //parametro GNF
            if (pGNF > 0)
            {
                cmd.Parameters.Add("@gnf", NpgsqlDbType.Bigint).Value = pGNF;
                sql.Append(paramAnd);
                sql.Append("gnf = @gnf");
                paramAnd = " AND ";
            }
            //ID
            if (pId > 0)
            {
                cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = pId;
                sql.Append(paramAnd);
                sql.Append("id_ecf_movimentacao = @id_ecf_movimentacao");
                paramAnd = " AND ";
            }
            //PERÍODO
            if (!(pPeriodoDataMovimento is null))
            {
                sql.Append(paramAnd);
                // BETWEEN is inclusive at both ends, and only the date part of each bound is used.
                // For example, a period from 1 to 3 returns documents with a movement date of 1, 2
                // or 3.
                sql.Append("data_movimento BETWEEN @dataInicial AND @dataFinal");
                cmd.Parameters.Add("@dataInicial", NpgsqlDbType.Date).Value = pPeriodoDataMovimento.DataInicial.Date;
                cmd.Parameters.Add("@dataFinal", NpgsqlDbType.Date).Value = pPeriodoDataMovimento.DataFinal.Date;
                paramAnd = " AND ";
            }
            //filtro adicional
            if (!string.IsNullOrWhiteSpace(pFiltroSQL))
            {
                sql.Append(paramAnd);
                // This text is appended to the SQL as it is, without parameters. It must be a
                // complete boolean expression over the table's columns.
                sql.Append(pFiltroSQL);
                paramAnd = " AND ";
            }

            cmd.CommandText = sql.ToString();
            NpgsqlDataReader dr = cmd.ExecuteReader();
            ClsECF ecf;
            while (dr.Read())
            {
                // Each row must belong to a printer that was loaded above. Otherwise the reader is
                // closed and loading stops with an exception, so no partial list is returned.
                ecf = listaECFs.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf")));
                if (ecf is null)
                {
                    dr.Close();
                    throw new ExcImpressoraFiscalFramework("ECF não encontrada.");
                }
                else
                    retorno.Add(new ClsECFMovimentacaoDemaisDocumentos(
                        dr.GetInt64(dr.GetOrdinal("id_ecf_movimentacao")),
                        ecf,
                        dr.GetInt64(dr.GetOrdinal("coo")),
                        dr.GetDateTime(dr.GetOrdinal("data_hora_inicio_emissao")),
                        dr.IsDBNull(dr.GetOrdinal("data_hora_final_emissao")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_hora_final_emissao")),
                        dr.GetDateTime(dr.GetOrdinal("data_movimento")),
                        new List<ClsECFMovimentacaoMeioPagamento>(),
                        (EnumDenominacaoDocNaoFiscalECF)Enum.Parse(typeof(EnumDenominacaoDocNaoFiscalECF), dr.GetString(dr.GetOrdinal("denominacao"))),
                        dr.IsDBNull(dr.GetOrdinal("gnf")) ? 0 : dr.GetInt64(dr.GetOrdinal("gnf")),
                        dr.IsDBNull(dr.GetOrdinal("grg")) ? 0 : dr.GetInt64(dr.GetOrdinal("grg")),
                        dr.IsDBNull(dr.GetOrdinal("cdc")) ? 0 : dr.GetInt64(dr.GetOrdinal("cdc")),
                        dr.IsDBNull(dr.GetOrdinal("cer")) ? 0 : dr.GetInt64(dr.GetOrdinal("cer")),
                        dr.GetBoolean(dr.GetOrdinal("hash_valido"))
                ));
            }
            // The reader must be closed before payment methods are loaded, because those loads run
            // new commands on the same connection.
            dr.Close();

            //carregar dados adicionais
            if (pCarregarCompleto)
            {
                foreach (var venda in retorno)
                    venda.CarregarMeiosPagamento(pConnection);
            }
            return retorno;
        }
        #endregion

        /// <summary>
        /// Table, id column and id value are used by the hash controller to find the row to hash,
        /// and they must match the INSERT and UPDATE statements.
        /// </summary>
        public override string GetNomeTabela()
        {
            return "ecf_movimentacao_demais_documentos";
        }

        public override string GetNomeColunaId()
        {
            return "id_ecf_movimentacao";
        }

        public override object GetValorColunaId()
        {
            return GetId();
        }
    }
}
