/*
 * Holds the single-row delivery-driver integration setting stored in the PostgreSQL table
 * config_conecta_entregador, including which station runs the polling. GetInstancia caches one
 * shared object loaded through Get, and UpdateDispositivoPolling and Upsert write to the table and
 * then clear that cache, so the next GetInstancia reads the database again. Upsert runs Validar
 * first, so an invalid combination throws before anything is written. PollingHere compares the
 * stored polling device with this station's id to tell whether this process is the one that should
 * poll.
 */
using JalneRo.AppEntregador.Polling;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Geolocator;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador
{
    public class ClsConfigConectaEntregador
    {
        /// <summary>
        /// Shared cached copy; set to null after every write so the next GetInstancia reloads it.
        /// </summary>
        private static ClsConfigConectaEntregador _instancia;
        public string KeyGoogleMapsApi { get; set; }
        public string IdDispositivoResponsavelPollingConectaEntregador { get; set; }
        public bool HabilitadoConectaEntregador { get; set; }
        public bool HabilitadoEnvioLinkLocalizacaoEntregador { get; set; }
        public string SerialDispositivoAtual { get; private set; }
        /// <summary>
        /// True only when the stored device id equals this station's id, e.g. stored "X" and
        /// current "X"; a stored null gives false whenever the current serial is non-null.
        /// </summary>
        public bool PollingHere => IdDispositivoResponsavelPollingConectaEntregador == SerialDispositivoAtual;

        public ClsConfigConectaEntregador()
        {
            // Every instance, including those built by Get, records the running station's id so
            // PollingHere can be evaluated.
            SerialDispositivoAtual = ClsConfig.GetIdEstacao();
        }

        /// <summary>
        /// Used only by Get; chains to the public constructor so SerialDispositivoAtual is still
        /// filled in.
        /// </summary>
        private ClsConfigConectaEntregador(
            bool habilitadoConectaEntregador,
            string keyGoogleMapsApi,
            string idDispositivoResponsavelPollingConectaEntregador = null,
            bool habilitadoEnvioLinkLocalizacao = false
        ) : this()
        {
            // A missing key becomes an empty string, so objects read from the database never carry
            // a null key; an instance from the public constructor still starts with null.
            KeyGoogleMapsApi = keyGoogleMapsApi ?? "";
            HabilitadoConectaEntregador = habilitadoConectaEntregador;
            IdDispositivoResponsavelPollingConectaEntregador = idDispositivoResponsavelPollingConectaEntregador;
            HabilitadoEnvioLinkLocalizacaoEntregador = habilitadoEnvioLinkLocalizacao;
        }

        /// <summary>
        /// Claims polling for this station, drops the cache and then starts the polling singleton.
        /// </summary>
        public void UpdateDispositivoPolling()
        {
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand(@"
                UPDATE config_conecta_entregador 
                SET id_dispositivo_responsavel_polling_conecta_entregador = @id_dispositivo_responsavel_polling_conecta_entregador;
            ");
            // Writes the current station id, so after the cache reload PollingHere becomes true on
            // this station.
            npgsqlCommand.Parameters.AddWithValue("@id_dispositivo_responsavel_polling_conecta_entregador", ClsConfig.GetIdEstacao());

            ClsBDPostgreSQL instance = ClsBDPostgreSQL.GetInstancia();
            instance.ExecutaQuery(npgsqlCommand);
            // Cleared before Start so anything the polling reads through GetInstancia sees the new
            // device id.
            _instancia = null;
            ClsAppEntregadorPolling.GetInstancia().Start();
        }

        /// <summary>
        /// Saves the flags and key into the fixed row with id 1; the polling device column is not
        /// in the update list, so an existing value survives a save.
        /// </summary>
        public void Upsert()
        {
            // Runs first so a rejected setting throws before any write.
            Validar();
            string query = @"
                INSERT INTO config_conecta_entregador(
                    id_config_conecta_entregador, 
                    habilitado_conecta_entregador, 
                    key_google_maps_api, 
                    habilitado_envio_link_localizacao_entregador
                ) VALUES (
                    @id_config_conecta_entregador, 
                    @habilitado_conecta_entregador, 
                    @key_google_maps_api, 
                    @habilitado_envio_link_localizacao_entregador
                ) ON CONFLICT (
                    id_config_conecta_entregador
                ) DO UPDATE SET 
                    habilitado_conecta_entregador = EXCLUDED.habilitado_conecta_entregador, 
                    key_google_maps_api = EXCLUDED.key_google_maps_api, 
                    habilitado_envio_link_localizacao_entregador = EXCLUDED.habilitado_envio_link_localizacao_entregador;";

            NpgsqlCommand sqliteCommand = new NpgsqlCommand(query);
            sqliteCommand.Parameters.AddWithValue("@id_config_conecta_entregador", 1);
            sqliteCommand.Parameters.AddWithValue("@habilitado_conecta_entregador", HabilitadoConectaEntregador);
            sqliteCommand.Parameters.AddWithValue("@key_google_maps_api", KeyGoogleMapsApi);
            sqliteCommand.Parameters.AddWithValue("@habilitado_envio_link_localizacao_entregador", HabilitadoEnvioLinkLocalizacaoEntregador);
            
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqliteCommand);
            // Forces the next GetInstancia to reload the saved values.
            _instancia = null;
        }

        /// <summary>
        /// Throws an exception with a user-facing message for the first rule that fails; it returns
        /// normally when the setting can be saved.
        /// </summary>
        private void Validar()
        {
            if (HabilitadoConectaEntregador)
            {
                // Enabling requires the online catalog license check to pass before any other
                // rule.
                Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus(null);

                // Location links need the online catalog enabled, a complete company address and a
                // non-blank Maps key, checked in that order.
                if (HabilitadoEnvioLinkLocalizacaoEntregador)
                {
                    if (!Atendimento.ConfigCatalogo.ClsConfigCatalogo.GetInstancia().CatalogoHabilitado)
                    {
                        throw new Exception("Para habilitar o rastreamento das entregas é necessário habilitar o " +
                            "Catálogo Online.");
                    }

                    if (DadosEmpresa.ClsDadosEmpresa.GetInstancia().GetEndereco().Incompleto)
                    {
                        throw new Exception("O endereço da empresa deve estar completo para utilizar este recurso.");
                    }

                    if (KeyGoogleMapsApi.IsNullOrWhiteSpace())
                    {
                        throw new Exception("É necessário informar a chave de API do Google Maps.");
                    }
                }

                // Any non-blank key is checked against the geolocation service, even when location
                // links are off.
                if (KeyGoogleMapsApi != null && KeyGoogleMapsApi.NotIsNullOrWhiteSpace())
                {
                    ClsGeoLocalizacaoHttpClient instance = new ClsGeoLocalizacaoHttpClient(KeyGoogleMapsApi);
                    instance.ValidateApiKey();
                }
            }
            else
            {
                // Verifica se existe algum atendimento delivery pendente que utilize o módulo conecta entregador.
                IEnumerable<ClsAtendimentoDelivery> atendimentosDeliveryCustomizado = ClsAtendimentoDelivery.GetAll(
                    null,
                    EnumExibirAtendimentosDelivery.NaoFinalizados
                ).Where(delivery =>
                    delivery.IdPedidoConectaEntregador.HasValue
                    && delivery.Status != EnumStatusAtendimentoDelivery.Entregue
                    && delivery.Status != EnumStatusAtendimentoDelivery.Finalizado
                );
                // Disabling is refused while any unfinished delivery still has a
                // driver-integration order id and is neither delivered nor finalized.
                if (atendimentosDeliveryCustomizado != null && atendimentosDeliveryCustomizado.Count() > 0)
                {
                    throw new Exception(
                    "Não é possível desabilitar o Conecta Entregador enquanto existirem pedidos com entregadores");
                }
            }
        }

        /// <summary>
        /// Lazy accessor; when the table has no row it caches a default instance with both flags
        /// false and a null key.
        /// </summary>
        public static ClsConfigConectaEntregador GetInstancia()
        {
            if (_instancia == null)
            {
                // Get returns null when no row exists, hence the fallback to the public
                // constructor.
                _instancia = Get() ?? new ClsConfigConectaEntregador();

            }
            return _instancia;
        }

        public static ClsConfigConectaEntregador Get()
        {
            ClsConfigConectaEntregador config = null;
            // Runs the read on a new network connection passed in as conn.
            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
            {
                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(@"
                    SELECT 
                        habilitado_conecta_entregador, 
                        key_google_maps_api, 
                        id_dispositivo_responsavel_polling_conecta_entregador, 
                        habilitado_envio_link_localizacao_entregador 
                    FROM 
                        config_conecta_entregador;", conn);

                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(npgsqlCommand, dr =>
                {
                    // Built inside the row callback, so if several rows came back the last one
                    // read would be the one kept; missing booleans default to false.
                    config = new ClsConfigConectaEntregador(
                        habilitadoConectaEntregador: dr.Get("habilitado_conecta_entregador", false),
                        keyGoogleMapsApi: dr.Get<string>("key_google_maps_api"),
                        idDispositivoResponsavelPollingConectaEntregador: dr.Get<string>("id_dispositivo_responsavel_polling_conecta_entregador"),
                        habilitadoEnvioLinkLocalizacao: dr.Get("habilitado_envio_link_localizacao_entregador", false)
                    );
                },false);
            });
            // Null when the query returned no rows.
            return config;
        }
    }
}
