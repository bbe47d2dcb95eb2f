/*
 * Wraps one SignalR hub connection for integrated payments. The constructor builds the connection
 * with two headers and starts it in the background, and a shared completion source records whether
 * startup succeeded. Requests made through ExecutarAsync first wait on that source. They then
 * register temporary handlers for the reply, status, error and notice events, send their argument
 * as JSON encrypted by ClsPagamentoHubEncrypter, and await the reply under a timeout. Incoming
 * payloads are decrypted and deserialized before reaching callbacks, and the handlers are removed
 * when the request ends. A separate check tests network availability and a raw TCP connect to the
 * hub host.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using JalneRo.PagamentoIntegrado.Dtos;
using JalneRo.PagamentoIntegrado.Utils;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;

namespace JalneRo.PagamentoIntegrado
{
    public class ClsPagamentoHub : IDisposable
    {

        private const string URL = "https://pagamentointegradoapi.example/pagamento";
        /// <summary>
        /// Both header pairs are added to the hub connection in the constructor.
        /// </summary>
        private const string CHAVE_KEY = "chave";
        private const string CHAVE_VALUE = "CHAVE_API_PLACEHOLDER";
        /// <summary>
        /// Milliseconds: 30 s for startup and for waiting on it, 10 s for each operation's reply.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 30000;
        private const int TIMEOUT_OPERACAO = 10000;
        private readonly HubConnection connection;
        private readonly string cpfCnpj;
        private readonly string serial;
        /// <summary>
        /// Completed once by OnConfigure. It holds true when the hub reached Connected and is
        /// faulted with the startup exception otherwise. GetConnectionId and ExecutarAsync await
        /// it.
        /// </summary>
        private readonly TaskCompletionSource<bool> connectionCompleter = new TaskCompletionSource<bool>();

        /// <summary>
        /// Sent as the userId header. For example, document 12345678000199 and serial POS1 give
        /// group_12345678000199_POS1_ followed by this instance's GUID.
        /// </summary>
        public string UserId => $"group_{cpfCnpj}_{serial}";

        public ClsPagamentoHub(string serial)
        {
            cpfCnpj = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao;
            // The fresh GUID suffix makes serial, and so UserId, distinct per instance even when
            // callers pass the same serial.
            this.serial = $"{serial}_{Guid.NewGuid()}";

            connection = new HubConnectionBuilder()
                .WithUrl(URL, (options) =>
                {
                    options.Headers.Add(CHAVE_KEY, CHAVE_VALUE);
                    // UserId reads cpfCnpj and serial, which are both assigned above before the
                    // builder is created.
                    options.Headers.Add("userId", UserId);
                })
                .WithAutomaticReconnect()
                .Build();

            // Not awaited, so the constructor returns while startup is still running. Callers
            // learn the outcome only through connectionCompleter.
            OnConfigure();
        }

        private async Task OnConfigure()
        {
            try
            {
                if (connection == null)
                    throw new Exception("A conexão com o pagamento integrado não foi iniciada.");
                await connection.StartAsync();
                // Polls the state until Connected. After 30 s it throws TimeoutException, which
                // lands in the catch below and faults connectionCompleter.
                WaitWhile(() => connection.State != HubConnectionState.Connected, TIMEOUT_CONEXAO);
                connectionCompleter.SetResult(true);
            }
            catch (Exception e)
            {
                // Faulting the source rather than leaving it pending means waiters on it are ended
                // with this startup error instead of hanging.
                connectionCompleter.SetException(e);
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Loops without sleeping while the condition holds. The token source serves only as a
        /// timer, checked on each pass, and throws once timeout milliseconds have passed.
        /// </summary>
        private void WaitWhile(Func<bool> condiction, int timeout)
        {
            using var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMilliseconds(timeout));

            while (condiction.Invoke())
            {
                if (cancellationTokenSource.IsCancellationRequested)
                    throw new TimeoutException($"A operação excedeu o tempo limite.");
            }
        }

        public async Task<string> GetConnectionId()
        {
            // Waits up to 30 s for startup before reading the id assigned by the hub.
            await connectionCompleter.Task.WithTimeout(TIMEOUT_CONEXAO);
            return connection?.ConnectionId;
        }

        public async Task<ClsTransacaoHubDto> SolicitarPagamentoAsync(
            ClsPagamentoHubDto pagamento,
            Action<ClsStatusPagamentoHubDto> onStatusChanged,
            Action<ClsAvisoHubDto> onAviso,
            Func<TimeoutHelperState, Task> onTimeout = null
        )
        {
            // Completes on the PagamentoEfetuado event. onTimeout is passed on to the timeout
            // helper together with the status-driven timeout state.
            return await ExecutarAsync<ClsTransacaoHubDto>("SolicitarPagamento", pagamento, "PagamentoEfetuado", onStatusChanged, onAviso, onTimeout);
        }

        public async Task<ClsTransacaoHubDto> SolicitarExclusaoPagamentoAsync(
            ClsTransacaoHubDto transacao,
            Action<ClsStatusPagamentoHubDto> onStatusChanged,
            Action<ClsAvisoHubDto> onAviso
        )
        {
            // Same flow as a payment request, but completes on PagamentoExcluido and has no
            // onTimeout callback.
            return await ExecutarAsync<ClsTransacaoHubDto>("SolicitarExclusaoPagamento", transacao, "PagamentoExcluido", onStatusChanged, onAviso);
        }

        public async Task<ClsPOSHubDto> VincularPOSAsync(ClsVinculacaoHubDto vinculacao)
        {
            // No status or notice callbacks are given; the call completes on POSVinculado or fails
            // on Erro.
            return await ExecutarAsync<ClsPOSHubDto>("VincularPOS", vinculacao, "POSVinculado");
        }

        public async Task AbortarPagamentoAsync(ClsPagamentoHubDto pagamento)
        {
            // Sends without reply handlers and without waiting on connectionCompleter. The payload
            // is encrypted the same way as in ExecutarAsync.
            await connection.InvokeAsync("AbortarPagamento", await ClsPagamentoHubEncrypter.CryptAsync(JsonConvert.SerializeObject(pagamento)));
        }

        public async Task<bool> VerificarConexaoAsync()
        {
            // Returns false without touching the network when no interface is available.
            if (connection == null || !NetworkInterface.GetIsNetworkAvailable())
                return false;

            var uri = new Uri(URL);
            // The port comes from the URL; an https URL with no explicit port gives 443.
            int porta = uri.IsDefaultPort
                ? uri.Scheme == Uri.UriSchemeHttps ? 443 : 80
                : uri.Port;

            using (var cliente = new TcpClient())
            {
                var connectTask = cliente.ConnectAsync(uri.Host, porta);
                var timeoutTask = Task.Delay(5000);

                // Gives up after 5 s. The client is disposed on return while the connect task is
                // not awaited.
                if (await Task.WhenAny(connectTask, timeoutTask) != connectTask)
                    return false; // timeout

                try
                {
                    // Awaiting the finished task rethrows a connect failure, which the catch maps
                    // to false.
                    await connectTask;
                    return cliente.Connected;
                }
                catch
                {
                    return false;
                }
            }
        }

        private async Task<T> ExecutarAsync<T>(
            string nomeMetodoEnvio,
            object arg1,
            string nomeMetodoRetorno = null,
            Action<ClsStatusPagamentoHubDto> onStatusChanged = null,
            Action<ClsAvisoHubDto> onAviso = null,
            Func<TimeoutHelperState, Task> onTimeout = null
        )
        {
            // Ensures requests made right after construction do not go out while the connection is
            // still starting.
            await connectionCompleter.Task.WithTimeout(TIMEOUT_CONEXAO);

            // Every subscription below is collected here and disposed in finally, so one call's
            // handlers do not remain on the shared connection.
            List<IDisposable> handlers = new List<IDisposable>();
            try
            {
                var tcs = new TaskCompletionSource<T>();
                // Shared with the StatusPagamento handler, which sets it true on each status
                // event, and handed to the WithTimeout helper along with onTimeout.
                TimeoutHelperState timeoutState = new TimeoutHelperState { ResetTimeout = false };

                // Only when a reply event name is given can the call complete successfully;
                // otherwise it ends only by error or timeout.
                if (!nomeMetodoRetorno.IsNullOrWhiteSpace())
                {
                    // If tcs already completed, for example after an Erro event, SetResult throws.
                    // NewHandler's catch then calls TrySetException, which has no effect.
                    handlers.Add(NewHandler<T, T>(nomeMetodoRetorno, tcs, (T retorno) => tcs.SetResult(retorno))); 
                }
                handlers.Add(NewHandler<T, ClsStatusPagamentoHubDto>("StatusPagamento", tcs, (ClsStatusPagamentoHubDto status) =>
                {
                    timeoutState.ResetTimeout = true;
                    onStatusChanged?.Invoke(status);
                }));
                // A server error faults the request with Mensagem as the exception text.
                handlers.Add(NewHandler<T, ClsErroHubDto>("Erro", tcs, (ClsErroHubDto erro) => tcs.SetException(new Exception(erro.Mensagem))));
                // Notices never complete the request; they are only forwarded to onAviso.
                handlers.Add(NewHandler<object, ClsAvisoHubDto>("Aviso", null, (ClsAvisoHubDto aviso) =>
                {
                    onAviso?.Invoke(aviso);
                }));

                // Handlers are registered before invoking, so a fast reply cannot arrive with no
                // subscriber.
                await connection.InvokeAsync(nomeMetodoEnvio, await ClsPagamentoHubEncrypter.CryptAsync(JsonConvert.SerializeObject(arg1)));
                
                // Waits for the reply under the 10 s operation timeout.
                return await tcs.Task.WithTimeout(TIMEOUT_OPERACAO, timeoutState, onTimeout);
            }
            finally
            {
                // Runs on success, error and timeout alike, unsubscribing all four handlers.
                handlers?.ForEach(it => it.Dispose());
            }
        }

        /// <summary>
        /// Subscribes to a hub method with one string argument. Each payload is decrypted, parsed
        /// as T2 and handed to action. An empty payload, bad ciphertext, bad JSON or an exception
        /// from action faults tcs instead.
        /// </summary>
        private IDisposable NewHandler<T1, T2>(string nomeMetodo, TaskCompletionSource<T1> tcs, Action<T2> action)
        {
            return connection.On<string>(nomeMetodo, async (data) =>
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(data))
                        throw new Exception("Dados do retorno inválidos.");
                    data = await ClsPagamentoHubEncrypter.DecryptAsync(data);
                    T2 retorno = JsonConvert.DeserializeObject<T2>(data);
                    action?.Invoke(retorno);
                }
                catch (Exception e)
                {
                    tcs.TrySetException(e);
                }
            });
        }

        public void Dispose()
        {
#pragma warning disable 4014
            // DisposeAsync is started but not awaited, so Dispose returns before the connection
            // has closed.
            connection.DisposeAsync();
#pragma warning restore 4014
        }
    }
}
