/*
 * Runs one iMarket catalogue sync pass in a fixed order: groups, then subgroups, then products.
 * Before each stage it reports progress through the callback, and between stages it checks for a
 * pending cancellation. Subgroups are sent with their group's iMarket id, so groups go first. The
 * last product movement id is read before anything runs. Only after every stage finishes is it
 * stored in the config key that ClsIMarketProdutoRepository uses to limit the next run.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Sync;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.Sync;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using ThreadStatusChanged = FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket
{
    public class ClsIMarketSyncronizationWorker : IDisposable
    {
        public void Start(ThreadStatusChanged pStatusChanged)
        {
            // This is captured before syncing, so movements recorded during the run have larger
            // ids and are picked up by the next run.
            var lastMovimentacaoId = new ClsProdutoRepository().GetLastProdutoMovimentacao();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var config = new ClsIMarketConfig();

            pStatusChanged.Invoke("iMarket - Atualizando grupos...");
            using (var syncGrupo = new ClsGrupoSync(config))
            {
                syncGrupo.Sync();
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged.Invoke("iMarket - Atualizando subgrupos...");
            using (var syncSubGrupo = new ClsSubGrupoSync(config))
            {
                syncSubGrupo.Sync();
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged.Invoke("iMarket - Atualizando produtos...");
            using (var syncProduto = new ClsProdutoSync(config))
            {
                syncProduto.Sync();
            }

            // Reached only when no stage threw, so a failed run keeps the previous mark and the
            // same products are selected again next time.
            ClsConfigKeyValue.SetValue(
                key: "id_produto_movimentacao_sincronizacao_imarket",
                value: lastMovimentacaoId.Value
            );

        }
        public void Dispose()
        {

            GC.SuppressFinalize(this);
        }
    }
}
