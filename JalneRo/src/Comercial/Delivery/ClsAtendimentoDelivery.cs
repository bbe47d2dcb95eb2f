/*
 * Models one delivery order and loads the list of them from PostgreSQL. GetAll builds a single SQL
 * query over atendimento_delivery, joined with its service, customer, payment, cash register,
 * NF-e, open payment order and integration tables. It appends WHERE filters from the display
 * option and the optional id, then maps each grouped row into an instance through the constructor,
 * deserializing stored catalog and iFood JSON. The address and customer getters fall back from
 * locally stored text to the catalog order and then the iFood order. Update validates this
 * instance's status, then writes a fixed set of columns taken from the passed object to the row
 * keyed by this instance's id.
 */
using JalneRo.Cadastros.Entregador;
using JalneRo.Comercial.Atendimento;
using JalneRo.AppEntregador.Enum;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.OrdemPagamento;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using static FenvoVex.ClsStatica.ClsEnums;
using static FenvoVex.ClsStatica.ClsString;

namespace JalneRo.Comercial.Delivery
{
    /// <summary>
    /// Has a single constructor, which GetAll calls once per result row; the id of
    /// atendimento_delivery and the parent service id (IdAtendimento) are kept apart because
    /// validation and payment data hang off the service.
    /// </summary>
    class ClsAtendimentoDelivery
    {
        #region Propriedades

        /// <summary>
        /// Primary key of atendimento_delivery; zero makes IsNovo true, and Update uses it as the
        /// WHERE key.
        /// </summary>
        private long _id;
        /// <summary>
        /// Raw service number; NumeroAtendimento formats it for display.
        /// </summary>
        private long _numeroAtendimento;
        private DateTime _dataHoraAberturaDisplay;
        private string _clienteDeliveryDisplay;
        private string _clienteDeliveryFonesDisplay;
        private string _enderecoDeliveryLogradouro;
        private string _enderecoDeliveryNumero;
        private string _enderecoDeliveryBairro;
        private string _enderecoDeliveryCidade;
        private string _enderecoDeliveryComplemento;
        private EnumStatusAtendimentoDelivery _status;
        /// <summary>
        /// Amount due, filled by GetAll from pagamento.valor_total_a_pagar, or 0 when the service
        /// has no pagamento row.
        /// </summary>
        private decimal _valorTotalComTaxaDelivery;
        /// <summary>
        /// Amount paid, filled by GetAll from the SUM of pagamento_parcela values, or 0 when there
        /// are no parcels.
        /// </summary>
        private decimal _valorTotalPagoDelivery;
        private long _idAtendimento;
        private string _obsDelivery;
        private string _entregaDisplayDelivery;
        private string _idIFood;
        private bool _canceladoIFood;
        private bool _canceladoLojasOnline;
        /// <summary>
        /// Both come from the CASE expressions in GetAll, so they reflect whichever integration id
        /// the row carries.
        /// </summary>
        private string _shortReference;
        private string _integrador;
        private string _idPedidoLojasOnline;
        /// <summary>
        /// Tray order, store and NF-e ids; NfeStatus compares IdNfeTray with NumeroNfe to decide
        /// what to show.
        /// </summary>
        private long? _idPedidoTray;
        private long? _idLojaTray;
        private long? _idNfeTray;
        private long? _numeroNFe;
        private long? _serieNfe;
        private DateTime? _dataHoraInicioAgendamento;
        private DateTime? _dataHoraFimAgendamento;
        /// <summary>
        /// A non-null value means the service row points at a cash register (caixa), which
        /// FinalizadoNoCaixa, Pago and PagoDisplay treat as settled.
        /// </summary>
        private long? _idCaixa;
        private ClsEntregador _entregador;
        private Guid? _idPedidoConectaEntregador;
        /// <summary>
        /// Delivery-app tracking data; Update writes all three back to the database.
        /// </summary>
        private EnumStatusPedidoConectaEntregador? _statusPedidoConectaEntregador;
        private string _linkLocalizacaoEntregador;

