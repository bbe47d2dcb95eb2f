/*
 * Holds the sync_control row: the serial of the device holding the sync lease and that device's
 * last health-check time.
 */
using JalneRo.Cloud.Models;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using System;

namespace JalneRo.Cloud.Models
{
    public class ClsSyncControl
    {
        public string SerialDispositivoSincronizando;
        public DateTime? DataHoraHealthCheck;
    }
}
