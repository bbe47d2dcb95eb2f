-- fnc_limpar_movimentacoes.sql: fnc_limpar_movimentacoes() empties the movement
-- tables (sales, cashier, service, purchases, stock entries and transfers, finance entries,
-- fiscal documents) and keeps the registers and settings. AtualizarBD recreates it after every
-- upgrade.

CREATE OR REPLACE FUNCTION fnc_limpar_movimentacoes() RETURNS void AS $$
DECLARE
	v_tabelas text;
BEGIN
	SELECT string_agg(format('%I', tablename), ', ') INTO v_tabelas
	FROM pg_tables
	WHERE schemaname = 'public'
		AND tablename ~ '^(negociacao|caixa|atendimento|venda|os$|os_produto|os_servico|os_equipamento_item|comanda|entrega_efetiva|pedido_condicional|tef_|compra|nota_entrada|entrada|transferencia|devolucao_fornecedor|prod_ajuste_estoque|pc_lancamento|pc_comissao|pagamento|ordem_pagamento|boleto|ecf_movimentacao|ecf_rz|cfe_sat|cfe_mfe|envio_fisco_doc|log_produto_qtd_estoque)';

	IF v_tabelas IS NOT NULL THEN
		EXECUTE 'TRUNCATE ' || v_tabelas || ' RESTART IDENTITY CASCADE';
	END IF;
END;
$$ LANGUAGE plpgsql;
