/*
 * Background poller that brings local delivery records in line with order statuses held by the
 * delivery app. Each loop loads unfinished deliveries that are linked both to an app order and to
 * a delivery person with a valid app link, then fetches those orders by id. For orders in
 * Finalizado, Recusado or EmRota, it updates the local status, imports app-side payments as
 * installments or fills a tracking link. It then saves the delivery and pushes its status to the
 * catalog service. One process-wide instance is reached through GetInstancia and cleared by
 * Destruct. All database work uses one dedicated non-pooled connection, which is rebuilt after a
 * connection-reset socket error.
 */
using JalneRo.AppEntregador.DataContracts;
using JalneRo.AppEntregador.Enum;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.Polling;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Cadastros.Entregador;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using FenvoVex.Componentes.Controles.Endereco;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.AppEntregador.Polling
{
    public class ClsAppEntregadorPolling : ClsBasePolling
    {
        /// <summary>
        /// Shared by GetInstancia and Destruct. It is null until first requested and again after
        /// Destruct.
        /// </summary>
        private static ClsAppEntregadorPolling _instancia;

        /// <summary>
        /// Replaced by CanStart and CanExecuteLoop after a reset error. Each method reads it again
        /// rather than keeping its own copy.
        /// </summary>
        private ClsBDPostgresSQLSimple _banco;
        /// <summary>
        /// This station's id, compared with the configured responsible device to decide whether
        /// this machine runs the loop.
        /// </summary>
        public string SerialDispositivoAtual { get; set; }

        public ClsAppEntregadorPolling()
        {
            SerialDispositivoAtual = ClsConfig.GetIdEstacao();
            // The connection is opened in the constructor, so creating the instance needs a
            // reachable database.
            _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL.GetInstancia().GetNewConnection(pPooling: false).OpenAndReturn());
        }

        /// <summary>
        /// Polling may start only when the integration is enabled in config. A null config counts
        /// as disabled.
        /// </summary>
        protected override bool CanStart()
        {
            bool retorno = false;
            try
            {
                retorno = ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false;
            }
            catch (Exception e)
            {
                Exception baseException = e.GetBaseException();
                // Socket error 10054 is WSAECONNRESET. On that error the connection is rebuilt and
                // false is returned, so the next check uses the new connection. Any other
                // exception is rethrown.
                if (baseException is SocketException && ((SocketException) baseException).ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro("Conexão perdida - Reconectando", "ClsAppEntregadorPolling");
                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL.GetInstancia().GetNewConnection(pPooling: false).OpenAndReturn());
                } else throw;
            }
            return retorno;
        }

        protected override bool CanExecuteLoop(System.Threading.CancellationTokenSource cancellationTokenSource)
        {
            bool retorno = false;
            try
            {
                // A loop runs if any delivery person qualifies for polling or this station is the
                // configured responsible device. The config comparison is evaluated only when the
                // database query returns no delivery person.
                retorno = ClsEntregador.EntregadoresParaPolling(_banco.Conexao).Any()
                          || ClsConfigConectaEntregador.GetInstancia()?.IdDispositivoResponsavelPollingConectaEntregador == SerialDispositivoAtual;
            }
            catch (Exception e)
            {
                Exception baseException = e.GetBaseException();
                // Same reset handling as CanStart: rebuild the connection, return false, and
                // rethrow anything else.
                if (baseException is SocketException && ((SocketException) baseException).ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro("Conexão perdida - Reconectando", "ClsAppEntregadorPolling");
                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL.GetInstancia().GetNewConnection(pPooling: false).OpenAndReturn());
                } else throw;
            }
            return retorno;
        }

        public override void Start()
        {
            Console.WriteLine("ClsAppEntregadorPolling > Start");
            base.Start();
        }

        public override void Stop()
        {
            Console.WriteLine("ClsAppEntregadorPolling > Stop");
            base.Stop();
        }

        /// <summary>
        /// Shows a top-most error notice whose callback opens a details dialog with the exception
        /// message.
        /// </summary>
        protected override void OnError(Exception ex)
        {
            Console.WriteLine("ClsAppEntregadorPolling - OnError - ex.Message > \n" + ex.Message);
            FrmNotifyUser.ShowTopMost("Erro ao buscar os pedidos do Conecta Entregador", FrmNotifyUser.EnumTipoMensagem.Erro, 10,
                (s, e) => new FenvoVex.Mensagem.FrmMensagemDetalhes(ex.Message).ShowDialog());
        }

        protected override void OnExecuteLoop()
        {
            NpgsqlConnection banco = _banco.Conexao;

            // The Where is deferred, so its predicate runs again each time atendimentos is
            // enumerated below: by Any, by Select, and by FirstOrDefault once per order.
            IEnumerable<ClsAtendimentoDelivery> atendimentos = ClsAtendimentoDelivery.GetAll(banco, EnumExibirAtendimentosDelivery.NaoFinalizados)
                .Where(delivery => delivery.IdPedidoConectaEntregador != null && delivery.Entregador != null && delivery.Entregador.HasConectaEntregadorValido
                                   && delivery.Status != EnumStatusAtendimentoDelivery.Entregue
                                   && delivery.Status != EnumStatusAtendimentoDelivery.Finalizado);

            // Returning early avoids a remote call with an empty id list.
            if (atendimentos == null || !atendimentos.Any())
                return;

            // Orders in any other status are dropped and leave their local delivery untouched.
            EnumStatusPedidoConectaEntregador[] statusAceitos = new[]
            {
                EnumStatusPedidoConectaEntregador.Finalizado,
                EnumStatusPedidoConectaEntregador.Recusado,
                EnumStatusPedidoConectaEntregador.EmRota
            };
            // Value cannot throw here, because the filter kept only deliveries with a non-null
            // IdPedidoConectaEntregador.
            List<ClsAppEntregadorPedidoContract> pedidos = ClsAppEntregador.GetInstancia().GetPedidosById(
                atendimentos.Select(delivery => delivery.IdPedidoConectaEntregador.Value).ToList()
            ).Where(d => statusAceitos.Contains(d.Status)).ToList();

            foreach (ClsAppEntregadorPedidoContract pedido in pedidos)
            {
                // Maps the app order back to its local delivery by id. An unmatched order is
                // skipped without saving anything.
                ClsAtendimentoDelivery delivery = atendimentos.FirstOrDefault(it => it.IdPedidoConectaEntregador == pedido.Id);
                if (delivery == null)
                    continue;
                bool somenteCabecalho = false;
                long? idAtendimento = delivery.IdAtendimento;
                // Loads the full attendance for the delivery's IdAtendimento. If none is found,
                // the order is skipped and the delivery is not saved.
                ClsAtendimentoFull atendimentoFull = ClsAtendimentoFull.GetFull(somenteCabecalho, null, _banco.Conexao, default, false, idAtendimento).FirstOrDefault();
                if (atendimentoFull == null)
                    continue;
                // New installments are added to the clone. The original's Update then receives the
                // clone, so the unchanged original and the changed copy both exist at that call.
                ClsAtendimentoFull atendimentoFullAntigo = atendimentoFull.Clone();

                switch (pedido.Status)
                {
                    case EnumStatusPedidoConectaEntregador.Finalizado:
                        bool alterouPagamento = false;
                        // Setting Entregue also makes the filter above exclude this delivery from
                        // later loops.
                        delivery.Status = EnumStatusAtendimentoDelivery.Entregue;
                        delivery.StatusPedidoConectaEntregador = EnumStatusPedidoConectaEntregador.Finalizado;
                        // App payments are imported only when the attendance has no payment order.
                        if (atendimentoFullAntigo.OrdemPagamento == null)
                        {
                            // Each payment method without an ExternalId becomes one installment,
                            // and methods with one are skipped. For example, methods A (no
                            // ExternalId, value 30) and B (ExternalId set, value 20) add a single
                            // installment of 30.
                            foreach (ClsFormaPagamentoAppEntregadorContract formaPagamento in pedido.FormasPagamento.Where(it => it.ExternalId.IsNullOrWhiteSpace()))
                            {
                                ClsInstituicaoFinanceira instituicaoFinanceira = null;
                                // Overwritten on each iteration, so the last imported method sets
                                // FormaPagamentoTrocoSaida.
                                atendimentoFullAntigo.Pagamento.FormaPagamentoTrocoSaida = formaPagamento.GetFormaPagamentoTrocoSaida();
                                // A Pix end-to-end id marks a digital-account payment. Its
                                // financial institution is looked up by CNPJ among active ones and
                                // created when absent. Without that id, the installment has no
                                // institution.
                                if (formaPagamento.ContaDigitalPixEndToEndId != null)
                                {
                                    instituicaoFinanceira = ClsInstituicaoFinanceira.Get(pIsOnlyIsActive: true, pConnection: _banco.Conexao).
                                        FirstOrDefault(it => it.Cnpj == formaPagamento.CnpjInstituicaoFinanceira);

                                    if (instituicaoFinanceira == null)
                                    {
                                        instituicaoFinanceira = new ClsInstituicaoFinanceira
                                        {
                                            CpfCnpj =  formaPagamento.CnpjInstituicaoFinanceira,
                                            Nome = formaPagamento.NomeInstituicaoFinanceira
                                        };

                                        instituicaoFinanceira.Save();
                                    }
                                }

                                // Valor.Value throws if the app sent no value for this method. The
                                // installment also keeps the app transaction id and the end-to-end
                                // id.
                                atendimentoFullAntigo.Pagamento.AddParcela(
                                    new ClsPagamentoParcela(atendimentoFullAntigo.Pagamento)
                                    {
                                        FormaPagamento = formaPagamento.GetFormaPagamentoParcela(),
                                        Valor = formaPagamento.Valor.Value,
                                        NumeroAutorizacaoNFCe = formaPagamento.ContaDigitalPixEndToEndId,
                                        IdConectaEntregadorTransacao = formaPagamento.Id,
                                        InstituicaoFinanceira = instituicaoFinanceira,
                                        CobrancaPagaPelaContaDigital = formaPagamento.ContaDigitalPixEndToEndId != null
                                    });
                                alterouPagamento = true;
                            }
                        }

                        // Skipped when nothing was imported. Items are not rewritten either way.
                        if (alterouPagamento)
                            atendimentoFull.Update(atendimentoFullAntigo, pAtualizarItens: false, pAtualizarPagamento: true, banco: _banco); // only header, delivery and payment
                        break;
                    case EnumStatusPedidoConectaEntregador.Recusado:
                        // Records only the app-side status; the local delivery status is left
                        // unchanged.
                        delivery.StatusPedidoConectaEntregador = pedido.Status;
                        break;
                    case EnumStatusPedidoConectaEntregador.EmRota:
                        delivery.StatusPedidoConectaEntregador = pedido.Status;
                        // A link is generated once. A delivery that already has one keeps it in
                        // later loops, and a null or blank result leaves the field empty so
                        // generation is tried again next loop.
                        if (delivery.LinkLocalizacaoEntregador.IsNullOrWhiteSpace())
                        {
                            string linkLocalziacao = ObtemLinkLocalizacaoEntregador(atendimentoFull, delivery);
                            if (linkLocalziacao.NotIsNullOrWhiteSpace())
                                delivery.LinkLocalizacaoEntregador = linkLocalziacao;
                        }
                        break;
                }

                // Saves the delivery for every matched order, even when the switch changed
                // nothing.
                delivery.Update(delivery, _banco.Conexao);
                // Skips the catalog update when PedidoCatalogo is null.
                if (delivery.PedidoCatalogo?.Id != default)
                {
                    new ClsCatalogoService().AtualizarStatusPedido(delivery.PedidoCatalogo.Id, delivery.Status);
                }
            }
        }

        /// <summary>
        /// Asks the catalog service for a tracking link. It returns null when a link already
        /// exists, when there is no catalog order or delivery person, or when an exception occurs;
        /// exceptions are logged.
        /// </summary>
        private string ObtemLinkLocalizacaoEntregador(ClsAtendimentoFull atendimentoFull, ClsAtendimentoDelivery delivery)
        {
            try
            {
                if (delivery.LinkLocalizacaoEntregador != default || delivery.PedidoCatalogo == default || delivery.Entregador == null)
                    return null;

                // Street, number, complement and district come from the delivery record, while
                // city and CEP come from the full attendance's delivery address.
                return new ClsCatalogoService().GerarLinkLocalizacaoEntregador(delivery.PedidoCatalogo.Id, delivery.IdPedidoConectaEntregador,
                                                                            delivery.Entregador?.ConectaEntregadorIdVinculacao,
                                                                            new ClsEndereco(delivery.EnderecoDeliveryLogradouro, delivery.EnderecoDeliveryNumero, delivery.EnderecoDeliveryComplemento,
                                                                                            delivery.EnderecoDeliveryBairro, atendimentoFull.Delivery.EnderecoDelivery.Cidade,
                                                                                            atendimentoFull.Delivery.EnderecoDelivery.CEP, null, null, null),
                                                                            delivery.PedidoCatalogo.Codigo, delivery.Entregador?.Nome);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                return null;
            }
        }

        /// <summary>
        /// The first call creates the instance and opens its database connection. Later calls
        /// return the same instance until Destruct runs.
        /// </summary>
        public static ClsAppEntregadorPolling GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsAppEntregadorPolling();

            return _instancia;
        }

        /// <summary>
        /// Stops the current instance, if any, and clears it, so the next GetInstancia builds a
        /// fresh instance with a new connection.
        /// </summary>
        public static void Destruct()
        {
            Console.WriteLine(@"Encerrando polling Conecta Entregador");
            _instancia?.Stop();
            _instancia = null;
        }
    }
}
