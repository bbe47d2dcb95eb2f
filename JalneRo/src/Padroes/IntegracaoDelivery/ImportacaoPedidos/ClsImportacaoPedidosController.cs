/*
 * Collects pending delivery orders from up to three sources (iFood, the catalog, and online stores
 * through Plug4Market) into one list sorted newest first, and keeps that list current through
 * PostgreSQL LISTEN notifications. The constructor reads each source's configuration once to
 * decide which sources are enabled. For each enabled source it opens a dedicated connection and
 * starts a listener on that source's channel. CarregarPedidos rebuilds the whole list. After that,
 * the notification handlers insert new orders at the front or flag cancellations, then invoke the
 * onDataSourceChanged callback so the caller can refresh. Dispose stops whichever listeners were
 * started.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder;
using Newtonsoft.Json;
using FenvoVex.Extensions;
using FenvoVex.ListenManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos
{
    public class ClsImportacaoPedidosController : IDisposable
    {
        private readonly ClsIFoodBuscaOrderRepository _buscaIfood;
        private readonly ClsCatalogoRepository _catalogoPedidosRepository;
        /// <summary>
        /// Each listener stays null when its source is disabled, which is why Dispose and the Start
        /// calls use the null-conditional operator.
        /// </summary>
        private ClsListener _listenPedidosIfood;
        private ClsListener _listenPedidosCatalogo;
        private ClsListener _listenPedidosPlug4Market;
        /// <summary>
        /// Callback supplied by the caller and invoked by the notification handlers after they
        /// change _pedidos. It may be null.
        /// </summary>
        private Action _onDataSourceChanged;

        /// <summary>
        /// The setter replaces the list reference that CarregarPedidos and the handlers mutate, so
        /// a caller that assigns a new list changes what later notifications update.
        /// </summary>
        public List<IImportacaoPedidoCard> Pedidos { get => _pedidos; set => _pedidos = value; }

        private List<IImportacaoPedidoCard> _pedidos = new List<IImportacaoPedidoCard>();

        /// <summary>
        /// True for an empty list, because All over no elements yields true.
        /// </summary>
        public bool TodosPedidosResolvidos => _pedidos.All(p => p.Resolvido);

        /// <summary>
        /// These flags are set only in the constructor, so configuration changes made later take
        /// effect only in a new controller.
        /// </summary>
        private bool _importarDoIfood = false;
        private bool _importarDoCatalogo = false;
        private bool _importarDoPlug4Market = false;

        public ClsImportacaoPedidosController(Action onDataSourceChanged = null)
        {
            _buscaIfood = new ClsIFoodBuscaOrderRepository();
            _catalogoPedidosRepository = new ClsCatalogoRepository();
            this._importarDoIfood = ClsDados.GetInstancia().IFoodConfig.IsValid();
            // The catalog source requires both the enabled flag and a subdomain that is not blank.
            this._importarDoCatalogo = ClsConfigCatalogo.GetInstancia().CatalogoHabilitado && ClsConfigCatalogo.GetInstancia().Subdominio.NotIsNullOrWhiteSpace();
            this._importarDoPlug4Market = ClsConfigLojasOnline.GetInstancia().Habilitado;
            this._onDataSourceChanged = onDataSourceChanged;
            if (this._importarDoIfood)
            {
                _listenPedidosIfood = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true), "pedido_ifood", PedidoIfoodNotificationEvent);
                _listenPedidosIfood.Start();
            }
            if (_importarDoCatalogo)
            {
                _listenPedidosCatalogo = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true), "pedido_catalogo", PedidoCatalogoNotificationEvent);
                _listenPedidosCatalogo?.Start();
            }
            if (_importarDoPlug4Market)
            {
                _listenPedidosPlug4Market = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true), "pedido_lojas_online", PedidoLojasOnlineNotificationEvent);
                _listenPedidosPlug4Market?.Start();
            }
        }

        /// <summary>
        /// The orders are gathered into a local list before _pedidos is cleared. If a fetch throws,
        /// the old contents stay, and the same list instance is refilled rather than replaced.
        /// </summary>
        public void CarregarPedidos()
        {
            List<IImportacaoPedidoCard> pedidos = new List<IImportacaoPedidoCard>();

            if (_importarDoIfood) GetPedidosIfood().Apply(it => pedidos.AddRange(it));

            if (_importarDoCatalogo) _catalogoPedidosRepository.GetPedidosAbertos().Apply(it => pedidos.AddRange(it));

            if (_importarDoPlug4Market) GetPedidosLojasOnline().Apply(it => pedidos.AddRange(it));

            _pedidos.Clear();
            // Orders from different sources are interleaved by creation time. For example, an
            // iFood order at 10:05 and a catalog order at 10:10 end up with the catalog order
            // first.
            _pedidos.AddRange(pedidos.OrderByDescending(it => it.DataHoraCriado));

            VerificaTemPedidosParaAvisar();
        }

        /// <summary>
        /// Only catalog and iFood orders are checked, each gated by its own continuous-alert
        /// setting. For example, with catalog alerts on and one unresolved catalog order, nothing
        /// happens; once that order is resolved, the alert is stopped. This method never starts the
        /// alert.
        /// </summary>
        public void VerificaTemPedidosParaAvisar()
        {
            bool tempPedidoCatalogoNaoResolvido = _pedidos.Any(p => p.TipoIntegrador == EnumTipoIntegrador.Catalogo && !p.Resolvido);
            bool tempPedidoIfoodNaoResolvido = _pedidos.Any(p => p.TipoIntegrador == EnumTipoIntegrador.IFood && !p.Resolvido);

            bool avisoContinuoCatalogo = ClsConfigCatalogo.GetInstancia().AvisoSonoroContinuo;
            bool avisoContinuoIfood = ClsConfigIfood.GetInstancia().AvisoSonoroContinuo;

            bool avisoSonoroCatalogo = avisoContinuoCatalogo && tempPedidoCatalogoNaoResolvido;
            bool avisoSonoroIfood = avisoContinuoIfood && tempPedidoIfoodNaoResolvido;

            bool temPedidoParaAvisar = avisoSonoroCatalogo || avisoSonoroIfood;

            if (!temPedidoParaAvisar)
                ClsAvisoSonoroController.GetInstancia().Stop();
        }

        private List<IImportacaoPedidoCard> GetPedidosIfood()
        {
            List<IImportacaoPedidoCard> pedidos = new List<IImportacaoPedidoCard>();
            List<ClsAtendimentoDeliveryIfoodOrderSimple> ordersNaoIntegrados = _buscaIfood.GetOrdersNaoIntegrados();
            // The final order of the list is decided by the re-sort in CarregarPedidos, which
            // covers all sources together.
            ordersNaoIntegrados = ordersNaoIntegrados.OrderByDescending(it => it.CreatedAt).ToList();
            ordersNaoIntegrados.ForEach(it => pedidos.Add(this.ConverterOrder(it)));
            return pedidos;
        }

        private IImportacaoPedidoCard ConverterOrder(ClsAtendimentoDeliveryIfoodOrderSimple order)
        {
            // The stored MetaData JSON is turned into the full order contract that the card wraps.
            // Malformed JSON makes the deserializer throw.
            ClsOrderContract orderCont = JsonConvert.DeserializeObject<ClsOrderContract>(order.MetaData);
            return new ClsIFoodPedidoSimple(orderCont);
        }

        private List<IImportacaoPedidoCard> GetPedidosLojasOnline()
        {
            // Only orders that are still open and not yet confirmed are loaded.
            return ClsLojasOnlinePedido.GetAll(apenasAbertos: true, apenasNaoConfirmados: true)
                .Select(ConverterPedidoLojasOnline)
                .ToList();
        }

        private IImportacaoPedidoCard ConverterPedidoLojasOnline(ClsLojasOnlinePedido order)
        {
            return new ClsPlug4MarketPedidoSimple(order, JsonConvert.DeserializeObject<ClsPlug4MarketGetOrderResponseContract>(order.Metadata));
        }

        /// <summary>
        /// The notification payload is the iFood order id, which is looked up on a fresh
        /// connection. An order already in the list is only ever marked cancelled. An order not yet
        /// in the list is added only when its code is exactly "PLACED", a case-sensitive
        /// comparison, whereas the cancellation check ignores case. The callback fires whenever the
        /// order is found, even if nothing changed.
        /// </summary>
        private void PedidoIfoodNotificationEvent(object sender, Npgsql.NpgsqlNotificationEventArgs e)
        {
            try
            {
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) =>
                {
                    var orderSimple = _buscaIfood.Get(conn, pIdOrder: e.AdditionalInformation);
                    if (orderSimple != null)
                    {
                        var pedidoExistente = _pedidos.FirstOrDefault(it => it.TipoIntegrador == EnumTipoIntegrador.IFood && it.IdPedido == orderSimple.OrderId);
                        if (pedidoExistente != null)
                        {
                            if (orderSimple.Code.ToUpper() == "CANCELLED")
                            {
                                pedidoExistente.Cancelado = true;
                            }
                        }
                        else
                        {
                            if (orderSimple.Code == "PLACED")
                            {
                                var novoPedido = this.ConverterOrder(orderSimple);
                                // Inserting at index 0 keeps the newest-first order without
                                // re-sorting.
                                _pedidos.Insert(0, novoPedido);
                            }
                        }

                        _onDataSourceChanged?.Invoke();
                    }
                });
            }
            catch (Exception ex)
            {
                // Exceptions are logged here and not propagated to the listener that raised the
                // event.
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        private void PedidoCatalogoNotificationEvent(object sender, Npgsql.NpgsqlNotificationEventArgs e)
        {
            try
            {
                string idNovoPedido = e.AdditionalInformation;
                // The payload is compared as a string against IdPedido, so a repeated notification
                // for an order already listed is ignored.
                if (!_pedidos.Any(it => it.TipoIntegrador == EnumTipoIntegrador.Catalogo && it.IdPedido == idNovoPedido))
                {
                    // The payload must parse as a long; otherwise long.Parse throws and the error
                    // is logged below.
                    var pedidoCatalogo = this._catalogoPedidosRepository.GetByIdPedido(long.Parse(idNovoPedido));
                    if (pedidoCatalogo != null)
                    {
                        _pedidos.Insert(0, pedidoCatalogo);
                        _onDataSourceChanged?.Invoke();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        private void PedidoLojasOnlineNotificationEvent(object sender, Npgsql.NpgsqlNotificationEventArgs e)
        {
            try
            {
                if (!_pedidos.Any(it => it.TipoIntegrador == EnumTipoIntegrador.LojasOnline && it.IdPedido == e.AdditionalInformation))
                {
                    ClsLojasOnlinePedido pedido = null;
                    ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                        pedido = ClsLojasOnlinePedido.GetAll(conn, id: long.Parse(e.AdditionalInformation)).First()
                    );
                    if (pedido != null)
                    {
                        this._pedidos.Insert(0, ConverterPedidoLojasOnline(pedido));
                        this._onDataSourceChanged?.Invoke();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Only the listeners are stopped; the repositories created in the constructor are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            this._listenPedidosIfood?.Stop();
            this._listenPedidosCatalogo?.Stop();
            this._listenPedidosPlug4Market?.Stop();
        }
    }
}
