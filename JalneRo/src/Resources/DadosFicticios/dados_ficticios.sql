-- Resources/DadosFicticios/dados_ficticios.backup, made from this file (the command is in JalneRo.csproj).
--
-- The database a new installation starts from: the first-access wizard restores it through
-- LinkConfig's FrmConfig.RestoreDB (ClsDadosFicticios.PrepararDadosFicticios) and then runs
-- ClsBDPostgreSQL.AtualizarBD, which brings it from version 1.0.0.0 to the executable's with the
-- InkDB.NNN.sql steps (step 001 drops these tables and makes the whole schema).
-- It holds only what AtualizarBD reads before step 001 (and sync.config_sync, read before
-- Cloud.sql): the version row and licence client id, fnc_lock_table_all, and what its
-- BeforeUpdateBD hook reads (ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa loads
-- ClsDadosEmpresa, with its city, accountant and stores, and looks up the PAF-ECF profile of the
-- company's state, which must exist).

CREATE TABLE cidade (
	id_cidade bigserial PRIMARY KEY,
	cod_cidade integer,
	cod_estado integer,
	descricao text,
	inativo boolean DEFAULT false,
	populacao integer,
	sigla_estado text
);

INSERT INTO cidade (cod_cidade, cod_estado, descricao, populacao, sigla_estado) VALUES (3106200, 31, 'Belo Horizonte', 0, 'MG');

CREATE TABLE dados_empresa (
	id_dados_empresa bigserial PRIMARY KEY,
	versao_sistema text NOT NULL,
	id_cliente_licenca bigint NOT NULL DEFAULT 0,
	id_cidade bigint
);

-- id_cliente_licenca is ClsDadosFicticios.ID_CLIENTE_LICENCA_DADOS_FICTICIOS.
INSERT INTO dados_empresa (versao_sistema, id_cliente_licenca, id_cidade) VALUES ('1.0.0.0', 0, 1);

CREATE TABLE dados_empresa_contabilista (
	id_dados_empresa_contabilista bigserial PRIMARY KEY
);

CREATE TABLE dados_empresa_loja (
	id_dados_empresa_loja bigserial PRIMARY KEY,
	codigo bigint,
	descricao text
);

CREATE TABLE perfil_requisitos (
	id_perfil_requisitos bigserial PRIMARY KEY,
	perfil text
);

CREATE TABLE perfil_requisitos_uf (
	id_perfil_requisitos_uf bigserial PRIMARY KEY,
	id_perfil_requisitos bigint,
	sigla_estado text
);

INSERT INTO perfil_requisitos (perfil) VALUES ('ND');
INSERT INTO perfil_requisitos_uf (id_perfil_requisitos, sigla_estado) VALUES (1, 'MG');

-- AtualizarBD reads the Cloud flag (sbl_ativar_link_cloud) here before it runs LinkConfig.SQL.Cloud.sql, which makes
-- the rest of the schema "sync"; this table is as Cloud.sql makes it.
CREATE SCHEMA sync;

CREATE TABLE sync.config_sync (
	id_config_sync bigserial PRIMARY KEY,
	key text NOT NULL UNIQUE,
	value text
);

CREATE FUNCTION fnc_lock_table_all() RETURNS void AS $$
DECLARE
	t record;
BEGIN
	FOR t IN SELECT schemaname, tablename FROM pg_tables WHERE schemaname = 'public' LOOP
		EXECUTE format('LOCK TABLE %I.%I IN EXCLUSIVE MODE', t.schemaname, t.tablename);
	END LOOP;
END;
$$ LANGUAGE plpgsql;
