/*
 * Loads and holds outgoing stock transfer records kept in the PostgreSQL table
 * transferencia_saida. Each instance carries the transfer's dates, derived status, optional
 * destination store, CNPJs and optional originating transfer order. Dates use DateTime.MinValue to
 * mean "no value", and the Tem* properties test for it. The static Get builds one SELECT with
 * optional filters and LEFT JOINs to store, city, transfer order and negotiation. For each row it
 * derives the status from several columns and builds the nested objects. The Status setter stamps
 * times, updates EnvioConfirmado and raises onStatusChanged only when the value actually changes;
 * the constructor used by Get bypasses all of that.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao;
using JalneRo.Estoque.Transferencia.Pedido;
using JalneRo.Padroes;

#endregion

namespace JalneRo.Estoque.Transferencia.Saida
{
    /// <summary>
    /// Implements IFrmModeloBuscaItem through GetId, SetId and Clone; the query logic lives in the
    /// static methods.
    /// </summary>
    public class ClsTransferenciaSaida : IFrmModeloBuscaItem
    {
        #region Atributos

        /// <summary>
        /// Local key of the row (id_transferencia_saida); GetId and SetId work on this value, while
        /// Codigo may show a different number.
        /// </summary>
        protected long _id;

        /// <summary>
        /// Each of these holds DateTime.MinValue when the column is NULL or the event has not
        /// happened; TemDataHoraTransmissao and TemDataHoraConfirmacaoRecebimento rely on that.
        /// </summary>
        protected DateTime _dataHoraSaida,
            _dataHoraTransmissao, 
            _dataHoraConfirmacaoRecebimento;

        /// <summary>
        /// Backing field for Status; written directly by the constructor, so loading an object
        /// never triggers the setter's side effects.
        /// </summary>
        protected EnumTransferenciaSaidaStatus _status;

        protected string _obs;

        protected ClsDadosEmpresaLoja _loja;

        /// <summary>
        /// Filled from data_hora_recebimento_destinatario, whose NULL or non-NULL state is also
        /// what the pDestinatario filter in Get tests.
        /// </summary>
        private DateTime _dataHoraRecebimentoDestinatario;

        /// <summary>
        /// Zero when the column is NULL; any positive value makes Codigo show it instead of _id.
        /// </summary>
        private long _idTransferenciaSaidaOrigem;

        /// <summary>
        /// Raised by the Status setter after the new value is stored, and only when the status
        /// differed from the previous one.
        /// </summary>
        public EventVoid onStatusChanged;

        /// <summary>
        /// Readonly, so only the inner CNPJ value changes through the Cnpj property; the object
        /// itself is never replaced.
        /// </summary>
        private readonly ClsCNPJ _cnpj = new ClsCNPJ();

        /// <summary>
        /// Filled in the constructor, falling back to the company CNPJ when no origin CNPJ is
        /// given.
        /// </summary>
        private readonly ClsCNPJ _cnpjOrigem = new ClsCNPJ();

        private ClsTransferenciaPedido _pedidoTransferencia;

        /// <summary>
        /// Three states: null while in typing, false for NaoConsultado, true once transmitted, sent
        /// by file or receipt confirmed. Get reads a stored false as NaoConsultado before checking
        /// any other column.
        /// </summary>
        private bool? _envioConfirmado = null;

        #endregion

        #region Metodos Get Set

        /// <summary>
        /// Prefers the origin transfer id when one exists. Example: _id 15 with origin 0 gives 15;
        /// _id 15 with origin 42 gives 42.
        /// </summary>
        public long Codigo => _idTransferenciaSaidaOrigem > 0 ? _idTransferenciaSaidaOrigem : _id;

        public DateTime DataHoraSaida
        {
            get => _dataHoraSaida;
            set => _dataHoraSaida = value;
        }

        public DateTime DataHoraTransmissao
        {
            get => _dataHoraTransmissao;
            set => _dataHoraTransmissao = value;
        }

        /// <summary>
        /// A transmission date only counts when the record has left the typing state. A date loaded
        /// for an EmDigitacao record still yields false.
        /// </summary>
        public bool TemDataHoraTransmissao => DataHoraTransmissao != DateTime.MinValue && Status != EnumTransferenciaSaidaStatus.EmDigitacao;

        public DateTime DataHoraConfirmacaoRecebimento
        {
            get => _dataHoraConfirmacaoRecebimento;
            set => _dataHoraConfirmacaoRecebimento = value;
        }

        /// <summary>
        /// Needs both a real confirmation date and the RecebimentoConfirmado status. A date kept
        /// after the status moved elsewhere yields false.
        /// </summary>
        public bool TemDataHoraConfirmacaoRecebimento => DataHoraConfirmacaoRecebimento != DateTime.MinValue &&
                                                         Status ==
                                                         EnumTransferenciaSaidaStatus.RecebimentoConfirmado;

        public EnumTransferenciaSaidaStatus Status
        {
            get => _status;
            // Side effects depend on houveMudanca, so assigning the same status again leaves
            // timestamps, EnvioConfirmado and the event untouched.
            set
            {
                var houveMudanca = false;

                if (_status != value)
                    houveMudanca = true;

                // Overwrites any stored transmission time with the local clock whenever the status
                // becomes Transmitida or SaidaViaArquivo.
                if ((value == EnumTransferenciaSaidaStatus.Transmitida
                    || value == EnumTransferenciaSaidaStatus.SaidaViaArquivo)
                   && houveMudanca)
                {
                    _dataHoraTransmissao = DateTime.Now;
                    _envioConfirmado = true;
                }

                // Confirming receipt stamps its own time and also marks the send as confirmed.
                if (value == EnumTransferenciaSaidaStatus.RecebimentoConfirmado
                    && houveMudanca)
                {
                    _dataHoraConfirmacaoRecebimento = DateTime.Now;
                    _envioConfirmado = true;
                }

                // NaoConsultado is the only status that sets EnvioConfirmado to false, the same
                // value Get maps back to NaoConsultado.
                if (value == EnumTransferenciaSaidaStatus.NaoConsultado
                    && houveMudanca)
                    _envioConfirmado = false;

                // Returning to typing clears the flag to null. PedidoDeOutraLoja leaves
                // EnvioConfirmado as it was.
                if (value == EnumTransferenciaSaidaStatus.EmDigitacao
                    && houveMudanca)
                    _envioConfirmado = null;
                
                // Stored before the event fires, so handlers reading Status already see the new
                // value.
                _status = value;

                // Handlers run synchronously inside the setter, and only when someone subscribed
                // and the value changed.
                if (onStatusChanged != null
                    && houveMudanca)
                    onStatusChanged();
            }
        }

        /// <summary>
        /// Text for display comes from the enum's description through ClsEnums.ObterDescricao, not
        /// from the enum name.
        /// </summary>
        public string StatusDisplay => ClsEnums.ObterDescricao(Status);

        public string Obs
        {
            get => _obs;
            set => _obs = value;
        }

        public ClsDadosEmpresaLoja Loja
        {
            get => _loja;
            set => _loja = value;
        }

        /// <summary>
        /// Returns an empty string rather than null when no store is linked, so bindings can use it
        /// directly.
        /// </summary>
        public string DescricaoLoja => _loja != null ? _loja.Descricao : "";

        public string Cnpj
        {
            get => _cnpj.CNPJSemFormatacao;
            set => _cnpj.CNPJSemFormatacao = value;
        }

        /// <summary>
        /// True exactly when no store is linked, meaning the destination is identified by the typed
        /// CNPJ instead of a Loja.
        /// </summary>
        public bool TemCnpj => _loja == null;

        public DateTime DataHoraRecebimentoDestinatario
        {
            get => _dataHoraRecebimentoDestinatario;
            set => _dataHoraRecebimentoDestinatario = value;
        }

        /// <summary>
        /// Only checks the date against MinValue; unlike the other Tem* properties it does not look
        /// at Status.
        /// </summary>
        public bool TemDataHoraRecebimentoDestinatario => DataHoraRecebimentoDestinatario != DateTime.MinValue;

        public string CnpjOrigem
        {
            get => _cnpjOrigem.CNPJSemFormatacao;
            set => _cnpjOrigem.CNPJSemFormatacao = value;
        }

        public long IdTransferenciaSaidaOrigem
        {
            get => _idTransferenciaSaidaOrigem;
            set => _idTransferenciaSaidaOrigem = value;
        }

        public ClsTransferenciaPedido PedidoTransferencia => _pedidoTransferencia;

        public bool? EnvioConfirmado
        {
            get => _envioConfirmado;
            set => _envioConfirmado = value;
        }

        #endregion

        #region Construtora

        /// <summary>
        /// Assigns fields directly instead of going through the Status setter. Building an object
        /// here never stamps DateTime.Now, never changes EnvioConfirmado from the given value and
        /// never raises onStatusChanged.
        /// </summary>
        public ClsTransferenciaSaida(long pId, DateTime pDataHoraSaida, DateTime pDataHoraTransmissao,
            DateTime pDataHoraConfirmacaoRecebimento, EnumTransferenciaSaidaStatus pStatus, string pObs, 
            ClsDadosEmpresaLoja pLoja, string pCnpj, DateTime pDataHoraRecebimentoDestinatario, string pCnpjOrigem, 
            long pIdTransferenciaSaidaOrigem, ClsTransferenciaPedido pPedidoTransferencia, bool? pEnvioConfirmaado)
        {
            _id = pId;
            _dataHoraSaida = pDataHoraSaida;
            _dataHoraTransmissao = pDataHoraTransmissao;
            _dataHoraConfirmacaoRecebimento = pDataHoraConfirmacaoRecebimento;
            _status = pStatus;
            _obs = pObs;
            _loja = pLoja;
            _cnpj.CNPJSemFormatacao = pCnpj;
            _dataHoraRecebimentoDestinatario = pDataHoraRecebimentoDestinatario;

            // A null, empty or whitespace origin CNPJ is replaced by the CNPJ from
            // ClsDadosEmpresa.GetInstancia(). A stored record without cnpj_origem therefore
            // reports the current company's CNPJ.
            if (string.IsNullOrWhiteSpace(pCnpjOrigem))
                _cnpjOrigem.CNPJSemFormatacao = ClsDadosEmpresa.GetInstancia().CNPJ;
            else
                _cnpjOrigem.CNPJSemFormatacao = pCnpjOrigem;

            _idTransferenciaSaidaOrigem = pIdTransferenciaSaidaOrigem;

            _pedidoTransferencia = pPedidoTransferencia;

            // Stored as given, with no check that it agrees with pStatus; Get passes the raw
            // envio_confirmado column.
            _envioConfirmado = pEnvioConfirmaado;
        }

        #endregion

        #region Métodos Interface

        /// <summary>
        /// Returns the local key, not Codigo, so it stays the same even when an origin transfer id
        /// is set.
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        public void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the two ClsCNPJ objects, Loja,
        /// PedidoTransferencia and the onStatusChanged delegate with the original. Setting Cnpj or
        /// CnpjOrigem on either one is seen by both.
        /// </summary>
        public IFrmModeloBuscaItem Clone()
        {
            return (ClsTransferenciaSaida)MemberwiseClone();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Passes no connection, period, store or status list; it filters only by origin transfer
        /// order and by whether the recipient's receipt date is set. Get orders by data_hora
        /// descending, so this returns the newest match, or null when nothing matches.
        /// </summary>
        public static ClsTransferenciaSaida GetByPedidoTransferencia(long pIdPedidoTransferenciaOrigem, bool pDestinatario)
        {
            return Get(
                null, 
                null, 
                null, 
                null,
                pDestinatario,
                pIdPedidoTransferenciaOrigem)
                .FirstOrDefault();
        }

        /// <summary>
        /// Each parameter is an optional filter; a null argument adds no condition, so calling with
        /// no arguments returns every row. Rows come back newest first as fully built objects,
        /// including store, city, transfer order and negotiation when the joins find them.
        /// </summary>
        public static List<ClsTransferenciaSaida> Get(NpgsqlConnection pConnection = null, ClsPeriodo pPeriodo = null,
            ClsDadosEmpresaLoja pLoja = null, EnumTransferenciaSaidaStatus[] pSituacoes = null, bool? pDestinatario = null, long? pIdPedidoTransferenciaOrigem = null,
            long? pIdTransferenciaSaida = null, ulong? pIdTransferenciaSaidaOrigem = null)
        {
            var lista = new List<ClsTransferenciaSaida>();

            // Starts as " WHERE " and becomes " AND " after the first clause is appended, so any
            // combination of filters yields valid SQL.
            var strSqlWhere = " WHERE ";

            // LEFT JOINs keep transfers that have no store, city, transfer order or negotiation;
            // those columns then come back NULL, which the reading loop checks for.
            // hash_valido_negociacao is the boolean returned by fnc_valida_hash over the
            // negotiation row turned into an hstore.
            var cmdConsulta = new NpgsqlCommand(@"SELECT 
                        transferencia_saida.id_transferencia_saida, 
                        transferencia_saida.data_hora, 
                        transferencia_saida.data_hora_transmissao, 
                        transferencia_saida.data_hora_confirmacao_recebimento, 
                        transferencia_saida.transferido, 
                        transferencia_saida.obs, 
                        transferencia_saida.id_dados_empresa_loja, 
                        transferencia_saida.cnpj,
                        transferencia_saida.data_hora_recebimento_destinatario,
                        transferencia_saida.cnpj_origem,
                        transferencia_saida.id_transferencia_saida_origem,
                        transferencia_saida.id_transferencia_pedido_origem,
                        transferencia_saida.envio_confirmado,

                        -- Loja
                        dados_empresa_loja.id_dados_empresa_loja, 
                        dados_empresa_loja.descricao AS loja_descricao_loja, 
                        dados_empresa_loja.adm_cadastros_loja AS adm_cadastros_loja_loja, 
                        dados_empresa_loja.razao_social AS razao_social_loja, 
                        dados_empresa_loja.nome_fantasia AS nome_fantasia_loja, 
                        dados_empresa_loja.cnpj AS cnpj_loja, 
                        dados_empresa_loja.insc_est AS insc_est_loja, 
                        dados_empresa_loja.suframa AS suframa_loja, 
                        dados_empresa_loja.logradouro AS logradouro_loja, 
                        dados_empresa_loja.numero AS numero_loja, 
                        dados_empresa_loja.bairro AS bairro_loja, 
                        dados_empresa_loja.complemento AS complemento_loja, 
                        dados_empresa_loja.cep AS cep_loja, 
                        dados_empresa_loja.id_cidade AS id_cidade_loja, 
                        dados_empresa_loja.fone AS fone_loja, 
                        dados_empresa_loja.email AS email_loja,
                        dados_empresa_loja.servidor AS servidor_loja, 
                        dados_empresa_loja.porta AS porta_loja,
                        dados_empresa_loja.codigo AS loja_codigo_loja,
                        dados_empresa_loja.inativo AS inativo_loja,

                        -- Cidade Loja
                        cidade_loja.id_cidade AS id_cidade_loja, 
                        cidade_loja.cod_cidade AS cod_cidade_loja, 
                        cidade_loja.descricao AS descricao_cidade_loja, 
                        cidade_loja.cod_estado AS cod_estado_loja, 
                        cidade_loja.sigla_estado AS sigla_estado_loja, 
                        cidade_loja.populacao AS populacao_cidade_loja, 
                        cidade_loja.inativo AS inativo_cidade_loja,

                        transferencia_pedido.id_transferencia_pedido,
                        transferencia_pedido.id_negociacao,
                        transferencia_pedido.data_hora AS data_hora_transferencia_pedido,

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

                    FROM transferencia_saida 
                        LEFT JOIN dados_empresa_loja USING (id_dados_empresa_loja) 
                        LEFT JOIN cidade as cidade_loja ON cidade_loja.id_cidade = dados_empresa_loja.id_cidade
                        LEFT JOIN transferencia_pedido ON transferencia_pedido.id_transferencia_pedido = transferencia_saida.id_transferencia_pedido_origem 
                        LEFT JOIN negociacao ON negociacao.id_negociacao = transferencia_pedido.id_negociacao");

            // BETWEEN includes both ends, so records stamped exactly at DataInicial or DataFinal
            // are returned.
            if (pPeriodo != null)
            {
                cmdConsulta.CommandText += strSqlWhere;
                cmdConsulta.CommandText += "transferencia_saida.data_hora BETWEEN @inicio AND @final";
                cmdConsulta.Parameters.Add("@inicio", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmdConsulta.Parameters.Add("@final", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                strSqlWhere = " AND ";
            }

            // True keeps only transfers the recipient has received (date present); false keeps
            // only those not yet received.
            if (pDestinatario.HasValue)
            {
                if (pDestinatario.Value)
                    cmdConsulta.CommandText +=  strSqlWhere + "data_hora_recebimento_destinatario IS NOT NULL";
                else
                    cmdConsulta.CommandText +=  strSqlWhere + "data_hora_recebimento_destinatario IS NULL";

                strSqlWhere = " AND ";
            }

            if (pLoja != null)
            {
                cmdConsulta.CommandText += strSqlWhere + "id_dados_empresa_loja = @id_dados_empresa_loja";
                // The store is matched by its id through GetId, not by CNPJ.
                cmdConsulta.Parameters.Add("@id_dados_empresa_loja", NpgsqlDbType.Bigint).Value = pLoja.GetId();
                strSqlWhere = " AND ";
            }
            
            // Each requested status becomes one predicate, and they are joined with OR inside a
            // single pair of parentheses. Example: [Transmitida, SaidaViaArquivo] appends
            // "(data_hora_confirmacao_recebimento IS NULL AND transferido OR NOT transferido)".
            // AND binds tighter than OR, so each predicate stays intact.
            if (pSituacoes != null)
            {
                cmdConsulta.CommandText += strSqlWhere + "(";

                // GetLength(0) is the array's length; the first predicate gets no leading OR.
                for (var i = 0; i < pSituacoes.GetLength(0); i++)
                {
                    if (i > 0)
                        cmdConsulta.CommandText += " OR ";

                    switch (pSituacoes[i])
                    {
                        case EnumTransferenciaSaidaStatus.Transmitida:
                            cmdConsulta.CommandText += "data_hora_confirmacao_recebimento IS NULL AND transferido";
                            break;

                        case EnumTransferenciaSaidaStatus.RecebimentoConfirmado:
                            cmdConsulta.CommandText += "data_hora_confirmacao_recebimento IS NOT NULL AND " +
                                                       " transferido";
                            break;

                        case EnumTransferenciaSaidaStatus.EmDigitacao:
                            cmdConsulta.CommandText += "transferido IS NULL AND id_transferencia_pedido_origem IS NULL";
                            break;

                        case EnumTransferenciaSaidaStatus.SaidaViaArquivo:
                            // In SQL, NOT of a NULL is NULL, so this matches only transferido =
                            // false and not the NULL rows used for typing and other stores'
                            // orders.
                            cmdConsulta.CommandText += "NOT transferido";
                            break;

                        // Same NULL transferido as EmDigitacao; the presence of an originating
                        // transfer order is what sets the two apart.
                        case EnumTransferenciaSaidaStatus.PedidoDeOutraLoja:
                            cmdConsulta.CommandText +=
                                "transferido IS NULL AND id_transferencia_pedido_origem IS NOT NULL";
                            break;
                    }
                }

                cmdConsulta.CommandText += ")";

                strSqlWhere = " AND ";
            }

            // Filters on the saida table's origin order id, which is also the key used for the
            // transfer_pedido join.
            if (pIdPedidoTransferenciaOrigem.HasValue)
            {
                cmdConsulta.CommandText +=
                    strSqlWhere + "id_transferencia_pedido_origem = @id_transferencia_pedido_origem";

                cmdConsulta.Parameters.Add(
                    "@id_transferencia_pedido_origem",
                    NpgsqlDbType.Bigint).Value = pIdPedidoTransferenciaOrigem;

                strSqlWhere = " AND ";
            }

            if (pIdTransferenciaSaida.HasValue)
            {
                cmdConsulta.CommandText += strSqlWhere;
                cmdConsulta.CommandText += "id_transferencia_saida = @id_transferencia_saida";
                cmdConsulta.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value =
                    pIdTransferenciaSaida;
                strSqlWhere = " AND ";
            }

            // Filters by the id of the originating outgoing transfer, the value Codigo shows when
            // positive.
            if (pIdTransferenciaSaidaOrigem.HasValue)
            {
                cmdConsulta.CommandText += strSqlWhere;
                cmdConsulta.CommandText += "id_transferencia_saida_origem = @id_transferencia_saida_origem";
                cmdConsulta.Parameters.Add("@id_transferencia_saida_origem", NpgsqlDbType.Bigint).Value =
                    pIdTransferenciaSaidaOrigem;
                strSqlWhere = " AND ";
            }

            // Newest first, which is what lets GetByPedidoTransferencia take the first element.
            cmdConsulta.CommandText += " ORDER BY transferencia_saida.data_hora DESC;";

            // The optional connection is passed through unchanged; ExecutaQueryComLeitura decides
            // how the command is run.
            cmdConsulta.Connection = pConnection;

            var reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmdConsulta);

            while (reader.Read())
            {
                // Stays null when the row has no originating transfer order.
                ClsTransferenciaPedido pedidoTransferencia = null;

                if (!reader.IsDBNull(reader.GetOrdinal("id_transferencia_pedido_origem")))
                {
                    // The row points to a transfer order that the join did not find, so only a
                    // stub with that id is built, with no negotiation and a MinValue date.
                    if (reader.IsDBNull(reader.GetOrdinal("id_transferencia_pedido")))
                    {
                        pedidoTransferencia = new ClsTransferenciaPedido(
                            reader.GetInt64(reader.GetOrdinal("id_transferencia_pedido_origem")),
                            null,
                            DateTime.MinValue,
                            null);
                    }
                    else
                    {
                        // Columns such as id_negociacao, data, venda, the totals,
                        // senha_atendimento, versao and venda_entrega_futura are read without NULL
                        // checks. When a transfer order row is joined, its negotiation must exist
                        // and have those values. Nullable codes become 0, obs becomes "", and
                        // missing references become null.
                        var negociacao = new ClsNegociacao(
                            reader.GetInt64(reader.GetOrdinal("id_negociacao")),
                            reader.GetDateTime(reader.GetOrdinal("data")),
                            null,
                            reader.GetBoolean(reader.GetOrdinal("venda")),
                            reader.GetDecimal(reader.GetOrdinal("valor_entrada")),
                            reader.GetDecimal(reader.GetOrdinal("valor_total_venda")),
                            reader.GetDecimal(reader.GetOrdinal("valor_total_devolucao")),
                            reader.GetDecimal(reader.GetOrdinal("valor_total_pagamentos")),
                            reader.GetDecimal(reader.GetOrdinal("valor_total_recebimentos")),
                            reader.GetDecimal(reader.GetOrdinal("valor_total_vale_presente")),
                            reader.IsDBNull(reader.GetOrdinal("venda_codigo"))
                                ? 0
                                : reader.GetInt64(reader.GetOrdinal("venda_codigo")),
                            reader.IsDBNull(reader.GetOrdinal("orcamento_codigo"))
                                ? 0
                                : reader.GetInt64(reader.GetOrdinal("orcamento_codigo")),
                            reader.GetInt64(reader.GetOrdinal("senha_atendimento")),
                            !reader.IsDBNull(reader.GetOrdinal("obs_negociacao"))
                                ? reader.GetString(reader.GetOrdinal("obs_negociacao"))
                                : "",
                            reader.IsDBNull(reader.GetOrdinal("id_negociacao_orcamento"))
                                ? null
                                : new ClsNegociacaoReferenciada(
                                    reader.GetInt64(reader.GetOrdinal("id_negociacao_orcamento"))),
                            reader.IsDBNull(reader.GetOrdinal("id_negociacao_finalizada"))
                                ? null
                                : new ClsNegociacaoReferenciada(
                                    reader.GetInt64(reader.GetOrdinal("id_negociacao_finalizada"))),
                            reader.IsDBNull(reader.GetOrdinal("pre_venda_codigo"))
                                ? 0
                                : reader.GetInt64(reader.GetOrdinal("pre_venda_codigo")),
                            reader.GetInt64(reader.GetOrdinal("versao")),
                            reader.GetBoolean(reader.GetOrdinal("hash_valido_negociacao")),
                            reader.GetBoolean(reader.GetOrdinal("venda_entrega_futura"))
                        );

                        // A registered client is loaded through a separate ClsCliente.GetById call
                        // per row. Otherwise a client stored only by CPF/CNPJ is built from the
                        // inline columns. When both are NULL the negotiation keeps no client.
                        if (!reader.IsDBNull(reader.GetOrdinal("id_cliente")))
                        {
                            negociacao.Cliente =
                                ClsCliente.GetById(reader.GetInt64(reader.GetOrdinal("id_cliente")));
                        }
                        else if (
                            !reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")))
                        {
                            negociacao.Cliente = new ClsNegociacaoClienteNaoCadastrado(
                                negociacao,
                                reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")),
                                reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_nome"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_nome")),
                                reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_endereco"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_endereco")),
                                reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_email"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_email")));
                        }

                        // The joined transfer order carries the negotiation built above and its
                        // own timestamp.
                        pedidoTransferencia = new ClsTransferenciaPedido(
                            reader.GetInt64(
                                reader.GetOrdinal("id_transferencia_pedido")),
                            negociacao,
                            reader.GetDateTime(
                                reader.GetOrdinal("data_hora_transferencia_pedido")),
                            null);
                    }
                }

                // Order of checks: a stored envio_confirmado of false wins over everything, giving
                // NaoConsultado. Otherwise NULL transferido gives EmDigitacao or PedidoDeOutraLoja
                // depending on the origin order, false gives SaidaViaArquivo, and true gives
                // Transmitida or RecebimentoConfirmado by the confirmation date. Example:
                // envio_confirmado NULL, transferido true, confirmation date set gives
                // RecebimentoConfirmado.
                var status = EnumTransferenciaSaidaStatus.EmDigitacao;

                if (!reader.IsDBNull(reader.GetOrdinal("envio_confirmado"))
                    && !reader.GetBoolean(reader.GetOrdinal("envio_confirmado")))
                {
                    status = EnumTransferenciaSaidaStatus.NaoConsultado;
                }
                else
                {
                    if (reader.IsDBNull(reader.GetOrdinal("transferido")))
                    {
                        if (reader.IsDBNull(reader.GetOrdinal("id_transferencia_pedido_origem")))
                            status = EnumTransferenciaSaidaStatus.EmDigitacao;
                        else
                            status = EnumTransferenciaSaidaStatus.PedidoDeOutraLoja;
                    }
                    else
                    {
                        if (!reader.GetBoolean(reader.GetOrdinal("transferido")))
                        {
                            status = EnumTransferenciaSaidaStatus.SaidaViaArquivo;
                        }
                        else
                        {
                            if (reader.IsDBNull(reader.GetOrdinal("data_hora_confirmacao_recebimento")))
                                status = EnumTransferenciaSaidaStatus.Transmitida;
                            else
                                status = EnumTransferenciaSaidaStatus.RecebimentoConfirmado;
                        }
                    }
                }

                // Builds through the constructor, so the derived status goes in without stamping
                // times or firing events. NULL dates become MinValue and a NULL origin id becomes
                // 0. The store is built only when id_dados_empresa_loja is present, and then
                // servidor_loja, porta_loja and inativo_loja must be non-NULL. The city is built
                // only when id_cidade_loja is present.
                lista.Add(
                    new ClsTransferenciaSaida(
                        reader.GetInt64(reader.GetOrdinal("id_transferencia_saida")),
                        reader.GetDateTime(reader.GetOrdinal("data_hora")),
                        reader.IsDBNull(reader.GetOrdinal("data_hora_transmissao"))
                            ? DateTime.MinValue
                            : reader.GetDateTime(reader.GetOrdinal("data_hora_transmissao")),
                        reader.IsDBNull(reader.GetOrdinal("data_hora_confirmacao_recebimento"))
                            ? DateTime.MinValue
                            : reader.GetDateTime(reader.GetOrdinal("data_hora_confirmacao_recebimento")),
                        status,
                        reader.IsDBNull(reader.GetOrdinal("obs"))
                            ? null
                            : reader.GetString(reader.GetOrdinal("obs")),
                        !reader.IsDBNull(reader.GetOrdinal("id_dados_empresa_loja"))
                            ? new ClsDadosEmpresaLoja(
                                reader.GetInt64(reader.GetOrdinal("id_dados_empresa_loja")),
                                reader.IsDBNull(reader.GetOrdinal("loja_descricao_loja"))
                                    ? null
                                    : reader.GetString(reader.GetOrdinal("loja_descricao_loja")),
                                reader.IsDBNull(reader.GetOrdinal("adm_cadastros_loja_loja"))
                                    ? null
                                    : (bool?)reader.GetBoolean(reader.GetOrdinal("adm_cadastros_loja_loja")),
                                reader.IsDBNull(reader.GetOrdinal("razao_social_loja"))
                                    ? null
                                    : reader.GetString(reader.GetOrdinal("razao_social_loja")),
                                reader.IsDBNull(reader.GetOrdinal("nome_fantasia_loja"))
                                    ? null
                                    : reader.GetString(reader.GetOrdinal("nome_fantasia_loja")),
                                reader.IsDBNull(reader.GetOrdinal("cnpj_loja"))
                                    ? null
                                    : new ClsCNPJ(reader.GetString(reader.GetOrdinal("cnpj_loja"))),
                                reader.IsDBNull(reader.GetOrdinal("insc_est_loja"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("insc_est_loja")),
                                reader.IsDBNull(reader.GetOrdinal("suframa_loja"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("suframa_loja")),
                                new ClsEndereco(
                                    reader.IsDBNull(reader.GetOrdinal("logradouro_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("logradouro_loja")),
                                    reader.IsDBNull(reader.GetOrdinal("numero_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("numero_loja")),
                                    reader.IsDBNull(reader.GetOrdinal("complemento_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("complemento_loja")),
                                    reader.IsDBNull(reader.GetOrdinal("bairro_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("bairro_loja")),
                                    reader.IsDBNull(reader.GetOrdinal("id_cidade_loja"))
                                        ? null
                                        : new ClsCidade(
                                            reader.GetInt64(reader.GetOrdinal("id_cidade_loja")),
                                            reader.GetInt32(reader.GetOrdinal("cod_cidade_loja")),
                                            reader.GetString(reader.GetOrdinal("descricao_cidade_loja")),
                                            reader.GetInt32(reader.GetOrdinal("cod_estado_loja")),
                                            reader.GetString(reader.GetOrdinal("sigla_estado_loja")),
                                            reader.GetInt32(reader.GetOrdinal("populacao_cidade_loja")),
                                            reader.GetBoolean(reader.GetOrdinal("inativo_cidade_loja"))),
                                    reader.IsDBNull(reader.GetOrdinal("cep_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("cep_loja")),
                                    reader.IsDBNull(reader.GetOrdinal("email_loja"))
                                        ? ""
                                        : reader.GetString(reader.GetOrdinal("email_loja")),
                                    "",
                                    null
                                ),
                                reader.IsDBNull(reader.GetOrdinal("fone_loja"))
                                    ? ""
                                    : reader.GetString(reader.GetOrdinal("fone_loja")),
                                reader.GetString(reader.GetOrdinal("servidor_loja")),
                                reader.GetInt32(reader.GetOrdinal("porta_loja")),
                                reader.IsDBNull(reader.GetOrdinal("loja_codigo_loja"))
                                ? null
                                : (long?)reader.GetInt64(reader.GetOrdinal("loja_codigo_loja")),
                                reader.GetBoolean(reader.GetOrdinal("inativo_loja")))
                            : null,
                        reader.IsDBNull(reader.GetOrdinal("cnpj"))
                            ? null
                            : reader.GetString(reader.GetOrdinal("cnpj")),
                        reader.IsDBNull(reader.GetOrdinal("data_hora_recebimento_destinatario"))
                            ? DateTime.MinValue
                            : reader.GetDateTime(reader.GetOrdinal("data_hora_recebimento_destinatario")),
                        reader.IsDBNull(reader.GetOrdinal("cnpj_origem"))
                            ? null
                            : reader.GetString(reader.GetOrdinal("cnpj_origem")),
                        reader.IsDBNull(reader.GetOrdinal("id_transferencia_saida_origem"))
                            ? 0
                            : reader.GetInt64(reader.GetOrdinal("id_transferencia_saida_origem")),
                        pedidoTransferencia,
                        reader.IsDBNull(reader.GetOrdinal("envio_confirmado"))
                            ? (bool?)null
                            : reader.GetBoolean(reader.GetOrdinal("envio_confirmado")))
                );
            }

            // Closed only after every row has been turned into an object.
            reader.Close();
            return lista;
        }

        #endregion
    }
}
