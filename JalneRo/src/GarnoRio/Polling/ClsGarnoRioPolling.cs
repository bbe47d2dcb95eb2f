/*
 * Polls the remote service for new orders and saves each one as a pre-sale negotiation in the
 * local PostgreSQL database. Several stations share one sync_control_garnorio row so that only one
 * of them imports at a time. CanStart checks the cloud settings and a registered device,
 * CanExecuteLoop claims the row and loads the last imported order id, and OnExecuteLoop fetches
 * newer orders, saves them and advances that id per order. While OnExecuteLoop runs, a timer
 * writes a heartbeat to the same row so other stations can tell whether the holder is alive. Each
 * step rebuilds the shared non-pooled connection after a socket failure with the checked error
 * code.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Produto;
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Comercial;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.GarnoRio.API;
using JalneRo.GarnoRio.API.Contracts;
using JalneRo.Padroes;
using JalneRo.Padroes.Polling;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.GarnoRio.Polling
{
    public class ClsGarnoRioPolling : ClsBasePolling
    {
        /// <summary>
        /// Seconds without a heartbeat after which another station may take over. A heartbeat
        /// written 4 minutes ago gives 240 &gt; 180, so the claim succeeds.
        /// </summary>
        private const int TEMPO_POLLING_INATIVO = 180;
        private const int TEMPO_HEALTH_CHECK = 20;

        private static ClsGarnoRioPolling _instancia;

        /// <summary>
        /// Dedicated connection used for the claim, the heartbeat and the settings checks. After a
        /// lost connection it is replaced, not repaired, so no code should keep a reference to an
        /// older instance.
        /// </summary>
        private ClsBDPostgresSQLSimple _banco;

        private readonly ClsGarnoRioApi _api;
        private readonly System.Timers.Timer _healthCheckTimer;

        /// <summary>
        /// Station id read once from the configuration and compared with the serial stored in the
        /// control row to decide who owns the polling.
        /// </summary>
        private string SerialDispositivoAtual { get; set; }
        /// <summary>
        /// Set only by CanExecuteLoop from the control row. OnExecuteLoop writes newer ids to the
        /// table but not here, so the next claim reloads the value.
        /// </summary>
        private long UltimoIdPedidoSincronizado { get; set; }

        public ClsGarnoRioPolling()
        {
            SerialDispositivoAtual = ClsConfig.GetIdEstacao();

            // Opened at construction with pooling off, so the instance keeps its own physical
            // connection for its whole life.
            _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL
                .GetInstancia()
                .GetNewConnection(pPooling: false)
                .OpenAndReturn());

            _api = new ClsGarnoRioApi();

            // With AutoReset on, it fires every 20000 ms once started. It is started and stopped
            // only around each OnExecuteLoop run, so heartbeats are written only while an import
            // is in progress.
            _healthCheckTimer = new System.Timers.Timer(20000);
            _healthCheckTimer.Elapsed += HealthCheckTimer_Elapsed;
            _healthCheckTimer.AutoReset = true;
        }

        /// <summary>
        /// Writes the database's current time as the heartbeat, so the value other stations compare
        /// against comes from the server clock. It runs on a timer thread and uses _banco, the same
        /// connection the claim code uses.
        /// </summary>
        private void HealthCheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var currentTime = _banco.GetDataHora();
                ClsSyncControl.UpdateDataHoraHealthCheck(_banco, currentTime);

                Console.WriteLine($"GarnoRioPolling - HealthCheckTimer_Elapsed > {currentTime}");
            }
            catch (Exception ex)
            {
                // Only a socket failure with this error code counts as a lost connection. It is
                // logged and _banco is replaced so the next tick uses the new connection; any
                // other error is rethrown.
                if (ex.GetBaseException() is SocketException socketException && socketException.ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro($"Conexão perdida - Reconectando", nameof(ClsGarnoRioPolling));

                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL
                        .GetInstancia()
                        .GetNewConnection(pPooling: false)
                        .OpenAndReturn());
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Polling may start only when the cloud link is active and at least one registered device
        /// has the fixed sistema value. After a lost connection the method reconnects and returns
        /// false; any other failure is rethrown.
        /// </summary>
        protected override bool CanStart()
        {
            var canStart = false;

            try
            {
                var cloudAtivo = ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(_banco.Conexao);
                var temGarnoRioRegistrado = ClsDispositivoGarnoRio
                    .GetAll(conexao: _banco.Conexao)
                    .Any(it => it.Sistema == "Link Móvel");

                Console.WriteLine($"GarnoRioPolling - CanStart - cloudAtivo > {cloudAtivo}");
                Console.WriteLine($"GarnoRioPolling - CanStart - temGarnoRioRegistrado > {temGarnoRioRegistrado}");

                canStart = cloudAtivo && temGarnoRioRegistrado;

                Console.WriteLine($"GarnoRioPolling - CanStart > {canStart}");
            }
            catch (Exception ex)
            {
                if (ex.GetBaseException() is SocketException socketException && socketException.ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro($"Conexão perdida - Reconectando", nameof(ClsGarnoRioPolling));

                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL
                        .GetInstancia()
                        .GetNewConnection(pPooling: false)
                        .OpenAndReturn());
                }
                else
                    throw ex;
            }

            return canStart;
        }

        /// <summary>
        /// Claims the control row for this station and returns true only when the claim is written.
        /// </summary>
        protected override bool CanExecuteLoop(CancellationTokenSource cancellationTokenSource)
        {
            var canExecuteLoop = false;

            try
            {
                var now = _banco.GetDataHora(_banco.Conexao);

                // The locking read and the write of the claim run in the same ExecutaTransacao
                // call. The FOR UPDATE lock in GetForUpdate makes a second station's read wait
                // until this claim is written.
                _banco.ExecutaTransacao(b =>
                {
                    var syncControl = ClsSyncControl.GetForUpdate(_banco);

                    // The row may be taken when nobody holds it, when this station already holds
                    // it, or when the heartbeat is older than TEMPO_POLLING_INATIVO. If another
                    // station holds it and DataHoraHealthCheck is null, the nullable subtraction
                    // gives null, the comparison is false and the claim is refused.
                    var podeAssumirPolling = syncControl.SerialDispositivoSincronizando is null ||
                        syncControl.SerialDispositivoSincronizando == SerialDispositivoAtual ||
                        (DateTime.Now - syncControl.DataHoraHealthCheck) > TimeSpan.FromSeconds(TEMPO_POLLING_INATIVO);

                    Console.WriteLine($"GarnoRioPolling - CanExecuteLoop - podeAssumirPolling > {podeAssumirPolling}");

                    if (podeAssumirPolling)
                    {
                        // A null id in the table becomes 0, so the first fetch asks for all orders
                        // above 0.
                        UltimoIdPedidoSincronizado = syncControl.UltimoIdPedidoSincronizado.GetValueOrDefault();

                        syncControl.SerialDispositivoSincronizando = SerialDispositivoAtual;
                        // Stamping the database time at claim time keeps other stations from
                        // taking over before the first timer tick.
                        syncControl.DataHoraHealthCheck = now;
                        syncControl.Update(_banco);

                        canExecuteLoop = true;
                    }
                });

                Console.WriteLine($"GarnoRioPolling - CanExecuteLoop > {canExecuteLoop}");
            }
            catch (Exception ex)
            {
                if (ex.GetBaseException() is SocketException socketException && socketException.ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro($"Conexão perdida - Reconectando", nameof(ClsGarnoRioPolling));

                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL
                        .GetInstancia().GetNewConnection(pPooling: false)
                        .OpenAndReturn());
                }
                else
                    throw ex;
            }

            return canExecuteLoop;
        }

        public override void Start()
        {
            Console.WriteLine($"GarnoRioPolling > Start");

            base.Start();
        }

        public override void Stop()
        {
            Console.WriteLine($"GarnoRioPolling > Stop");

            base.Stop();
        }

        protected override void OnExecuteLoop()
        {
            try
            {
                // The finally block stops the timer on every exit, including the early return
                // below.
                _healthCheckTimer.Start();

                // Orders are imported only after the initial cloud load has finished. Until then
                // the run does nothing, and this station keeps its claim on the row.
                var cloudCargaInicialConcluida = ClsDados
                    .GetInstancia()
                    .CloudConfig
                    .GetStatusCargaCloud(_banco.Conexao) == EnumStatusCloud.Concluido;

                Console.WriteLine($"GarnoRioPolling - OnExecuteLoop - cloudCargaInicialConcluida > {cloudCargaInicialConcluida}");

                if (cloudCargaInicialConcluida)
                {
                    Console.WriteLine($"GarnoRioPolling - OnExecuteLoop - UltimoIdPedidoSincronizado > {UltimoIdPedidoSincronizado}");

                    var pedidosImportados = _api.GetNovosPedidos(UltimoIdPedidoSincronizado);
                    // A null reply means nothing to import. An empty list still opens the
                    // transaction, but it saves nothing and shows no notice.
                    if (pedidosImportados is null)
                        return;

                    // The import runs on a fresh network connection rather than _banco, so the
                    // heartbeat timer and the import do not share a connection.
                    ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                    {
                        var banco = new ClsBDPostgresSQLSimple(conn);

                        // All orders are saved inside one ExecutaTransacao call. An exception from
                        // any order ends the loop and propagates out of it, so later orders in the
                        // list are not processed in this run.
                        banco.ExecutaTransacao(b =>
                        {
                            foreach (var pedidoResumo in pedidosImportados)
                            {
                                try
                                {
                                    Console.WriteLine($"GarnoRioPolling - OnExecuteLoop - pedidoResumo.Id > {pedidoResumo.Id}");

                                    var pedido = pedidoResumo.Detalhes;
                                    // The negotiation starts empty except for the order's discount
                                    // percentage and is marked as a pre-sale by
                                    // TipoCaixa.PreVenda. Customer, user, items and installments
                                    // are filled in below.
                                    var negociacao = new ClsNegociacaoFull(
                                        new ClsNegociacao(),
                                        pedido.DescontoPercentual,
                                        new ClsNegociacaoItemVendidoCollection(),
                                        new ClsNegociacaoItemVendidoCanceladoCollection(),
                                        new List<ClsNegociacaoItemDevolvido>(),
                                        new List<ClsNegociacaoAcerto>(),
                                        new List<ClsValePresenteItem>(),
                                        new ClsNegociacaoOpcaoPagamento(null, false),
                                        new List<ClsNegociacaoParcela>(),
                                        null,
                                        0,
                                        DateTime.Now,
                                        true,
                                        null,
                                        0m,
                                        false,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        0,
                                        TipoCaixa.PreVenda);

                                    negociacao.Data = pedido.DataHoraCriado.DateTime;

                                    negociacao.Obs = pedido.Observacao;

                                    // CLIENTE
                                    if (pedido.Cliente != null)
                                    {
                                        try
                                        {
                                            // Any lookup failure is swallowed, which leaves the
                                            // customer unresolved so the fallback below can apply.
                                            negociacao.Cliente = ClsClienteFull.GetById(pedido.Cliente.IdLink, banco.Conexao);
                                        }
                                        catch { }

                                        // True when no installment has a type other than Entrada,
                                        // which also holds when the order has no installments.
                                        var ehTodoPagamentoAVista = !pedido.Parcelas.Any(it => it.TipoFormaPagamento != TipoFormaPagamentoContract.Entrada);
                                        // An unknown customer is recorded as unregistered only
                                        // when everything is paid up front. Otherwise Cliente
                                        // stays null on the negotiation.
                                        if (negociacao.Cliente is null && ehTodoPagamentoAVista)
                                        {
                                            var cidade = ClsCidade.Get(pedido.Cliente.IdCidadeLink, banco.Conexao);
                                            var endereco = new List<string>();
                                            endereco.Add(pedido.Cliente.Logradouro);
                                            endereco.Add(pedido.Cliente.Numero);
                                            endereco.Add(pedido.Cliente.Bairro);
                                            endereco.Add(cidade?.Descricao);
                                            endereco.Add(pedido.Cliente.Cep);
                                            endereco.Add(pedido.Cliente.Complemento);
                                            // Blank parts are dropped before joining. With
                                            // Logradouro 'Rua A', Numero '10', an empty Bairro, no
                                            // city found, Cep '01000-000' and no complement, the
                                            // line reads 'Rua A, 10, 01000-000'.
                                            endereco.RemoveAll(it => string.IsNullOrWhiteSpace(it));

                                            var enderecoEmLinha = string.Join(", ", endereco);

                                            negociacao.Cliente = new ClsNegociacaoClienteNaoCadastrado(
                                                negociacao,
                                                pedido.Cliente.CpfCnpj,
                                                pedido.Cliente.Nome,
                                                enderecoEmLinha,
                                                "");
                                        }
                                    }

                                    // USUÁRIO
                                    if (pedido.Usuario != null)
                                    {
                                        // A user known locally is linked to the sale. An unknown
                                        // user keeps only the name sent with the order, and an
                                        // order without a user gets a fixed name.
                                        var usuario = ClsUsuario.Get(pedido.Usuario.IdLink, banco.Conexao);
                                        if (usuario is null)
                                            negociacao.SetNomeUsuario(pedido.Usuario.Nome);
                                        else
                                            negociacao.SetUsuario(usuario);
                                    }
                                    else
                                    {
                                        negociacao.SetNomeUsuario("Link Móvel");
                                    }

                                    // Counts only sold lines, so item numbers run 1, 2, 3 over
                                    // sold items and skip lines that are only returns.
                                    int numItemVendido = 0;
                                    pedido.Itens.ForEach(item =>
                                    {
                                        var produto = ClsProdutoFull.Get(banco.Conexao, pIds: new List<long> { item.Produto.IdLink }).FirstOrDefault();
                                        // A product missing locally aborts the whole import run,
                                        // with the product description in the message.
                                        if (produto is null)
                                            throw new Exception($"produto \"{item.Produto.Descricao}\" não encontrado");

                                        // One order line may produce both a sold and a returned
                                        // item. QtdVendido 3 with QtdDevolvido 1 adds one of each,
                                        // and a line with both at 0 adds nothing.
                                        if (item.QtdVendido > 0)
                                        {
                                            numItemVendido++;

                                            var itemVendido = new ClsNegociacaoItemVendido(
                                                pOwner: negociacao,
                                                pProdutoOuServico: produto,
                                                pQtd: item.QtdVendido,
                                                pDescontoPercentual: item.DescontoPercentual,
                                                pValorAcrescimoPadrao: item.ValorAcrescimoPadrao,
                                                pPrecoBrutoUnitario: item.PrecoBrutoUnitario,
                                                pIdOsServico: 0,
                                                pIdOsProduto: 0,
                                                pNumeroItem: numItemVendido,
                                                pCodNCM: produto.CodNcm,
                                                pIdAtendimentoItem: null,
                                                pTemTaxaServicoVinculada: false,
                                                pGorjeta: false,
                                                descricaoInformadaServico: null);

                                            negociacao.AddNewItemVendido(itemVendido);
                                        }

                                        if (item.QtdDevolvido > 0)
                                        {
                                            // Returned items take their unit and decimal places
                                            // from the order's product data, and their cost values
                                            // from the local product.
                                            var itemDevolvido = new ClsNegociacaoItemDevolvido(
                                                pId: 0,
                                                pOwner: negociacao,
                                                pProduto: produto,
                                                pQtd: item.QtdDevolvido,
                                                pPrecoLiquidoUnitario: item.PrecoLiquidoUnitario,
                                                pIdItemVendido: 0,
                                                pDescricaoUnidadeItemVendido: item.Produto.Unidade.Descricao,
                                                pNumeroCasasDecimaisItemVendido: item.Produto.Unidade.NumeroCasasDecimais,
                                                pPrecoCustoUnitario: produto.PrecoCusto,
                                                pOutrosCustosUnitario: produto.OutrosCustos);

                                            negociacao.AddNewItemDevolvido(itemDevolvido);
                                        }
                                    });

                                    // Sorting by payment type groups the installments in the
                                    // enum's order, and OrderBy keeps the original order within
                                    // each type.
                                    pedido.Parcelas = pedido.Parcelas.OrderBy(it => it.TipoFormaPagamento).ToList();
                                    pedido.Parcelas.ForEach(parcela =>
                                    {
                                        // An Entrada installment sets the down payment instead of
                                        // adding an installment. If there are several, the last
                                        // one processed wins.
                                        if (parcela.TipoFormaPagamento == TipoFormaPagamentoContract.Entrada)
                                        {
                                            negociacao.ValorEntrada = parcela.Valor;
                                        }
                                        else
                                        {
                                            negociacao.AddParcela(
                                                pId: 0,
                                                pDataVencimento: parcela.DataVencimento.DateTime,
                                                pValor: parcela.Valor,
                                                pFormaPagamento: parcela.ToFormaPagamentoVenda());
                                        }
                                    });

                                    // With installments, the payment option is recalculated from
                                    // them; with none, the sale is marked as paid at once.
                                    if (negociacao.Parcelas.Count > 0)
                                        negociacao.RecalcularOpcaoPagamento();
                                    else
                                        negociacao.OpcaoPagamento.IsAVista = true;

                                    negociacao.Save(banco.Conexao, true); // pré-venda (TipoCaixa.PreVenda)

                                    Console.WriteLine($"GarnoRioPolling - OnExecuteLoop > negociacao.Save");

                                    // After each saved order, the last imported id advances inside
                                    // the same ExecutaTransacao call as the save, so the next
                                    // fetch starts after it.
                                    ClsSyncControl.UpdateUltimoIdPedidoSincronizado(banco, pedidoResumo.Id);
                                }
                                catch (Exception ex)
                                {
                                    // The order id is appended so the failing order can be found
                                    // from the message shown in OnError.
                                    throw new Exception($"{ex.Message}\r\nID = {pedidoResumo.Id}");
                                }
                            }
                        });
                    });

                    // Shown once after the import, and only when something arrived. A count of 1
                    // reads 'Novo pedido' and 3 reads 'Novos pedidos'.
                    if (pedidosImportados.Count > 0)
                    {
                        var plural = pedidosImportados.Count > 1 ? "s" : "";
                        FrmNotifyUser.ShowTopMost($"Novo{plural} pedido{plural} do Link Móvel\nVerifique as pré-vendas pendentes", icone: FrmNotifyUser.EnumTipoMensagem.Information, segundos: 10);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same recovery as the other steps: a lost connection replaces _banco for the next
                // run, and anything else is rethrown.
                if (ex.GetBaseException() is SocketException socketException && socketException.ErrorCode == 10054)
                {
                    ClsErrosLog.RegistrarErro($"Conexão perdida - Reconectando", nameof(ClsGarnoRioPolling));

                    _banco = new ClsBDPostgresSQLSimple(ClsBDPostgreSQL
                        .GetInstancia()
                        .GetNewConnection(pPooling: false)
                        .OpenAndReturn());
                }
                else
                    throw ex;
            }
            finally
            {
                _healthCheckTimer.Stop();
            }
        }

        /// <summary>
        /// Shows an error notice. Clicking it opens a dialog with the full message, including any
        /// order id added during the import.
        /// </summary>
        protected override void OnError(Exception ex)
        {
            Console.WriteLine($"GarnoRioPolling - OnError - ex.Message > {ex.Message}");

            FrmNotifyUser.ShowTopMost("Erro ao buscar pedido do Link Móvel",
                icone: FrmNotifyUser.EnumTipoMensagem.Erro,
                click: (_, __) =>
                {
                    new FenvoVex.Mensagem.FrmMensagemDetalhes(ex.Message).ShowDialog();
                });
        }

        /// <summary>
        /// Creates the single instance on first call, which also opens its database connection.
        /// </summary>
        public static ClsGarnoRioPolling GetInstancia()
        {
            if (_instancia is null)
            {
                _instancia = new ClsGarnoRioPolling();
            }

            return _instancia;
        }

        /// <summary>
        /// Stops and drops the instance, so the next GetInstancia builds a new one with a new
        /// connection and a fresh API client.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia.Stop();
                _instancia = null;
            }

        }
    }
}
