-- fnc_valida_estrutura_banco_dados.sql: ClsStatica.ValidarRequisitosDoSistema calls
-- fnc_valida_estrutura_banco_dados() at every start and stops on its error. It raises an
-- exception when a table the start-up and login read is missing, or when dados_empresa does not
-- hold exactly one row; otherwise it returns true. AtualizarBD recreates it after every upgrade.

CREATE OR REPLACE FUNCTION fnc_valida_estrutura_banco_dados() RETURNS boolean AS $$
DECLARE
	v_tabela text;
	v_linhas bigint;
BEGIN
	FOREACH v_tabela IN ARRAY ARRAY['dados_empresa', 'usuario', 'login_log', 'registro', 'dispositivo_conectado',
		'pc_users', 'config_key_value', 'configuracoes', 'produto', 'cliente', 'negociacao', 'caixa', 'pc_lancamento'] LOOP
		IF to_regclass('public.' || v_tabela) IS NULL THEN
			RAISE EXCEPTION 'Estrutura do banco de dados inválida: tabela % não encontrada.', v_tabela;
		END IF;
	END LOOP;

	SELECT COUNT(*) INTO v_linhas FROM dados_empresa;
	IF v_linhas <> 1 THEN
		RAISE EXCEPTION 'Estrutura do banco de dados inválida: dados_empresa deve ter um registro (encontrados %).', v_linhas;
	END IF;

	RETURN true;
END;
$$ LANGUAGE plpgsql;
