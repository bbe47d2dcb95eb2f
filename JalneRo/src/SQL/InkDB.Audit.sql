-- InkDB.Audit.sql: the audit trail read by Administrativo/Audit/ClsAuditConsulta
-- (audit.logged_actions, row_data and changed_fields as hstore). AtualizarBD re-runs it after
-- every upgrade, so it is rerunnable: it attaches the trigger to every table of public that
-- lacks it. Also embedded as LinkCaixa.Audit.sql: AtualizarBDStandAlone runs the
-- same trail on the offline database.

CREATE EXTENSION IF NOT EXISTS hstore;
CREATE SCHEMA IF NOT EXISTS audit;

CREATE TABLE IF NOT EXISTS audit.logged_actions (
	event_id bigserial PRIMARY KEY,
	schema_name text NOT NULL,
	table_name text NOT NULL,
	session_user_name text,
	action_tstamp_tx timestamp NOT NULL,
	transaction_id bigint,
	client_addr inet,
	action text NOT NULL CHECK (action IN ('I', 'D', 'U', 'T')),
	row_data hstore,
	changed_fields hstore
);

-- session_user is the database login of the program's user ("u_" followed by the user id).
CREATE OR REPLACE FUNCTION audit.if_modified_func() RETURNS trigger AS $$
DECLARE
	r audit.logged_actions;
BEGIN
	r.schema_name := TG_TABLE_SCHEMA;
	r.table_name := TG_TABLE_NAME;
	r.session_user_name := session_user;
	r.action_tstamp_tx := current_timestamp;
	r.transaction_id := txid_current();
	r.client_addr := inet_client_addr();
	r.action := substring(TG_OP, 1, 1);
	r.event_id := nextval('audit.logged_actions_event_id_seq');
	IF TG_OP = 'UPDATE' THEN
		r.row_data := hstore(OLD.*);
		r.changed_fields := hstore(NEW.*) - r.row_data;
		IF r.changed_fields = hstore('') THEN
			RETURN NULL;
		END IF;
	ELSIF TG_OP = 'DELETE' THEN
		r.row_data := hstore(OLD.*);
	ELSE
		r.row_data := hstore(NEW.*);
	END IF;
	INSERT INTO audit.logged_actions VALUES (r.*);
	RETURN NULL;
END;
$$ LANGUAGE plpgsql SECURITY DEFINER SET search_path = pg_catalog, public;

DO $$
DECLARE
	t record;
BEGIN
	FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' AND tablename !~ '^(log_|login_log$|dispositivo_conectado$)'
		AND NOT EXISTS (SELECT FROM pg_trigger WHERE tgname = 'audit_trigger' AND tgrelid = format('public.%I', tablename)::regclass) LOOP
		EXECUTE format('CREATE TRIGGER audit_trigger AFTER INSERT OR UPDATE OR DELETE ON public.%I FOR EACH ROW EXECUTE PROCEDURE audit.if_modified_func()', t.tablename);
	END LOOP;
END;
$$;
