/*
 * Listener manager typed to Exception; it adds no members to its base.
 */
using JalneRo.Padroes.Listeners;
using System;

namespace JalneRo.Tributone.Listeners
{
    public class ClsTributoneSincronizacoesPollingErrorListenerManager : ClsBaseListenerManager<Exception>
    {
    }
}
