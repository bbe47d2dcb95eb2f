/*
 * Wraps the online catalog's HTTP client and the local order repository to manage the store's
 * subdomain and to import new orders. Delivery orders are stored as summaries, while table or tab
 * orders are turned into local service records. Order status changes, cancellations and courier
 * location links are pushed back to the catalog. Sync progress is kept in key-value settings: the
 * last synced order id drives which orders are fetched, and a migration checkpoint decides which
 * HTTP 422 errors are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.Geolocator;
using JalneRo.Padroes.GeolocatorApi;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services
{
    public class ClsCatalogoService
    {
        #region Variáveis
        private readonly ClsCatalogoRepository _catalogoPedidosRepository;
        private readonly ClsCatalogoHttpClient _catalogoClient;
        /// <summary>
        /// Optional callback. It stays null with the parameterless constructor and is invoked after
        /// a table or tab order fails to import.
        /// </summary>
        private readonly Action _notifyPedidosComErroMenuDigital;
        #endregion Variáveis

        #region Construtores & Destrutores
        public ClsCatalogoService()
        {
            _catalogoPedidosRepository = new ClsCatalogoRepository();
            _catalogoClient = new ClsCatalogoHttpClient();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the repository and HTTP client are still
        /// created.
        /// </summary>
        public ClsCatalogoService(Action notifyPedidosComErroMenuDigital) : this()
        {
            _notifyPedidosComErroMenuDigital = notifyPedidosComErroMenuDigital;
        }
        #endregion Construtores & Destrutores

        #region Domínio
        public ClsDominio ObterPorSubdominio(string subdominio)
        {
            var response = _catalogoClient.Get(subdominio);

            return response?.Data;
        }

        public bool VerificarSubdominioDisponivel(string subdominio)
        {
            var response = _catalogoClient.GetAvailable(subdominio);

            return (bool)response?.Available;
        }

        public ClsDominio RegistrarSubdominio(ClsDominio dominio)
        {
            var response = _catalogoClient.Post(dominio);

            return response?.Data;
        }

        public void RemoverSubdominio(ClsDominio dominio)
        {
            // Delete failures are swallowed, so the caller gets no sign of whether the subdomain
            // was removed.
            try
            {
                _catalogoClient.Delete(dominio);
            }
            catch (Exception)
            {
                // ignored
            }
        }
        #endregion Domínio

        #region Pedidos
        public ClsPedidoContract ObterPedido(ClsDominio dominio, string codigo)
        {
            return _catalogoClient.GetPedido(dominio, codigo);
        }

        public List<ClsPedidoContract> ObterNovosPedidos()
        {
            var pedidos = new List<ClsPedidoContract>();

            // The checkpoint defaults to 0 when unset and is read on its own network connection,
            // separate from the one used for saving below.
            var valor = ClsConfigKeyValue.GetValue<long>("ultimo_pedido_sincronizado_catalogo", null, 0L, ClsBDPostgreSQL.GetNewConnectionEmRede(false, false));
            var pedidosImportados = _catalogoClient.GetNovosPedidos(_catalogoPedidosRepository.GetDominio(), valor);
            if (pedidosImportados != null)
            {
                // Orders already stored locally are only logged here, then dropped by the filter
                // below, which repeats the repository lookup for each order.
                foreach (var pedidoDuplicado in pedidosImportados.Where(pedidoDuplicado => _catalogoPedidosRepository.GetByIdPedido(pedidoDuplicado.Id) != null))
                {
                    ClsErrosLog.RegistrarErro("Pedido de Catálogo duplicado.", $@"ID: {pedidoDuplicado.Id} - Data: {pedidoDuplicado.DataHoraCriado}");
                }
            }
            pedidosImportados = pedidosImportados?.Where(item => _catalogoPedidosRepository.GetByIdPedido(item.Id) == null).ToList();

            if (pedidosImportados == null || pedidosImportados.Count == 0)
            {
                return pedidos;
            }
            // All saves, coupon counts and checkpoint writes for this batch share one connection.
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
            {
                var bd = new ClsBDPostgresSQLSimple(conn);

                foreach (var pedidoCatalogo in pedidosImportados)
                {
                    // The summary's Pedido field holds the full order as a JSON string, which is
                    // deserialized here.
                    var pedido = Newtonsoft.Json.JsonConvert.DeserializeObject<ClsPedidoContract>(pedidoCatalogo.Pedido);
                    // A null MesaComanda marks a delivery order, which is saved as a summary.
                    // Otherwise the order goes through the table or tab import, which returns null
                    // on failure instead of throwing, so one bad order does not stop the loop.
                    if (pedido.MesaComanda == null)
                    {
                        var pedidoDelivery = PedidoDelivery(pedidoCatalogo, conn);
                        // The result list receives the deserialized full contract, not the saved
                        // summary or the created service record.
                        if (pedidoDelivery != null)
                            pedidos.Add(pedido);
                    }
                    else
                    {
                        var pedidoMesaComanda = PedidoMesasComandas(pedido, bd);
                        if (pedidoMesaComanda != null)
                            pedidos.Add(pedido);
                    }
                    // Coupon use is counted for every order that reaches this point and has a
                    // coupon, whether or not the table or tab import returned null.
                    if (pedido.CupomPedido != null)
                        ClsConfigCupomDesconto.AddQuantidadeCupomUtilizado(pedido.CupomPedido.Id.ToLong(), bd);
                    // The checkpoint advances after each order, so the next call resumes after the
                    // last order handled even if a later one throws.
                    ClsConfigKeyValue.SetValue("ultimo_pedido_sincronizado_catalogo", pedidoCatalogo.Id, null, conn);
                }
            });

            return pedidos;
        }

        public void CancelarPedido(long idPedido, long? idCupom)
        {
            // The coupon is decremented only after the remote cancel returns or is ignored as an
            // old order. Any other error propagates and skips the decrement.
            TrataPedidoAntigo(idPedido, () => _catalogoClient.CancelarPedido(idPedido));
            if (idCupom != null)
                ClsConfigCupomDesconto.SubQuantidadeCupomUtilizado((long)idCupom, null);
        }

        public void AtualizarStatusPedido(long idPedido, EnumStatusAtendimentoDelivery status)
        {
            TrataPedidoAntigo(idPedido, () => _catalogoClient.AtualizarStatusPedido(idPedido, status));
        }

        /// <summary>
        /// Ignores HTTP 422 only for orders at or below the migration checkpoint. For example, with
        /// the checkpoint at 500, order 480 getting 422 is ignored, while order 520 getting 422, or
        /// any other status code, is rethrown. Errors that are not HttpException propagate
        /// untouched.
        /// </summary>
        private void TrataPedidoAntigo(long idPedido, Action action)
        {
            try
            {
                action?.Invoke();
            }
            catch (System.Web.HttpException httpException)
            {
                if (httpException.GetHttpCode() == 422 && PedidoRealizadoNaVersaoAntiga(idPedido))
                    return;

                throw;
            }
        }

        /// <summary>
        /// Saves the summary on the caller's connection and returns the same instance, which
        /// NovosPedidos treats as success.
        /// </summary>
        public ClsPedidoResumoContract PedidoDelivery(ClsPedidoResumoContract pedido, Npgsql.NpgsqlConnection connection)
        {
            _catalogoPedidosRepository.Save(pedido, connection);

            return pedido;
        }

        /// <summary>
        /// Checks run in order: module enabled, table or tab mode allowed, table or tab registered,
        /// order not already imported. Any failure becomes the error path in the catch block.
        /// </summary>
        public ClsAtendimentoFull PedidoMesasComandas(ClsPedidoContract contract, IFenvoVexDB database = null, bool tentarNovamente = false)
        {
            try
            {
                if (database == null)
                    database = ClsBDPostgreSQL.GetInstancia();

                var configMesaComanda = ClsConfigGeral.GetInstancia();
                if (!configMesaComanda.AmbienteBarRestauranteHabilitado)
                    throw new Exception("Módulo de bares e restaurantes desabilitado.");

                // When ComandaOuMesa is set, table orders are rejected. When MesaOuComanda is set,
                // tab orders are rejected.
                if (configMesaComanda.ComandaOuMesa && contract.MesaComanda.IsMesa)
                    throw new Exception($@"Módulo de {ClsConfigGeral.GetComandaOuMesaDisplay(false).ToLower()} desabilitado.");

                if (configMesaComanda.MesaOuComanda && !contract.MesaComanda.IsMesa)
                    throw new Exception($@"Módulo de {ClsConfigGeral.GetComandaOuMesaDisplay(true).ToLower()} desabilitado.");

                ClsMesa mesa = null;
                ClsComanda comanda = null;
                if (contract.MesaComanda.IsMesa)
                {
                    mesa = ClsMesa.Get(contract.MesaComanda.Numero, database.Conexao);
                    if (mesa == null)
                        throw new Exception($@"{ClsConfigGeral.GetComandaOuMesaDisplay(false, false)} {contract.MesaComanda.Numero} não cadastrada.");
                }
                else
                {
                    comanda = ClsComanda.Get(contract.MesaComanda.Numero, database.Conexao);
                    if (comanda == null)
                        throw new Exception($@"{ClsConfigGeral.GetComandaOuMesaDisplay(true, false)} {contract.MesaComanda.Numero} não cadastrada.");
                }

                // Guards against importing the same catalog order twice, by looking for service
                // items already tagged with this order id.
                var existeItemComIdPedidoMenuDigital = ClsAtendimentoItem.ExisteItemComIdPedidoMenuDigital(contract.Id, database.Conexao);
                if (existeItemComIdPedidoMenuDigital)
                    throw new Exception("Este pedido já foi importado para um atendimento.");

                // An open service for the same number receives the new items. Without one, a new
                // service is created below.
                var idAtendimento = ClsAtendimento.GetAtendimentoAberto(contract.MesaComanda.Numero, database.Conexao);

                if (idAtendimento != null)
                {
                    var atendimento = ClsAtendimentoFull.Get(idAtendimento, database.Conexao);
                    if (atendimento.EmFechamento)
                        throw new Exception($@"Não é possível adicionar itens em um atendimento em fechamento.{"\n"}{ClsConfigGeral.GetComandaOuMesaDisplay(contract.MesaComanda.IsMesa, false)} {contract.MesaComanda.Numero}.");

                    // Items are added to a clone and the original is updated from it, so the
                    // method returns the clone with the added items.
                    var atendimentoClone = atendimento.Clone();

                    ClsCatalogoPedidoSimple.CriarItensAtendimento(atendimentoClone, contract, database.Conexao);

                    atendimento.Update(atendimentoClone, true, true, database);

                    return atendimentoClone;
                }

                var indexItemCardapio = new ClsCatalogoPedidoSimple(contract);
                var atendimento2 = indexItemCardapio.CriarAtendimentoMesasComandas(mesa, comanda, database.Conexao);

                atendimento2.Save(database);
                return atendimento2;
            }
            catch (Exception ex)
            {
                // With tentarNovamente the exception goes to the caller. Otherwise the error is
                // logged, saved as a menu order error record with id 0, and the callback is
                // notified. Each step is wrapped so a failure in one does not skip the next, and
                // the method returns null.
                if (tentarNovamente)
                    throw;

                ClsErrosLog.RegistrarErro(ex);
                try
                {
                    new ClsAtendimentoPedidoMenuDigitalErro(0L, contract.Id, contract, ex.Message).Save(database);
                }
                catch (Exception innerException)
                {
                    ClsErrosLog.RegistrarErro(innerException);
                }
                try
                {
                    _notifyPedidosComErroMenuDigital?.Invoke();
                }
                catch (Exception innerException2)
                {
                    ClsErrosLog.RegistrarErro(innerException2);
                }

                return null;
            }
        }

        public string GerarLinkLocalizacaoEntregador(long idPedido, Guid? idPedidoAppEntregador, Guid? idExternoEntregador, ClsEndereco enderecoCliente, string codigoPedido, string nomeEntregador)
        {
            ClsConfigConectaEntregador configConectaEntregador = ClsConfigConectaEntregador.GetInstancia();
            // Only an explicit false turns the feature off, so a null config lets the method carry
            // on.
            if (configConectaEntregador?.HabilitadoConectaEntregador == false)
                return null;
            if (configConectaEntregador?.HabilitadoEnvioLinkLocalizacaoEntregador == false)
                return null;

            IGeoLocalizacaoApi geoLocalizacaoApi = new ClsGeoLocalizacaoHttpClient(configConectaEntregador?.KeyGoogleMapsApi);
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            var enderecoEmpresa = dadosEmpresa?.GetEndereco();
            // Both addresses are needed for geocoding, so a missing company or client address
            // returns null before any API call.
            if (enderecoEmpresa == null || enderecoCliente == null)
                return null;

            var localizacaoCliente = geoLocalizacaoApi.Get(enderecoCliente);

            var localizacaoEmpresa = geoLocalizacaoApi.Get(enderecoEmpresa);

            // Reads Cidade's fields, so the client address must have a city set.
            var enderecoPedido = new ClsEnderecoPedido(
                enderecoCliente.Logradouro,
                enderecoCliente.Bairro,
                enderecoCliente.SiglaEstado,
                enderecoCliente.Cidade.DescricaoCidade,
                enderecoCliente.Cidade.CodigoCidade,
                enderecoCliente.Numero,
                enderecoCliente.CEP,
                enderecoCliente.PontoReferencia);

            string link = null;
            // The link is assigned inside the action. It stays null when a 422 for an old order is
            // ignored.
            TrataPedidoAntigo(idPedido, () =>
                link = _catalogoClient.GerarLinkLocalizacaoEntregador(new ClsEnviarLinkLocalizacaoEntregador(idPedido, idPedidoAppEntregador, idExternoEntregador, localizacaoEmpresa,
                    localizacaoCliente, codigoPedido, nomeEntregador, enderecoPedido)));

            return link;
        }

        public void LimparQuantidadeVezesUtilizado(string codigoCupom)
        {
            _catalogoClient.LimparQuantidadeVezesUtilizado(codigoCupom);
        }

        private static bool PedidoRealizadoNaVersaoAntiga(long idPedido)
        {
            // Defaults to 0 when unset. With the checkpoint at 0, an id of 0 or less counts as old
            // and any positive id does not.
            var valor = ClsConfigKeyValue.GetValue<long?>("ultimo_pedido_migrado_catalogo", null, 0L, null);

            return idPedido <= valor;
        }
        #endregion Pedidos

        #region Outros
        /// <summary>
        /// Turns off the catalog's login, stock control and scarcity warnings, and saves the config
        /// through Upsert. Then it turns off WhatsApp in the catalog, tries to unlink it while
        /// logging any failure, and calls Update after the unlink attempt whether or not it
        /// succeeded.
        /// </summary>
        public static void DesativarRecursosCatalogoOnlinePlus()
        {
            ClsConfigCatalogo.GetInstancia().Apply(config =>
            {
                config.LoginHabilitado = false;
                config.ControleEstoqueCatalogoOnlineHabilitado = false;
                config.ControleEstoqueMenuDigitalHabilitado = false;
                config.AvisoEscassezCatalogoOnlineHabilitado = false;
                config.Upsert(config);
            });
            new JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers.ClsWhatsappConfigController().Apply(async controller =>
            {
                controller.HabilitadoNoCatalogo = false;
                try
                {
                    await controller.Desvincular();
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);
                }
                controller.Update();
            });
        }
        #endregion Outros
    }
}
