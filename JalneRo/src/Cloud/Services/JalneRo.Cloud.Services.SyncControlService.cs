/*
 * Declares recording the health-check time and deciding whether the current device serial may
 * synchronize, both over a caller-supplied connection.
 */
using JalneRo.Cloud.Models;
using JalneRo.Cloud.Repositories;
using Npgsql;
using System;

namespace JalneRo.Cloud.Services
{
    public interface ISyncControlService
    {
        void UpdateDataHoraHealthCheck(NpgsqlConnection connection, DateTime dataHoraUltimaSincronizacao);
        bool VerificaSePodeSincronizar(NpgsqlConnection connection, string serialDispositivoAtual);
    }    
}
