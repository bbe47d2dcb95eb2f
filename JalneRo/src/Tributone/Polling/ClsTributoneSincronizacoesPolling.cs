/*
 * Runs a periodic two-way sync between the local sync queue in the network PostgreSQL database and
 * the Tributone API, and only on the station named as polling device in the Tributone config.
 * Before each loop it rereads that config and cancels the token source it is given when no token
 * is set or another station owns polling. Each loop then checks the licence, pushes pending local
 * changes grouped by operation and entity in batches of 50, and pulls remote product fiscal
 * updates until none remain. Success clears the stored error and the retry count. Failures store
 * the message, notify Exception listeners, show a popup and lengthen the delay.
 */
using JalneRo.Exceptions;
using JalneRo.Padroes;
using JalneRo.Padroes.Listeners;
using JalneRo.Padroes.Polling;
using JalneRo.Tributone.Api;
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Listeners;
using JalneRo.Tributone.Services;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using Npgsql;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QuaroTo.Extensions;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Licenca.Exceptions;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Tributone.Polling
{
    public class ClsTributoneSincronizacoesPolling : ClsBasePolling
    {
        /// <summary>
        /// Created on first GetInstancia call and cleared by Destruct.
        /// </summary>
        private static ClsTributoneSincronizacoesPolling _instancia;
        /// <summary>
        /// Private so instances come only from GetInstancia; the station id is read once here and
        /// later compared with the config's polling device.
        /// </summary>
        private ClsTributoneSincronizacoesPolling() : base()
        {
            _serialDispositivoAtual = ClsConfig.GetIdEstacao();
            _service = new ClsTributoneService();
        }

        private readonly ClsTributoneService _service;
        private readonly string _serialDispositivoAtual;
        /// <summary>
        /// Last config read, refreshed by CanExecuteLoop and by every parameterless PodeSincronizar
        /// call; OnError records errors only while it is non-null.
        /// </summary>
        private ClsConfigTributone _config;
        /// <summary>
        /// Cached licence, loaded on the first loop and replaced whenever a ClsLicenca listener
        /// notification arrives.
        /// </summary>
        private ClsLicenca _licenca;

        /// <summary>
        /// Back-off driven by _numeroTentativas: zero failures poll every 30 seconds, and four or
        /// more wait the 10-minute maximum.
        /// </summary>
        protected override int TaskDelay
        {
            get
            {
                if (_numeroTentativas == 1)
                    return 60000; // 1 minuto

                if (_numeroTentativas == 2)
                    return 180000; // 3 minutos

                if (_numeroTentativas == 3)
                    return 300000; // 5 minutos

                if (_numeroTentativas >= 4)
                    return 600000; // 10 minutos

                return 30000; // 30 segundos fazendo polling
            }
        }
        /// <summary>
        /// Consecutive non-network failures; reset after a successful loop, on network-unavailable
        /// errors and after each pulled batch.
        /// </summary>
        private long _numeroTentativas = 0;

        /// <summary>
        /// Reloads the config before each iteration; when this station may not sync it cancels the
        /// given token source and declines, otherwise the shared API client gets the current token.
        /// </summary>
        protected override bool CanExecuteLoop(CancellationTokenSource cancellationTokenSource)
        {
            _config = ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsConfigTributone.Get(conn));

            if (!PodeSincronizar(_config))
            {
                cancellationTokenSource.Cancel();
                return false;
            }

            ClsTributoneApiHttpClient.GetInstancia().SetToken(_config.Token);
            return true;
        }

        public override void Start()
        {
            Console.WriteLine("ClsTributoneSincronizacoesPolling - Start");
            base.Start();
            // Registered after base.Start and unregistered before base.Stop, so licence updates
            // reach this instance while polling runs.
            ClsBaseListenerManager<ClsLicenca>.Register(OnLicencaAtualizada);
        }

        public override void Stop()
        {
            Console.WriteLine("ClsTributoneSincronizacoesPolling - Stop");
            ClsBaseListenerManager<ClsLicenca>.Unregister(OnLicencaAtualizada);
            base.Stop();
        }

        protected override void OnExecuteLoop()
        {
            // Fetched once; later changes arrive through OnLicencaAtualizada.
            if (_licenca == null)
                _licenca = ClsLicenca.Get();

            // Throwing here aborts the loop before any push or pull.
            if (!_licenca.TributoneAutorizado)
                throw new TributoneNaoAutorizadoException("Licença do Gestor Fiscal expirada.");

            // Local changes are pushed before remote ones are pulled.
            EnviarSincronizacoes();
            BuscarSincronizacoes();

            // Null is the success signal to Exception listeners, the counterpart of Notify(ex) in
            // OnError.
            ClsBaseListenerManager<Exception>.Notify(null);

            _numeroTentativas = 0;

            // The database is written only when an error was recorded, so clean loops cost no
            // extra update.
            if (_config?.Erro != null)
            {
                _config.Erro = null;
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsConfigTributone.UpdateErro(null, conn));
            }
        }

        protected override void OnError(Exception ex)
        {
            Console.WriteLine("ClsTributoneSincronizacoesPolling - OnError - ex.Message: $" + ex.Message);

            // Network outages keep the 30-second interval; any other error moves one step up the
            // TaskDelay scale, e.g. the third consecutive failure waits 5 minutes.
            if (ex is ExcNetworkUnavailable)
                _numeroTentativas = 0; // Se a falha for por rede indisponível, não aumenta a espera.
            else
                _numeroTentativas++;

            // Without a loaded config the database write, listener notification and popup are all
            // skipped, though the counter still changes.
            if (_config != null)
            {
                _config.Erro = ex.Message;
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsConfigTributone.UpdateErro(_config.Erro, conn));
                ClsBaseListenerManager<Exception>.Notify(ex);

                // Clicking the notice opens the full message in a details dialog.
                FrmNotifyUser.ShowTopMost("Erro ao sincronizar dados com o Gestor Fiscal", FrmNotifyUser.EnumTipoMensagem.Erro, 10, 
                    (_, __) => new FrmMensagemDetalhes(ex.Message).ShowDialog());
            }
        }

        /// <summary>
        /// Pulls product fiscal updates while the API reports pending ones: each round fetches
        /// products, applies them locally, acknowledges their sync ids and asks for the remaining
        /// count again.
        /// </summary>
        private void BuscarSincronizacoes()
        {
            Console.WriteLine("ClsTributoneSincronizacoesPolling - OnExecuteLoop - BuscarSincronizacoes");

            ClsTributonePollingResponseContract sincronizacaoPollingResponseContract = _service.GetSincronizacoesPolling();
            Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - BuscarSincronizacoes - ParaSincronizar: {sincronizacaoPollingResponseContract.QuantidadeSincronizacoes}");

            // Loop guard: the first round always resets repeticoes because no count equals -1;
            // counts of 5, 5, 5, 5 then abort at the fourth check, before fetching.
            long quantidadeAnterior = -1;
            int repeticoes = 0;

            while (sincronizacaoPollingResponseContract.QuantidadeSincronizacoes > 0)
            {
                if (sincronizacaoPollingResponseContract.QuantidadeSincronizacoes == quantidadeAnterior)
                {
                    repeticoes++;
                    if (repeticoes >= 3)
                    {
                        Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - BuscarSincronizacoes - Abortando para evitar loop infinito.");
                        return;
                    }
                }
                else
                {
                    repeticoes = 0;
                }

                quantidadeAnterior = sincronizacaoPollingResponseContract.QuantidadeSincronizacoes;

                // A fresh config read every round, so another station taking over polling stops
                // this one mid-drain.
                if (!PodeSincronizar())
                {
                    Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - BuscarSincronizacoes - Dispositivo responsável pelo polling alterado.");
                    return;
                }

                List<ClsTributoneSincronizacaoProdutoContract> produtosParaAtualizarFiscal = _service.GetSincronizacoesProdutos();
                Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - BuscarSincronizacoes - Atualizando produtos: {produtosParaAtualizarFiscal.Count}");

                // Acknowledging after applying locally means an exception in
                // AplicarAtualizacaoFiscal leaves those items unacknowledged on the server.
                if (produtosParaAtualizarFiscal.Count > 0)
                {
                    _service.AplicarAtualizacaoFiscal(produtosParaAtualizarFiscal);
                    _service.NotificarProdutosSincronizados(produtosParaAtualizarFiscal.Select(e => e.IdSincronizacao).ToList());
                }

                // Progress resets the back-off, so an error later in this loop counts as the first
                // failure.
                _numeroTentativas = 0;
                sincronizacaoPollingResponseContract = _service.GetSincronizacoesPolling();
                Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - BuscarSincronizacoes - pendentes: {sincronizacaoPollingResponseContract.QuantidadeSincronizacoes}");
            }
        }

        /// <summary>
        /// Drains the local queue of pending sends: each read is split into runs of adjacent items
        /// sharing operation and entity, each run is dispatched, and the queue is read again until
        /// it comes back empty.
        /// </summary>
        private void EnviarSincronizacoes()
        {
            Console.WriteLine($"ClsTributoneSincronizacoesPolling - OnExecuteLoop - EnviarSincronizacoes");

            List<ClsTributoneSincronizacao> sincronizacoes = ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsTributoneSincronizacao.GetComProximoEnvioPendente(conn));

            while (sincronizacoes.Count > 0)
            {
                if (!PodeSincronizar())
                {
                    Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - EnviarSincronizacoes - Dispositivo responsável pelo polling alterado.");
                    return;
                }

                // Only adjacent items merge, so Post, Delete, Post on one entity yield three
                // groups sent in queue order.
                List<GrupoSincronizacao> grupos = new List<GrupoSincronizacao>();
                foreach (ClsTributoneSincronizacao sincronizacao in sincronizacoes)
                {
                    GrupoSincronizacao ultimoGrupo = grupos.LastOrDefault();

                    if (ultimoGrupo != null &&
                        ultimoGrupo.Operacao == sincronizacao.Operacao &&
                        ultimoGrupo.Entidade == sincronizacao.Entidade)
                    {
                        ultimoGrupo.Sincronizacoes.Add(sincronizacao);
                    }
                    else
                    {
                        grupos.Add(new GrupoSincronizacao(sincronizacao.Operacao, sincronizacao.Entidade, new List<ClsTributoneSincronizacao> { sincronizacao }));
                    }
                }

                foreach (GrupoSincronizacao grupoSincronizacao in grupos)
                {
                    switch (grupoSincronizacao.Entidade)
                    {
                        case EnumTributoneSincronizacaoEntidade.Produto:
                            SincronizacoesProdutos(grupoSincronizacao);
                            break;
                        case EnumTributoneSincronizacaoEntidade.DadosEmpresa:
                            break;
                    }
                }

                sincronizacoes = ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsTributoneSincronizacao.GetComProximoEnvioPendente(conn));
            }
        }

        /// <summary>
        /// Sends a run of product changes in batches of 50, one item per product id, deletes the
        /// queue rows whose products the API accepted, and throws on the first batch with failures,
        /// leaving later batches unsent.
        /// </summary>
        private void SincronizacoesProdutos(GrupoSincronizacao grupoSincronizacao)
        {
            // Keeps the first queue row per product, so a product queued three times is sent once;
            // its duplicate rows are still deleted below because deletion matches on product id.
            List<ClsTributoneSincronizacao> sincronizacoes = grupoSincronizacao.Sincronizacoes
                .GroupBy(x => x.IdEntidade)
                .Select(g => g.First())
                .ToList();

            // E.g. 120 distinct products go as 50, 50 and 20, logged as 50/120, 100/120 and
            // 120/120.
            const int tamanhoLote = 50;

            for (int enviados = 0, i = 0; i < sincronizacoes.Count; i += tamanhoLote)
            {
                List<ClsTributoneSincronizacao> lote = sincronizacoes.Skip(i).Take(tamanhoLote).ToList();

                enviados += lote.Count;
                Console.WriteLine($"{nameof(ClsTributoneSincronizacoesPolling)} - OnExecuteLoop - EnviarSincronizacoes - {grupoSincronizacao.Entidade}({grupoSincronizacao.Operacao.GetEnumDescription().ToUpper()}): {enviados}/{sincronizacoes.Count}");

                List<ClsTributoneProdutoLoteResponseContract> resultados = new List<ClsTributoneProdutoLoteResponseContract>();

                switch (grupoSincronizacao.Operacao)
                {
                    case EnumTributoneSincronizacaoOperacao.Post:
                        resultados = _service.SalvarProdutos(lote);
                        break;
                    case EnumTributoneSincronizacaoOperacao.Delete:
                        resultados = _service.ExcluirProdutos(lote);
                        break;
                }

                // ProdutoNaoEncontrado counts as done alongside Sucesso, so those rows also leave
                // the queue.
                var produtosComSucesso = resultados.Where(e => e.Status == EnumStatusProdutoLote.Sucesso || e.Status == EnumStatusProdutoLote.ProdutoNaoEncontrado); 
                ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsTributoneSincronizacao.DeleteByIds(grupoSincronizacao.Sincronizacoes.Where(e => produtosComSucesso.Any(r => r.CodigoExternoId == e.IdEntidade)).Select(e => e.Id).ToList(), conn));

                // Accepted rows were already deleted, so a partly failed batch is not resent in
                // full.
                var produtosComErro = resultados.Where(e => e.Status == EnumStatusProdutoLote.Falha).ToList();
                if (produtosComErro.Count > 0)
                    throw new Exception("Erro ao sincronizar produtos: " + string.Join(", ", produtosComErro.Select(e => $"Produto ID {e.CodigoExternoId}: {e.Erro}")));
            }
        }

        /// <summary>
        /// True only for a config with a token that names this station as polling device; called
        /// without an argument it rereads the config and stores it in _config.
        /// </summary>
        private bool PodeSincronizar(ClsConfigTributone config = null)
        {
            if (config == null)
            {
                _config = ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) => ClsConfigTributone.Get(conn));
                config = _config;
            }

            return config != null && config.Token != null && config?.IdDispositivoPolling == _serialDispositivoAtual;
        }

        private void OnLicencaAtualizada(ClsLicenca licenca)
        {
            _licenca = licenca;
        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one until Destruct.
        /// </summary>
        public static ClsTributoneSincronizacoesPolling GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsTributoneSincronizacoesPolling();
            }

            return _instancia;
        }

        /// <summary>
        /// Stops and drops the instance, so the next GetInstancia builds a fresh one with a new
        /// service and station id.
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
