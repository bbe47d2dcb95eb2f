-- The empty Navi Vendas (the company's mobile point of sale) database that ClsExportacaoNaviVendas fills
-- (Resources/NaviVendas/navi_db.db beside JalneRo.exe), in its plainest form: the tables and columns the export
-- writes and the import (ClsImportacaoNaviVendas) reads, and the settings rows the export updates. Made at build
-- time (JalneRo.csproj), with the municipalities of InkDB.001.sql in cidade. Keys are GUID text, dates ISO text.
PRAGMA user_version = 130;

CREATE TABLE app_config (id_app_config TEXT PRIMARY KEY, email_verificado INTEGER NOT NULL DEFAULT 0);
CREATE TABLE config_fiscal (id_config_fiscal TEXT PRIMARY KEY, cst_icms TEXT, p_red_bc_efet_icms NUMERIC, p_aliq_efet_icms NUMERIC, cst_pis_cofins TEXT);
CREATE TABLE config_nfe (id_config_nfe TEXT PRIMARY KEY, id_csc INTEGER, csc TEXT, motivo_cancelamento_nfce TEXT, tipo_emissao_nfce INTEGER,
	justificativa_contingencia_nfce TEXT, serie_nfce INTEGER, ultimo_numero_ncfe INTEGER, data_hora_entrada_em_contingencia TEXT, cnpj_cpf_autorizado_obter_xml TEXT);
CREATE TABLE financeiro_config (id_financeiro_config TEXT PRIMARY KEY, tipo_juros INTEGER NOT NULL DEFAULT 0, juros_percentual NUMERIC NOT NULL DEFAULT 0,
	multa_percentual NUMERIC NOT NULL DEFAULT 0, carencia INTEGER NOT NULL DEFAULT 0);
CREATE TABLE balanca_checkout_config (id_balanca_checkout_config TEXT PRIMARY KEY, habilitada INTEGER NOT NULL DEFAULT 0);
CREATE TABLE config_balanca_etiquetadora (id_config_balanca_etiquetadora TEXT PRIMARY KEY, data_hora_criado TEXT, habilitado_balanca_etiquetadora INTEGER,
	modelo_balanca_etiquetadora INTEGER, modo_utilizacao INTEGER, casas_decimais INTEGER);

CREATE TABLE cidade (id_cidade INTEGER PRIMARY KEY, codigo_cidade INTEGER NOT NULL, nome TEXT NOT NULL, uf TEXT NOT NULL);
CREATE TABLE dados_empresa (id_dados_empresa TEXT PRIMARY KEY, data_hora_criado TEXT, razao_social TEXT, nome TEXT, cpf_cnpj TEXT, inscricao_estadual TEXT,
	contato TEXT, fone TEXT, logradouro TEXT, numero TEXT, cep TEXT, complemento TEXT, bairro TEXT, id_cidade INTEGER REFERENCES cidade, email TEXT, logo_empresa BLOB);

CREATE TABLE cliente (id_cliente TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, nome TEXT, cpf TEXT, cnpj TEXT, rg TEXT,
	inscricao_estadual TEXT, email TEXT, fone TEXT);
CREATE TABLE cliente_endereco (id_cliente_endereco TEXT PRIMARY KEY, id_cliente TEXT REFERENCES cliente, data_hora_criado TEXT, data_hora_deletado TEXT,
	nome TEXT, logradouro TEXT, numero TEXT, complemento TEXT, bairro TEXT, cep TEXT, ponto_referencia TEXT, id_cidade INTEGER REFERENCES cidade,
	principal INTEGER NOT NULL DEFAULT 0);
CREATE TABLE fornecedor (id_fornecedor TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, razao_social TEXT, nome_fantasia TEXT, cpf_cnpj TEXT,
	inscricao_estadual TEXT, fone TEXT, logradouro TEXT, numero TEXT, complemento TEXT, bairro TEXT, cep TEXT, id_cidade INTEGER REFERENCES cidade);

CREATE TABLE prod_unidade (id_prod_unidade TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, descricao TEXT,
	numero_casas_decimais INTEGER NOT NULL DEFAULT 0, pesada_no_caixa INTEGER NOT NULL DEFAULT 0);
CREATE TABLE prod_grupo (id_prod_grupo TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, descricao TEXT);
CREATE TABLE prod_subgrupo (id_prod_subgrupo TEXT PRIMARY KEY, id_prod_grupo TEXT REFERENCES prod_grupo, data_hora_criado TEXT, data_hora_deletado TEXT, descricao TEXT);
CREATE TABLE produto (id_produto TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, codigo_produto INTEGER, descricao TEXT,
	descricao_detalhada TEXT, id_prod_unidade TEXT REFERENCES prod_unidade, id_prod_grupo TEXT REFERENCES prod_grupo, id_prod_subgrupo TEXT REFERENCES prod_subgrupo,
	preco_custo NUMERIC, outros_custos NUMERIC, margem NUMERIC, preco_venda NUMERIC, qtd_estoque NUMERIC, qtd_estoque_minimo NUMERIC, ncm TEXT, cest TEXT,
	ex_tipi TEXT, cst_icms TEXT, cst_pis_cofins TEXT, p_red_bc_efet_icms NUMERIC, p_aliq_efet_icms NUMERIC, origem_mercadoria INTEGER,
	producao_propria INTEGER, produto_financeiro INTEGER, tipo_produto_composicao INTEGER, forma_calculo_multissabor INTEGER, limite_sabores INTEGER,
	ingredientes TEXT, modo_preparo TEXT, vendido_no_ifood INTEGER, vendido_no_catalogo INTEGER, exibido_no_menu_digital INTEGER, foto BLOB,
	codigo_produto_balanca_etiquetadora INTEGER, codigo_produto_balanca_etiquetadora_habilitado INTEGER);
CREATE TABLE prod_foto (id_prod_foto TEXT PRIMARY KEY, id_produto TEXT REFERENCES produto, data_hora_criado TEXT, data_hora_deletado TEXT, foto BLOB,
	principal INTEGER NOT NULL DEFAULT 0);
CREATE TABLE prod_cod_barras (id_prod_cod_barras TEXT PRIMARY KEY, id_produto TEXT REFERENCES produto, data_hora_criado TEXT, data_hora_deletado TEXT, codigo_barra TEXT);
CREATE TABLE prod_preco_plataforma (id_prod_preco_plataforma TEXT PRIMARY KEY, id_produto TEXT REFERENCES produto, data_hora_criado TEXT, data_hora_deletado TEXT,
	plataforma_venda INTEGER, preco_venda NUMERIC);
CREATE TABLE prod_composicao_item (id_prod_composicao_item TEXT PRIMARY KEY, id_produto_composto TEXT REFERENCES produto, id_produto_item TEXT REFERENCES produto,
	data_hora_criado TEXT, data_hora_deletado TEXT, qtd NUMERIC, id_topping_pizza_ifood TEXT);
CREATE TABLE prod_complemento (id_prod_complemento TEXT PRIMARY KEY, id_prod_subgrupo TEXT REFERENCES prod_subgrupo, data_hora_criado TEXT, data_hora_deletado TEXT,
	nome TEXT, tipo_complemento INTEGER, limite_minimo INTEGER, limite_maximo INTEGER);
CREATE TABLE prod_complemento_item (id_prod_complemento_item TEXT PRIMARY KEY, id_prod_complemento TEXT REFERENCES prod_complemento, data_hora_criado TEXT,
	data_hora_deletado TEXT, descricao TEXT, preco NUMERIC, id_prod_complemento_item_ifood TEXT);
CREATE TABLE prod_ajuste_estoque (id_prod_ajuste_estoque TEXT PRIMARY KEY, id_produto TEXT REFERENCES produto, data_hora_criado TEXT, data_hora_deletado TEXT, qtd_ajuste NUMERIC);

CREATE TABLE taxa_delivery (id_taxa_delivery TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, nome TEXT, valor NUMERIC);
CREATE TABLE taxa_servico (id_taxa_servico TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, nome TEXT, valor NUMERIC, tipo INTEGER, obrigatoria INTEGER);

CREATE TABLE venda (id_venda TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_finalizada TEXT, data_hora_deletado TEXT, id_cliente TEXT REFERENCES cliente,
	cpf_nota_fiscal TEXT, id_nota_fiscal TEXT, observacao TEXT, desconto_percentual NUMERIC, desconto_reais NUMERIC, valor_total NUMERIC,
	valor_total_bruto_itens NUMERIC, valor_total_liquido NUMERIC, valor_total_liquido_itens NUMERIC, valor_total_liquido_recebimentos NUMERIC NOT NULL DEFAULT 0,
	valor_total_liquido_devolucoes NUMERIC NOT NULL DEFAULT 0, valor_troco NUMERIC, delivery_taxa_nome TEXT, delivery_taxa_valor NUMERIC);
CREATE TABLE venda_item (id_venda_item TEXT PRIMARY KEY, id_venda TEXT REFERENCES venda, id_produto TEXT REFERENCES produto, data_hora_criado TEXT, data_hora_deletado TEXT,
	qtd NUMERIC, valor_unitario NUMERIC, valor_total_bruto NUMERIC, valor_total_complementos NUMERIC, desconto_percentual NUMERIC, desconto_reais NUMERIC,
	cancelado INTEGER NOT NULL DEFAULT 0, unidade TEXT, casas_decimais_unidade INTEGER);
CREATE TABLE venda_item_devolvido (id_venda_item_devolvido TEXT PRIMARY KEY, id_venda TEXT REFERENCES venda, id_produto TEXT REFERENCES produto, data_hora_criado TEXT,
	data_hora_deletado TEXT, quantidade NUMERIC, preco_venda NUMERIC, unidade TEXT, casas_decimais_unidade INTEGER);
CREATE TABLE venda_taxa_servico (id_venda_taxa_servico TEXT PRIMARY KEY, id_taxa_servico TEXT REFERENCES taxa_servico, id_venda TEXT REFERENCES venda, data_hora_criado TEXT,
	data_hora_deletado TEXT, nome TEXT, valor_total NUMERIC, selecionada INTEGER NOT NULL DEFAULT 1);
CREATE TABLE venda_forma_pagamento (id_venda_forma_pagamento TEXT PRIMARY KEY, id_venda TEXT REFERENCES venda, data_hora_criado TEXT, data_hora_deletado TEXT,
	forma_pagamento INTEGER, valor NUMERIC, vencimento TEXT);
CREATE TABLE conta_pagar_receber (id_conta_pagar_receber TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, tipo_conta INTEGER, id_cliente TEXT REFERENCES cliente,
	id_venda TEXT REFERENCES venda, id_venda_forma_pagamento TEXT REFERENCES venda_forma_pagamento, positiva_negativa INTEGER, documento TEXT, valor NUMERIC, vencimento TEXT);
CREATE TABLE recebimento_pagamento (id_recebimento_pagamento TEXT PRIMARY KEY, id_conta_pagar_receber TEXT REFERENCES conta_pagar_receber, id_venda TEXT REFERENCES venda,
	data_hora_criado TEXT, data_hora_deletado TEXT, valor NUMERIC, valor_liquidado NUMERIC, juros_percentual NUMERIC, juros_reais NUMERIC, multa_percentual NUMERIC,
	multa_reais NUMERIC, tipo_juros INTEGER, carencia INTEGER);

CREATE TABLE sangria (id_sangria TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, valor NUMERIC, motivo TEXT, motivo_exclusao TEXT);
CREATE TABLE suprimento (id_suprimento TEXT PRIMARY KEY, data_hora_criado TEXT, data_hora_deletado TEXT, valor NUMERIC, motivo TEXT, motivo_exclusao TEXT);
CREATE TABLE fechamento_caixa (id_fechamento_caixa TEXT PRIMARY KEY, data_abertura TEXT, data_fechamento TEXT, data_hora_criado TEXT, data_hora_deletado TEXT);
CREATE TABLE fechamento_caixa_forma_pagamento (id_fechamento_caixa_forma_pagamento TEXT PRIMARY KEY, id_fechamento_caixa TEXT REFERENCES fechamento_caixa,
	data_hora_criado TEXT, data_hora_deletado TEXT, forma_pagamento INTEGER, valor NUMERIC);

-- The settings rows the app starts with (the export updates them).
INSERT INTO app_config (id_app_config, email_verificado) VALUES ('00000000-0000-0000-0000-000000000001', 0);
INSERT INTO config_fiscal (id_config_fiscal, cst_icms, p_red_bc_efet_icms, p_aliq_efet_icms, cst_pis_cofins) VALUES ('00000000-0000-0000-0000-000000000001', '102', 0, 0, '99');
INSERT INTO financeiro_config (id_financeiro_config) VALUES ('00000000-0000-0000-0000-000000000001');
