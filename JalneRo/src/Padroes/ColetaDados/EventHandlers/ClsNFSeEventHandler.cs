/*
 * Sends an NFS-e analytics event with the caller's details on a new thread through
 * ClsColetaDadosHandler.Handle, which opens its own connection and logs any failure.
 */
using System.Collections.Generic;
using Npgsql;
using JalneRo.Comercial.NFSe;
using System.Threading;

namespace JalneRo.Padroes.ColetaDados.EventHandlers
{
    public class ClsNFSeEventHandler
    {
        public static void NFSeEventHandle(Dictionary<string, object> detalhes)
        {
            new Thread(() => ClsColetaDadosHandler.Handle(EnumAnalyticsEvent.NFSe, detalhes)).Start();
        }

    }
}
