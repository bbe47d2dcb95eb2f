/*
 * Represents a service session that is tied to at most one comanda or one mesa. It loads these
 * sessions from PostgreSQL and exposes them to search forms and dashboard cards. Get builds one
 * SELECT joining comanda, mesa, a payment-parcel summary and the unfinished payment order, appends
 * optional filters, and turns each row into an instance, attaching an unregistered client when its
 * document column is filled. GetAtendimentoAberto filters that list in memory by the number shown
 * to the user. Desativar either hands deactivation to the cash register linked to the session or
 * marks the row inactive directly, and then sets Inativo.
 */
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Cadastros.Cliente;
using JalneRo.OrdemPagamento;
using JalneRo.Comercial.Atendimento.Componentes;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.Atendimento
{
    /// <summary>
    /// Display properties derive from whichever of comanda or mesa is set. Only the full
    /// constructor rejects having both; the parameterless constructor and the Comanda and Mesa
    /// setters do not check this.
    /// </summary>
    public class ClsAtendimento : IFrmModeloBuscaItem, ICardAtendimentoItem
    {
        private long _id;
        private ClsComanda _comanda;
        private long _numeroAtendimento;
        private ClsMesa _mesa;
        private ICliente _cliente;
        private string _obs;
        /// <summary>
        /// Defaults to the moment of construction, so instances built with the parameterless
        /// constructor count open time from when they were created.
        /// </summary>
        private DateTime _dataHoraAbertura = DateTime.Now;
        private bool _inativo = false;
        public bool EmFechamento { get; set; } = false;
        public bool ConferenciaImpressa { get; set; } = false;
        public virtual bool HasPagamento { get; set; } = false;
        public ClsComanda Comanda { get => _comanda; set => _comanda = value; }
        public ClsMesa Mesa { get => _mesa; set => _mesa = value; }
        public bool TemComandaOuMesa => _comanda != null || _mesa != null;
        /// <summary>
        /// Comanda is checked before mesa, and the literal "Atendimento" is used when neither is
        /// set.
        /// </summary>
        public string TipoAtendimentoDisplay
        {
            get
            {
                if (Comanda != null)
                    return ClsConfigGeral.GetComandaOuMesaDisplay(true, false, false);

                if (Mesa != null)
                    return ClsConfigGeral.GetComandaOuMesaDisplay(false, false, false);

                return "Atendimento";
            }
        }
        /// <summary>
        /// This is the number the user sees: the comanda number, else the mesa number, else the
        /// session's own sequential number.
        /// </summary>
        public long NumeroTipoAtendimento
        {
            get
            {
                if (_comanda != null)
                    return _comanda.Numero;
                else if (_mesa != null)
                    return _mesa.Numero;
                else
                    return _numeroAtendimento;
            }
        }
        /// <summary>
        /// Sessions without a comanda or mesa get a "#" prefix, e.g. atendimento 57 shows "#57"
        /// while comanda 12 shows "12".
        /// </summary>
        public string TituloDisplay => !TemComandaOuMesa ? $"#{NumeroAtendimento}" : $"{NumeroTipoAtendimento}";
        public long NumeroAtendimento { get => _numeroAtendimento; set => _numeroAtendimento = value; }
        /// <summary>
        /// Reads the global configuration on each call, so the label follows the current setting
        /// rather than whether this session actually has a comanda or mesa.
        /// </summary>
        public string ComandaMesaDisplay => ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay;
        public string ComandaMesaDisplayLabel => ComandaMesaDisplay + ":";
        public string NumeroComandaMesaDisplay => !TemComandaOuMesa ? $"-" : $"{NumeroTipoAtendimento}";
        public virtual DateTime DataHoraAbertura { get => _dataHoraAbertura; set => _dataHoraAbertura = value; }
        /// <summary>
        /// Shows elapsed time as hours:minutes with days folded into hours, so hours can exceed 24.
        /// For example, 1 day 3 h 5 min gives 1*24+3 = 27 and is shown as "27:05". Seconds are
        /// truncated.
        /// </summary>
        public string TempoAbertura
        {
            get
            {
                var diff = DateTime.Now - DataHoraAbertura;

                return $"{(diff.Days * 24 + diff.Hours).ToString("00")}:{(diff.Minutes).ToString("00")}";
            }
        }
        public string TempoAberturaDisplay => $"Tempo: {TempoAbertura}";
        public bool Inativo { get => _inativo; set => _inativo = value; }
        public virtual ICliente Cliente { get => _cliente; set => _cliente = value; }
        public string ClienteDisplay => _cliente == null ? "" : _cliente.Display;
        public string RazaoSocialCliente => _cliente == null ? "" : _cliente.RazaoSocial;
        /// <summary>
        /// An id of zero marks a session not yet saved.
        /// </summary>
        public bool IsNovo => GetId() == 0;
        public long Id { get => _id; set => _id = value; }
        public string Obs { get => _obs; set => _obs = value; }
        public string Localizacao { get; set; }
        /// <summary>
        /// Localizacao is free text kept separately from the Mesa property; a blank value shows
        /// nothing.
        /// </summary>
        public string LocalizacaoDisplay => Localizacao.NotIsNullOrWhiteSpace() ? $"Mesa {Localizacao}" : "";

        /// <summary>
        /// When loaded by Get this holds only an unfinished order, because the query joins orders
        /// whose finish time is null.
        /// </summary>
        public virtual ClsOrdemPagamento OrdemPagamento { get; set; }

        public ClsAtendimento() { }

        public ClsAtendimento(
            long pId,
            ClsComanda pComanda,
            ClsMesa pMesa,
            ICliente pCliente,
            long pNumeroAtendimento,
            DateTime pDataHoraAbertura,
            bool pInativo,
            string obs,
            string localizacao,
            bool pEmFechamento,
            bool pConferenciaImpressa,
            bool pHasPagamento,
            ClsOrdemPagamento ordemPagamento
        )
        {
            // Enforces that a session links to a comanda or a mesa, never both.
            if (pComanda != null && pMesa != null) throw new ArgumentException("O Atendimento não pode estar relacionado a comanda e mesa ao mesmo tempo.");

            Id = pId;
            _comanda = pComanda;
            _mesa = pMesa;
            _cliente = pCliente;
            _numeroAtendimento = pNumeroAtendimento;
            _dataHoraAbertura = pDataHoraAbertura;
            _inativo = pInativo;
            Obs = obs;
            Localizacao = localizacao;
            EmFechamento = pEmFechamento;
            ConferenciaImpressa = pConferenciaImpressa;
            HasPagamento = pHasPagamento;
            OrdemPagamento = ordemPagamento;
        }

        /// <summary>
        /// Comanda, mesa and registered clients are passed as the same references. An unregistered
        /// client and the payment order are replaced with the results of their own Clone methods.
        /// </summary>
        public ClsAtendimento Clone()
        {
            var atendimento = new ClsAtendimento(Id, _comanda, _mesa, _cliente, _numeroAtendimento, _dataHoraAbertura, _inativo, Obs, Localizacao, EmFechamento, ConferenciaImpressa, HasPagamento, OrdemPagamento);

            // The cast requires every client with IsCadastrado false to be a
            // ClsClienteNaoCadastrado; any other implementation throws InvalidCastException here.
            if (_cliente != null && !_cliente.IsCadastrado)
                atendimento.Cliente = ((ClsClienteNaoCadastrado)_cliente).Clone();

            if(OrdemPagamento != null)
                atendimento.OrdemPagamento = OrdemPagamento.Clone();

            return atendimento;
        }

        public long GetId() => _id;

        public void LimparCliente()
        {
            _cliente = null;
        }

        /// <summary>
        /// If a cash register is linked to this session, deactivation goes through it. Otherwise
        /// the row is updated directly, and the flag records whether a mesa transfer caused the
        /// cancel. Inativo is set only after the database work, so it stays false if that work
        /// throws.
        /// </summary>
        public void Desativar(bool pTeveTransferenciaMesa = false)
        {
            var caixa = ClsCaixaFull.GetByIdAtendimento(GetId());
            if (caixa != null)
            {
                caixa.Desativar();
            }
            else
            {
                var query = new NpgsqlCommand(@"
                UPDATE atendimento 
                    SET inativo = TRUE, 
                    cancelado_por_transferencia_mesa = @cancelado_por_transferencia_mesa
                WHERE id_atendimento = @id_atendimento;");
                query.Parameters.AddWithValue("@id_atendimento", GetId());
                query.Parameters.AddWithValue("@cancelado_por_transferencia_mesa", pTeveTransferenciaMesa);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);
            }

            Inativo = true;
        }

        /// <summary>
        /// Returns null when no session matches. If several match, the one with the highest
        /// numero_atendimento wins because Get orders in descending order.
        /// </summary>
        public static ClsAtendimento GetAtendimentoAberto(
            long pNumeroComandaOuMesa,
            NpgsqlConnection pConnection = null
        )
        {
            var fields = ClsConfigGeral.GetInstancia();

            // Only open, non-delivery sessions are fetched, narrowed to the comanda or mesa mode
            // given by the configuration.
            var atendimentos = Get(true, true, pConnection, fields.ComandaOuMesa);
            // TemComandaOuMesa drops plain sessions, whose NumeroTipoAtendimento is their own
            // sequence number and could equal a comanda or mesa number.
            var atendimento = atendimentos.FirstOrDefault(it => it.TemComandaOuMesa && it.NumeroTipoAtendimento == pNumeroComandaOuMesa);
            return atendimento;
        }

        /// <summary>
        /// The where variable holds " WHERE " until the first filter is appended and " AND "
        /// afterwards, so any subset of filters combines correctly. With every filter off, all
        /// sessions are returned, newest number first.
        /// </summary>
        public static List<ClsAtendimento> Get(
            bool pSomenteEmAberto = false,
            bool pIgnorarDelivery = true,
            NpgsqlConnection pConnection = null,
            bool? pComandaOuMesa = null,
            List<long> pIds = null
        )
        {
            var listaAtendimento = new List<ClsAtendimento>();

            string where = @" 
                WHERE ";

            // tem_pagamento is true only when the session's pagamento has at least one parcel. It
            // is null when there is no pagamento or no parcel rows.
            var query = new NpgsqlCommand(@"
                SELECT 
	                -- Atendimento
	                atendimento.id_atendimento, 
	                atendimento.numero_atendimento, 
	                atendimento.data_hora_abertura, 
	                atendimento.inativo,
                    atendimento.obs, 
                    atendimento.localizacao, 
                    atendimento.em_fechamento,
                    atendimento.conferencia_impressa,

	                -- Comanda
	                comanda.id_comanda, 
	                comanda.numero AS numero_comanda, 
	                comanda.inativo AS inativo_comanda,

                    -- Mesa
                    mesa.id_mesa,
                    mesa.numero AS numero_mesa, 
                    mesa.inativo AS inativo_mesa,

                    -- Cliente
                    atendimento.cliente_nao_cadastrado_cpf_cnpj,
                    atendimento.cliente_nao_cadastrado_nome,
                    atendimento.cliente_nao_cadastrado_endereco,
                    atendimento.cliente_nao_cadastrado_email,
                    atendimento.cliente_nao_cadastrado_telefone,
					
                    -- Pagamento
                    resumo_pagamento.tem_pagamento,

                    -- Ordem de pagamento pendente
                    ordem_pagamento.id_ordem_pagamento AS ordem_pagamento_id_ordem_pagamento,
                    ordem_pagamento.id_atendimento AS ordem_pagamento_id_atendimento,
                    ordem_pagamento.id_pos AS ordem_pagamento_id_pos,
                    ordem_pagamento.nome_pos AS ordem_pagamento_nome_pos,
                    ordem_pagamento.data_hora_criada AS ordem_pagamento_data_hora_criada,
                    ordem_pagamento.data_hora_finalizada AS ordem_pagamento_data_hora_finalizada
                FROM 
                    atendimento
                    LEFT JOIN comanda USING(id_comanda)
                    LEFT JOIN mesa USING(id_mesa)
                    LEFT JOIN pagamento USING(id_atendimento)
                    LEFT JOIN (SELECT id_pagamento, count(id_pagamento_parcela) > 0 AS tem_pagamento FROM pagamento_parcela GROUP BY id_pagamento) AS resumo_pagamento USING(id_pagamento)
                    LEFT JOIN (SELECT * FROM ordem_pagamento WHERE data_hora_finalizada IS NULL) AS ordem_pagamento USING (id_atendimento)
            ");

            // "Open" means not yet closed into a cash register (id_caixa null) and not inactive.
            if (pSomenteEmAberto)
            {
                query.CommandText += where;
                where = @" 
                    AND ";
                query.CommandText += @" 
                    id_caixa IS NULL 
                    AND NOT atendimento.inativo ";
            }

            // Delivery sessions are those carrying id_atendimento_delivery, and they are excluded
            // by default.
            if (pIgnorarDelivery)
            {
                query.CommandText += where;
                where = @" 
                    AND ";
                query.CommandText += @" 
                    id_atendimento_delivery IS NULL ";
            }

            if (pComandaOuMesa != null)
            {
                query.CommandText += where;
                where = @" 
                    AND ";
                // true keeps sessions without a mesa, which are comanda sessions and plain ones.
                // false keeps sessions without a comanda, which are mesa sessions and plain ones.
                if (pComandaOuMesa == true)
                    query.CommandText += @"(id_mesa IS NULL) ";
                else
                    query.CommandText += @"(id_comanda IS NULL) ";
            }

            if (pIds != null && pIds.Count > 0)
            {
                query.CommandText += where;
                where = @" 
                    AND ";
                // Ids are joined into the IN list, e.g. [3, 8] gives "IN (3,8)". A null or empty
                // list adds no filter, so it matches everything rather than nothing.
                query.CommandText += $@"atendimento.id_atendimento IN ({string.Join(",", pIds)})";
            }

            query.CommandText += @"
                ORDER BY 
	                atendimento.numero_atendimento DESC;";

            query.Connection = pConnection;

            NpgsqlDataReader reader = null;
            try
            {
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(query);

                while (reader.Read())
                {
                    // Client is passed as null and set afterwards only for unregistered clients,
                    // so registered clients are not loaded here. Null obs and localizacao become
                    // empty strings.
                    var atendimento = new ClsAtendimento
                    (
                        reader.GetInt64(reader.GetOrdinal("id_atendimento")),
                        reader.IsDBNull(reader.GetOrdinal("id_comanda")) ? null : new ClsComanda
                        (
                            reader.GetInt64(reader.GetOrdinal("id_comanda")),
                            reader.GetInt32(reader.GetOrdinal("numero_comanda")),
                            reader.GetBoolean(reader.GetOrdinal("inativo_comanda"))
                        ),
                        reader.IsDBNull(reader.GetOrdinal("id_mesa")) ? null : new ClsMesa
                        (
                            reader.GetInt64(reader.GetOrdinal("id_mesa")),
                            reader.GetInt32(reader.GetOrdinal("numero_mesa")),
                            reader.GetBoolean(reader.GetOrdinal("inativo_mesa"))
                        ),
                        null,
                        reader.GetInt64(reader.GetOrdinal("numero_atendimento")),
                        reader.GetDateTime(reader.GetOrdinal("data_hora_abertura")),
                        reader.GetBoolean(reader.GetOrdinal("inativo")),
                        reader.IsDBNull(reader.GetOrdinal("obs")) ? "" : reader.GetString(reader.GetOrdinal("obs")),
                        reader.IsDBNull(reader.GetOrdinal("localizacao")) ? "" : reader.GetString(reader.GetOrdinal("localizacao")),
                        reader.Get<bool>("em_fechamento"),
                        reader.Get<bool>("conferencia_impressa"),
                        reader.Get<bool>("tem_pagamento"),
                        reader.IsDBNull(reader.GetOrdinal("ordem_pagamento_id_ordem_pagamento")) ? null : new ClsOrdemPagamento(
                            reader.Get<long>("ordem_pagamento_id_ordem_pagamento"),
                            reader.Get<long>("ordem_pagamento_id_atendimento"),
                            reader.Get<long>("ordem_pagamento_id_pos"),
                            reader.Get<string>("ordem_pagamento_nome_pos"),
                            reader.Get<DateTime>("ordem_pagamento_data_hora_criada"),
                            reader.Get<DateTime?>("ordem_pagamento_data_hora_finalizada")
                        )
                    );

                    listaAtendimento.Add(atendimento);

                    // An unregistered client exists only when its cpf_cnpj column is filled.
                    // Missing name, address and email become empty strings, and a missing phone
                    // becomes null.
                    if (!reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")))
                    {
                        atendimento.Cliente = new ClsClienteNaoCadastrado
                        (
                            reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")),
                            reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_nome")) ? "" : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_nome")),
                            reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_endereco")) ? "" : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_endereco")),
                            reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_email")) ? "" : reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_email")),
                            reader.IsDBNull(reader.GetOrdinal("cliente_nao_cadastrado_telefone")) ? null : new FenvoVex.Componentes.Fone.ClsFone(reader.GetString(reader.GetOrdinal("cliente_nao_cadastrado_telefone")))
                        );
                    }
                }
            }
            finally
            {
                // Closes the reader even when mapping a row throws, before the exception
                // propagates.
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return listaAtendimento;
        }

        /// <summary>
        /// Opens a fresh connection through UsingNewConnectionEmRede and reports whether the
        /// session has been closed into a cash register. If no row matches the id, ExecuteScalar
        /// returns null and the bool cast throws.
        /// </summary>
        public static bool TemCaixa(long idAtendimento)
        {
            bool exists = false;

            ClsBDPostgreSQL.UsingNewConnectionEmRede(delegate (NpgsqlConnection connection)
            {
                var queryExists = new NpgsqlCommand(@"SELECT id_caixa is not null as exists
                                                        FROM atendimento
                                                        WHERE atendimento.id_atendimento = @idAtendimento", connection);
                queryExists.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                exists = (bool)queryExists.ExecuteScalar();
            });

            return exists;
        }

        /// <summary>
        /// Returns true when any session was opened in the last dias days, measured back from the
        /// current local time; the default checks openings after now minus 30 days. Only HasRows is
        /// tested, so the selected ids are never read.
        /// </summary>
        public static bool TemAtendimento(int dias = 30, NpgsqlConnection connection = null)
        {
            bool exists = false;

            using (var query = new NpgsqlCommand(@"
                    SELECT 
                        id_atendimento
                    FROM 
                        atendimento
                    WHERE 
                        data_hora_abertura > @data_hora_abertura;"))
            {
                query.Connection = connection;
                query.Parameters.AddWithValue("@data_hora_abertura", DateTime.Now.AddDays(-dias));
                using (var reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(query))
                {
                    if (reader.HasRows)
                        exists = true;
                }
            }

            return exists;
        }

        /// <summary>
        /// Search forms get the same partly shared copy as the class's own Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone() => Clone();

        string ICardAtendimentoItem.Titulo => TituloDisplay;
        /// <summary>
        /// A session card always shows Ocupada with an empty status text, and reports no sessions
        /// linked by location.
        /// </summary>
        EnumStatusMesa ICardAtendimentoItem.Status => EnumStatusMesa.Ocupada;
        string ICardAtendimentoItem.StatusDisplay => "";
        string ICardAtendimentoItem.Localizacao => LocalizacaoDisplay;
        string ICardAtendimentoItem.Tempo => TempoAberturaDisplay;
        string ICardAtendimentoItem.Obs => Obs;
        bool ICardAtendimentoItem.TemPagamento => HasPagamento;
        bool ICardAtendimentoItem.TemConferenciaImpressa => ConferenciaImpressa;
        bool ICardAtendimentoItem.TemAtendimentosVinculadosLocalizacao => false;
        /// <summary>
        /// The pending-order flag follows the OrdemPagamento loaded by Get, which holds only
        /// unfinished orders.
        /// </summary>
        bool ICardAtendimentoItem.TemOrdemPagamentoPendente => OrdemPagamento != null;
        string ICardAtendimentoItem.OrdemPagamentoPendenteDisplay => OrdemPagamento?.OrdemPagamentoDisplay ?? "";
        int ICardAtendimentoItem.AtendimentosVinculadosLocalizacaoCount => 0;
        bool ICardAtendimentoItem.EmFechamento => EmFechamento;
    }
}
