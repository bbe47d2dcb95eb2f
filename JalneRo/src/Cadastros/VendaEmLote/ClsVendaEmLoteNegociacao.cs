/*
 * Loads, inserts, updates and deletes rows of the venda_lote_negociacao table, each tied to one
 * ClsNegociacao and optionally to a group. Save inserts the current values and replaces _id with
 * the key the database generates, Update writes the values of another instance under this
 * instance's id, and Delete removes the row by _id. The static Get builds a SELECT with optional
 * filters on inactive rows and expiry dates, then turns each row into an instance without a group.
 * When asked, it then narrows the list in memory using the active accounts of each negotiation's
 * client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.Contas;
using FenvoVex;
using JalneRo.Comercial.Negociacao;
using JalneRo.Cadastros.VendaEmLote.VendaEmLoteGrupo;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Cadastros.VendaEmLote
{
    /// <summary>
    /// Used as a search item; the constructor rejects a missing negotiation or client, so
    /// NomeCliente can rely on both at construction time.
    /// </summary>
    public class ClsVendaEmLoteNegociacao : IFrmModeloBuscaItem
    {
        #region PROPRIEDADES

        /// <summary>
        /// Database key of the row; Save overwrites it with the generated key, and Update and
        /// Delete use it in their WHERE clause.
        /// </summary>
        private long _id;
        private string _assuntoCobranca;
        private string _assuntoCobrancaAtraso;
        private string _msgCobranca;
        private string _msgCobrancaAtraso;
        private ClsNegociacao _negociacao;
        /// <summary>
        /// May be null; Get always builds instances with a null group.
        /// </summary>
        private ClsVendaEmLoteNegociacaoGrupo _grupo;
        private bool _inativo;
        private string _obs;
        /// <summary>
        /// Only set through the constructor; Get fills it from the most recent venda_lote row, or
        /// DateTime.MinValue when there is none.
        /// </summary>
        private DateTime _dataExpira;
        private string _nomeArquivoBoleto;

        /// <summary>
        /// Returns an empty string instead of null when there is no group, which is always the case
        /// for instances returned by Get.
        /// </summary>
        public string DescricaoGrupo
        {
            get
            {
                if (_grupo != null)
                    return _grupo.Descricao;

                return "";
            }
        }
        public string NomeCliente
        {
            get
            {
                // Casts the negotiation's client to ICliente; the constructor checked Cliente for
                // null, but SetNegociacao can later swap the negotiation without that check.
                return ((ICliente)_negociacao.Cliente).Nome;
            }
        }
        public string AssuntoCobranca
        {
            get
            {
                return _assuntoCobranca;
            }
            set
            {
                _assuntoCobranca = value;
            }
        }
        public string AssuntoCobrancaAtraso
        {
            get
            {
                return _assuntoCobrancaAtraso;
            }
            set
            {
                _assuntoCobrancaAtraso = value;
            }
        }
        public string MsgCobranca
        {
            get
            {
                return _msgCobranca;
            }
            set
            {
                _msgCobranca = value;
            }
        }
        public string MsgCobrancaAtraso
        {
            get
            {
                return _msgCobrancaAtraso;
            }
            set
            {
                _msgCobrancaAtraso = value;
            }
        }
        public bool Inativo
        {
            get
            {
                return _inativo;
            }
            set
            {
                _inativo = value;
            }
        }
        public string Obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }
        public DateTime DataExpira
        {
            get
            {
                return _dataExpira;
            }
        }
        public decimal ValorTotalNegociacao
        {
            get
            {
                // Reads the total straight from the current negotiation, so it follows any
                // replacement made by SetNegociacao.
                return _negociacao.ValorTotalNegociacao;
            }
        }
        public string NomeArquivoBoleto
        {
            get
            {
                return _nomeArquivoBoleto;
            }
            set
            {
                _nomeArquivoBoleto = value;
            }
        }

        #endregion

        #region CONSTRUTOR

        public ClsVendaEmLoteNegociacao(long pId, string pAssuntoCobranca, string pAssuntoCobrancaAtraso, string pMsgCobranca, string pMsgCobrancaAtraso, ClsNegociacao pNegociacao, ClsVendaEmLoteNegociacaoGrupo pGrupo,
            bool pInativo, string pObs, DateTime pDataExpira, string pNomeArquivoBoleto)
        {
            // Both the negotiation and its client must exist; otherwise construction fails with a
            // generic Exception.
            if (pNegociacao == null || pNegociacao.Cliente == null)
                throw new Exception("Negociação inválida.");

            _id = pId;
            _assuntoCobranca = pAssuntoCobranca;
            _assuntoCobrancaAtraso = pAssuntoCobrancaAtraso;
            _msgCobranca = pMsgCobranca;
            _msgCobrancaAtraso = pMsgCobrancaAtraso;
            _negociacao = pNegociacao;
            _grupo = pGrupo;
            _inativo = pInativo;
            _obs = pObs;
            _dataExpira = pDataExpira;
            _nomeArquivoBoleto = pNomeArquivoBoleto;
        }

        #endregion

        #region METODOS PUBLICOS

        public long GetId()
        {
            return _id;
        }

        public ClsVendaEmLoteNegociacaoGrupo GetGrupo()
        {
            return _grupo;
        }

        public ClsNegociacao GetNegociacao()
        {
            return _negociacao;
        }

        /// <summary>
        /// Accepts a ClsNegociacaoFull and stores it without the null checks the constructor
        /// performs.
        /// </summary>
        public void SetNegociacao(ClsNegociacaoFull pNegociacao)
        {
            _negociacao = pNegociacao;
        }

        /// <summary>
        /// Inserts a new row from this instance's values; calling it twice inserts two rows and
        /// keeps only the second key.
        /// </summary>
        public void Save()
        {
            ClsBDPostgreSQL cBD = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO venda_lote_negociacao(\r\n" +
                        "id_negociacao, id_venda_lote_grupo, msg_cobranca, msg_cobranca_atraso, inativo, obs, nome_arquivo_boleto, assunto_cobranca, assunto_cobranca_atraso)\r\n" +
                  "VALUES (@id_negociacao, @id_venda_lote_grupo, @msg_cobranca, @msg_cobranca_atraso, @inativo, @obs, @nome_arquivo_boleto, @assunto_cobranca, @assunto_cobranca_atraso) \r\n" +
                  "RETURNING id_venda_lote_negociacao;");
            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = _negociacao.GetId();
            // The group id parameter is added without a value.
            cmd.Parameters.Add("@id_venda_lote_grupo", NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = _inativo;
            cmd.Parameters.Add("@assunto_cobranca", NpgsqlDbType.Text);
            // Each text parameter gets a value only when its string is non-null and has
            // non-whitespace content; otherwise it is left unassigned.
            if (_assuntoCobranca != null && _assuntoCobranca.Trim().Length > 0) cmd.Parameters["@assunto_cobranca"].Value = _assuntoCobranca;
            cmd.Parameters.Add("@assunto_cobranca_atraso", NpgsqlDbType.Text);
            if (_assuntoCobrancaAtraso != null && _assuntoCobrancaAtraso.Trim().Length > 0) cmd.Parameters["@assunto_cobranca_atraso"].Value = _assuntoCobrancaAtraso;
            cmd.Parameters.Add("@msg_cobranca", NpgsqlDbType.Text);
            if (_msgCobranca != null && _msgCobranca.Trim().Length > 0) cmd.Parameters["@msg_cobranca"].Value = _msgCobranca;
            cmd.Parameters.Add("@msg_cobranca_atraso", NpgsqlDbType.Text);
            if (_msgCobrancaAtraso != null && _msgCobrancaAtraso.Trim().Length > 0) cmd.Parameters["@msg_cobranca_atraso"].Value = _msgCobrancaAtraso;
            cmd.Parameters.Add("@obs", NpgsqlDbType.Text);
            if (_obs != null && _obs.Trim().Length > 0) cmd.Parameters["@obs"].Value = _obs;
            cmd.Parameters.Add("@nome_arquivo_boleto", NpgsqlDbType.Text);
            if (_nomeArquivoBoleto != null && _nomeArquivoBoleto.Trim().Length > 0) cmd.Parameters["@nome_arquivo_boleto"].Value = _nomeArquivoBoleto;

            // The scalar is the id_venda_lote_negociacao returned by the RETURNING clause, cast to
            // long.
            _id = (long)cBD.ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Copies the column values from pVendaEmLote but targets the row of this instance, so a
        /// caller can edit a Clone and then call original.Update(copy).
        /// </summary>
        public void Update(ClsVendaEmLoteNegociacao pVendaEmLote)
        {
            ClsBDPostgreSQL cBD = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE venda_lote_negociacao
                   SET id_negociacao=@id_negociacao, id_venda_lote_grupo=@id_venda_lote_grupo, 
                       msg_cobranca=@msg_cobranca, msg_cobranca_atraso=@msg_cobranca_atraso, 
                       inativo=@inativo, obs=@obs, nome_arquivo_boleto=@nome_arquivo_boleto,
                       assunto_cobranca=@assunto_cobranca, assunto_cobranca_atraso=@assunto_cobranca_atraso
                 WHERE id_venda_lote_negociacao = @id_venda_lote_negociacao;");
            // Reads the private fields of the other instance directly, so a null _negociacao on it
            // would fail here before any database call.
            cmd.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pVendaEmLote._negociacao.GetId();
            cmd.Parameters.Add("@id_venda_lote_grupo", NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pVendaEmLote._inativo;
            cmd.Parameters.Add("@assunto_cobranca", NpgsqlDbType.Text);
            if (pVendaEmLote._assuntoCobranca != null && pVendaEmLote._assuntoCobranca.Trim().Length > 0) cmd.Parameters["@assunto_cobranca"].Value = pVendaEmLote._assuntoCobranca;
            cmd.Parameters.Add("@assunto_cobranca_atraso", NpgsqlDbType.Text);
            if (pVendaEmLote._assuntoCobrancaAtraso != null && pVendaEmLote._assuntoCobrancaAtraso.Trim().Length > 0) cmd.Parameters["@assunto_cobranca_atraso"].Value = pVendaEmLote._assuntoCobrancaAtraso;
            cmd.Parameters.Add("@msg_cobranca", NpgsqlDbType.Text);
            if (pVendaEmLote._msgCobranca != null && pVendaEmLote._msgCobranca.Trim().Length > 0) cmd.Parameters["@msg_cobranca"].Value = pVendaEmLote._msgCobranca;
            cmd.Parameters.Add("@msg_cobranca_atraso", NpgsqlDbType.Text);
            if (pVendaEmLote._msgCobrancaAtraso != null && pVendaEmLote._msgCobrancaAtraso.Trim().Length > 0) cmd.Parameters["@msg_cobranca_atraso"].Value = pVendaEmLote._msgCobrancaAtraso;
            cmd.Parameters.Add("@obs", NpgsqlDbType.Text);
            if (pVendaEmLote._obs != null && pVendaEmLote._obs.Trim().Length > 0) cmd.Parameters["@obs"].Value = pVendaEmLote._obs;
            cmd.Parameters.Add("@nome_arquivo_boleto", NpgsqlDbType.Text);
            if (pVendaEmLote._nomeArquivoBoleto != null && pVendaEmLote._nomeArquivoBoleto.Trim().Length > 0) cmd.Parameters["@nome_arquivo_boleto"].Value = pVendaEmLote._nomeArquivoBoleto;
            // The WHERE key comes from this instance, not from pVendaEmLote; if they differ, the
            // other instance's values overwrite this row.
            cmd.Parameters.Add("@id_venda_lote_negociacao", NpgsqlDbType.Bigint).Value = _id;

            cBD.ExecutaQuery(cmd);
        }

        public void Delete()
        {
            ClsBDPostgreSQL cBD = ClsBDPostgreSQL.GetInstancia();

            // Removes only the row with this instance's _id; the negotiation row itself is not
            // touched.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM venda_lote_negociacao WHERE id_venda_lote_negociacao = @id_venda_lote_negociacao;");
            cmd.Parameters.Add("@id_venda_lote_negociacao", NpgsqlDbType.Bigint).Value = _id;

            cBD.ExecutaQuery(cmd);
        }

        #endregion

        #region IFrmModeloBuscaItem

        public IFrmModeloBuscaItem Clone()
        {
            // Shallow copy: the clone shares the same ClsNegociacao and group objects, so changes
            // made through them are seen by both instances.
            return (IFrmModeloBuscaItem)MemberwiseClone();
        }

        #endregion

        #region METODOS ESTATICOS

        /// <summary>
        /// Returns every venda_lote_negociacao joined with its negotiation, optionally hiding
        /// inactive rows, limiting by expiry date, and then filtering by the client's accounts;
        /// pSomenteSemPendenciasFinanceiras is only used when pCobrancaEntre is false.
        /// </summary>
        public static List<ClsVendaEmLoteNegociacao> Get(bool pVerInativos, bool pExpiraEntre, DateTime pInicio, DateTime pFinal, bool pCobrancaEntre, DateTime pInicioCobranca, DateTime pFinalCobranca, bool pSomenteSemPendenciasFinanceiras)
        {
            // The data_expira subquery takes the venda_lote row with the highest id_venda_lote for
            // each entry; wrapping everything in the derived table foo lets the WHERE clause use
            // the aliases inativo_vl and data_expira.
            string cmdText = @"SELECT * FROM (
                    SELECT 
                        (   SELECT data_expira 
                            FROM venda_lote 
                            WHERE venda_lote.id_venda_lote_negociacao = venda_lote_negociacao.id_venda_lote_negociacao 
                            ORDER BY venda_lote.id_venda_lote 
                            DESC LIMIT 1 
                        ) AS data_expira,
                        venda_lote_negociacao.id_venda_lote_negociacao, 
                        venda_lote_negociacao.id_venda_lote_grupo, 
                        venda_lote_negociacao.msg_cobranca, 
                        venda_lote_negociacao.msg_cobranca_atraso, 
                        venda_lote_negociacao.inativo AS inativo_vl, 
                        venda_lote_negociacao.obs AS obs_vl,
                        venda_lote_negociacao.nome_arquivo_boleto, 
                        venda_lote_negociacao.assunto_cobranca, 
                        venda_lote_negociacao.assunto_cobranca_atraso, 

                        negociacao.id_negociacao, 
                        negociacao.data, 
                        negociacao.id_cliente, 
                        negociacao.desconto_percentual, 
                        negociacao.opcao_pagamento, 
                        negociacao.venda, 
                        negociacao.valor_entrada, 
                        negociacao.venda_codigo, 
                        negociacao.orcamento_codigo, 
                        negociacao.valor_total_venda, 
                        negociacao.valor_total_devolucao, 
                        negociacao.valor_total_pagamentos, 
                        negociacao.valor_total_recebimentos, 
                        negociacao.valor_total_vale_presente, 
                        negociacao.senha_atendimento, 
                        negociacao.obs AS obs_negociacao, 
                        negociacao.cliente_nao_cadastrado_cpf_cnpj, 
                        negociacao.cliente_nao_cadastrado_nome, 
                        negociacao.cliente_nao_cadastrado_endereco,
                        negociacao.cliente_nao_cadastrado_email,
                        negociacao.id_negociacao_orcamento,
                        negociacao.id_negociacao_finalizada,
                        negociacao.pre_venda_codigo,
                        negociacao.versao,
                        negociacao.venda_entrega_futura,
                        fnc_valida_hash(hstore(negociacao.*)) as hash_valido_negociacao 

                  FROM  venda_lote_negociacao
                  INNER JOIN negociacao USING (id_negociacao)) AS foo ";

            // A WHERE clause is built only when there is a filter; pVerInativos=false with
            // pExpiraEntre=true gives " WHERE NOT inativo_vl AND (data_expira BETWEEN @data1 AND
            // @data2 OR data_expira IS NULL)", while pVerInativos=true with pExpiraEntre=false
            // gives no WHERE at all.
            if (pVerInativos == false || pExpiraEntre == true)
            {
                cmdText = cmdText + " WHERE ";
                if (pVerInativos == false)
                {
                    cmdText = cmdText + " NOT inativo_vl ";
                    if (pExpiraEntre == true)
                        cmdText += " AND ";
                }
                // Entries with no venda_lote row have a null data_expira and still pass the date
                // filter.
                if (pExpiraEntre == true)
                    cmdText += " (data_expira BETWEEN @data1 AND @data2 OR data_expira IS NULL) ";
            }

            cmdText = cmdText + "ORDER BY id_venda_lote_negociacao ASC;";

            List<ClsVendaEmLoteNegociacao> pLista = new List<ClsVendaEmLoteNegociacao>();

            NpgsqlCommand cmd = new NpgsqlCommand(cmdText);
            // The date parameters are added only when the text references them; both are typed as
            // Date, so the time part of pInicio and pFinal is dropped.
            if (pExpiraEntre == true)
            {
                cmd.Parameters.Add("@data1", NpgsqlDbType.Date).Value = pInicio;
                cmd.Parameters.Add("@data2", NpgsqlDbType.Date).Value = pFinal;
            }

            DataTable pDt = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, null);

            foreach (DataRow pRow in pDt.Rows)
            {
                // The negotiation is built from the same row, which is why the query selects all
                // of the negotiation's columns alongside the entry's own.
                ClsNegociacao pNegociacao = ClsNegociacao.FillNegociacao(pRow);

                // Null text columns become null strings and a missing data_expira becomes
                // DateTime.MinValue; the group is always passed as null.
                ClsVendaEmLoteNegociacao pVendaEmLote = new ClsVendaEmLoteNegociacao((long)pRow["id_venda_lote_negociacao"], (pRow.IsNull("assunto_cobranca") ? null : (string)pRow["assunto_cobranca"]),
                    (pRow.IsNull("assunto_cobranca_atraso") ? null : (string)pRow["assunto_cobranca_atraso"]),
                    (pRow.IsNull("msg_cobranca") ? null : (string)pRow["msg_cobranca"]),
                    (pRow.IsNull("msg_cobranca_atraso") ? null : (string)pRow["msg_cobranca_atraso"]), pNegociacao,
                    null, (bool)pRow["inativo_vl"],
                    (pRow.IsNull("obs_vl") ? null : (string)pRow["obs_vl"]), (pRow.IsNull("data_expira") ? DateTime.MinValue : (DateTime)pRow["data_expira"]),
                    (pRow.IsNull("nome_arquivo_boleto") ? null : (string)pRow["nome_arquivo_boleto"]));

                pLista.Add(pVendaEmLote);
            }

            // Second phase in memory: for each listed entry there is one ClsNegociacaoFull.GetById
            // call to reach the client's active accounts.
            if (pCobrancaEntre == true || pSomenteSemPendenciasFinanceiras == true)
            {
                List<ClsVendaEmLoteNegociacao> pListaResult = new List<ClsVendaEmLoteNegociacao>();

                foreach (ClsVendaEmLoteNegociacao pVendaEmLote in pLista)
                {
                    ClsNegociacaoFull pNegociacao = ClsNegociacaoFull.GetById(pVendaEmLote.GetNegociacao().GetId());

                    List<ClsContasPagarOuReceber> pListaCreditos = pNegociacao.GetClienteCadastradoCompleto().CtaAtivas;

                    // With pCobrancaEntre, an entry is kept when any active account falls due
                    // inside the inclusive window from pInicioCobranca to pFinalCobranca.
                    if (pCobrancaEntre == true)
                    {
                        foreach (ClsContasPagarOuReceber pConta in pListaCreditos)
                        {
                            if (pConta.Vencimento >= pInicioCobranca && pConta.Vencimento <= pFinalCobranca)
                            {
                                decimal pValorVencido = 0;
                                int pCountVencidos = 0;

                                // The overdue totals cover all of the client's active accounts due
                                // up to now, not only those in the window; with accounts of 100
                                // due last month and 50 due in the window next week, the count is
                                // 1 and the value is 100.
                                foreach (ClsContasPagarOuReceber pConta2 in pListaCreditos)
                                {
                                    if (pConta2.Vencimento <= DateTime.Now)
                                    {
                                        pValorVencido += pConta2.Valor;
                                        pCountVencidos++;
                                    }
                                }

                                // Overwrites Obs in memory only, with the value formatted by the
                                // current culture; the stored obs stays unchanged unless the entry
                                // is saved afterwards.
                                pVendaEmLote.Obs = pCountVencidos.ToString() + " parcelas. R$ " + pValorVencido.ToString();

                                pListaResult.Add(pVendaEmLote);

                                // Stops at the first matching account, so each entry is added at
                                // most once.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Without a date window, only entries whose client has no active accounts
                        // are kept.
                        if (pListaCreditos.Count == 0)
                            pListaResult.Add(pVendaEmLote);
                    }
                }

                // The filtered list replaces the full one; entries that did not match are dropped
                // from the result.
                pLista = pListaResult;
            }

            return pLista;
        }

        #endregion
    }
}