        /// <summary>
        /// A service number of 1234 is shown as "#1234".
        /// </summary>
        public string NumeroAtendimento => String.Format("#{0}", _numeroAtendimento);
        public DateTime DataHoraAberturaDisplay { get => _dataHoraAberturaDisplay; set => _dataHoraAberturaDisplay = value; }
        /// <summary>
        /// Tries the stored value first, then the catalog order's customer, then the iFood
        /// customer, through FirstNotNullOrWhiteSpace; the setter writes only the stored field, so
        /// the integration orders are never changed by it. The address properties below follow the
        /// same order.
        /// </summary>
        public string ClienteDeliveryDisplay { get => FirstNotNullOrWhiteSpace(_clienteDeliveryDisplay, PedidoCatalogo?.Cliente?.Nome, PedidoIfood?.Customer?.Name); set => _clienteDeliveryDisplay = value; }
        public string ClienteDeliveryFonesDisplay { get => FirstNotNullOrWhiteSpace(_clienteDeliveryFonesDisplay, PedidoCatalogo?.Cliente?.Telefone, PedidoIfood?.Customer?.Phone?.PhoneDisplay); set => _clienteDeliveryFonesDisplay = value; }
        public string EnderecoDeliveryLogradouro { get => FirstNotNullOrWhiteSpace(_enderecoDeliveryLogradouro, PedidoCatalogo?.Cliente?.Logradouro, PedidoIfood?.Delivery?.DeliveryAddress?.StreetName); set => _enderecoDeliveryLogradouro = value; }
        public string EnderecoDeliveryNumero { get => FirstNotNullOrWhiteSpace(_enderecoDeliveryNumero, PedidoCatalogo?.Cliente?.Numero, PedidoIfood?.Delivery?.DeliveryAddress?.StreetNumber); set => _enderecoDeliveryNumero = value; }
        public string EnderecoDeliveryBairro { get => FirstNotNullOrWhiteSpace(_enderecoDeliveryBairro, PedidoCatalogo?.Cliente?.Bairro, PedidoIfood?.Delivery?.DeliveryAddress?.Neighborhood); set => _enderecoDeliveryBairro = value; }
        public string EnderecoDeliveryCidade { get => FirstNotNullOrWhiteSpace(_enderecoDeliveryCidade, PedidoCatalogo?.Cliente?.Cidade, PedidoIfood?.Delivery?.DeliveryAddress?.City); set => _enderecoDeliveryCidade = value; }
        /// <summary>
        /// Has no backing field or setter, so the state comes only from the catalog or iFood order.
        /// </summary>
        public string EnderecoDeliveryUf => FirstNotNullOrWhiteSpace(PedidoCatalogo?.Cliente?.Uf, PedidoIfood?.Delivery?.DeliveryAddress?.State);
        public string EnderecoDeliveryComplemento { get => FirstNotNullOrWhiteSpace(_enderecoDeliveryComplemento, PedidoCatalogo?.Cliente?.Complemento, PedidoIfood?.Delivery?.DeliveryAddress?.Complement); set => _enderecoDeliveryComplemento = value; }
        public string ShortReference { get => _shortReference; set => _shortReference = value; }

        public EnumStatusAtendimentoDelivery Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Converts between the enum and its description text; the setter parses a description back
        /// into the enum value with GetValueFromDescription.
        /// </summary>
        public string StatusDisplay
        {
            get { return _status.ObterDescricao(); }
            set { _status = value.GetValueFromDescription<EnumStatusAtendimentoDelivery>(); }
        }

        /// <summary>
        /// Picks the icon in order: paid in full or closed on the cash register gives ok_16;
        /// otherwise a pending payment order gives OrdemPagamento_16; otherwise ok_disable_16.
        /// Example: due 50, paid 30, no cash register, pending order gives OrdemPagamento_16.
        /// </summary>
        public Image PagoDisplay
        {
            get
            {
                if (ValorTotalPagoDelivery >= ValorTotalComTaxaDelivery || FinalizadoNoCaixa)
                    return Properties.Resources.ok_16;
                else if (OrdemPagamento?.Pendente ?? false)
                    return Properties.Resources.OrdemPagamento_16;
                else
                    return Properties.Resources.ok_disable_16;
            }
        }

        public decimal ValorTotalComTaxaDelivery
        {
            get { return _valorTotalComTaxaDelivery; }
            set { _valorTotalComTaxaDelivery = value; }
        }

        public decimal ValorTotalPagoDelivery
        {
            get { return _valorTotalPagoDelivery; }
            set { _valorTotalPagoDelivery = value; }
        }

        /// <summary>
        /// True only for an instance built with id 0.
        /// </summary>
        public bool IsNovo => GetId() == 0;

        public long IdAtendimento
        {
            get { return _idAtendimento; }
            set { _idAtendimento = value; }
        }

        /// <summary>
        /// Same rule as the first branch of PagoDisplay. Example: due 40.00, paid 40.00 gives true;
        /// paid 0 with a cash register id also gives true.
        /// </summary>
        public bool Pago => _valorTotalPagoDelivery >= _valorTotalComTaxaDelivery || FinalizadoNoCaixa;

