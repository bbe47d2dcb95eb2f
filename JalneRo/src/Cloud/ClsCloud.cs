/*
 * Turns on, watches and turns off the link between the local PostgreSQL database and the cloud
 * service. AtivarCloud marks the initial load as in progress and clears both sync queues. It then
 * queues the photo rows as SQL without image data, dumps the database, uploads the dump to S3 and
 * tells the API, which answers with an activation id. VerificaCargaInicial, called from the
 * polling timer, asks the API about that id, and TrataAtivacaoCloud stores the answer. The load
 * status, last error, activation id and backup path are kept in ICloudConfig, which
 * ClsCloudPolling reads too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Threading;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Repositories;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.S3;
using Npgsql;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Utils;
using RestSharp;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cloud
{
    public class ClsCloud
    {
        private ICloudConfig _configCloud;
        private ISyncQueryRepository _syncQueryRepository;
        private ISyncFotoRepository _syncFotoRepository;
        private readonly IRestClient _httpClient;
        private readonly IAmazonS3 _amazonS3Client;

        /// <summary>
        /// Tables left out of the dump. produto_foto is here because its rows reach the cloud
        /// through the queued INSERTs built in AtivarCloud, and the images go through the photo
        /// repository. A new list is built on each read.
        /// </summary>
        private List<string> TabelasIgnoradasNoBackup
        {
            get => new List<string>()
            {
                "erros_logs", 
                "log_alteracao_participante", 
                "log_analyze", 
                "log_autenticacao", 
                "log_informacao_estacao",
                "log_link_rotinas", 
                "log_negociacao_item_vendido", 
                "log_produto_codigo_descricao", 
                "log_produto_preco_venda", 
                "log_produto_qtd_estoque", 
                "login_log", 
                "produto_foto"
            
            };
        }

        /// <summary>
        /// Only the HTTP client and the S3 client are optional. Tests or callers can inject them,
        /// and otherwise they are built here.
        /// </summary>
        public ClsCloud(ICloudConfig cloudConfig,
                        ISyncQueryRepository sincQueryRepository,
                        ISyncFotoRepository syncFotoRepository,
                        IRestClient httpClient = null, 
                        IAmazonS3 amazonS3Client = null)
        {
            _configCloud = cloudConfig;
            _syncQueryRepository = sincQueryRepository;
            _syncFotoRepository = syncFotoRepository;
            // ThrowOnAnyError makes failed HTTP calls raise exceptions. The retry loop in
            // VerificaCargaInicial and the catch in NotificarAPIArquivoDisponibilizadoS3 depend on
            // that.
            _httpClient = httpClient ?? new RestClient { ThrowOnAnyError = true };
            _amazonS3Client = amazonS3Client ?? new ClsAmazonS3();
        }

        /// <summary>
        /// Order matters here. The status check and the licence check come before the status is set
        /// to EmAndamento. A second call made while one is still running therefore fails with
        /// ExcCargaInicialEmAndamento and does not wipe the queues of the first.
        /// </summary>
        public void AtivarCloud(bool usarAndamentoThread = true)
        {
            var bd = ClsBDPostgreSQL.GetInstancia();

            var status = _configCloud.GetStatusCargaCloud(bd.Conexao);
            if(status == EnumStatusCloud.EmAndamento) throw new ExcCargaInicialEmAndamento();

            ClsLicenca.ValidaAutorizacaoCloud();

            ClsProdutoFotoFull.AtualizarFormatoFotos();

            _configCloud.SetStatusCargaCloud(EnumStatusCloud.EmAndamento, bd.Conexao);

            _syncQueryRepository.DeleteAll(bd.Conexao);
            _syncFotoRepository.DeleteAll(bd.Conexao);

            // For each produto_foto row this queues one INSERT statement, tagged with the current
            // transaction id. The statement rebuilds the row with foto and foto_48 set to NULL. It
            // takes the row as hstore without those two columns and doubles every single quote so
            // the text stays a valid literal.
            bd.ExecutaQuery(new NpgsqlCommand($@"INSERT INTO sync.sync_query (query, transaction_id) SELECT 'INSERT INTO produto_foto SELECT * FROM populate_record(null::produto_foto, ''""foto""=>NULL, ""foto_48""=>NULL, ' || REPLACE((HSTORE(produto_foto.*) - ARRAY['foto', 'foto_48'])::TEXT, '''', '''''') || ''');', txid_current() FROM produto_foto;"));

            // The name joins the database name, the company CNPJ, the licence client id and the
            // local time as yyyyMMdd_HHmmss. The same name is later sent to the API as the S3
            // object it must fetch.
            string nomeDoArquivo = $"{ClsConfig.BDDatabase}_{ClsDadosEmpresa.GetInstancia().CNPJ}_{ClsLicenca.GetIdCliente()}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.backup";
            string path = Path.Combine(ClsConfig.LocalResources, "backup_ativacao_cloud", nomeDoArquivo);

            // When usarAndamentoThread is true, the work runs through ClsAndamentoThread with
            // progress reporting. Exceptions go to pErroOcorrido rather than to the caller, and
            // pMetodoConcluido fires in every case.
            if (usarAndamentoThread)
            {
                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, param) =>
                {
                    try
                    {
                        RealizaBackupEnviaParaCloud(bd, nomeDoArquivo, path, pStatusChanged);
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                        return;
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });
            }
            else
            {
                RealizaBackupEnviaParaCloud(bd, nomeDoArquivo, path, null);
            }

            _configCloud.SetAtivarLinkCloud(true, bd.Conexao);
        }

        /// <summary>
        /// Does nothing until an activation id has been stored by
        /// NotificarAPIArquivoDisponibilizadoS3. It makes up to 3 attempts with 3 s between them,
        /// so at most 6 s of waiting. Each failure is logged and the third one is rethrown, so
        /// TrataAtivacaoCloud is reached only with a status the API returned.
        /// </summary>
        public void VerificaCargaInicial(NpgsqlConnection connection)
        {
            var ativacaoId = _configCloud.GetIdAtivacaoCloud(connection);
            if (!ativacaoId.HasValue) 
                return;

            var httpClientService = new Services.ClsHttpClientService(_configCloud, _httpClient);
            EnumStatusCloud ativacaoStatus = EnumStatusCloud.Aguardando_Processamento;
            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    ativacaoStatus = httpClientService.CargaInicialConluida(ativacaoId.Value).Status;
                    break;
                }
                catch (Exception e)
                {
                    ClsErrosLog.RegistrarErro(e);
                    if (i == 3)
                        throw;

                    Thread.Sleep(3000);
                    continue;
                }
            }

            TrataAtivacaoCloud(ativacaoStatus, connection);

        }

        private void RealizaBackupEnviaParaCloud(ClsBDPostgreSQL bd, string nomeDoArquivo, string path, EventMetodoThreadStatusChanged pStatusChanged)
        {
            pStatusChanged?.Invoke("Realizando Backup");

            // The lock query runs in the same transaction that wraps the dump call, so any locks
            // it takes stay held until BackupDatabase returns. dataOnly with useInsert false
            // writes only table data, not INSERT statements.
            bd.ExecutaTransacao(b =>
            {
                bd.ExecutaQuery($"SELECT fnc_lock_table_all();");

                ClsBDPostgreSQL.BackupDatabase(path,
                    ClsConfig.BDServer, 
                    ClsConfig.BDPort,
                    ClsConfig.BDDatabase, 
                    ClsConfig.BDSuperUsuarioLogin, 
                    ClsConfig.BDSuperUsuarioPassword,
                    TabelasIgnoradasNoBackup, 
                    useInsert: false, 
                    dataOnly: true);
            });

            pStatusChanged?.Invoke("Enviando dados para nuvem");

            RealizaUploadArquivoS3(path, nomeDoArquivo, pStatusChanged, bd.Conexao);
        }

        /// <summary>
        /// Error states are only recorded. The still-processing states also clear the last error.
        /// Concluido clears the activation id, so later VerificaCargaInicial calls return at once;
        /// it also stamps the sync time and deletes the local dump whose path
        /// RealizaUploadArquivoS3 saved. The remaining listed states change nothing, and any other
        /// value throws.
        /// </summary>
        public void TrataAtivacaoCloud(EnumStatusCloud ativacaoStatus, NpgsqlConnection connection)
        {
            switch (ativacaoStatus)
            {
                    case  EnumStatusCloud.ErroEnvioArquivoS3:
                    case EnumStatusCloud.ErroAoNotificarAPICloud:
                case EnumStatusCloud.Arquivo_Input_Invalido:
                case EnumStatusCloud.Erro_Ao_Copiar_Arquivo_Do_S3:
                case EnumStatusCloud.Falha_Ao_Restaurar_Backup:
                case EnumStatusCloud.Falha_Ao_Renomear_DB:
                case EnumStatusCloud.Erro_Ao_Remover_Arquivo_Do_S3:
                case EnumStatusCloud.Cancelado:
                    _configCloud.SetStatusCargaCloud(ativacaoStatus, connection);
                    break;
                case EnumStatusCloud.Restaurando_Backup:
                case EnumStatusCloud.Aguardando_Processamento:
                    _configCloud.SetUltimoErroSincronizacao(null, connection);
                    _configCloud.SetStatusCargaCloud(ativacaoStatus, connection);
                    break;
                case EnumStatusCloud.Concluido:
                    _configCloud.SetIdAtivacaoCloud(null, connection);
                    _configCloud.SetStatusCargaCloud(EnumStatusCloud.Concluido, connection);
                    _configCloud.SetDataHoraUltimaSincCloud(DateTime.Now, connection);
                    _configCloud.SetUltimoErroSincronizacao(null, connection);
                    if (File.Exists(_configCloud.GetPathUltimoBackupRealizado(connection)))
                    {
                        File.Delete(_configCloud.GetPathUltimoBackupRealizado(connection));
                        _configCloud.SetPathUltimoBackupRealizado(null, connection);
                    }
                    break;
                case EnumStatusCloud.EmAndamento:
                case EnumStatusCloud.ArquivoEnviadoParaOS3:
                case EnumStatusCloud.NaoAtivado:
                case EnumStatusCloud.ErroNaSincronizacao:
                case EnumStatusCloud.EnviandoDados:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(ativacaoStatus), ativacaoStatus, null);
            }
        }

        /// <summary>
        /// The catalogue step runs first. If removing the subdomain fails, the wrapped exception
        /// leaves every cloud setting untouched and the polling singleton alive. On success the
        /// link is turned off, all stored state is reset to NaoAtivado, and polling is destroyed.
        /// </summary>
        public void DesativarCloud(NpgsqlConnection connection)
        {
            try
            {
                var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
                var configCatalogo = ClsConfigCatalogo.GetInstancia();

                if (configCatalogo.CatalogoOuMenuDigitalHabilitado)
                {
                    var idCliente = _configCloud.IdClienteLicenca.ToString();

                    var catalogoService = new ClsCatalogoService();
                    catalogoService.RemoverSubdominio(new ClsDominio(configCatalogo.Subdominio,
                        _configCloud.ApiHost,
                        dadosEmpresa.CPFCNPJSemFormatacao,
                        idCliente));

                    configCatalogo.CatalogoHabilitado = false;
                    configCatalogo.MenuDigitalHabilitado = false;
                    ClsConfigCatalogo.GetInstancia().Upsert(configCatalogo);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possível desativar a sincronização com a nuvem.", e);
            }

            _configCloud.SetAtivarLinkCloud(false, connection);
            _configCloud.SetDataHoraUltimaSincCloud(null, connection);
            _configCloud.SetIdAtivacaoCloud(null, connection);
            _configCloud.SetPathUltimoBackupRealizado(null, connection);
            _configCloud.SetUltimoErroSincronizacao(null, connection);
            _configCloud.SetStatusCargaCloud(EnumStatusCloud.NaoAtivado, connection);
            ClsCloudPolling.Destruct();
        }

        /// <summary>
        /// Sequence: upload, then status ArquivoEnviadoParaOS3, then the API notice that stores the
        /// activation id, then the photo load. Any failure in the sequence, including a notice
        /// failure rethrown below, is logged and ends with status ErroEnvioArquivoS3 plus the
        /// message, then goes back to the caller.
        /// </summary>
        public void RealizaUploadArquivoS3(string path, string nomeDoArquivo, EventMetodoThreadStatusChanged pStatusChanged, NpgsqlConnection connection)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new Exception("Local do arquivo informado inválido");
            }

            if (string.IsNullOrWhiteSpace(nomeDoArquivo))
            {
                throw new Exception("Nome do arquivo informado inválido");
            }

            try
            {
                // The progress text uses integer percent. With 512 of 2048 bytes sent, 512 * 100 /
                // 2048 gives "25%".
                _amazonS3Client.EnviarArquivo("linkcloudbackup", path, (s1, s2) => 
                    pStatusChanged?.Invoke($"Enviando dados para nuvem.\n{(int)(s2.TransferredBytes * 100 / s2.TotalBytes)}%"));


                AtualizaStatus(EnumStatusCloud.ArquivoEnviadoParaOS3, null, connection);

                NotificarAPIArquivoDisponibilizadoS3(nomeDoArquivo, connection);

                _syncFotoRepository.SincronizarCargaInicial(connection);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                AtualizaStatus(EnumStatusCloud.ErroEnvioArquivoS3, ex.Message + Environment.NewLine + ex.InnerException?.Message, connection);
                throw;
            }
            finally
            {
                // The path is stored whether the upload failed or not. This lets the Concluido
                // branch of TrataAtivacaoCloud find and delete the file later.
                _configCloud.SetPathUltimoBackupRealizado(path, connection);
            }
        }

        /// <summary>
        /// Passing null as mensagemErro clears the stored last error.
        /// </summary>
        private void AtualizaStatus(EnumStatusCloud status, string mensagemErro, NpgsqlConnection connection)
        {
            _configCloud.SetUltimoErroSincronizacao(mensagemErro, connection);
            _configCloud.SetStatusCargaCloud(status, connection);
        }

        public void NotificarAPIArquivoDisponibilizadoS3(string nomeDoArquivo, NpgsqlConnection connection)
        {
            try
            {
                var httpClientService = new Services.ClsHttpClientService(_configCloud, _httpClient);
                // The id returned by the API is what VerificaCargaInicial later polls with.
                _configCloud.SetIdAtivacaoCloud(httpClientService.EnviarCargaInicial(nomeDoArquivo), connection);

                AtualizaStatus(EnumStatusCloud.Aguardando_Processamento, null, connection);
            }
            catch (Exception ex)
            {
                AtualizaStatus(EnumStatusCloud.ErroAoNotificarAPICloud, ex.Message + " " + ex.InnerException?.Message, connection);
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        /// <summary>
        /// Downloads every product photo from S3 and writes it back into produto_foto. If
        /// ICloudConfig is absent, the client id comes from the licence. GetIds supplies id and
        /// file format pairs. A photo that cannot be fetched is logged and skipped, and each image
        /// is disposed after its update.
        /// </summary>
        public void RestaurarArquivosFotos()
        {
            ClsStatica.EscreverLogCloud("Obtendo lista de fotos do banco de dados");
            var idCliente = _configCloud != null ? _configCloud.IdClienteLicenca.ToString() : ClsLicenca.GetIdCliente().ToString();
            var fotos = ClsProdutoFotoFull.GetIds(true);
            foreach(var item in fotos)
            {
                ClsStatica.EscreverLogCloud($"Obtendo foto de id { item.Key }");
                using (Image foto = ObterFoto(item.Key, idCliente, item.Value))
                {
                    if(foto != null)
                    {
                        ClsStatica.EscreverLogCloud($"Atualizando produto_foto de id { item.Key }");
                        ClsProdutoFotoFull produtoFotoFull = ClsProdutoFotoFull.Get(item.Key);
                        produtoFotoFull.Foto = foto;
                        produtoFotoFull.UpdateFoto(ClsBDPostgreSQL.GetInstancia().GetConnection().GetConnection());
                        ClsStatica.EscreverLogCloud("Foto atualizada");
                    }
                    else
                    {
                        ClsStatica.EscreverLogCloud("Foto não encontrada");
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Builds keys such as produto_foto/7/produto_foto_15.jpg for id 15, client "7" and format
        /// "jpg". Any download or conversion error is logged and turned into null, so one bad photo
        /// does not stop the caller's loop.
        /// </summary>
        private Image ObterFoto(long item, string idCliente, string formato)
        {
            try
            {
                string keyName = $"produto_foto/{idCliente}/produto_foto_{item}.{formato}";
                ClsStatica.EscreverLogCloud("Transferindo foto " + keyName);
                byte[] foto = _amazonS3Client.BaixarArquivoBytes("linkcloudstorage", keyName);
                return FenvoVex.ClsStatica.Converter.ByteToImage(foto);
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLogCloud(ex);
                return null;
            }
        }
    }
}
