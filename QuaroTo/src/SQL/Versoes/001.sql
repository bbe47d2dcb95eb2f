-- Relatórios personalizados: o layout (buffer) e o hash que identifica a versão gravada.
CREATE TABLE IF NOT EXISTS relatorio_personalizado
(
	id_relatorio_personalizado BIGSERIAL NOT NULL PRIMARY KEY,
	data_criacao TIMESTAMP NOT NULL DEFAULT now(),
	data_alteracao TIMESTAMP NOT NULL DEFAULT now(),
	descricao CHARACTER VARYING NOT NULL,
	url CHARACTER VARYING NOT NULL,
	buffer BYTEA NOT NULL,
	hash TEXT GENERATED ALWAYS AS (md5(buffer)) STORED
);

-- Avisa as telas abertas (canal report_changed) de cada relatório incluído, alterado ou excluído.
CREATE OR REPLACE FUNCTION fnc_notify_relatorio_personalizado() RETURNS TRIGGER AS $$
BEGIN
	PERFORM pg_notify('report_changed', COALESCE(NEW.id_relatorio_personalizado, OLD.id_relatorio_personalizado)::TEXT);
	RETURN NULL;
END
$$ LANGUAGE plpgsql;

DROP TRIGGER IF EXISTS trg_notify_relatorio_personalizado ON relatorio_personalizado;
CREATE TRIGGER trg_notify_relatorio_personalizado AFTER INSERT OR UPDATE OR DELETE ON relatorio_personalizado
	FOR EACH ROW EXECUTE PROCEDURE fnc_notify_relatorio_personalizado();
