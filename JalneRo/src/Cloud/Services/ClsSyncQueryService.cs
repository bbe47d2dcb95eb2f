/*
 * Pushes recorded SQL statements to the cloud and checks the link. SincronizarDados groups the
 * sync.sync_query queue by TransactionId, posts each group as one encrypted batch with a
 * ten-minute timeout, then deletes those ids and stamps the last-sync time. A failed post throws
 * before the delete, so that group and every later group stay queued. TestarComunicacaoApi and
 * EnviarHealthCheck send single commands and log failures instead of throwing.
 */
using System;
using JalneRo.Cloud.Models;
using JalneRo.Cloud.Repositories;
using JalneRo.Padroes;
using Npgsql;
using System.Linq;
using JalneRo.Cloud.Config;

namespace JalneRo.Cloud.Services
{
    public class ClsSyncQueryService : ISyncQueryService
    {
        private readonly ISyncQueryRepository _repository;

        private readonly IHttpClientService _httpClientService;

        public ClsSyncQueryService(
            ISyncQueryRepository repository, 
            IHttpClientService httpClientService)
        {
            _repository = repository;
            _httpClientService = httpClientService;
        }

        public void SincronizarDados(NpgsqlConnection connection)
        {
            var itemsToSync = _repository.GetAll(connection);
            if (itemsToSync.Any())
            {
                // GroupBy keeps groups in order of first appearance, and GetAll sorts by id.
                // Example: ids 1 (tx 5), 2 (tx 9) and 3 (tx 5) send tx 5 with ids 1 and 3 first,
                // then tx 9.
                var transactions = itemsToSync.GroupBy(it => it.TransactionId);
                foreach (var transaction in transactions)
                {
                    var list = transaction
                        .Select(it => new ClsCommandSqlRequest(it.Id, it.Query))
                        .ToList();
                    
                    _httpClientService.PostCommandSql(list, 600000);

                    _repository.Delete(
                        list
                            .Select(c => c.Id)
                            .ToList(), connection);

                    // Stamped after each group, so after a partial run it shows the time of the
                    // last group that went through.
                    ClsDados.GetInstancia().CloudConfig.SetDataHoraUltimaSincCloud(DateTime.Now, connection);
                }
            }
        }

        public bool TestarComunicacaoApi()
        {
            try
            {
                // Uses a 5-second timeout, Id 0 and a read-only query; any exception counts as no
                // communication.
                this._httpClientService.PostCommandSql(new ClsCommandSqlRequest(0, "SELECT NOW();"), 5000);
                return true;
            }
            catch (Exception e)
            {
                ClsErrosLog.RegistrarErro(e);
                return false;
            }
        }

        public void EnviarHealthCheck(NpgsqlConnection connection)
        {
            try
            {
                var status = ClsCloudConfig.GetInstancia().GetStatusCargaCloud(connection);
                // Sent only while the initial load is finished or data is being sent; other
                // statuses skip the post.
                if (status == EnumStatusCloud.Concluido || status == EnumStatusCloud.EnviandoDados)
                {
                    this._httpClientService.PostCommandSql(new ClsCommandSqlRequest(0, "INSERT INTO log.config VALUES ('link_health_check', NOW()) ON CONFLICT (key) DO UPDATE SET value = NOW();"));
                }
            }
            catch (Exception e)
            {
                ClsErrosLog.RegistrarErro(e);
            }
        }

        public bool ExistePendencias(NpgsqlConnection connection)
        {
            return _repository.GetCount(connection) > 0;
        }
    }
}
