-- LinkConfig.SQL.Cloud.sql: the schema "sync" the Cloud synchronisation reads and writes
-- (006 Cloud/Repositories, ClsConfigKeyValueSync, the Tray and Plug4Market workers). AtualizarBD
-- re-runs it after every upgrade, so it only creates what is missing.

CREATE SCHEMA IF NOT EXISTS sync;

CREATE TABLE IF NOT EXISTS sync.config_sync (
	id_config_sync bigserial PRIMARY KEY,
	key text NOT NULL UNIQUE,
	value text
);

CREATE TABLE IF NOT EXISTS sync.sync_query (
	id_sync_query bigserial PRIMARY KEY,
	query text NOT NULL,
	transaction_id bigint DEFAULT txid_current(),
	data_hora timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS sync.sync_foto (
	id_sync_foto bigserial PRIMARY KEY,
	id_foto bigint NOT NULL,
	operacao text NOT NULL,
	data_hora timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS sync.sync_foto_lojas_online (
	id_sync_foto_lojas_online bigserial PRIMARY KEY,
	id_foto bigint NOT NULL,
	operacao text NOT NULL
);

CREATE TABLE IF NOT EXISTS sync.sync_control (
	id_sync_control bigserial PRIMARY KEY,
	serial_dispositivo_sincronizando text,
	data_hora_health_check timestamp
);

INSERT INTO sync.sync_control (serial_dispositivo_sincronizando) SELECT NULL WHERE NOT EXISTS (SELECT FROM sync.sync_control);
