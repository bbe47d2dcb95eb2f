-- InkDB.Licenca.sql: the licence objects of the database, recreated at every start
-- (ClsLicenca.RecriaFuncaoConfereRegistroGarnoRio). fnc_dispositivo_ativo records the heartbeat
-- of this session's device (ClsLicenca.RegistraConexaoDispositivo, every 20 s); the trigger
-- refuses a new device past the licence's limit with ERRCODE Z0000, which the code turns into
-- QuantidadeDeDispositivosUltrapassouLimiteException. ClsLicenca recreates the trigger function
-- with the same body before it validates the licence.

CREATE OR REPLACE FUNCTION public.verificar_consumo_licenca() RETURNS trigger AS $BODY$
DECLARE
	temConexaoDisponivel BOOLEAN;
BEGIN
	SET time zone 'UTC';

	temConexaoDisponivel := (
		WITH dispositivos_diferentes AS (
			SELECT COUNT(*) AS ativos
			FROM dispositivo_conectado
			WHERE EXTRACT(EPOCH FROM (NOW() - dispositivo_conectado.data_hora_ultima_atividade)) <= 30
			AND serial_dispositivo <> NEW.serial_dispositivo
		), pc_users AS (
			SELECT COUNT(*) AS registrados
			FROM pc_users
		), licenca AS (
			SELECT dispositivos AS limite_maximo
			FROM registro
			ORDER BY vencimento DESC, id_registro DESC
			LIMIT 1
		)
		SELECT (COALESCE(licenca.limite_maximo, 0) - pc_users.registrados - dispositivos_diferentes.ativos) >= 1 AS conexao_disponivel
		FROM licenca, pc_users, dispositivos_diferentes
	);

	IF (NOT temConexaoDisponivel) THEN
		RAISE EXCEPTION 'Sem conexões disponíveis. Verifique o numero de licenças' USING ERRCODE = 'Z0000';
	END IF;

	RETURN NEW;
END;
$BODY$ LANGUAGE plpgsql VOLATILE;

DROP TRIGGER IF EXISTS trg_verificar_consumo_licenca ON dispositivo_conectado;
CREATE TRIGGER trg_verificar_consumo_licenca BEFORE INSERT ON dispositivo_conectado
	FOR EACH ROW EXECUTE PROCEDURE public.verificar_consumo_licenca();

-- The time is kept in UTC, as the trigger reads it.
CREATE OR REPLACE FUNCTION fnc_dispositivo_ativo(pserialdispositivo text, pdispositivo text, paplicativo text) RETURNS void AS $$
BEGIN
	UPDATE dispositivo_conectado
	SET dispositivo = pdispositivo, aplicativo = paplicativo, data_hora_ultima_atividade = timezone('UTC', now())
	WHERE serial_dispositivo = pserialdispositivo;

	IF NOT FOUND THEN
		INSERT INTO dispositivo_conectado (serial_dispositivo, dispositivo, aplicativo, data_hora_ultima_atividade)
		VALUES (pserialdispositivo, pdispositivo, paplicativo, timezone('UTC', now()));
	END IF;
END;
$$ LANGUAGE plpgsql;
