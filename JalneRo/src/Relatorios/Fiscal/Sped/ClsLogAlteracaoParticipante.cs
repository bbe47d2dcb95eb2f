/*
 * Loads the participant change log for a reporting period from PostgreSQL and keeps each row as an
 * object holding the change date, field number, previous content and the customer or supplier it
 * belongs to. The static Get method runs one query, passes each row to the constructor and returns
 * the list ordered by log id. The instance properties then classify each entry by which
 * participant id is filled. Get opens a connection for each call and closes it before returning.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.Sped {

    public class ClsLogAlteracaoParticipante {

        private long _id;
        private DateTime _dataAlteracao;
        private string _numeroCampo;
        private string _conteudoAnterior;
        /// <summary>
        /// A null id means the entry is not linked to that kind of participant; IsCliente and
        /// IsFornecedor test exactly this.
        /// </summary>
        private long? _idCliente;
        private long? _idFornecedor;
        public DateTime DataAlteracao {
            get {
                return _dataAlteracao;
            }
            set {
                _dataAlteracao = value;
            }
        }
        public string NumeroCampo {
            get {
                return _numeroCampo;
            }
            set {
                _numeroCampo = value;
            }
        }
        public string ConteudoAnterior {
            get {
                return _conteudoAnterior;
            }
            set {
                _conteudoAnterior = value;
            }
        }
        public long? IdCliente {
            get {
                return _idCliente;
            }
            set {
                _idCliente = value;
            }
        }
        public long? IdFornecedor {
            get {
                return _idFornecedor;
            }
            set {
                _idFornecedor = value;
            }
        }
        public bool IsCliente { 
            get {
                return _idCliente != null;
            }
        }
        public bool IsFornecedor {
            get {
                return _idFornecedor != null;
            }
        }
        /// <summary>
        /// Reports Cliente whenever IdCliente is set, even if IdFornecedor is also set; otherwise
        /// it reports Fornecedor, including when both ids are null.
        /// </summary>
        public EnumSpedTipoParticipante TipoParticipante {
            get {
                return IsCliente ? EnumSpedTipoParticipante.Cliente : EnumSpedTipoParticipante.Fornecedor;
            }
        }

        /// <summary>
        /// Stores the values as given without validation; Get passes an empty string when the
        /// previous content column is null.
        /// </summary>
        public ClsLogAlteracaoParticipante(long pId, DateTime pDataAlteracao, string pNumeroCampo, string pConteudoAnterior, long? pIdCliente, long? pIdFornecedor) { 
            _id = pId;
            _dataAlteracao = pDataAlteracao;
            _numeroCampo = pNumeroCampo;
            _conteudoAnterior = pConteudoAnterior;
            _idCliente = pIdCliente;
            _idFornecedor = pIdFornecedor;
        }

        /// <summary>
        /// The id can only be read through this method and is fixed once the constructor has run.
        /// </summary>
        public long GetId() {
            return _id;
        }

        /// <summary>
        /// The first part of the query returns field numbers other than '10' to '13' for any
        /// participant. Those four field numbers are returned only when the customer has an nfe, or
        /// the supplier has a nota_entrada, dated on the change date. Each part keeps only the
        /// highest log id per date, field and participant, so several changes to one field on one
        /// day collapse into the last one. For example, ids 40 and 41 for field '05' of the same
        /// customer on the same day yield only 41. Rows with a null previous content are excluded.
        /// </summary>
        public static List<ClsLogAlteracaoParticipante> Get(FenvoVex.ClsPeriodo pPeriodo) {
            List<ClsLogAlteracaoParticipante> lLista = new List<ClsLogAlteracaoParticipante>();
            var lCommand = new Npgsql.NpgsqlCommand(@"
                SELECT 
			        log.id_log_alteracao_participante, 
			        log.data_alteracao, 
			        log.numero_campo, 
			        log.conteudo_anterior,
			        log.id_cliente,
			        log.id_fornecedor
		        FROM 
			        log_alteracao_participante log
		        WHERE 
			        log.data_alteracao BETWEEN @periodo_inicial AND @periodo_final
                    AND LTRIM(conteudo_anterior) is DISTINCT from null
			        AND log.numero_campo NOT IN ('10', '11', '12', '13')
			        AND log.id_log_alteracao_participante = (
				        SELECT MAX(id_log_alteracao_participante) 
				        FROM log_alteracao_participante
				        WHERE data_alteracao = log.data_alteracao
					        AND numero_campo = log.numero_campo
					        AND (id_cliente = log.id_cliente
					        OR id_fornecedor = log.id_fornecedor)
				        )

		        UNION ALL

		        SELECT distinct
			        log.id_log_alteracao_participante, 
			        log.data_alteracao, 
			        log.numero_campo, 
			        log.conteudo_anterior,
			        log.id_cliente,
			        log.id_fornecedor
		        FROM 
			        log_alteracao_participante AS log
				        INNER JOIN nfe ON nfe.id_cliente = log.id_cliente
					        AND nfe.dt_emissao::DATE = log.data_alteracao
		        WHERE 
			        data_alteracao BETWEEN @periodo_inicial AND @periodo_final
                    AND LTRIM(conteudo_anterior) is DISTINCT from null
			        AND numero_campo IN ('10', '11', '12', '13')
			        AND log.id_log_alteracao_participante = (
				        SELECT MAX(id_log_alteracao_participante) 
				        FROM log_alteracao_participante
				        WHERE data_alteracao = log.data_alteracao
					        AND numero_campo = log.numero_campo
					        AND id_cliente = log.id_cliente
				        )

		        UNION ALL

		        SELECT distinct
			        log.id_log_alteracao_participante, 
			        log.data_alteracao, 
			        log.numero_campo, 
			        log.conteudo_anterior,
			        log.id_cliente,
			        log.id_fornecedor
		        FROM 
			        log_alteracao_participante AS log
				        INNER JOIN nota_entrada nt ON nt.id_fornecedor = log.id_fornecedor
					        AND nt.data_emissao::DATE = log.data_alteracao
		        WHERE 
			        data_alteracao BETWEEN @periodo_inicial AND @periodo_final
                    AND LTRIM(conteudo_anterior) is DISTINCT from null
			        AND numero_campo IN ('10', '11', '12', '13')
			        AND log.id_log_alteracao_participante = (
				        SELECT MAX(id_log_alteracao_participante) 
				        FROM log_alteracao_participante
				        WHERE data_alteracao = log.data_alteracao
					        AND numero_campo = log.numero_campo
					        AND id_fornecedor = log.id_fornecedor
				        )

		        ORDER BY id_log_alteracao_participante;
                ");

            // Both bounds drop the time of day, and BETWEEN is inclusive, so changes on the first
            // and the last day of the period are included.
            lCommand.Parameters.Add("@periodo_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataInicial.Date;
            lCommand.Parameters.Add("@periodo_final", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataFinal.Date;
            lCommand.Connection = JalneRo.Padroes.ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
            lCommand.Connection.Open();
            Npgsql.NpgsqlDataReader lReader = null;
            try {
                // Columns are looked up by name through GetOrdinal, so the loop does not depend on
                // column order. The nullable columns are checked with IsDBNull before they are
                // read.
                lReader = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCommand);
                while (lReader.Read())
                    lLista.Add(new ClsLogAlteracaoParticipante(
                        lReader.GetInt64(lReader.GetOrdinal("id_log_alteracao_participante")),
                        lReader.GetDateTime(lReader.GetOrdinal("data_alteracao")),
                        lReader.GetString(lReader.GetOrdinal("numero_campo")),
                        lReader.IsDBNull(lReader.GetOrdinal("conteudo_anterior")) ? "" : lReader.GetString(lReader.GetOrdinal("conteudo_anterior")),
                        lReader.IsDBNull(lReader.GetOrdinal("id_cliente")) ? (long?)null : lReader.GetInt64(lReader.GetOrdinal("id_cliente")),
                        lReader.IsDBNull(lReader.GetOrdinal("id_fornecedor")) ? (long?)null : lReader.GetInt64(lReader.GetOrdinal("id_fornecedor"))
                    ));

            } finally {
                // This runs even when the query or a read throws. It closes the reader before the
                // connection and closes the connection only if it is not already closed.
                if(lReader != null && lReader.IsClosed == false)
                    lReader.Close();
                if(lCommand.Connection.State != System.Data.ConnectionState.Closed)
                    lCommand.Connection.Close();
            }
            // Returns an empty list, not null, when no row matches the period.
            return lLista;
        }
    }
}
