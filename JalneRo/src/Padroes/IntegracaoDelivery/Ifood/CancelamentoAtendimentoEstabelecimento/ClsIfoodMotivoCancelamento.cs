/*
 * Holds one iFood order id and sends a cancellation request with the given reason for that order,
 * through an order-sync object built from the shared iFood configuration when the instance is
 * created.
 */
using System;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento
{
    public class ClsIfoodMotivoCancelamento : IDisposable
    {
        private ClsOrderSync orderSync;
        private string idIfood;

        public ClsIfoodMotivoCancelamento(string idIfood)
        {
            this.orderSync = new ClsOrderSync(ClsDados.GetInstancia().IFoodConfig);
            this.idIfood = idIfood;
        }

        public void EnviaSolicitacaoCancelamentoAtendimento(ClsOrderCancellationContractRequest motivo)
        {
            // Every call uses the order id fixed in the constructor, so one instance serves a
            // single order.
            orderSync.SendCancellationRequested(idIfood, motivo);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