        public string IdIFood { get => _idIFood; private set => _idIFood = value; }
        /// <summary>
        /// Any non-blank iFood id counts as a link.
        /// </summary>
        public bool TemVinculoIFood => !IdIFood.IsNullOrWhiteSpace();
        public string ObsDelivery { get => _obsDelivery; set => _obsDelivery = value; }
        public string EntregaDisplayDelivery { get => _entregaDisplayDelivery; set => _entregaDisplayDelivery = value; }
        public bool CanceladoIFood { get => _canceladoIFood; set => _canceladoIFood = value; }
        public bool CanceladoLojasOnline { get => _canceladoLojasOnline; set => _canceladoLojasOnline = value; }

        public string Integrador { get => _integrador; set => _integrador = value; }
        /// <summary>
        /// Example: "1234" with integrador "iFood" gives "1234 (iFood)"; with an empty integrador
        /// the result is "1234 " with a trailing space.
        /// </summary>
        public string ShortReferenceWithIntegrador => ShortReference + " " + (String.IsNullOrEmpty(Integrador) ? "" : $"({Integrador})");
        public EnumTipoEntrega TipoEntrega { get => _tipoEntrega; set => _tipoEntrega = value; }

        public string IdPedidoLojasOnline { get => _idPedidoLojasOnline; set => _idPedidoLojasOnline = value; }

        public long? IdPedidoTray { get => _idPedidoTray; set => _idPedidoTray = value; }
        public long? IdLojaTray { get => _idLojaTray; set => _idLojaTray = value; }
        public long? IdNfeTray { get => _idNfeTray; set => _idNfeTray = value; }

        public Guid? IdPedidoConectaEntregador { get => _idPedidoConectaEntregador; set => _idPedidoConectaEntregador = value; }
        public EnumStatusPedidoConectaEntregador? StatusPedidoConectaEntregador { get => _statusPedidoConectaEntregador; set => _statusPedidoConectaEntregador = value; }
        public string LinkLocalizacaoEntregador { get => _linkLocalizacaoEntregador; set => _linkLocalizacaoEntregador = value; }
        public long? NumeroNfe => _numeroNFe;
        public long? SerieNfe => _serieNfe;

        /// <summary>
        /// Traces: NumeroNfe 15 and no IdNfeTray gives "Enviar"; IdNfeTray 7, serie 1, numero 15
        /// gives "1/15"; neither gives "". GetAll fills NumeroNfe only for Tray orders, because the
        /// nfe join requires id_pedido_tray.
        /// </summary>
        public string NfeStatus
        {
            get
            {
                if (NumeroNfe != null && IdNfeTray == null)
                    return "Enviar";
                else if (IdNfeTray != null)
                    return $"{SerieNfe}/{NumeroNfe}";
                else
                    return "";
            }
        }

        public DateTime? DataHoraInicioAgendamento { get => _dataHoraInicioAgendamento; set => _dataHoraInicioAgendamento = value; }
        public DateTime? DataHoraFimAgendamento { get => _dataHoraFimAgendamento; set => _dataHoraFimAgendamento = value; }
        /// <summary>
        /// Only the start time decides whether the order is scheduled; the end time is not checked.
        /// </summary>
        public bool IsPedidoAgendado => DataHoraInicioAgendamento != null;
        public ClsEntregador Entregador { get => _entregador; set => _entregador = value; }
        public bool FinalizadoNoCaixa => _idCaixa != null;

        public ClsPedidoContract PedidoCatalogo { get; set; }
        /// <summary>
        /// A deserialized catalog order with Id 0 or less does not count as a link.
        /// </summary>
        public bool TemVinculoCatalogoOnline => PedidoCatalogo != null && PedidoCatalogo.Id > 0;
        public ClsOrdemPagamento OrdemPagamento { get; set; }

