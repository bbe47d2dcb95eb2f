/*
 * Turns one iFood order contract into an import card and builds the display strings for creation
 * time, expected time, address, delivery type and items from it. The attendance record is built
 * from the order on first use by the sync object and then cached. Confirmar saves a clone of that
 * record in a database transaction, links its delivery to the iFood order id and then reports the
 * confirmation to iFood. Cancelar first checks that the order was not imported, then opens a
 * reason dialog. Confirmado and Cancelado are kept as opposites, and Resolvido becomes true once
 * either one is set.
 */
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Comercial.Atendimento;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Windows.Forms;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples
{
    internal class ClsIFoodPedidoSimple : IImportacaoPedidoCard
    {
        public EnumTipoIntegrador TipoIntegrador => EnumTipoIntegrador.IFood;

        private ClsOrderSync _orderSync;
        private ClsIFoodBuscaOrderRepository _buscaIfood;
        private ClsIFoodAtendimentoRepository _atendimentoRepository;
        private ClsIFoodAtendimentoDeliveryIfoodReferenceRepository _referenceRepository;

        private JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsOrderContract _order;
        private ClsAtendimentoFull _atendimento;
        private string _idOrderIFood;
        private string _idIFood;
        private bool _confirmado;
        private bool _cancelado;
        
        public bool TemEntregaRetiradaPrevista { get => true; }
        public string IdPedido { get => IdOrderIFood; }
        public

        JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsOrderContract Order
        {
            get => _order;
            set => _order = value;
        }

        public string IdOrderIFood
        {
            get => _idOrderIFood;
            set => _idOrderIFood = value;
        }

        public string IdIFood
        {
            get => _idIFood;
            set => _idIFood = value;
        }

        /// <summary>
        /// After any assignment to either flag exactly one of the two is true, and setting one to
        /// false makes the other true. Only a new instance has both false, which is the state
        /// Resolvido treats as still open.
        /// </summary>
        public bool Confirmado
        {
            get => _confirmado;
            set
            {
                _confirmado = value;
                _cancelado = !value;
            }
        }

        public bool Cancelado
        {
            get => _cancelado;
            set
            {
                _cancelado = value;
                _confirmado = !value;
            }
        }
        /// <summary>
        /// Parses the order's CreatedAt text and converts it to local time. The result is null when
        /// Order or CreatedAt is null, and DateTime.Parse throws FormatException on text it cannot
        /// read.
        /// </summary>
        public DateTime? DataHoraCriado 
            => Order
                ?.CreatedAt?.Let(it => DateTime.Parse(it).ToLocalTime());

        /// <summary>
        /// The month abbreviation follows the current culture. An empty string stands for a missing
        /// creation time.
        /// </summary>
        public string DataHoraCriadoDisplay => DataHoraCriado?.ToString("dd MMM HH:mm") ?? "";

        /// <summary>
        /// Delivery orders read DeliveryDateTime, which is already a date value. Pickup orders,
        /// INDOOR included, parse the TakeoutDateTime string. Dine-in orders, and orders without
        /// the needed data, give an empty string.
        /// </summary>
        public string DataHoraEntregaPrevistaDisplay => TipoEntrega == EnumTipoEntrega.EntregarNoEndereco && Order?.Delivery?.DeliveryDateTime != null
                            ? Order.Delivery.DeliveryDateTime.ToLocalTime().ToString("HH:mm") 
                            : TipoEntrega == EnumTipoEntrega.RetirarNoLocal && Order?.Takeout?.TakeoutDateTime != null 
                                ? DateTime.Parse(Order.Takeout.TakeoutDateTime).ToLocalTime().ToString("HH:mm") 
                                : "";
        /// <summary>
        /// Joins the street, number, postal code, city and state. A reference that is not blank is
        /// appended right after the state with no space before the dash. Non-delivery orders give
        /// an empty string.
        /// </summary>
        public string EnderecoDisplay => TipoEntrega == EnumTipoEntrega.EntregarNoEndereco && Order?.Delivery?.DeliveryAddress != null
                            ? Order.Delivery.DeliveryAddress.StreetName + ", " +
                                Order.Delivery.DeliveryAddress.StreetNumber + " - CEP " +
                                Order.Delivery.DeliveryAddress.PostalCode + " - " +
                                Order.Delivery.DeliveryAddress.City + "/" +
                                Order.Delivery.DeliveryAddress.State +
                                (Order.Delivery.DeliveryAddress.Reference.NotIsNullOrWhiteSpace() ? "- Referência: " + Order.Delivery.DeliveryAddress.Reference : "")
                            : "";
        public string PedidoDisplay => TipoIntegrador.GetDescription() + " - Pedido #" +
                                      Order?.DisplayId + " - " + DataHoraCriadoDisplay;
        public string ClienteDisplay => Order?.Customer?.Name ?? "";
        /// <summary>
        /// Empty when no expected time could be derived. Otherwise the label depends on the
        /// delivery type, and dine-in still gets an empty label.
        /// </summary>
        public string LabelEntregaRetiradaPrevista => this.DataHoraEntregaPrevistaDisplay.NotIsNullOrWhiteSpace() ? TipoEntrega == EnumTipoEntrega.EntregarNoEndereco ? "Entrega prevista:" : TipoEntrega == EnumTipoEntrega.RetirarNoLocal ? "Retirada prevista:" : "" : "";
        /// <summary>
        /// Reading Atendimento can run the attendance build, which may throw. The exception message
        /// is then shown as the item text, so the card still renders.
        /// </summary>
        public string ItensDisplay
        {
            get
            {
                try
                {
                    return Atendimento?.ItensDisplay ?? "";
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }
        
        /// <summary>
        /// iFood cards offer no payment details, so these members return null or false.
        /// </summary>
        public bool? CobrancaAntecipada => null;
        public string MomentoCobrancaDisplay => null;
        public bool TemFormaPagamento => false;
        public string FormaPagamentoDisplay => null;

        /// <summary>
        /// Built from Order on the first read and cached after that. Assigning a new Order later
        /// does not rebuild it.
        /// </summary>
        public JalneRo.Comercial.Atendimento.ClsAtendimentoFull Atendimento
        {
            get
            {
                if (_atendimento == null)
                    _atendimento = _orderSync.CriarAtendimentoDelivery(this.Order);
                return _atendimento;
            }
        }

        /// <summary>
        /// Matching ignores case because of ToUpper. TAKEOUT, INDOOR, unknown types and a missing
        /// type all map to pickup, so this property never actually returns null.
        /// </summary>
        public EnumTipoEntrega? TipoEntrega
        {
            get
            {
                switch (Order?.OrderType?.ToUpper())
                {
                    case "DELIVERY":
                        return EnumTipoEntrega.EntregarNoEndereco;
                    case "TAKEOUT":
                    case "INDOOR":
                        return EnumTipoEntrega.RetirarNoLocal;
                    case "DINE_IN":
                        return EnumTipoEntrega.ConsumirNoLocal;
                    default:
                        return EnumTipoEntrega.RetirarNoLocal;
                }
            }
        }

        public string TipoEntregaDisplay => this.TipoEntrega?.GetDescription() ?? "";

        public bool Resolvido => this.Confirmado || this.Cancelado;

        /// <summary>
        /// IdOrderIFood takes the contract's Id and IdIFood takes its DisplayId. pOrder cannot be
        /// null because its members are read directly.
        /// </summary>
        public ClsIFoodPedidoSimple
        (JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsOrderContract pOrder)
        {
            _order = pOrder;
            _idOrderIFood = pOrder.Id;
            _idIFood = pOrder.DisplayId;
            _orderSync = new ClsOrderSync(ClsDados.GetInstancia().IFoodConfig);
            _buscaIfood = new ClsIFoodBuscaOrderRepository();
            _atendimentoRepository = new ClsIFoodAtendimentoRepository();
            _referenceRepository = new ClsIFoodAtendimentoDeliveryIfoodReferenceRepository();
        }

        public void Confirmar()
        {
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                {
                    var database = new ClsBDPostgresSQLSimple(conn);
                    try
                    {
                        database.BeginWork();
                        // The stored order is looked up by the display id (IdIFood), not by the
                        // iFood order id.
                        var lOrder = _buscaIfood.Get(pIdPedido: IdIFood);
                        var atendimento = this.Atendimento.Clone();

                        if (lOrder is null)
                            throw new Exception("Número do pedido não encontrado.");

                        // An order the stored row marks as cancelled by the user cannot be
                        // confirmed.
                        if (lOrder.CanceladoPeloUsuario)
                            throw new Exception("Pedido '" + this.IdIFood + "' foi cancelado. Verifique na tela de atendimento.");

                        // Save and the link below run on the same database object, so both belong
                        // to the transaction begun above.
                        atendimento.Save(database);

                        _atendimentoRepository.VincularDelivery(atendimento.Delivery.GetId(), this.Order.Id, database);
                        // iFood is told about the confirmation only after the local save and link
                        // succeed. Confirmado is set last, so any earlier exception leaves the
                        // card unresolved.
                        _orderSync.SetConfirmationState(this.IdOrderIFood);
                        Confirmado = true;
                    }
                    catch (NpgsqlException ex)
                    {
                        database.RollBack();

                        // 23505 is PostgreSQL's unique-violation code. It is reported here as the
                        // order having been imported before.
                        if (ex.Code.Equals("23505"))
                            throw new Exception($"Não é possível importar um pedido já importado anteriomente. Atualize a tela de pedidos.");

                        throw;
                    }
                    finally
                    {
                        database.CommitWork();
                    }
                });
        }

        public void Cancelar()
        {
            // Cancellation is refused for an order that the repository finds already imported,
            // checked by the iFood order id.
            if (_atendimentoRepository.BuscaPedidoDuplicadoIfood(this.Order.Id))
                throw new Exception($"Não é possível importar um pedido já importado anteriomente. Atualize a tela de pedidos.");

            // The dialog receives the iFood order id. Any result other than OK, closing the window
            // included, is raised as an error and leaves the card unresolved.
            FrmIfoodMotivoCancelamento frmDeliveryCancelarPedidoOrderDelivery = new FrmIfoodMotivoCancelamento(true, false, IdOrderIFood);
            frmDeliveryCancelarPedidoOrderDelivery.ShowDialog();

            if (frmDeliveryCancelarPedidoOrderDelivery.DialogResult != DialogResult.OK)
                throw new Exception("Não foi possível cancelar o pedido do iFood.\nVerifique se foi informado o motivo para " +
                                    $"cancelamento do pedido ou se há algum outro problema " +
                                    $"relatado no módulo \"Configurações do iFood - 1043\".");
            Cancelado = true;
        }
    }
}
