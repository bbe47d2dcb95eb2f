/*
 * Runs the product synchronization as a thread job. It reports status, blocks until the photo sync
 * queue table is empty, checks for a pending cancellation, and only then synchronizes products.
 */
using System;
using System.Threading;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;
using Npgsql;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;

public class ClsPlug4MarketSyncronizationWorker : IDisposable
{
    public ClsPlug4MarketSyncronizationWorker()
    {
            
    }

    public void Start(EventMetodoThreadStatusChanged pStatusChanged)
    {
        pStatusChanged("Aguardando sincronização das fotos com o Lojas Online...");

        AguardarEnvioDeFotosPendentes();

        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

        pStatusChanged("Lojas Online - Sincronizando Produtos...");
        ClsPlug4MarketProductResource.SincronizarProdutos();
    }

    private void AguardarEnvioDeFotosPendentes()
    {
        bool pendente = true;

        while (pendente)
        {
            // EXISTS yields a boolean, so the scalar is cast directly. The loop ends only when
            // sync.sync_foto_lojas_online has no rows, and otherwise it waits one second between
            // checks.
            pendente = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT EXISTS (SELECT FROM sync.sync_foto_lojas_online LIMIT 1) AS foto_pendente;"));
            
            // This is checked on every pass, so a cancellation can break out of a wait that has no
            // time limit.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            if (pendente)
            {
                Thread.Sleep(1000);
            }
        }
    }

    public void Dispose()
    {

    }
}
