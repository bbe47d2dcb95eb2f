/*
 * Ties an event entry to a stored slip and moves it to and from the PostgreSQL table named by
 * ClsTables.boletoRetornoItem. One constructor builds an unsaved entry with id 0 and the new flag
 * set; the other rebuilds a saved one from its id and finished flag. Save inserts a new entry
 * once, reads back the generated id, the finished flag and five amounts, then updates the slip's
 * status when the event maps to one. Both static Get overloads select the shared column list from
 * SQLColunasDefault and turn rows into objects through CarregarRetornoBoleto. The ClsTables passed
 * in is kept and reused for the insert and the slip status update.
 */
using Npgsql;
using NpgsqlTypes;
using QualaRio.Boleto.Motivo;
using QualaRio.Boleto.Ocorrencia;
using QualaRio.Cliente;
using QualaRio.Padroes.BDPostgreSQL;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace QualaRio.Boleto.Retorno
{
    public class ClsRetornoItemComBoleto : ClsRetornoItem
    {
        /// <summary>
        /// Zero until Save stores the generated key or the loading constructor supplies one; the
        /// loading constructor rejects zero and negative values.
        /// </summary>
        private long _id;
        /// <summary>
        /// Never null, because both constructors reject a null slip; the display properties read
        /// straight through it.
        /// </summary>
        private ClsBoleto _boleto;
        /// <summary>
        /// Table names used to build the insert and passed on to the slip's status update; it is
        /// stored without a null check.
        /// </summary>
        private ClsTables tabelas;

        public override string NumeroDocumentoBoleto
        {
            get
            {
                return _boleto.NumeroDocumento;
            }
        }

        public override DateTime DataEmissaoBoleto
        {
            get
            {
                return _boleto.DataEmissao;
            }
        }

        public override string DataVencimentoDisplayBoleto
        {
            get
            {
                // Formats as two-digit day and month and four-digit year; a slip without a due
                // date shows " - " instead.
                return _boleto.HasVencimento ? _boleto.DataVencimento.ToString("dd/MM/yyyy") : " - ";
            }
        }

        public override string SituacaoDisplayBoleto
        {
            get
            {
                return ClsEnums.ObterDescricao(_boleto.GetSituacao());
            }
        }

        public override string NomeClienteBoleto
        {
            get
            {
                return _boleto.NomeCliente;
            }
        }

        /// <summary>
        /// Set only from stored data: by the loading constructor, or by the value the insert
        /// returns in Save.
        /// </summary>
        public override bool Finalizado
        {
            get
            {
                return _finalizado;
            }
        }

        public override System.Drawing.Color ColorDisplay
        {
            get
            {
                return _finalizado ? System.Drawing.Color.Green : System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Fixed true, unlike the entry without a slip, which reports false.
        /// </summary>
        public override bool HasBoleto
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Set only by the new-entry constructor; Save requires it and clears it after the insert,
        /// so an entry can be inserted once.
        /// </summary>
        private bool _novoRetorno = false;
        private bool _finalizado = false;

        /// <summary>
        /// Builds an entry not yet written. The base constructor runs first and already throws on a
        /// null event, so the slip check here is the new failure case.
        /// </summary>
        public ClsRetornoItemComBoleto(ClsBoleto pBoleto, ClsOcorrencia pOcorrencia, ClsMotivo pMotivo, DateTime pDataOcorrencia, decimal pValorOcorrencia, decimal pValorAbatimentoConcedido, decimal pValorDescontoConcedido, decimal pValorEfetivamentePago, decimal pValorJurosMora, decimal pValorMulta, bool pTemDataCredito, DateTime pDataCredito, decimal pValorDespesaDeCobranca, decimal pValorOutrasDespesas, ClsTables pTabelas) : base(pOcorrencia, pMotivo, pDataOcorrencia, pValorOcorrencia, pValorAbatimentoConcedido, pValorDescontoConcedido, pValorEfetivamentePago, pValorJurosMora, pValorMulta, pTemDataCredito, pDataCredito, pValorDespesaDeCobranca, pValorOutrasDespesas)
        {
            ValidarParametros(pBoleto, pOcorrencia);
            _boleto = pBoleto;
            _novoRetorno = true;
            tabelas = pTabelas;
        }

        /// <summary>
        /// Rebuilds an entry already stored; the new flag stays false, so calling Save on it
        /// throws. The id must be positive.
        /// </summary>
        public ClsRetornoItemComBoleto(long pId, ClsBoleto pBoleto, ClsOcorrencia pOcorrencia, ClsMotivo pMotivo, DateTime pDataOcorrencia, decimal pValorOcorrencia, decimal pValorAbatimentoConcedido, decimal pValorDescontoConcedido, decimal pValorEfetivamentePago, decimal pValorJurosMora, decimal pValorMulta, bool pFinalizado, bool pTemDataCredito, DateTime pDataCredito, decimal pValorDespesaDeCobranca, decimal pValorOutrasDespesas, ClsTables pTabelas) : base(pOcorrencia, pMotivo, pDataOcorrencia, pValorOcorrencia, pValorAbatimentoConcedido, pValorDescontoConcedido, pValorEfetivamentePago, pValorJurosMora, pValorMulta, pTemDataCredito, pDataCredito, pValorDespesaDeCobranca, pValorOutrasDespesas)
        {
            ValidarParametros(pBoleto, pOcorrencia, pId);
            _id = pId;
            _boleto = pBoleto;
            _finalizado = pFinalizado;
            tabelas = pTabelas;
        }

        private void ValidarParametros(ClsBoleto pBoleto, ClsOcorrencia pOcorrencia)
        {
            if (pBoleto == null) throw new Exception("Boleto não informado.");
            if (pOcorrencia == null) throw new Exception("Ocorrência não informada.");
        }

        private void ValidarParametros(ClsBoleto pBoleto, ClsOcorrencia pOcorrencia, long pId)
        {
            ValidarParametros(pBoleto, pOcorrencia);
            if (pId <= 0) throw new Exception("Identificador do retorno do boleto não informado.");
        }

        /// <summary>
        /// The slip is cloned so edits on the copy do not reach the original, while the event and
        /// reason objects stay shared. The copy carries the same id and is never
        /// treated as new even if the source was.
        /// </summary>
        protected override ClsRetornoItem Clone()
        {
            // An unsaved entry has id 0, which the loading constructor would reject, so the
            // new-entry constructor is used and its flags are overwritten afterwards.
            if (_id == 0)
            {
                // DataCredito is read through its getter, so when TemDataCredito is false the copy
                // stores DateTime.MinValue rather than the source's hidden date.
                ClsRetornoItemComBoleto copia = new ClsRetornoItemComBoleto(_boleto.Clone(), GetOcorrencia(), GetMotivo(), DataOcorrencia, ValorOcorrencia, ValorAbatimentoConcedido, ValorDescontoConcedido, ValorEfetivamentePago, ValorJurosMora, ValorMulta, TemDataCredito, DataCredito, ValorDespesaDeCobranca, ValorOutrasDespesas, tabelas);
                copia._novoRetorno = false;
                copia._finalizado = _finalizado;
                return copia;
            }
            return new ClsRetornoItemComBoleto(_id, _boleto.Clone(), GetOcorrencia(), GetMotivo(), DataOcorrencia, ValorOcorrencia, ValorAbatimentoConcedido, ValorDescontoConcedido, ValorEfetivamentePago, ValorJurosMora, ValorMulta, _finalizado, TemDataCredito, DataCredito, ValorDespesaDeCobranca, ValorOutrasDespesas, tabelas);
        }

        public override long GetId()
        {
            return _id;
        }

        public ClsBoleto GetBoleto()
        {
            return _boleto;
        }

        public override bool IsNovoRetorno()
        {
            return _novoRetorno;
        }

        public override void Save()
        {
            // A loaded or already saved entry throws here, so each entry reaches the insert at
            // most once.
            if (!_novoRetorno) throw new Exception("Retorno do boleto já foi salvo anteriormente.");

            // The RETURNING column order must match the reader indexes used below: 0 is the id, 1
            // the finished flag, 2 to 6 the five amounts.
            string sqlInsert = "INSERT INTO " + tabelas.boletoRetornoItem + "( id_boleto, codigo_ocorrencia, codigo_motivo, data_ocorrencia, valor_ocorrencia, valor_abatimento_concedido, valor_desconto_concedido, valor_efetivamente_pago, valor_juros_mora, valor_multa, data_credito, valor_despesa_de_cobranca, valor_outras_despesas) " +
                               "VALUES ( @id_boleto, @codigo_ocorrencia, @codigo_motivo, @data_ocorrencia, @valor_ocorrencia, @valor_abatimento_concedido, @valor_desconto_concedido, @valor_efetivamente_pago, @valor_juros_mora, @valor_multa, @data_credito, @valor_despesa_de_cobranca, @valor_outras_despesas) " +
                               "RETURNING id_boleto_retorno_item, finalizado, valor_abatimento_concedido, valor_desconto_concedido, valor_efetivamente_pago, valor_juros_mora, valor_multa;";
            NpgsqlCommand command = new NpgsqlCommand(sqlInsert);
            // A parameter is added in both branches so every placeholder in the statement is
            // declared; when the object is absent it gets no value.
            if (_boleto != null)
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = _boleto.GetId();
            else
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint);
            if (this.GetOcorrencia() != null)
                command.Parameters.Add("@codigo_ocorrencia", NpgsqlDbType.Char).Value = this.GetOcorrencia().Codigo;
            else
                command.Parameters.Add("@codigo_ocorrencia", NpgsqlDbType.Char);
            if (this.GetMotivo() != null)
                command.Parameters.Add("@codigo_motivo", NpgsqlDbType.Char).Value = this.GetMotivo().Codigo;
            else
                command.Parameters.Add("@codigo_motivo", NpgsqlDbType.Char);
            command.Parameters.Add("@data_ocorrencia", NpgsqlDbType.Timestamp).Value = this.DataOcorrencia;
            // Amounts are bound as the PostgreSQL money type and dates as timestamp.
            command.Parameters.Add("@valor_ocorrencia", NpgsqlDbType.Money).Value = this.ValorOcorrencia;
            command.Parameters.Add("@valor_abatimento_concedido", NpgsqlDbType.Money).Value = this.ValorAbatimentoConcedido;
            command.Parameters.Add("@valor_desconto_concedido", NpgsqlDbType.Money).Value = this.ValorDescontoConcedido;
            command.Parameters.Add("@valor_efetivamente_pago", NpgsqlDbType.Money).Value = this.ValorEfetivamentePago;
            command.Parameters.Add("@valor_juros_mora", NpgsqlDbType.Money).Value = this.ValorJurosMora;
            command.Parameters.Add("@valor_multa", NpgsqlDbType.Money).Value = this.ValorMulta;
            // The credit date is given a value only when the flag is on, so a stored date hidden
            // by the flag is never written.
            if (TemDataCredito)
                command.Parameters.Add("@data_credito", NpgsqlDbType.Timestamp).Value = this.DataCredito;
            else
                command.Parameters.Add("@data_credito", NpgsqlDbType.Timestamp);
            command.Parameters.Add("@valor_despesa_de_cobranca", NpgsqlDbType.Money).Value = this.ValorDespesaDeCobranca;
            command.Parameters.Add("@valor_outras_despesas", NpgsqlDbType.Money).Value = this.ValorOutrasDespesas;
            NpgsqlDataReader dr = null;

            // Read is expected to position on the single row the RETURNING clause yields for this
            // one insert.
            dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);
            dr.Read();
            // Setting the id and clearing the new flag together makes any second Save call throw
            // at the top.
            _id = dr.GetInt64(0);
            _finalizado = dr.GetBoolean(1);
            _novoRetorno = false;
            //Os valores abaixo podem ter sido alterados pelo sistema.
            this.ValorAbatimentoConcedido = dr.IsDBNull(2) ? 0 : dr.GetDecimal(2);
            this.ValorDescontoConcedido = dr.IsDBNull(3) ? 0 : dr.GetDecimal(3);
            this.ValorEfetivamentePago = dr.IsDBNull(4) ? 0 : dr.GetDecimal(4);
            this.ValorJurosMora = dr.IsDBNull(5) ? 0 : dr.GetDecimal(5);
            this.ValorMulta = dr.IsDBNull(6) ? 0 : dr.GetDecimal(6);
            //Alterar a situação do boleto.
            dr.Close();
            // The reader is closed first because the status update issues its own command. A null
            // result means the event implies no status change; otherwise both the in-memory slip
            // and its stored status are updated, in that order.
            SituacaoBoleto? situacaoBoleto = this.GetOcorrencia().IdentificaSituacaoBoleto();
            if (situacaoBoleto != null)
            {
                _boleto.SetSituacao((SituacaoBoleto)situacaoBoleto);
                _boleto.UpdateSituacao((SituacaoBoleto)situacaoBoleto, tabelas);
            }
        }
        /// <summary>
        /// Column list shared by both Get overloads, each column qualified by the table name and
        /// the list ending in a space so more text can follow; CarregarRetornoBoleto reads these
        /// columns by name, so renaming one here breaks it.
        /// </summary>
        private static string SQLColunasDefault(ClsTables pTabelas)
        {
            return pTabelas.boletoRetornoItem + ".id_boleto_retorno_item, " +
                   pTabelas.boletoRetornoItem + ".codigo_ocorrencia, " +
                   pTabelas.boletoRetornoItem + ".codigo_motivo, " +
                   pTabelas.boletoRetornoItem + ".data_ocorrencia, " +
                   pTabelas.boletoRetornoItem + ".valor_ocorrencia, " +
                   pTabelas.boletoRetornoItem + ".valor_abatimento_concedido, " +
                   pTabelas.boletoRetornoItem + ".valor_desconto_concedido, " +
                   pTabelas.boletoRetornoItem + ".valor_efetivamente_pago, " +
                   pTabelas.boletoRetornoItem + ".valor_juros_mora, " +
                   pTabelas.boletoRetornoItem + ".valor_multa, " +
                   pTabelas.boletoRetornoItem + ".finalizado, " +
                   pTabelas.boletoRetornoItem + ".data_credito, " +
                   pTabelas.boletoRetornoItem + ".valor_despesa_de_cobranca, " +
                   pTabelas.boletoRetornoItem + ".valor_outras_despesas ";
                
        }

        /// <summary>
        /// Every filter is optional: a null slip, client or event, or pFiltrarPorData false, drops
        /// that condition, and with none set every entry whose slip and client rows join is
        /// returned.
        /// </summary>
        public static List<ClsRetornoItemComBoleto> Get(ClsBoleto pBoleto, ICliente pCliente, ClsOcorrencia pOcorrencia, bool pFiltrarPorData, DateTime pDataInicial, DateTime pDataFinal, ClsTables pTabelas)
        {
            List<ClsRetornoItemComBoleto> retorno = new List<ClsRetornoItemComBoleto>();
            // The first condition appended uses WHERE and each branch then switches the joiner to
            // AND, e.g. slip and event filters give WHERE ...id_boleto = @id_boleto AND
            // ...codigo_ocorrencia = @codigo_ocorrencia.
            string where = " WHERE ";
            NpgsqlCommand command = new NpgsqlCommand();

            StringBuilder query = new StringBuilder();
            query.Append("SELECT ");
            query.Append(SQLColunasDefault(pTabelas));
            query.Append(", ");
            query.Append(pTabelas.boleto + ".id_boleto, ");
            query.Append(pTabelas.boleto + ".numero_documento, ");
            query.Append(pTabelas.boleto + ".situacao, ");
            query.Append(pTabelas.boleto + ".data_emissao, ");
            query.Append(pTabelas.boleto + ".data_vencimento, ");
            query.Append("vw_boleto_cliente.nome_cliente, ");
            query.Append(pTabelas.boleto + ".valor_documento ");
            query.Append("FROM " + pTabelas.boletoRetornoItem + " ");
            query.Append("INNER JOIN " + pTabelas.boleto + " ON " + pTabelas.boleto + ".id_boleto = " + pTabelas.boletoRetornoItem + ".id_boleto ");
            // Inner joins drop any entry whose slip row or client row in vw_boleto_cliente is
            // missing.
            query.Append("INNER JOIN vw_boleto_cliente ON vw_boleto_cliente.id_cliente = " + pTabelas.boleto + ".id_cliente ");

            if (pBoleto != null)
            {
                query.Append(where);
                query.Append(pTabelas.boletoRetornoItem + ".id_boleto = @id_boleto ");
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = pBoleto.GetId();
                where = " AND ";
            }
            if (pCliente != null)
            {
                query.Append(where);
                query.Append("vw_boleto_cliente.id_cliente = @id_cliente ");
                command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pCliente.GetId();
                where = " AND ";
            }
            if (pOcorrencia != null)
            {
                query.Append(where);
                query.Append(pTabelas.boletoRetornoItem + ".codigo_ocorrencia = @codigo_ocorrencia ");
                command.Parameters.Add("@codigo_ocorrencia", NpgsqlDbType.Char).Value = pOcorrencia.Codigo;
                where = " AND ";
            }
            if (pFiltrarPorData)
            {
                query.Append(where);
                // BETWEEN includes both ends, so an entry timestamped exactly at pDataFinal is
                // returned, while a pDataFinal at midnight leaves out later hours of that day.
                query.Append(pTabelas.boletoRetornoItem + ".data_ocorrencia BETWEEN @dataInicial AND @dataFinal ");
                command.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pDataInicial;
                command.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pDataFinal;
                where = " AND ";
            }

            // Sorting by document number first and entry id second keeps each slip's entries
            // together in insertion order of their ids.
            query.Append("ORDER BY " + pTabelas.boleto + ".numero_documento ASC, " + pTabelas.boletoRetornoItem + ".id_boleto_retorno_item ASC;");

            command.CommandText = query.ToString();
            DataTable table = ClsQualaRio.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command);
            foreach(DataRow row in table.Rows)
            {
                // Each row yields a slip built from the joined slip columns, then the event is
                // matched by code among the events of that slip's bank, so a lookup runs per row.
                ClsBoleto boleto = ClsBoleto.CarregarBoleto(row);
                ClsOcorrencia ocorrencia = ClsOcorrencia.Get(boleto.GetBanco(pTabelas)).Find(it => it.Codigo == (string)row["codigo_ocorrencia"]);
                retorno.Add(ClsRetornoItemComBoleto.CarregarRetornoBoleto(boleto, ocorrencia, row, pTabelas));
            }

            return retorno;
        }

        /// <summary>
        /// Finds the entry for one slip, event and reason; it throws ExcRetornoBoletoNaoEncontrado
        /// when none matches, and with several matches only the first row of the result is used.
        /// </summary>
        public static ClsRetornoItemComBoleto Get(ClsBoleto boleto, ClsOcorrencia ocorrencia, ClsMotivo motivo, ClsTables tabelas)
        {
            if (boleto == null)
                throw new ArgumentNullException("boleto");
            if (ocorrencia == null)
                throw new ArgumentNullException("ocorrencia.");

            // Plain = never matches a NULL code, so the reason comparison uses IS NOT DISTINCT
            // FROM, which treats two NULLs as equal.
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
                    " + SQLColunasDefault(tabelas) + @"
                FROM 
                    " + tabelas.boletoRetornoItem + @"
                WHERE 
                    id_boleto = @id_boleto 
                    AND codigo_ocorrencia = @codigo_ocorrencia
                    AND codigo_motivo IS NOT DISTINCT FROM @codigo_motivo;
            ");
            command.Parameters.AddWithValue("@id_boleto", boleto.GetId());
            command.Parameters.AddWithValue("@codigo_ocorrencia", ocorrencia.Codigo);
            // A null reason is sent as SQL NULL and finds the event stored without a reason.
            command.Parameters.AddWithValue("@codigo_motivo", (object)motivo?.Codigo ?? DBNull.Value);
            DataTable resultado = ClsQualaRio.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command);
            if (resultado.Rows.Count == 0)
                throw new ExcRetornoBoletoNaoEncontrado();

            return CarregarRetornoBoleto(boleto, ocorrencia, resultado.Rows[0], tabelas);
        }

        /// <summary>
        /// Turns one row into a saved entry: NULL amounts become 0, a NULL credit date turns the
        /// flag off with a default date, and the reason is resolved through the event by code,
        /// staying null when the code is NULL or the event is null. The unguarded casts on id,
        /// occurrence date, occurrence value and finished flag throw if those columns come back
        /// NULL.
        /// </summary>
        private static ClsRetornoItemComBoleto CarregarRetornoBoleto(ClsBoleto pBoleto, ClsOcorrencia pOcorrencia, DataRow pRow, ClsTables pTabelas)
        {
            ClsMotivo motivo = null;
            if (!pRow.IsNull("codigo_motivo"))
                motivo = pOcorrencia?.GetMotivo((string)pRow["codigo_motivo"]);
            
            return new ClsRetornoItemComBoleto((long)pRow["id_boleto_retorno_item"],
                     pBoleto, pOcorrencia, motivo, (DateTime)pRow["data_ocorrencia"], (decimal)pRow["valor_ocorrencia"],
                     pRow.IsNull("valor_abatimento_concedido") ? 0 : (decimal)pRow["valor_abatimento_concedido"], pRow.IsNull("valor_desconto_concedido") ? 0 : (decimal)pRow["valor_desconto_concedido"],
                     pRow.IsNull("valor_efetivamente_pago") ? 0 : (decimal)pRow["valor_efetivamente_pago"], pRow.IsNull("valor_juros_mora") ? 0 : (decimal)pRow["valor_juros_mora"], pRow.IsNull("valor_multa") ? 0 : (decimal)pRow["valor_multa"], (bool)pRow["finalizado"],
                     !pRow.IsNull("data_credito"), pRow.IsNull("data_credito") ? default(DateTime) : (DateTime)pRow["data_credito"], pRow.IsNull("valor_despesa_de_cobranca") ? 0 : (decimal)pRow["valor_despesa_de_cobranca"], pRow.IsNull("valor_outras_despesas") ? 0 : (decimal)pRow["valor_outras_despesas"], pTabelas);
        }
    }
}
