/*
 * Holds the delivery part of a service order (atendimento) and stores it in the PostgreSQL table
 * atendimento_delivery through the IDataTreatment contract. Each instance is tied to an owning
 * ClsAtendimentoFull, and assigning TipoEntrega or TaxaDelivery rewrites the owner's Pagamento fee
 * list, so the owner and its Pagamento must be set before those setters run. The constructors
 * assign fields directly and skip that fee logic, so loaded or cloned records keep their stored
 * fee untouched. Save and Update call Validar first and then write inside a transaction. The
 * static Tem* helpers report whether matching rows already exist, filtering on external order ids
 * or dates.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.AppEntregador.Enum;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Comercial.Atendimento;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Linq;


namespace JalneRo.Comercial.Delivery
{
    /// <summary>
    /// Informações de um atendimento de delivery
    /// </summary>
    public class ClsAtendimentoDeliveryFull : IDataTreatment
    {
        #region Atributos

        /// <summary>
        /// Database key of the delivery row; 0 means it was never saved (IsNovo), and Save replaces
        /// it with the id returned by the INSERT.
        /// </summary>
        private long _id = 0;
        /// <summary>
        /// A new delivery starts as Aberto; Validar checks this value against payment, schedule and
        /// delivery type before any write.
        /// </summary>
        private EnumStatusAtendimentoDelivery _status = EnumStatusAtendimentoDelivery.Aberto;
        /// <summary>
        /// Defaults to delivery at the address, which is the only type for which the TaxaDelivery
        /// getter exposes a fee.
        /// </summary>
        private EnumTipoEntrega _tipoEntrega = EnumTipoEntrega.EntregarNoEndereco;
        /// <summary>
        /// Parent service order; TaxaDelivery, NumeroAtendimentoDisplay, ClienteDisplay and
        /// PagoDisplay all dereference it, so it must be set through a constructor or SetOwner
        /// before they are used.
        /// </summary>
        private ClsAtendimentoFull _owner;
        /// <summary>
        /// Raw stored fee, kept even when the delivery type hides it; the TaxaDelivery getter masks
        /// it to null for any type other than EntregarNoEndereco.
        /// </summary>
        private ClsTaxaDelivery _taxaDelivery;
        private ClsTaxaDelivery _taxaDeliveryOld;
        private ClsAtendimentoDeliveryEndereco _enderecoDelivery;

        private string _idIfood;
        private long? _idPedidoTray;
        private long? _idLojaTray;
        private long? _idPedidoCatalogo;
        private string _idPedidoLojasOnline;
        private string _codigoPedidoCatalogo;
        private DateTime? _dataHoraInicioAgendamento;
        private DateTime? _dataHoraFimAgendamento;
        private ClsEntregador _entregador;
        private ClsIntermediador _intermediador;
        private Guid? _idPedidoConectaEntregador;
        private EnumStatusPedidoConectaEntregador? _statusPedidoConectaEntregador;
        private string _linkLocalizacaoEntregador;
        private bool _canceladoIFood;
        private bool _canceladoLojasOnline;
        private long? _idCupomCatalogo;
        private string _codigoCupomCatalogo;
        private string _descricaoCupomCatalogo;
        private bool? _isDescontoPercentualCupomCatalogo;
        private EnumAplicacaoCupom? _tipoAplicacaoCupomCatalogo;
        private decimal? _valorDescontoCupomCatalogo;

        #endregion

        #region Propriedades

        public string IdIfood { get => _idIfood; set { _idIfood = value; } }
        public long? IdPedidoTray { get => _idPedidoTray; set { _idPedidoTray = value; } }
        public long? IdLojaTray { get => _idLojaTray; set { _idLojaTray = value; } }
        public long? IdPedidoCatalogo { get => _idPedidoCatalogo; set => _idPedidoCatalogo = value; }
        public string CodigoPedidoCatalogo { get => _codigoPedidoCatalogo; set => _codigoPedidoCatalogo = value; }
        public string IdPedidoLojasOnline { get => _idPedidoLojasOnline; set => _idPedidoLojasOnline = value; }

        /// <summary>
        /// An order counts as iFood when it carries a non-blank iFood id; TipoEntrega uses this to
        /// clear the fee for such orders.
        /// </summary>
        public bool IsIFood { get => IdIfood.NotIsNullOrWhiteSpace(); }
        public bool IsLojasOnline { get => IdPedidoLojasOnline.NotIsNullOrWhiteSpace(); }
        /// <summary>
        /// When IdPedidoTray is null, ToString on the empty nullable returns an empty string, so
        /// this is false; any stored value, including 0, makes it true.
        /// </summary>
        public bool IsTray { get => IdPedidoTray.ToString().NotIsNullOrWhiteSpace(); }
        /// <summary>
        /// Catalog orders are recognised only by having an id; this flag makes the TipoEntrega
        /// setter keep the current fee instead of choosing one.
        /// </summary>
        public bool IsPedidoCatalogo { get => IdPedidoCatalogo.HasValue; }
        /// <summary>
        /// Throws when no owner is set, because _owner is dereferenced without a null check.
        /// </summary>
        public string NumeroAtendimentoDisplay { get => _owner.NumeroAtendimento.ToString(); }
        public string ClienteDisplay { get => _owner.ClienteDisplay; }
        public EnumStatusAtendimentoDelivery Status
        {
            get => _status;
            set
            {
                _status = value;

            }
        }
        /// <summary>
        /// Human-readable status text taken from the enum description; Validar embeds it in its
        /// mismatch error message.
        /// </summary>
        public string StatusDisplay { get => ClsEnums.ObterDescricao(Status); }

        public EnumTipoEntrega TipoEntrega
        {
            get => _tipoEntrega;
            // Changing the delivery type also re-evaluates the fee, which in turn rewrites the
            // owner's fee list and resynchronises payment items.
            set
            {
                // The field is updated before the fee is assigned on purpose: the TaxaDelivery
                // getter read by the setter already sees the new type, so switching to pickup
                // leaves every fee cancelled.
                _tipoEntrega = value;

                //Definindo a taxa de acordo com a entrega
                if (_tipoEntrega != EnumTipoEntrega.EntregarNoEndereco || IsPedidoCatalogo)
                {
                    // Reassigning the current fee to itself still runs the setter, which cancels
                    // all fees and reactivates only the matching one when the type is delivery at
                    // the address.
                    TaxaDelivery = _taxaDelivery;
                }
                else if (IsIFood)
                {
                    // iFood orders carry no local delivery fee here, so all owner fees end up
                    // cancelled.
                    TaxaDelivery = null;
                }
                else
                {
                    // Picks the cheapest entry of the owner's fee list; if that entry's service
                    // fee is not a ClsTaxaDelivery the cast yields null, and an empty list also
                    // gives null, leaving every fee cancelled.
                    TaxaDelivery = _owner.Pagamento.Taxas.OrderBy(it => it.Valor).FirstOrDefault()?.TaxaServico as ClsTaxaDelivery;
                }
            }
        }
        public string TipoEntregaDisplay { get => ClsEnums.ObterDescricao(TipoEntrega); }
        public ClsAtendimentoDeliveryEndereco EnderecoDelivery { get => _enderecoDelivery; set { _enderecoDelivery = value; } }
        /// <summary>
        /// These address helpers return an empty string when there is no delivery address, but they
        /// still expect Endereco itself to be present.
        /// </summary>
        public string EnderecoDeliveryLogradouro { get => EnderecoDelivery?.Endereco.Logradouro ?? ""; }
        public string EnderecoDeliveryNumero { get => EnderecoDelivery?.Endereco.Numero ?? ""; }
        public string EnderecoDeliveryBairro { get => EnderecoDelivery?.Endereco.Bairro ?? ""; }
        public string EnderecoDeliveryComplemento { get => EnderecoDelivery?.Endereco.Complemento ?? ""; }
        public string EnderecoDeliveryCidade { get => EnderecoDelivery?.Endereco.Cidade?.DescricaoCidade ?? ""; }
        /// <summary>
        /// True only when the owner's payment reports exactly zero left to pay; a missing Pagamento
        /// compares null with 0 and gives false, so Validar then refuses to finalise.
        /// </summary>
        public bool PagoDisplay => _owner.Pagamento?.ValorFaltaPagar == 0;


        /// <summary>
        /// Delivery fee shown and saved for this order; reading depends on TipoEntrega, and writing
        /// keeps the owner's payment fee list in step with it.
        /// </summary>
        public ClsTaxaDelivery TaxaDelivery
        {
            get
            {
                // Pickup or other non-address types always read as no fee, even when _taxaDelivery
                // still holds one; Save and Update therefore store a null fee id for them.
                return TipoEntrega != EnumTipoEntrega.EntregarNoEndereco ? null : _taxaDelivery;
            }
            set
            {
                // Stored first so the getter in the check below reflects the new value combined
                // with the current TipoEntrega.
                _taxaDelivery = value;

                #region Inicializando as taxas de maneira segura e clara
                // Every fee on the owner's payment is cancelled first, so at most one fee stays
                // active after this setter.
                _owner.Pagamento.Taxas.ForEach(it => it.Cancelado = true);

                // The getter is used rather than the raw value, so a fee assigned while the type
                // is pickup leaves all fees cancelled; an empty fee list also skips reactivation.
                if (TaxaDelivery != null && _owner.Pagamento.Taxas.Any())
                {
                    // Fees are matched by service fee id; when the chosen delivery fee has no
                    // entry in the owner's list, the whole assignment fails with this exception
                    // after all fees were already cancelled.
                    var taxa = _owner.Pagamento.Taxas.FirstOrDefault(it => it.TaxaServico.GetId() == TaxaDelivery.GetId()) ?? throw new Exception("Taxa não encontrada.");

                    taxa.Cancelado = false;
                }
                #endregion

                // Runs after the cancel/reactivate pass so the payment items reflect the final
                // active fee.
                _owner.Pagamento.SincronizarProdutos();
            }
        }
        /// <summary>
        /// Amount of the active delivery fee, 0 when there is none or the type is not delivery at
        /// the address.
        /// </summary>
        public decimal ValorTaxaDelivery { get => TaxaDelivery?.Valor ?? 0; }
        public bool IsNovo { get => GetId() == 0; }
        public DateTime? DataHoraInicioAgendamento { get => _dataHoraInicioAgendamento; set => _dataHoraInicioAgendamento = value; }
        public DateTime? DataHoraFimAgendamento { get => _dataHoraFimAgendamento; set => _dataHoraFimAgendamento = value; }
        /// <summary>
        /// A delivery counts as scheduled only by its start time; the end time is stored but not
        /// used in any check here.
        /// </summary>
        public bool IsPedidoAgendado { get => DataHoraInicioAgendamento.HasValue; }
        public ClsEntregador Entregador { get => _entregador; set => _entregador = value; }
        public ClsIntermediador Intermediador { get => _intermediador; set => _intermediador = value; }
        public Guid? IdPedidoConectaEntregador { get => _idPedidoConectaEntregador; set { _idPedidoConectaEntregador = value; } }
        public EnumStatusPedidoConectaEntregador? StatusPedidoConectaEntregador { get => _statusPedidoConectaEntregador; set { _statusPedidoConectaEntregador = value; } }
        public string LinkLocalizacaoEntregador { get => _linkLocalizacaoEntregador; set { _linkLocalizacaoEntregador = value; } }
        public bool CanceladoIFood { get => _canceladoIFood; set => _canceladoIFood = value; }
        public bool CanceladoLojasOnline { get => _canceladoLojasOnline; set => _canceladoLojasOnline = value; }
        public long? IdCupomCatalogo { get => _idCupomCatalogo; set => _idCupomCatalogo = value; }
        public string CodigoCupomCatalogo { get => _codigoCupomCatalogo; set => _codigoCupomCatalogo = value; }
        public string DescricaoCupomCatalogo
        {
            // Reads the description from the coupon configuration on each call instead of from the
            // stored field; with no coupon id it returns an empty string, and it returns null when
            // the lookup finds nothing.
            get
            {
                if (IdCupomCatalogo != null)
                {
                    return ClsConfigCupomDesconto.Get(IdCupomCatalogo.Value)?.FirstOrDefault()?.DescricaoCupom;
                };
                return "";
            }
            set => _descricaoCupomCatalogo = value;
        }
        public bool? IsDescontoPercentualCupomCatalogo { get => _isDescontoPercentualCupomCatalogo; set => _isDescontoPercentualCupomCatalogo = value; }
        public EnumAplicacaoCupom? TipoAplicacaoCupomCatalogo { get => _tipoAplicacaoCupomCatalogo; set => _tipoAplicacaoCupomCatalogo = value; }
        public decimal? ValorDescontoCupomCatalogo { get => _valorDescontoCupomCatalogo; set => _valorDescontoCupomCatalogo = value; }



        #endregion

        #region Construtores

        /// <summary>
        /// Minimal constructor for a new delivery: id stays 0, status Aberto and type
        /// EntregarNoEndereco, with no fee or address until they are assigned.
        /// </summary>
        public ClsAtendimentoDeliveryFull(ClsAtendimentoFull owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Loading constructor that sets every field directly, bypassing the TipoEntrega and
        /// TaxaDelivery setters, so building an object does not cancel or reactivate fees on the
        /// owner's payment.
        /// </summary>
        public ClsAtendimentoDeliveryFull(long id, ClsAtendimentoFull owner, EnumStatusAtendimentoDelivery status, EnumTipoEntrega entrega, ClsTaxaDelivery taxaDelivery, ClsAtendimentoDeliveryEndereco enderecoDelivery,
            string idIfood, long? idPedidoTray, long? idPedidoCatalogo, string codigoPedidoCatalogo, DateTime? dataHoraInicioAgendamento, DateTime? dataHoraFimAgendamento, ClsEntregador entregador, ClsIntermediador pIntermediador,
            long? idLojaTray,  string idPedidoLojasOnline, Guid? idPedidoAppEntregador, string linkLocalizacaoEntregador, EnumStatusPedidoConectaEntregador? statusPedidoConectaEntregador,
            bool canceladoIFood, bool canceladoLojasOnline, long? idCupomCatalogo, string codigoCupomCatalogo, bool? descontoPercentualCupomCatalogo,
            EnumAplicacaoCupom? aplicacaoCupomCatalogo, decimal? valorCupomCatalogo)
        {
            _id = id;
            _owner = owner;
            _status = status;
            _tipoEntrega = entrega;
            _taxaDelivery = taxaDelivery;
            _enderecoDelivery = enderecoDelivery;
            _idIfood = idIfood;
            _idPedidoTray = idPedidoTray;
            _idPedidoCatalogo = idPedidoCatalogo;
            _codigoPedidoCatalogo = codigoPedidoCatalogo;
            _dataHoraInicioAgendamento = dataHoraInicioAgendamento;
            _dataHoraFimAgendamento = dataHoraFimAgendamento;
            _entregador = entregador;
            _intermediador = pIntermediador;
            _idLojaTray = idLojaTray;
            _idPedidoLojasOnline = idPedidoLojasOnline;
            _idPedidoConectaEntregador = idPedidoAppEntregador;
            _linkLocalizacaoEntregador = linkLocalizacaoEntregador;
            _statusPedidoConectaEntregador = statusPedidoConectaEntregador;
            _canceladoIFood = canceladoIFood;
            _canceladoLojasOnline = canceladoLojasOnline;
            _idCupomCatalogo = idCupomCatalogo;
            _codigoCupomCatalogo = codigoCupomCatalogo;
            _isDescontoPercentualCupomCatalogo = descontoPercentualCupomCatalogo;
            _tipoAplicacaoCupomCatalogo = aplicacaoCupomCatalogo;
            _valorDescontoCupomCatalogo = valorCupomCatalogo;
        }
        #endregion

        #region Métodos

        public ClsAtendimentoFull GetOwner()
        {
            return _owner;
        }
        /// <summary>
        /// Lets a delivery be moved to another service order; the fee setters and display
        /// properties use whatever owner is set at call time.
        /// </summary>
        public void SetOwner(ClsAtendimentoFull pOwner)
        {
            _owner = pOwner;
        }

        /// <summary>
        /// Faz algumas validações para evitar erros
        /// </summary>
        private void Validar()
        {
            if (_owner == null)
            {
                throw new Exception("Atendimento não informado para o módulo delivery.");
            }

            // A delivery can only be Finalizado when PagoDisplay is true, that is when the owner's
            // payment reports exactly zero outstanding.
            if (!PagoDisplay && _status == EnumStatusAtendimentoDelivery.Finalizado)
            {
                throw new Exception("Não é possível finalizar um delivery que ainda não foi pago.");
            }

            // Dispatch statuses are refused for scheduled orders whose start is still in the
            // future; for example, a start at 18:00 checked at 17:30 throws, while the same check
            // at 18:05 passes.
            if ((Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega || Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar) && IsPedidoAgendado && DataHoraInicioAgendamento > DateTime.Now)
            {
                throw new Exception("Não é possível despachar um delivery agendado antes do tempo previsto.");
            }

            // Status must agree with the delivery type: SaiuParaEntrega is invalid for pickup, and
            // ProntoParaRetirar is invalid for delivery at the address.
            if ((Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && TipoEntrega == EnumTipoEntrega.RetirarNoLocal) || (Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar && TipoEntrega == EnumTipoEntrega.EntregarNoEndereco))
            {
                throw new Exception($"Atendimento a '{TipoEntregaDisplay}' não pode estar no status '{StatusDisplay}'");
            }
        }

        /// <summary>
        /// Retorna o id do atendimento
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Método utilizado para salvar um novo registro de atendimento delivery
        /// </summary>
        public void Save(IFenvoVexDB database = null)
        {
            // Validation runs before the connection is obtained, so an invalid object never opens
            // a transaction.
            Validar();
            database ??= ClsBDPostgreSQL.GetInstancia();

            // The INSERT runs inside the transaction callback and uses the handle b to return the
            // new key.
            database.ExecutaTransacao(b =>
            {
                NpgsqlCommand cmd = new NpgsqlCommand(@"
                    INSERT INTO atendimento_delivery(
                        status, 
                        tipo_entrega, 
                        id_config_taxa_servico, 
                        id_cliente_endereco, 
                        id_cidade, 
                        logradouro, 
                        numero, 
                        complemento, 
                        bairro, 
                        cep, 
                        ponto_referencia, 
                        email, 
                        site,
                        id_pedido_tray,
                        id_loja_tray,
                        id_pedido_catalogo,
                        codigo_pedido_catalogo,
                        data_hora_inicio_agendamento,
                        data_hora_fim_agendamento,
                        id_entregador,
                        id_intermediador,
                        id_pedido_lojas_online,
                        id_pedido_conecta_entregador,
                        link_localizacao_entregador,
                        status_pedido_conecta_entregador,
                        cancelado_ifood,
                        cancelado_lojas_online,
                        id_config_cupom_desconto,
                        codigo_cupom,
                        desconto_percentual_cupom,
                        tipo_aplicacao_cupom,
                        valor_desconto_aplicado_cupom
                    ) VALUES (
                        @status, 
                        @tipo_entrega, 
                        @id_config_taxa_servico, 
                        @id_cliente_endereco, 
                        @id_cidade, 
                        @logradouro, 
                        @numero, 
                        @complemento, 
                        @bairro, 
                        @cep, 
                        @ponto_referencia, 
                        @email, 
                        @site,
                        @id_pedido_tray,
                        @id_loja_tray,
                        @id_pedido_catalogo,
                        @codigo_pedido_catalogo,
                        @data_hora_inicio_agendamento,
                        @data_hora_fim_agendamento,
                        @id_entregador,
                        @id_intermediador,
                        @id_pedido_lojas_online,
                        @id_pedido_conecta_entregador,
                        @link_localizacao_entregador,
                        @status_pedido_conecta_entregador,
                        @cancelado_ifood,
                        @cancelado_lojas_online,
                        @id_config_cupom_desconto,
                        @codigo_cupom,
                        @desconto_percentual_cupom,
                        @tipo_aplicacao_cupom,
                        @valor_desconto_aplicado_cupom
                    ) 
                    RETURNING id_atendimento_delivery;");

                // Enums are stored as their integer values.
                cmd.Parameters.AddWithNullableValue("@status", (int)Status);
                cmd.Parameters.AddWithNullableValue("@tipo_entrega", (int)TipoEntrega);
                // Goes through the TaxaDelivery getter, so pickup orders store a null fee id even
                // when a fee object is held.
                cmd.Parameters.AddWithNullableValue("@id_config_taxa_servico", TaxaDelivery?.GetId());
                // An address id of 0 is written as null, so an address typed in for this order is
                // stored only through the column values below; a missing address also gives null.
                cmd.Parameters.AddWithNullableValue("@id_cliente_endereco", EnderecoDelivery != null && EnderecoDelivery.IdClienteEndereco == 0 ? null : EnderecoDelivery?.IdClienteEndereco);
                // Unlike the other address lines, Cidade is dereferenced without a null check
                // here.
                cmd.Parameters.AddWithNullableValue("@id_cidade", EnderecoDelivery?.Endereco.Cidade.GetId());
                cmd.Parameters.AddWithNullableValue("@logradouro", EnderecoDelivery?.Endereco.Logradouro);
                cmd.Parameters.AddWithNullableValue("@numero", EnderecoDelivery?.Endereco.Numero);
                cmd.Parameters.AddWithNullableValue("@complemento", EnderecoDelivery?.Endereco.Complemento);
                cmd.Parameters.AddWithNullableValue("@bairro", EnderecoDelivery?.Endereco.Bairro);
                // A blank CEP is saved as null rather than as an empty string.
                cmd.Parameters.AddWithNullableValue("@cep", EnderecoDelivery?.Endereco.CEP.IsNullOrWhiteSpace() == true ? null : EnderecoDelivery?.Endereco.CEP);
                cmd.Parameters.AddWithNullableValue("@ponto_referencia", EnderecoDelivery?.Endereco.PontoReferencia);
                cmd.Parameters.AddWithNullableValue("@email", EnderecoDelivery?.Endereco.Email);
                cmd.Parameters.AddWithNullableValue("@site", EnderecoDelivery?.Endereco.Site);
                cmd.Parameters.AddWithNullableValue("@id_pedido_tray", IdPedidoTray);
                cmd.Parameters.AddWithNullableValue("@id_loja_tray", IdLojaTray);
                cmd.Parameters.AddWithNullableValue("@id_pedido_catalogo", IdPedidoCatalogo);
                // Blank catalog codes are normalised to null, matching the CEP handling above.
                cmd.Parameters.AddWithNullableValue("@codigo_pedido_catalogo", CodigoPedidoCatalogo.NotIsNullOrWhiteSpace() ? CodigoPedidoCatalogo : null);
                cmd.Parameters.AddWithNullableValue("@data_hora_inicio_agendamento", DataHoraInicioAgendamento);
                cmd.Parameters.AddWithNullableValue("@data_hora_fim_agendamento", DataHoraFimAgendamento);
                cmd.Parameters.AddWithNullableValue("@id_entregador", Entregador?.Id);
                cmd.Parameters.AddWithNullableValue("@id_intermediador", Intermediador?.Id);
                cmd.Parameters.AddWithNullableValue("@id_pedido_lojas_online", IdPedidoLojasOnline);
                cmd.Parameters.AddWithNullableValue("@id_pedido_conecta_entregador", IdPedidoConectaEntregador);
                cmd.Parameters.AddWithNullableValue("@link_localizacao_entregador", LinkLocalizacaoEntregador);
                cmd.Parameters.AddWithNullableValue("@status_pedido_conecta_entregador", StatusPedidoConectaEntregador);
                cmd.Parameters.AddWithNullableValue("@cancelado_ifood", CanceladoIFood);
                cmd.Parameters.AddWithNullableValue("@cancelado_lojas_online", CanceladoLojasOnline);
                cmd.Parameters.AddWithNullableValue("@id_config_cupom_desconto", IdCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@codigo_cupom", CodigoCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@desconto_percentual_cupom", IsDescontoPercentualCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@tipo_aplicacao_cupom", (int?)TipoAplicacaoCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@valor_desconto_aplicado_cupom", ValorDescontoCupomCatalogo);
                // RETURNING hands back the generated key, which becomes this object's id and turns
                // IsNovo false.
                _id = (long)b.ExecutaQueryScalar(cmd);
            });
        }

        //Roda uma chamando de atualização de tudo que pode mudar no atendimento delivery
        public void Update(ClsAtendimentoDeliveryFull pAtendimentoDelivery, IFenvoVexDB database = null)
        {

            // Validation applies to the incoming object, not to the current one.
            pAtendimentoDelivery.Validar();
            database ??= ClsBDPostgreSQL.GetInstancia();

            database.ExecutaTransacao(b =>
            {
                NpgsqlCommand cmd = new NpgsqlCommand(@"
                    UPDATE
                        atendimento_delivery
                    SET
                        status = @status,
                        tipo_entrega = @tipo_entrega, 
                        id_config_taxa_servico = @id_config_taxa_servico,
                        id_cliente_endereco = @id_cliente_endereco,
                        id_cidade = @id_cidade,
                        logradouro = @logradouro,
                        numero = @numero,
                        complemento = @complemento, 
                        bairro = @bairro, 
                        cep = @cep, 
                        ponto_referencia = @ponto_referencia, 
                        email = @email, 
                        site = @site,
                        id_pedido_tray = @id_pedido_tray,
                        id_loja_tray = @id_loja_tray,
                        id_pedido_catalogo = @id_pedido_catalogo,
                        codigo_pedido_catalogo = @codigo_pedido_catalogo,
                        data_hora_inicio_agendamento = @data_hora_inicio_agendamento,
                        data_hora_fim_agendamento = @data_hora_fim_agendamento,
                        id_entregador = @id_entregador,
                        id_intermediador = @id_intermediador,
                        id_pedido_lojas_online = @id_pedido_lojas_online,
                        id_pedido_conecta_entregador = @id_pedido_conecta_entregador,
                        link_localizacao_entregador = @link_localizacao_entregador,
                        status_pedido_conecta_entregador = @status_pedido_conecta_entregador,
                        cancelado_ifood = @cancelado_ifood,
                        cancelado_lojas_online = @cancelado_lojas_online,
                        id_config_cupom_desconto = @id_config_cupom_desconto,
                        codigo_cupom = @codigo_cupom,
                        desconto_percentual_cupom = @desconto_percentual_cupom,
                        tipo_aplicacao_cupom = @tipo_aplicacao_cupom,
                        valor_desconto_aplicado_cupom = @valor_desconto_aplicado_cupom
                    WHERE
                        id_atendimento_delivery = @id_atendimento_delivery
                ");


                cmd.Parameters.AddWithNullableValue("@status", (int)pAtendimentoDelivery.Status);
                cmd.Parameters.AddWithNullableValue("@tipo_entrega", (int)pAtendimentoDelivery.TipoEntrega);
                // As in Save, the fee id follows the argument's TaxaDelivery getter and is null
                // whenever its delivery type is not delivery at the address.
                cmd.Parameters.AddWithNullableValue("@id_config_taxa_servico", pAtendimentoDelivery.TaxaDelivery?.GetId());
                // Same rule as Save: an address id of 0 or a missing address both become null.
                cmd.Parameters.AddWithNullableValue("@id_cliente_endereco", pAtendimentoDelivery.EnderecoDelivery != null && pAtendimentoDelivery.EnderecoDelivery.IdClienteEndereco == 0 ? null : pAtendimentoDelivery.EnderecoDelivery?.IdClienteEndereco);
                cmd.Parameters.AddWithNullableValue("@id_cidade", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Cidade?.GetId());
                cmd.Parameters.AddWithNullableValue("@logradouro", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Logradouro);
                cmd.Parameters.AddWithNullableValue("@numero", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Numero);
                cmd.Parameters.AddWithNullableValue("@complemento", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Complemento);
                cmd.Parameters.AddWithNullableValue("@bairro", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Bairro);
                // A blank CEP is written as null, as on insert.
                cmd.Parameters.AddWithNullableValue("@cep", pAtendimentoDelivery.EnderecoDelivery?.Endereco.CEP.IsNullOrWhiteSpace() == true ? null : pAtendimentoDelivery.EnderecoDelivery?.Endereco.CEP);
                cmd.Parameters.AddWithNullableValue("@ponto_referencia", pAtendimentoDelivery.EnderecoDelivery?.Endereco.PontoReferencia);
                cmd.Parameters.AddWithNullableValue("@email", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Email);
                cmd.Parameters.AddWithNullableValue("@site", pAtendimentoDelivery.EnderecoDelivery?.Endereco.Site);
                //UPDATE WHERE
                cmd.Parameters.AddWithNullableValue("@id_atendimento_delivery", GetId());
                cmd.Parameters.AddWithNullableValue("@id_pedido_tray", pAtendimentoDelivery.IdPedidoTray);
                cmd.Parameters.AddWithNullableValue("@id_loja_tray", pAtendimentoDelivery.IdLojaTray);
                cmd.Parameters.AddWithNullableValue("@id_pedido_catalogo", pAtendimentoDelivery.IdPedidoCatalogo);
                // Blank catalog codes become null, as on insert.
                cmd.Parameters.AddWithNullableValue("@codigo_pedido_catalogo", pAtendimentoDelivery.CodigoPedidoCatalogo.NotIsNullOrWhiteSpace() ? pAtendimentoDelivery.CodigoPedidoCatalogo : null);
                cmd.Parameters.AddWithNullableValue("@data_hora_inicio_agendamento", pAtendimentoDelivery.DataHoraInicioAgendamento);
                cmd.Parameters.AddWithNullableValue("@data_hora_fim_agendamento", pAtendimentoDelivery.DataHoraFimAgendamento);
                cmd.Parameters.AddWithNullableValue("@id_entregador", pAtendimentoDelivery.Entregador?.Id);
                cmd.Parameters.AddWithNullableValue("@id_intermediador", pAtendimentoDelivery.Intermediador?.Id);
                cmd.Parameters.AddWithNullableValue("@id_pedido_lojas_online", pAtendimentoDelivery.IdPedidoLojasOnline);
                cmd.Parameters.AddWithNullableValue("@id_pedido_conecta_entregador", pAtendimentoDelivery.IdPedidoConectaEntregador);
                cmd.Parameters.AddWithNullableValue("@link_localizacao_entregador", pAtendimentoDelivery.LinkLocalizacaoEntregador);
                // The nullable enum is converted to a nullable long so a missing status is written
                // as null.
                cmd.Parameters.AddWithNullableValue("@status_pedido_conecta_entregador", pAtendimentoDelivery.StatusPedidoConectaEntregador == null ? null : (long?)pAtendimentoDelivery.StatusPedidoConectaEntregador);
                cmd.Parameters.AddWithNullableValue("@cancelado_ifood", pAtendimentoDelivery.CanceladoIFood);
                cmd.Parameters.AddWithNullableValue("@cancelado_lojas_online", pAtendimentoDelivery.CanceladoLojasOnline);
                cmd.Parameters.AddWithNullableValue("@id_config_cupom_desconto", IdCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@codigo_cupom", CodigoCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@desconto_percentual_cupom", IsDescontoPercentualCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@tipo_aplicacao_cupom", (int?)TipoAplicacaoCupomCatalogo);
                cmd.Parameters.AddWithNullableValue("@valor_desconto_aplicado_cupom", ValorDescontoCupomCatalogo);

                // The statement is run through the database object captured by the callback rather
                // than the transaction handle b.
                database.ExecutaQuery(cmd);
            });
        }

        /// <summary>
        /// Deletes the row with this instance's id through the shared PostgreSQL instance; an
        /// unsaved object (id 0) targets id 0.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM atendimento_delivery WHERE id_atendimento_delivery = @id_atendimento_delivery;");
                cmd.Parameters.AddWithNullableValue("@id_atendimento_delivery", GetId());

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            });
        }

        /// <summary>
        /// True when an active service order already holds this Tray order for this store; both ids
        /// must match, and inactive service orders are ignored through the join on atendimento.
        /// </summary>
        public static bool TemPedidoTray(long idPedidoTray, long idLojaTray)
        {
            bool retorno = false;

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_atendimento_delivery 
                    FROM 
                        atendimento_delivery 
                        INNER JOIN atendimento using(id_atendimento_delivery)
                    WHERE 
                        id_pedido_tray = @id_pedido_tray
                        AND id_loja_tray = @id_loja_tray
                        AND NOT inativo;"))
            {
                cmd.Parameters.AddWithNullableValue("@id_pedido_tray", idPedidoTray);
                cmd.Parameters.AddWithNullableValue("@id_loja_tray", idLojaTray);

                // Only the presence of rows matters; the returned ids are never read.
                using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    if (dr.HasRows) retorno = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same check for a Lojas Online order id, using SELECT EXISTS so the scalar result is
        /// always a boolean that can be cast directly.
        /// </summary>
        public static bool TemPedidoLojasOnline(string idPedidoLojasOnline)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT EXISTS(
                    SELECT FROM atendimento_delivery 
                    INNER JOIN atendimento using(id_atendimento_delivery)
                    WHERE 
                        id_pedido_lojas_online = @id_pedido_lojas_online
                        AND NOT inativo);");

            // AddWithValue is used here instead of AddWithNullableValue, as in TemPedidoCatalogo
            // and TemNFeTray.
            cmd.Parameters.AddWithValue("@id_pedido_lojas_online", idPedidoLojasOnline);

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// True when an active service order already holds this catalog order id; inactive service
        /// orders are excluded.
        /// </summary>
        public static bool TemPedidoCatalogo(long idPedidoCatalogo)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT FROM atendimento_delivery INNER JOIN atendimento using (id_atendimento_delivery) WHERE id_pedido_catalogo = @id_pedido_catalogo AND NOT inativo);");

            cmd.Parameters.AddWithValue("@id_pedido_catalogo", idPedidoCatalogo);

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// True when the given delivery row has a Tray NF-e id recorded; no join is made, so the
        /// service order's inactive flag is not considered.
        /// </summary>
        public static bool TemNFeTray(long idAtendimentoDelivery)
        {
            bool retorno = false;

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT 
                    id_atendimento_delivery 
                    FROM atendimento_delivery 
                    WHERE id_atendimento_delivery = @id_atendimento_delivery 
                    AND id_nfe_pedido_tray IS NOT NULL;
                "))
            {
                cmd.Parameters.AddWithValue("@id_atendimento_delivery", idAtendimentoDelivery);

                using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    if (dr.HasRows) retorno = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// True when any service order with a delivery was opened after the cutoff of now minus
        /// dias days; with the default 30, an order opened 29 days ago counts and one opened 31
        /// days ago does not.
        /// </summary>
        public static bool TemDelivery(int dias = 30, NpgsqlConnection connection = null)
        {
            bool retorno = false;

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT 
                        id_atendimento
                    FROM 
                        atendimento
                    WHERE 
                        id_atendimento_delivery IS NOT NULL
                        AND data_hora_abertura > @data_hora_abertura;")
            )
            {
                // The optional connection is attached to the command before it is handed to the
                // shared database instance.
                cmd.Connection = connection;
                // The cutoff uses local time; a negative dias puts the cutoff in the future.
                cmd.Parameters.AddWithValue("@data_hora_abertura", DateTime.Now.AddDays(-dias));

                using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
                {
                    if (dr.HasRows) retorno = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Interface entry point; the new object must be a ClsAtendimentoDeliveryFull or the cast
        /// throws InvalidCastException, and the shared database instance is used.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsAtendimentoDeliveryFull)pNovoObjeto);
        }

        /// <summary>
        /// Interface entry point that saves with the shared PostgreSQL instance.
        /// </summary>
        void IDataTreatment.Save()
        {
            Save();
        }

        /// <summary>
        /// Builds a copy bound to another owner through the loading constructor, so fees on the new
        /// owner are not touched; referenced objects such as the fee, address, courier and
        /// intermediary are the same instances as in the source.
        /// </summary>
        public ClsAtendimentoDeliveryFull Clone(ClsAtendimentoFull owner)
        {
            return new ClsAtendimentoDeliveryFull(_id, owner, _status, _tipoEntrega, _taxaDelivery, _enderecoDelivery, _idIfood,
                _idPedidoTray, _idPedidoCatalogo, _codigoPedidoCatalogo, _dataHoraInicioAgendamento, _dataHoraFimAgendamento, _entregador, _intermediador,
                _idLojaTray, _idPedidoLojasOnline, _idPedidoConectaEntregador, _linkLocalizacaoEntregador, _statusPedidoConectaEntregador, _canceladoIFood, _canceladoLojasOnline, _idCupomCatalogo,
                _codigoCupomCatalogo, _isDescontoPercentualCupomCatalogo, _tipoAplicacaoCupomCatalogo, _valorDescontoCupomCatalogo);
        }

        #endregion
    }
}