        public ClsOrderContract PedidoIfood { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, which always assigns tipoEntrega, so
        /// this value is replaced on every construction.
        /// </summary>
        private EnumTipoEntrega _tipoEntrega = EnumTipoEntrega.EntregarNoEndereco;

        /// <summary>
        /// Falls back to an empty string so a tooltip binding never receives null when there is no
        /// open payment order.
        /// </summary>
        public string OrdemPagamentoTooltipDisplay => OrdemPagamento?.OrdemPagamentoDisplay ?? "";

        #endregion

        #region Construtores

        /// <summary>
        /// Copies each argument into its field. The address and customer text passed here takes
        /// precedence over the catalog and iFood orders in the getters. entregaDisplayDelivery is
        /// descriptive text, while tipoEntrega is the enum value. IdIFood is assigned through its
        /// private setter.
        /// </summary>
        public ClsAtendimentoDelivery(long id, long numeroAtendimentoDisplay,
            DateTime dataHoraAberturaDisplay, string clienteDisplay, string fonesDisplay,
            string enderecoDeliveryLogradouro, string enderecoDeliveryNumero,
            string enderecoDeliveryBairro, string enderecoDeliveryCidade,
            EnumStatusAtendimentoDelivery status, decimal totalAPagar, decimal totalPago,
            long idAtendimento, string enderecoDeliveryComplemento,
            string obsDelivery, string entregaDisplayDelivery, string idIFood,
            bool canceladoIFood, bool canceladoLojasOnline, Guid? idPedidoAppEntregador, EnumStatusPedidoConectaEntregador? statusPedidoConectaEntregador,
            string linkLocalizacaoEntregador = null, string shortReference = null, string integrador = null, EnumTipoEntrega tipoEntrega = default(EnumTipoEntrega),
            long? idPedidoTray = null, long? idNfeTray = null, long? numeroNfe = null,
            long? serieNfe = null, DateTime? dataHoraInicioAgendamento = null, DateTime? dataHoraFimAgendamento = null, long? idCaixa = null,
            ClsEntregador entregador = null, ClsOrdemPagamento ordemPagamento = null, ClsPedidoContract pedidoCatalogo = null, ClsOrderContract pedidoIfood = null,
            long? idLojaTray = null, string idLojasOnline = null)
        {
            _id = id;
            _numeroAtendimento = numeroAtendimentoDisplay;
            _dataHoraAberturaDisplay = dataHoraAberturaDisplay;
            _clienteDeliveryDisplay = clienteDisplay;
            _clienteDeliveryFonesDisplay = fonesDisplay;
            _enderecoDeliveryLogradouro = enderecoDeliveryLogradouro;
            _enderecoDeliveryNumero = enderecoDeliveryNumero;
            _enderecoDeliveryBairro = enderecoDeliveryBairro;
            _enderecoDeliveryCidade = enderecoDeliveryCidade;
            _status = status;
            _valorTotalComTaxaDelivery = totalAPagar;
            _valorTotalPagoDelivery = totalPago;
            _idAtendimento = idAtendimento;
            IdIFood = idIFood;
            _enderecoDeliveryComplemento = enderecoDeliveryComplemento;
            _obsDelivery = obsDelivery;
            _entregaDisplayDelivery = entregaDisplayDelivery;
            _canceladoIFood = canceladoIFood;
            _shortReference = shortReference;
            _integrador = integrador;
            _tipoEntrega = tipoEntrega;
            _idPedidoTray = idPedidoTray;
            _idNfeTray = idNfeTray;
            _numeroNFe = numeroNfe;
            _serieNfe = serieNfe;
            _dataHoraInicioAgendamento = dataHoraInicioAgendamento;
            _dataHoraFimAgendamento = dataHoraFimAgendamento;
            _idCaixa = idCaixa;
            _entregador = entregador;
            PedidoCatalogo = pedidoCatalogo;
            OrdemPagamento = ordemPagamento;
            PedidoIfood = pedidoIfood;
            _idLojaTray = idLojaTray;

            _idPedidoConectaEntregador = idPedidoAppEntregador;
            _linkLocalizacaoEntregador = linkLocalizacaoEntregador;
            _statusPedidoConectaEntregador = statusPedidoConectaEntregador;
            _idPedidoLojasOnline = idLojasOnline;
            _canceladoLojasOnline = canceladoLojasOnline;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Checks apply only when Status is Finalizado, and each failure throws a plain Exception
        /// with a user-facing message. Order: the amount must be covered (Pago), no payment order
        /// may be pending, and ClsAtendimento.TemCaixa must return true for IdAtendimento.
        /// </summary>
        private void Validar()
        {
            if (Status == EnumStatusAtendimentoDelivery.Finalizado)
            {
                if (!Pago)
                    throw new Exception("Não é possível finalizar um delivery que ainda não foi pago.");

                if (OrdemPagamento?.Pendente ?? false)
                    throw new Exception("Não é possível finalizar um delivery que possua ordem de pagamento pendente.");

                if (!ClsAtendimento.TemCaixa(IdAtendimento))
                    throw new Exception("Esta venda ainda não foi contabilizada no caixa." + "\n" + "Para fazer esta operação é necessário abrir o delivery e salvá-lo.");
            }
        }

        /// <summary>
        /// Exposed as a method rather than a property, and used by IsNovo and Update.
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Reads and writes the status description, exactly like StatusDisplay.
        /// </summary>
        public string ShortReferenceIFood
        {
            get { return _status.ObterDescricao(); }
            set { _status = value.GetValueFromDescription<EnumStatusAtendimentoDelivery>(); }
        }

        /// <summary>
        /// Validar runs against this instance before any SQL is built, so a failed check leaves the
        /// database untouched. The values come from pAtendimentoDelivery, while the row id comes
        /// from this instance.
        /// </summary>
        public void Update(ClsAtendimentoDelivery pAtendimentoDelivery, NpgsqlConnection connection = null)
        {
            Validar();

            // Each key is both the column name and the parameter name, so adding a column to the
            // update needs only a new entry here. Nullable enum and entregador values stay null
            // when absent.
            Dictionary<string, object> atualizacoes = new Dictionary<string, object>
            {
                { "status", (int)pAtendimentoDelivery.Status },
                { "cancelado_ifood", pAtendimentoDelivery.CanceladoIFood },
                { "cancelado_lojas_online", pAtendimentoDelivery.CanceladoLojasOnline },
                { "id_pedido_conecta_entregador", pAtendimentoDelivery.IdPedidoConectaEntregador },
                { "link_localizacao_entregador", pAtendimentoDelivery.LinkLocalizacaoEntregador },
                { "status_pedido_conecta_entregador", (int?)pAtendimentoDelivery.StatusPedidoConectaEntregador },
                { "id_entregador", pAtendimentoDelivery.Entregador?.Id}
            };

            if (atualizacoes.Count == 0) return;

            // Expands the keys into the SET clause, e.g. "status = @status,\ncancelado_ifood =
            // @cancelado_ifood", and so on for each entry.
            NpgsqlCommand query = new NpgsqlCommand($@"
                    UPDATE
                        atendimento_delivery
                    SET
                        {String.Join($",\n", atualizacoes.Keys.Select(key => key + " = @" + key).ToList())}
                    WHERE
                        id_atendimento_delivery = @id_atendimento_delivery
                ", connection);

            // The row to update is identified by this instance's id, not by the argument's.
            query.Parameters.AddWithValue("@id_atendimento_delivery", GetId());

            // Uses AddWithNullableValue because several values can be null, such as a missing
            // entregador or delivery-app order id.
            foreach (var item in atualizacoes)
                query.Parameters.AddWithNullableValue("@" + item.Key, item.Value);

            // Runs through the shared ClsBDPostgreSQL instance; the command carries the connection
            // argument, which may be null.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);
        }

        /// <summary>
        /// With exibir null, no status or date filter is added, and idAtendimentoDelivery narrows
        /// the result to one row. Couriers are loaded once up front so each row's id_entregador can
        /// be resolved in memory instead of by a query per row.
        /// </summary>
        public static List<ClsAtendimentoDelivery> GetAll(NpgsqlConnection connection = null, EnumExibirAtendimentosDelivery? exibir = null, long? idAtendimentoDelivery = null)
        {
            List<ClsAtendimentoDelivery> deliveries = new List<ClsAtendimentoDelivery>();
            List<ClsEntregador> entregadores = ClsEntregador.Get(connection);

            // Holds the connector for the next filter: the first append uses "WHERE", and it is
            // then replaced by "AND" so later filters chain correctly.
            var where = $@"
WHERE";
            // SUM over pagamento_parcela makes one row per delivery, which the GROUP BY later
            // completes. The CASE expressions pick short_reference and integrador from the first
            // integration id present, in the order iFood, Tray, catalog, Lojas Online, so a row
            // with both an iFood and a Tray id is reported as iFood. The ordem_pagamento subquery
            // keeps only unfinished orders, so OrdemPagamento is set only when an open order
            // exists. The nfe join matches only authorized NF-es of Tray orders.
            NpgsqlCommand query = new NpgsqlCommand($@"
                SELECT
                    atendimento.id_atendimento,
                    atendimento_delivery.id_atendimento_delivery,
                    atendimento.data_hora_abertura,
                    atendimento.numero_atendimento,
                    atendimento.obs,
                    cliente.nome,
                    cliente.fone,
                    atendimento_delivery.logradouro,
                    atendimento_delivery.numero,
                    atendimento_delivery.bairro,
                    atendimento_delivery.complemento,
                    cidade.descricao,
                    atendimento_delivery.status,
                    pagamento.valor_total_a_pagar,
                    SUM(pagamento_parcela.valor) AS valor_total_pago,
                    atendimento_delivery.tipo_entrega,
                    atendimento_delivery.id_ifood,
                    atendimento_delivery.cancelado_ifood,
                    atendimento_delivery.cancelado_lojas_online,
                    atendimento_delivery.id_pedido_conecta_entregador,
                    atendimento_delivery.link_localizacao_entregador,
                    atendimento_delivery.status_pedido_conecta_entregador,
                    atendimento_delivery.id_pedido_lojas_online,
                    CASE
                        WHEN atendimento_delivery.id_ifood IS NOT NULL
	                        THEN atendimento_delivery_ifood_order.short_reference
                        WHEN atendimento_delivery.id_pedido_tray IS NOT NULL
	                        THEN CAST(atendimento_delivery.id_pedido_tray AS varchar)
                        WHEN atendimento_delivery.id_pedido_catalogo IS NOT NULL
                            THEN atendimento_delivery.codigo_pedido_catalogo
                        WHEN atendimento_delivery.id_pedido_lojas_online IS NOT NULL
                            THEN lojas_online_canal_venda.nome
	                    ELSE ''
                    END AS short_reference,
	                CASE
                        WHEN atendimento_delivery.id_ifood IS NOT NULL
                            THEN 'iFood'
                        WHEN atendimento_delivery.id_pedido_tray IS NOT NULL 
                            THEN 'Tray'
                        WHEN atendimento_delivery.id_pedido_catalogo IS NOT NULL
                            THEN 'Catálogo'
                        WHEN atendimento_delivery.id_pedido_lojas_online IS NOT NULL
                            THEN 'Lojas Online'
	                    ELSE ''
	                END AS integrador,
                    atendimento_delivery.id_pedido_tray,
                    atendimento_delivery.id_loja_tray,
                    atendimento_delivery.id_nfe_pedido_tray,
                    nfe.numero_nfe,
                    nfe.serie,
                    atendimento_delivery.data_hora_inicio_agendamento,
                    atendimento_delivery.data_hora_fim_agendamento,
                    caixa.id_caixa,
                    atendimento_delivery.id_entregador,
                    ordem_pagamento.id_ordem_pagamento AS ordem_pagamento_id_ordem_pagamento,
                    ordem_pagamento.id_atendimento AS ordem_pagamento_id_atendimento,
                    ordem_pagamento.id_pos AS ordem_pagamento_id_pos,
                    ordem_pagamento.nome_pos AS ordem_pagamento_nome_pos,
                    ordem_pagamento.data_hora_criada AS ordem_pagamento_data_hora_criada,
                    ordem_pagamento.data_hora_finalizada AS ordem_pagamento_data_hora_finalizada,
                    pedido_resumo_catalogo.pedido,
                    atendimento_delivery_ifood_order.metadata
                FROM atendimento_delivery
                INNER JOIN atendimento
                    ON atendimento.id_atendimento_delivery = atendimento_delivery.id_atendimento_delivery
                LEFT JOIN atendimento_delivery_ifood_order
	                ON atendimento_delivery_ifood_order.id_order = atendimento_delivery.id_ifood
                LEFT JOIN pagamento
                    ON atendimento.id_atendimento = pagamento.id_atendimento
                LEFT JOIN pagamento_parcela
                    ON pagamento.id_pagamento= pagamento_parcela.id_pagamento
                LEFT JOIN cliente
                    ON atendimento.id_cliente = cliente.id_cliente
                LEFT JOIN cidade
                    ON atendimento_delivery.id_cidade = cidade.id_cidade
                LEFT JOIN caixa 
                    ON caixa.id_caixa = atendimento.id_caixa
                LEFT JOIN nfe
                    ON nfe.id_caixa = caixa.id_caixa AND nfe.situacao = 'Autorizada' AND atendimento_delivery.id_pedido_tray IS NOT NULL
                LEFT JOIN (SELECT * FROM ordem_pagamento WHERE data_hora_finalizada IS NULL) AS ordem_pagamento 
                    ON ordem_pagamento.id_atendimento = atendimento.id_atendimento
                LEFT JOIN pedido_resumo_catalogo 
                    ON id_pedido_catalogo = pedido_resumo_catalogo.id_pedido
                LEFT JOIN lojas_online_pedido
                    ON atendimento_delivery.id_pedido_lojas_online = lojas_online_pedido.id_externo 
                 LEFT JOIN lojas_online_canal_venda 
                    ON lojas_online_pedido.sale_channel_id::INTEGER = lojas_online_canal_venda.id_lojas_online_canal_venda", connection);

            // Appends "WHERE" and switches the connector to "AND" for every later condition.
            query.CommandText += where; where = $@"
                AND ";

            // Inactive services are always excluded. So are services cancelled by iFood or Lojas
            // Online whose cash register row has venda true. COALESCE turns a NULL result into
            // false, so a cancelled order with no cash register stays listed: true AND NULL is
            // NULL, COALESCE gives false, and NOT gives true.
            query.CommandText += $@"
                NOT atendimento.inativo
                
                -- Rafael: correção para não listar atendimentos finalizados no caixa, cancelados pelo iFood.
                AND NOT COALESCE(atendimento_delivery.cancelado_ifood AND caixa.venda, false)

                -- Bruno: correção para não listar atendimentos finalizados no caixa, cancelados pelo Lojas Online.
                AND NOT COALESCE(atendimento_delivery.cancelado_lojas_online AND caixa.venda, false) ";

            if (exibir != null)
            {
                // Keeps only rows whose status column is not 5.
                if (exibir == EnumExibirAtendimentosDelivery.NaoFinalizados)
                {
                    query.CommandText += where;
                    query.CommandText += $@"
                    atendimento_delivery.status <> 5";
                }
                else if (exibir == EnumExibirAtendimentosDelivery.NfeNaoEnviada)
                {
                    query.CommandText += where;
                    query.CommandText += $@"
                    atendimento_delivery.id_nfe_pedido_tray IS NULL AND nfe.situacao = 'Autorizada'";
                }
                else
                {
                    // The remaining options filter only by opening time, not by status. Example:
                    // Finalizados12h at 20:00 keeps services opened since 08:00 the same day.
                    query.CommandText += where;
                    query.CommandText += $@"
                        atendimento.data_hora_abertura >= @data_hora_abertura";

                    switch (exibir)
                    {
                        case EnumExibirAtendimentosDelivery.Finalizados6h:
                            query.Parameters.AddWithValue("@data_hora_abertura", DateTime.Now - TimeSpan.FromHours(6));
                            break;
                        case EnumExibirAtendimentosDelivery.Finalizados12h:
                            query.Parameters.AddWithValue("@data_hora_abertura", DateTime.Now - TimeSpan.FromHours(12));
                            break;
                        case EnumExibirAtendimentosDelivery.Finalizados24h:
                            query.Parameters.AddWithValue("@data_hora_abertura", DateTime.Now - TimeSpan.FromHours(24));
                            break;
                    }
                }
            }

            // Adds the id filter on top of any filter chosen by exibir, joined with the current
            // connector.
            if (idAtendimentoDelivery != null)
            {
                query.CommandText += where + "  atendimento_delivery.id_atendimento_delivery = @id_atendimento_delivery";
                query.Parameters.AddWithValue("@id_atendimento_delivery", idAtendimentoDelivery);
            }

            // Required because valor_total_pago is an aggregate; the pagamento_parcela rows of
            // each delivery collapse into one result row.
            query.CommandText += $@"
                GROUP BY atendimento_delivery.id_atendimento_delivery,
                    atendimento.data_hora_abertura,
                    atendimento.numero_atendimento,
                    cliente.nome,
                    cliente.fone,
                    atendimento_delivery.logradouro,
                    atendimento_delivery.numero,
                    atendimento_delivery.bairro,
                    cidade.descricao,
                    atendimento_delivery.status,
                    pagamento.valor_total_a_pagar,
                    atendimento.id_atendimento,
                    atendimento_delivery.tipo_entrega,
                    atendimento_delivery_ifood_order.short_reference,
                    nfe.numero_nfe,
                    nfe.serie,
                    atendimento_delivery.data_hora_inicio_agendamento,
                    atendimento_delivery.data_hora_fim_agendamento,
                    caixa.id_caixa,
                    ordem_pagamento.id_ordem_pagamento,
                    ordem_pagamento.id_atendimento,
                    ordem_pagamento.id_pos,
                    ordem_pagamento.nome_pos,
                    ordem_pagamento.data_hora_criada,
                    ordem_pagamento.data_hora_finalizada,
                    pedido_resumo_catalogo.pedido,
                    atendimento_delivery_ifood_order.metadata,
                    lojas_online_canal_venda.nome";

            // Newest services come first.
            query.CommandText += $@"
                ORDER BY
                    atendimento.numero_atendimento DESC;";

            // The callback runs once per row. The fone column is read as a string array and only
            // its first element is kept. tipo_entrega is read twice: as description text for
            // entregaDisplayDelivery, and as the enum, where NULL or 1 gives EntregarNoEndereco
            // and any other value gives RetirarNoLocal.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(query, (dr =>
            {
                // The courier comes from the preloaded list, and Find returns null when no id
                // matches. The payment order is rebuilt from the aliased ordem_pagamento_ columns
                // only when its id is present. The catalog and iFood orders are deserialized from
                // their JSON columns when not null. idLojaTray is always passed as null here.
                deliveries.Add(new ClsAtendimentoDelivery(
                    dr.GetInt64(dr.GetOrdinal("id_atendimento_delivery")),
                    dr.GetInt64(dr.GetOrdinal("numero_atendimento")),
                    dr.GetDateTime(dr.GetOrdinal("data_hora_abertura")),
                    dr.IsDBNull(dr.GetOrdinal("nome")) ? String.Empty : dr.GetString(dr.GetOrdinal("nome")),
                    dr.IsDBNull(dr.GetOrdinal("fone")) ? String.Empty : ((string[])dr.GetValue(dr.GetOrdinal("fone")))?.FirstOrDefault()?.ToString(),
                    dr.IsDBNull(dr.GetOrdinal("logradouro")) ? String.Empty : dr.GetString(dr.GetOrdinal("logradouro")),
                    dr.IsDBNull(dr.GetOrdinal("numero")) ? String.Empty : dr.GetString(dr.GetOrdinal("numero")),
                    dr.IsDBNull(dr.GetOrdinal("bairro")) ? String.Empty : dr.GetString(dr.GetOrdinal("bairro")),
                    dr.IsDBNull(dr.GetOrdinal("descricao")) ? String.Empty : dr.GetString(dr.GetOrdinal("descricao")),
                    (EnumStatusAtendimentoDelivery)Enum.ToObject(typeof(EnumStatusAtendimentoDelivery), dr.GetInt32(dr.GetOrdinal("status"))),
                    dr.IsDBNull(dr.GetOrdinal("valor_total_a_pagar")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_total_a_pagar")),
                    dr.IsDBNull(dr.GetOrdinal("valor_total_pago")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_total_pago")),
                    dr.GetInt64(dr.GetOrdinal("id_atendimento")),
                    dr.IsDBNull(dr.GetOrdinal("complemento")) ? String.Empty : dr.GetString(dr.GetOrdinal("complemento")),
                    dr.IsDBNull(dr.GetOrdinal("obs")) ? String.Empty : dr.GetString(dr.GetOrdinal("obs")),
                    dr.IsDBNull(dr.GetOrdinal("tipo_entrega")) ? String.Empty : ((EnumTipoEntrega)dr.GetInt32(dr.GetOrdinal("tipo_entrega"))).ObterDescricao(),
                    dr.Get<string>("id_ifood"),
                    dr.Get("cancelado_ifood", false),
                    dr.Get("cancelado_lojas_online", false),
                    dr.Get<Guid?>("id_pedido_conecta_entregador"),
                    (EnumStatusPedidoConectaEntregador?)dr.Get<int?>("status_pedido_conecta_entregador"),
                    dr.Get<string>("link_localizacao_entregador"),
                    dr.Get<string>("short_reference"),
                    dr.Get<string>("integrador"),
                    (dr.IsDBNull(dr.GetOrdinal("tipo_entrega")) || (dr.GetInt32(dr.GetOrdinal("tipo_entrega")) as int?) == 1) ? EnumTipoEntrega.EntregarNoEndereco : EnumTipoEntrega.RetirarNoLocal,
                    dr.Get<long?>("id_pedido_tray"),
                    dr.Get<long?>("id_nfe_pedido_tray"),
                    dr.Get<int?>("numero_nfe"),
                    dr.Get<int?>("serie"),
                    dr.Get<DateTime?>("data_hora_inicio_agendamento"),
                    dr.Get<DateTime?>("data_hora_fim_agendamento"),
                    dr.Get<long?>("id_caixa"),
                    dr.IsNull("id_entregador") ? null : entregadores.Find(it => it.Id == dr.Get<long?>("id_entregador")),
                    dr.IsNull("ordem_pagamento_id_ordem_pagamento") ? null : new ClsOrdemPagamento(dr.Get("ordem_pagamento_id_ordem_pagamento", 0L), dr.Get("ordem_pagamento_id_atendimento", 0L), dr.Get("ordem_pagamento_id_pos", 0L), dr.Get<string>("ordem_pagamento_nome_pos"), dr.Get("ordem_pagamento_data_hora_criada", DateTime.MinValue), dr.Get<DateTime?>("ordem_pagamento_data_hora_finalizada")),
                    dr.IsNull("pedido") ? null : JsonConvert.DeserializeObject<ClsPedidoContract>(dr.Get<string>("pedido")),
                    dr.IsNull("metadata") ? null : JsonConvert.DeserializeObject<ClsOrderContract>(dr.Get<string>("metadata")),
                    idLojaTray: null,
                    idLojasOnline: dr.Get<string>("id_pedido_lojas_online")
                ));
            }), false);

            // Returns an empty list when no row matches.
            return deliveries;
        }

        #endregion
    }
}
