-- LinkPaf.SQL.InkDB.001.sql: the schema of the main database ("InkDB"), step 001.
--
-- How a database gets here, read from the code (Padroes/ClsBDPostgreSQL.cs, ClsStatica.cs,
-- PrimeirosPassos/, DadosFicticios/): no path of the program creates the main database from
-- nothing. A first access (ClsStatica.IsPrimeiroAcesso: no database, or no row in registro)
-- opens the wizard, whose routes all restore a backup through LinkConfig's FrmConfig.RestoreDB
-- (a user backup, or the demo database ClsConfig.PathBancoDadosFicticios) and then call
-- AtualizarBD, which reads dados_empresa.versao_sistema ('1.0.0.N') and runs
-- LinkPaf.SQL.InkDB.NNN.sql for every N above it up to the executable's own N, then
-- InkDB.Audit.sql, LinkConfig.SQL.Cloud.sql, fnc_limpar_movimentacoes.sql and
-- fnc_valida_estrutura_banco_dados.sql. So the first database is that demo database: these
-- scripts run on an empty database in AtualizarBD's order. This step 001 creates the whole
-- schema and writes the first dados_empresa row at version 1.0.0.1; the executable's
-- AssemblyVersion is 1.0.0.1 and this is the last InkDB step (later schema changes are 002,
-- 003, ... with the version raised to match). The offline (stand-alone) cashier database has its
-- own chain, LinkPaf.SQL.LinkCaixa.NNN.sql from 001 (AtualizarBDStandAlone creates that
-- database, configuracoes.versao_link_caixa holds its version); the cashier runs the same SQL on
-- it, so its step 001 is this same file, embedded under both names (JalneRo.csproj). Its
-- before-hook creates log_produto_codigo_descricao first, hence IF NOT EXISTS there.
--
-- Tables, columns and types follow the code's SQL: the NpgsqlDbType of the parameters and the
-- getters of the readers; a table's key is id_<table> (bigserial, the code reads it back with
-- RETURNING). The NFS-e and report-generator tables come from those parts' own migrations
-- (GarvoTro.Migrations.Versoes, QuaroTo) and are not here; GarriLor ships no scripts (its
-- ClsAtualizacaoBD only keeps nfe_versao_bd), so the NF-e and MDF-e tables are here.

CREATE EXTENSION IF NOT EXISTS hstore;

CREATE SEQUENCE log_autenticacao_codigo_seq;
CREATE SEQUENCE negociacao_venda_codigo_seq;
CREATE SEQUENCE codigo_pendencias_sinc_seq;
CREATE SEQUENCE atendimento_numero_atendimento_seq;
CREATE SEQUENCE codigo_taxa_seq;
CREATE SEQUENCE negociacao_orcamento_codigo_seq;
CREATE SEQUENCE condicao_pagamento_codigo_seq;
CREATE SEQUENCE os_codigo_seq;
CREATE SEQUENCE pedido_condicional_codigo_seq;
CREATE SEQUENCE nfe_id_lote_seq;

-- The next numeric code of a table's code column (the largest numeric value plus one, 1 when
-- there is none), for the registers that number their rows (marca, credor, negociacao, ...);
-- the default of the code columns the inserts leave out and read back with RETURNING.
CREATE OR REPLACE FUNCTION fnc_get_next_codigo(p_tabela text, p_coluna text) RETURNS bigint AS $$
DECLARE
	v_codigo bigint;
BEGIN
	EXECUTE format('SELECT COALESCE(MAX(CASE WHEN %1$I::text ~ ''^[0-9]{1,18}$'' THEN %1$I::text::bigint END), 0) + 1 FROM %2$I', p_coluna, p_tabela)
		INTO v_codigo;
	RETURN v_codigo;
END;
$$ LANGUAGE plpgsql;


-- ======================================================================
-- Start-up and login
-- ======================================================================

CREATE TABLE dados_empresa (
	id_dados_empresa bigserial PRIMARY KEY,
	versao_sistema text NOT NULL,
	versao_sistema_sincronizada text,
	data_ultima_atualizacao timestamp,
	id_cliente_licenca bigint NOT NULL DEFAULT 0,
	dias_tolerancia_licenca_vencida integer NOT NULL DEFAULT 4,
	dias_aviso_antes_vencimento_licenca integer NOT NULL DEFAULT 0,
	dias_limite_sem_backup integer NOT NULL DEFAULT 0,
	habilitar_dias_limite_sem_backup boolean NOT NULL DEFAULT false,
	habilitar_limpeza_memoria_automatica boolean NOT NULL DEFAULT false,
	verificar_atualizacao_automatica boolean NOT NULL DEFAULT false,
	solicitar_senha_acesso_cod_barras boolean NOT NULL DEFAULT false,
	abrir_comandamesa_ou_delivery boolean NOT NULL DEFAULT false,
	comanda_ou_mesa boolean NOT NULL DEFAULT false,
	forma_liberacao_acesso integer NOT NULL DEFAULT 0,
	location_x_login integer NOT NULL DEFAULT 0,
	location_y_login integer NOT NULL DEFAULT 0,
	separador_importacao_arquivo_texto character(1) NOT NULL DEFAULT ';',
	ambientes_customizaveis_habilitados text[],
	local_atualizacoes text,
	local_atualizacoes_ftp text,
	imagem_principal_negociacao bytea,
	imagem_secundaria_negociacao bytea,
	background_login bytea,
	logo bytea,
	logo_empresa bytea,
	cnpj text,
	cpf_cnpj text,
	razao_social text,
	nome text,
	nome_fantasia text,
	nome_contato text,
	contato text,
	insc_est text,
	inscricao_estadual text,
	logradouro text,
	numero text,
	complemento text,
	bairro text,
	cep text,
	id_cidade bigint,
	fone text,
	email text,
	adm_cadastros_loja boolean DEFAULT false,
	fonte_config_ncm text,
	id_documento_originou_flash bigint,
	data_hora_criado timestamp DEFAULT now(),
	data_hora_ultimo_backup timestamp,
	data_hota_sinc_compra_entrada timestamp,
	pc_item_acrescimo_concedido text,
	pc_item_acrescimo_recebido text,
	pc_item_boleto text,
	pc_item_boleto_pagar text,
	pc_item_cartao text,
	pc_item_cheque text,
	pc_item_cheque_pagar text,
	pc_item_cheque_receber text,
	pc_item_compra_origem text,
	pc_item_custo_mercadoria_devolvida text,
	pc_item_custo_mercadoria_vendida text,
	pc_item_desconto_concedido text,
	pc_item_desconto_recebido text,
	pc_item_devolucao text,
	pc_item_dinheiro text,
	pc_item_emissao_vale_presente text,
	pc_item_liquidacao_boleto text,
	pc_item_nota_promissoria_pagar text,
	pc_item_nota_promissoria_receber text,
	pc_item_outros text,
	pc_item_pix text,
	pc_item_resgate_pontos text,
	pc_item_sangria text,
	pc_item_suprimento text,
	pc_item_vale_presente text,
	pc_item_venda_origem text,
	pc_item_venda_vale_presente text,
	pc_juro_recebido text,
	pc_multa_recebida text,
	regime_tributario integer
);

-- perfil holds the EnumPerfilUsuario name; the password is compared as stored.
CREATE TABLE usuario (
	id_usuario bigserial PRIMARY KEY,
	id_usuario_grupo bigint,
	login_usuario text NOT NULL UNIQUE,
	senha text NOT NULL,
	perfil text NOT NULL,
	nome text NOT NULL,
	inativo boolean NOT NULL DEFAULT false,
	login_habilitado boolean NOT NULL DEFAULT true,
	comissao numeric NOT NULL DEFAULT 0,
	permitir_venda_direta boolean NOT NULL DEFAULT false,
	acesso_os boolean NOT NULL DEFAULT false,
	alterar_preco_venda boolean NOT NULL DEFAULT false,
	alterar_qtd_estoque boolean NOT NULL DEFAULT false,
	permitir_recontagem_fechamento_caixa boolean NOT NULL DEFAULT false,
	permitir_venda_estoque_negativo boolean NOT NULL DEFAULT false,
	alterar_ncm boolean NOT NULL DEFAULT false,
	acesso_opcoes_caixa_negociacao boolean NOT NULL DEFAULT false,
	altera_juro_multa_desc_receb_pag boolean NOT NULL DEFAULT false,
	permitir_cancelamentos boolean NOT NULL DEFAULT false,
	permitir_cancelar_venda boolean NOT NULL DEFAULT false,
	permitir_excluir_venda boolean NOT NULL DEFAULT false,
	permitir_excluir_pagamento_atendimento boolean NOT NULL DEFAULT false,
	exibir_lista_usuario_finalizar_venda boolean NOT NULL DEFAULT false,
	permite_alterar_data_ultima_verificacao_cliente boolean NOT NULL DEFAULT false,
	permitir_finalizar_atendimento boolean NOT NULL DEFAULT false,
	permitir_transferencia_itens_atendimento boolean NOT NULL DEFAULT false,
	permitir_excluir_entrega_efetiva boolean NOT NULL DEFAULT false
);

CREATE TABLE login_log (
	id_login_log bigserial PRIMARY KEY,
	addr text,
	mac text,
	data_hora timestamp NOT NULL DEFAULT now()
);

CREATE TABLE registro (
	id_registro bigserial PRIMARY KEY,
	data_hora_criado timestamp NOT NULL DEFAULT now(),
	vencimento date NOT NULL,
	dispositivos integer NOT NULL,
	codigo_sessao_ativa text NOT NULL,
	tef_autorizado boolean NOT NULL DEFAULT false,
	cloud_autorizado boolean NOT NULL DEFAULT false,
	nfse_autorizado boolean NOT NULL DEFAULT false,
	lojas_online_autorizado boolean NOT NULL DEFAULT false,
	catalogo_online_plus_autorizado boolean NOT NULL DEFAULT false,
	tributone_autorizado boolean NOT NULL DEFAULT false,
	suspender_acesso boolean NOT NULL DEFAULT false,
	pix_pdv_autorizado boolean NOT NULL DEFAULT false,
	pix_pdv_conta_digital_token_parceiro text,
	pix_pdv_valor_transacao numeric,
	hash text,
	chave text,
	serial_number_hd text,
	nro_usuarios integer,
	valor_proxima_licenca numeric
);

CREATE TABLE dispositivo_conectado (
	serial_dispositivo text PRIMARY KEY,
	dispositivo text,
	aplicativo text,
	data_hora_ultima_atividade timestamp NOT NULL DEFAULT now()
);

CREATE TABLE pc_users (
	id_pc_users bigserial PRIMARY KEY,
	serial text NOT NULL,
	nome_estacao text,
	sistema text,
	habilitar_link_pro boolean NOT NULL DEFAULT false,
	habilitar_link_paf boolean NOT NULL DEFAULT false
);

-- A row with NULL id_usuario is the shared value, one with an id_usuario that user's own.
CREATE TABLE config_key_value (
	id_config_key_value bigserial PRIMARY KEY,
	id_usuario bigint REFERENCES usuario (id_usuario) ON DELETE CASCADE,
	key text NOT NULL,
	value text
);

CREATE TABLE configuracoes (
	id_configuracoes bigserial PRIMARY KEY,
	versao_link_caixa integer NOT NULL DEFAULT 0,
	fonte_config_ncm text,
	folder_padrao_backup text,
	realizar_backup_ao_sair_sistema boolean NOT NULL DEFAULT false
);

CREATE TABLE usuario_login_salvo (
	id_usuario_login_salvo bigserial PRIMARY KEY,
	codigo_loja bigint,
	login_usuario text NOT NULL,
	senha text,
	data_hora_ultimo_login timestamp DEFAULT now()
);
-- The targets of the two ON CONFLICT clauses of ClsUsuarioLoginSalvo.Upsert.
CREATE UNIQUE INDEX usuario_login_salvo_loja ON usuario_login_salvo (codigo_loja, login_usuario) WHERE codigo_loja IS NOT NULL;
CREATE UNIQUE INDEX usuario_login_salvo_local ON usuario_login_salvo (login_usuario) WHERE codigo_loja IS NULL;

CREATE TABLE IF NOT EXISTS log_produto_codigo_descricao (
	id_log_produto_codigo_descricao bigserial PRIMARY KEY,
	id_produto bigint NOT NULL,
	data_inicial date NOT NULL,
	data_final date NOT NULL,
	descricao_anterior text,
	codigo_anterior text,
	data_inclusao timestamp NOT NULL DEFAULT now()
);


-- ======================================================================
-- Administration and settings
-- ======================================================================

CREATE TABLE app_balanco_contagem (
	id_app_balanco_contagem bigserial PRIMARY KEY,
	data_hora_transmissao timestamp,
	id_entrada bigint
);

CREATE TABLE app_balanco_contagem_item (
	id_app_balanco_contagem_item bigserial PRIMARY KEY,
	codigo_barra text,
	data_hora_leitura timestamp,
	id_app_balanco_contagem bigint,
	qtd_item numeric
);

CREATE TABLE app_config (
	id_app_config bigserial PRIMARY KEY,
	email_verificado text
);

CREATE TABLE balanca_checkout_config (
	id_balanca_checkout_config bigserial PRIMARY KEY,
	habilitada text
);

CREATE TABLE config_balanca_etiquetadora (
	id_config_balanca_etiquetadora bigserial PRIMARY KEY,
	casas_decimais text,
	data_hora_criado timestamp,
	habilitado_balanca_etiquetadora boolean DEFAULT false,
	modelo_balanca_etiquetadora text,
	modo_utilizacao text
);

CREATE TABLE config_busca_preco (
	id_config_busca_preco bigserial PRIMARY KEY,
	senha text
);

CREATE TABLE config_busca_preco_vinculacao (
	id_config_busca_preco_vinculacao bigserial PRIMARY KEY,
	id_vinculacao bigint,
	nome_dispositivo text
);

CREATE TABLE config_calendario (
	id_config_calendario bigserial PRIMARY KEY,
	abrir_login boolean DEFAULT false,
	cta_agrupadas boolean DEFAULT false,
	cta_ativas boolean DEFAULT false,
	exibir_aniversarios boolean DEFAULT false,
	exibir_cta_pagar boolean DEFAULT false,
	exibir_cta_receber boolean DEFAULT false,
	visualizacao text
);

CREATE TABLE config_catalogo (
	id_config_catalogo bigserial PRIMARY KEY,
	areas_atendidas_catalogo text,
	aviso_escassez_catalogo_online_habilitado boolean DEFAULT false,
	aviso_sonoro text,
	aviso_sonoro_continuo text,
	bloquear_pedidos_fora_do_horario boolean DEFAULT false,
	catalogo_habilitado boolean DEFAULT false,
	controle_estoque_catalogo_online_habilitado boolean DEFAULT false,
	controle_estoque_menu_digital_habilitado boolean DEFAULT false,
	cor_primaria_dark_mode text,
	cor_primaria_light_mode text,
	endereco_site_catalogo text,
	endereco_site_menu_digital text,
	formas_pagamento_entrega_retirada text,
	foto_capa bytea,
	id_dispositivo_polling bigint,
	login_habilitado boolean DEFAULT false,
	menu_digital_habilitado boolean DEFAULT false,
	modo_dark_habilitado boolean DEFAULT false,
	mostrar_taxas_delivery boolean DEFAULT false,
	ocultar_produtos_sem_estoque_catalogo_online text,
	ocultar_produtos_sem_estoque_menu_digital text,
	opcoes_entrega text,
	pedidos_menu_digital_habilitado boolean DEFAULT false,
	qtd_estoque_aviso_escassez_catalogo_online numeric DEFAULT 0,
	url_facebook text,
	url_instagram text
);

CREATE TABLE config_catalogo_horario_atendimento (
	id_config_catalogo_horario_atendimento bigserial PRIMARY KEY,
	dia_da_semana text,
	hora_final text,
	hora_inicial text
);

CREATE TABLE config_cfop (
	id_config_cfop bigserial PRIMARY KEY,
	id_natureza_operacao bigint,
	tipo integer
);

CREATE TABLE config_cfop_gerador_receita (
	id_config_cfop_gerador_receita bigserial PRIMARY KEY,
	id_sped_tabela_registro_cfop bigint
);

CREATE TABLE config_cfop_nao_gerador_debito (
	id_config_cfop_nao_gerador_debito bigserial PRIMARY KEY,
	id_sped_tabela_registro_cfop bigint
);

CREATE TABLE config_cliente (
	id_config_cliente bigserial PRIMARY KEY,
	atualizar_instancias_auto boolean DEFAULT false,
	autenticar_alteracao_ultima_verificacao boolean DEFAULT false,
	autenticar_cliente_venda_prazo boolean DEFAULT false,
	autenticar_somente_cliente_com_impressao_digital boolean DEFAULT false,
	autenticar_venda_com_ultima_verificacao_atrazada boolean DEFAULT false,
	considerar_sem_verificacao_pendente boolean DEFAULT false,
	habilitar_cadastro_impressao_digital boolean DEFAULT false,
	habilitar_ultima_verificacao boolean DEFAULT false,
	mostrar_receita_oculos boolean DEFAULT false,
	tempo_carencia_ultima_verificacao integer
);

CREATE TABLE config_compra (
	id_config_compra bigserial PRIMARY KEY,
	forma_rateio_despesas integer DEFAULT 0
);

CREATE TABLE config_conecta_entregador (
	id_config_conecta_entregador bigserial PRIMARY KEY,
	habilitado_conecta_entregador boolean DEFAULT false,
	habilitado_envio_link_localizacao_entregador boolean DEFAULT false,
	id_dispositivo_responsavel_polling_conecta_entregador bigint,
	key_google_maps_api text
);

CREATE TABLE config_conta_digital (
	id_config_conta_digital bigserial PRIMARY KEY,
	caixa_formas_pagamento text,
	catalogo_formas_pagamento text,
	conecta_entregador_formas_pagamento text,
	habilitado boolean DEFAULT false,
	token text
);

CREATE TABLE config_cupom_desconto (
	id_config_cupom_desconto bigserial PRIMARY KEY,
	codigo_cupom text,
	data_inicio_validade timestamp,
	data_termino_validade timestamp,
	desconto_percentual numeric,
	descricao_cupom text,
	formas_pagamento_cupom text,
	habilitar_limite_uso_cliente boolean DEFAULT false,
	habilitar_limite_uso_geral boolean DEFAULT false,
	habilitar_prazo_validade boolean DEFAULT false,
	habilitar_valor_minimo boolean DEFAULT false,
	limite_uso_cliente text,
	limite_uso_geral text,
	quantidade_uso_cupom numeric,
	tipo_aplicacao_cupom text,
	valor_desconto numeric,
	valor_minimo numeric
);

CREATE TABLE config_desconto_condicional (
	id_config_desconto_condicional bigserial PRIMARY KEY,
	cartao boolean,
	cheque_a_vista boolean DEFAULT false,
	dinheiro boolean,
	id_config_condicao_pagamento bigint,
	pix boolean
);

CREATE TABLE config_desconto_condicional_cartao (
	id_config_desconto_condicional_cartao bigserial PRIMARY KEY,
	id_dados_empresa_cartoes bigint
);

CREATE TABLE config_dominio (
	id_config_dominio bigserial PRIMARY KEY,
	conta_contabil_estoque_de_terceiros_em_seu_poder text,
	conta_contabil_estoque_em_poder_de_terceiros text,
	conta_contabil_estoque_em_seu_poder text,
	descricao_vigencia text,
	vinculo_credito text
);

CREATE TABLE config_ecf (
	id_config_ecf bigserial PRIMARY KEY,
	mensagem_promocional text
);

CREATE TABLE config_financeira (
	id_config_financeira bigserial PRIMARY KEY,
	dias_carencia integer,
	limite_prazo integer,
	usar_debitos_atraso boolean DEFAULT false,
	valor_carencia numeric
);

CREATE TABLE config_fiscal (
	id_config_fiscal bigserial PRIMARY KEY,
	aliquota_cofins numeric,
	aliquota_icms numeric,
	aliquota_icms_simples numeric DEFAULT 0,
	aliquota_pis numeric,
	aliquota_st_icms numeric,
	bc_icms_st_retido_anteriormente numeric,
	cod_class_trib_ibs_cbs text,
	cst_ibs_cbs text,
	cst_icms text,
	cst_pis_cofins text,
	icms_st_retido_anteriormente numeric,
	id_sped_tabela_registro_natureza_receita_cofins bigint,
	id_sped_tabela_registro_natureza_receita_pis bigint,
	modalidade_bc_icms character(1),
	modalidade_bc_st_icms character(1),
	mva_st_icms numeric,
	p_aliq_efet_icms text,
	p_red_bc_efet_icms text,
	perc_cbs numeric DEFAULT 0,
	perc_diferimento numeric,
	perc_ibs_uf numeric DEFAULT 0,
	perc_red_aliq_cbs numeric DEFAULT 0,
	perc_red_aliq_ibs_uf numeric DEFAULT 0,
	perc_red_bc_icms numeric,
	perc_red_bc_st_icms numeric,
	sit_trib_cofins text,
	sit_trib_icms text,
	sit_trib_icms_simples text,
	sit_trib_pis text,
	tipo_config integer,
	hash text
);

CREATE TABLE config_fiscal_devolucao_st (
	id_config_fiscal_devolucao_st bigserial PRIMARY KEY,
	id_config_fiscal bigint,
	id_produto_adjudicacao bigint,
	id_produto_ressarcimento bigint,
	informar_icms_proprio_inf_cpl boolean DEFAULT false,
	informar_icms_st_inf_cpl boolean DEFAULT false,
	opcao_icms_proprio integer,
	opcao_icms_st integer
);

CREATE TABLE config_forma_pagamento (
	id_config_forma_pagamento bigserial PRIMARY KEY,
	descricao_boleto text,
	descricao_cartao text,
	descricao_cheque text,
	descricao_crediario text,
	descricao_dinheiro text
);

CREATE TABLE config_grid (
	id_config_grid bigserial PRIMARY KEY,
	id_usuario bigint,
	nome text
);

CREATE TABLE config_grid_column (
	id_config_grid_column bigserial PRIMARY KEY,
	column_index integer,
	display_index integer,
	id_config_grid bigint,
	visible boolean DEFAULT false,
	width integer
);

CREATE TABLE config_ifood (
	id_config_ifood bigserial PRIMARY KEY,
	aviso_sonoro text,
	aviso_sonoro_continuo text,
	id_dispositivo_polling bigint,
	id_instituicao_financeira bigint,
	id_intermediador bigint
);

CREATE TABLE config_integracao_delivery (
	id_config_integracao_delivery bigserial PRIMARY KEY,
	id_usuario bigint,
	key text,
	value text
);

CREATE TABLE config_juros (
	id_config_juros bigserial PRIMARY KEY,
	dias_carencia integer,
	juros numeric,
	juros_simples_ou_composto boolean DEFAULT false,
	multa numeric
);

CREATE TABLE config_lojas_online (
	id_config_lojas_online bigserial PRIMARY KEY,
	aviso_sonoro text,
	aviso_sonoro_continuo text,
	habilitado boolean DEFAULT false,
	id_dispositivo_polling bigint,
	mercado_livre_seller_id text
);

CREATE TABLE config_mensagem_promocional (
	id_config_mensagem_promocional bigserial PRIMARY KEY,
	mensagem_promocional text
);

CREATE TABLE config_moeda (
	id_config_moeda bigserial PRIMARY KEY,
	pedir_cotacao_iniciar_sistema boolean DEFAULT false
);

CREATE TABLE config_moeda_item (
	id_config_moeda_item bigserial PRIMARY KEY,
	cotacao numeric,
	id_config_moeda bigint,
	nome text,
	simbolo text
);

CREATE TABLE config_negociacao (
	id_config_negociacao bigserial PRIMARY KEY,
	abrir_caixa_automaticamente boolean DEFAULT false,
	agrupar_produto_parcelas boolean DEFAULT false,
	alterar_item_atendimento boolean DEFAULT false,
	alterar_preco_unitario boolean DEFAULT false,
	autenticar_sangria_negativa boolean DEFAULT false,
	auto_caixa boolean DEFAULT false,
	auto_imprimir_venda boolean DEFAULT false,
	auto_ticket boolean DEFAULT false,
	cabecalho_comprovante text,
	caixa_unico boolean DEFAULT false,
	calcular_desconto_global_somente_em_itens_sem_desconto boolean DEFAULT false,
	confissao_divida_primeira_via_carne boolean DEFAULT false,
	confissao_divida_segunda_via_carne boolean DEFAULT false,
	definir_limite_cpf boolean,
	desabilitar_orcamento_ecf boolean DEFAULT false,
	desabilitar_pedido_condicional boolean DEFAULT false,
	exibir_item_duas_linhas boolean DEFAULT false,
	exibir_obs_pre_venda_pendente boolean DEFAULT false,
	filtrar_somente_cod_barras boolean DEFAULT false,
	gerar_carne boolean DEFAULT false,
	gerar_comissao_auto boolean DEFAULT false,
	habilitar_alteracao_prevenda_caixa boolean DEFAULT false,
	habilitar_pagamento_parcial boolean DEFAULT false,
	impressao_venda_completa boolean,
	impressora_comprovante_completo text,
	impressora_comprovante_simples text,
	impressora_ticket_produto text,
	imprimir_carne_impressora_fiscal boolean DEFAULT false,
	imprimir_recebimento_report boolean DEFAULT false,
	informar_autenticar_atendente boolean,
	informar_autenticar_usuario boolean,
	linhas_grupos_atendimento integer DEFAULT 0,
	minimo_digitos_busca_produto integer,
	n_colunas_padrao_impressora_fiscal integer,
	negociacao_gaveta_aberta boolean DEFAULT false,
	obrigar_utilizacao_condicao_pagamento boolean DEFAULT false,
	permite_alterar_caixa boolean DEFAULT false,
	permite_alterar_margem_negociacao boolean DEFAULT false,
	permite_venda_clientes_inativos boolean DEFAULT false,
	permite_venda_produtos_inativos boolean DEFAULT false,
	qtd_antes boolean DEFAULT false,
	solicita_cpf boolean DEFAULT false,
	solicita_informacoes_adicionais_cartao boolean DEFAULT false,
	solicita_informacoes_cheque boolean DEFAULT false,
	solicitar_localizacao_atendimento boolean DEFAULT false,
	supress_enter boolean DEFAULT false,
	texto_confissao_divida text,
	tipo_carne_cobranca integer DEFAULT 0,
	utilizar_autenticacao_acessar_caixa boolean DEFAULT false,
	utilizar_autenticacao_acessar_caixa_totais boolean DEFAULT false,
	utilizar_autenticacao_alterar_preco_item_devolvido boolean DEFAULT false,
	utilizar_autenticacao_alterar_venda boolean DEFAULT false,
	utilizar_autenticacao_alterar_vendedor boolean DEFAULT false,
	utilizar_autenticacao_cancelamentos boolean DEFAULT false,
	utilizar_autenticacao_cancelar_venda boolean DEFAULT false,
	utilizar_autenticacao_devolver_item boolean DEFAULT false,
	utilizar_autenticacao_excluir_boleto boolean DEFAULT false,
	utilizar_autenticacao_excluir_entrega_efetiva boolean DEFAULT false,
	utilizar_autenticacao_excluir_pagamento_atendimento boolean DEFAULT false,
	utilizar_autenticacao_excluir_venda boolean DEFAULT false,
	utilizar_autenticacao_menu_fiscal boolean DEFAULT false,
	utilizar_autenticacao_venda_sem_tef boolean DEFAULT false,
	utilizar_contagem_fechamento_caixa boolean DEFAULT false,
	utilizar_impressao_venda_antiga boolean DEFAULT false,
	valor_atual_senha_atendimento bigint DEFAULT 0,
	valor_limite_cpf numeric,
	ticket_has_itens boolean NOT NULL DEFAULT false
);

CREATE TABLE config_negociacao_comprovantes (
	id_config_negociacao_comprovantes bigserial PRIMARY KEY,
	agrupar_itens boolean,
	comprovante text UNIQUE,
	comprovante_obrigatorio_no_paf boolean DEFAULT false,
	confissao_divida_nao_fiscal_primeira_via_carne boolean DEFAULT false,
	confissao_divida_nao_fiscal_segunda_via_carne boolean DEFAULT false,
	exibir_no_paf boolean DEFAULT false,
	habilitar_comprovante boolean DEFAULT false,
	habilitar_segunda_via boolean DEFAULT false,
	id_ponto_impressao bigint,
	id_ponto_impressao_segunda_via bigint,
	imprimir_carne_apos boolean,
	imprimir_confissao_divida boolean,
	imprimir_informacoes_entrega boolean,
	imprimir_itens_cancelados boolean DEFAULT false,
	layout_danfe_nfce integer,
	layout_impressao integer,
	mostrar_ponto_impressao boolean,
	mostrar_ponto_impressao_segunda_via boolean DEFAULT false,
	obs text,
	pedir_confirmacao_comprovante boolean,
	pedir_confirmacao_imprimir_carne_apos boolean DEFAULT false,
	pedir_confirmacao_segunda_via boolean
);

CREATE TABLE config_negociacao_default_uf (
	id_config_negociacao_default_uf bigserial PRIMARY KEY,
	definir_limite_cpf boolean,
	uf text,
	valor_limite_cpf numeric
);

CREATE TABLE config_nota_entrada (
	id_config_nota_entrada bigserial PRIMARY KEY,
	gerar_entrada_automaticamente boolean DEFAULT false,
	importar_codigo_produto_fornecedor boolean DEFAULT false,
	usar_cst_csosn_nota_ou_padrao boolean DEFAULT false,
	verificar_diferencas_cadastro_ao_salvar boolean DEFAULT false
);

CREATE TABLE config_nota_entrada_cfop (
	id_config_nota_entrada_cfop bigserial PRIMARY KEY,
	id_config_nota_entrada bigint,
	id_natureza_operacao bigint
);

CREATE TABLE config_nota_entrada_cfop_saida (
	id_config_nota_entrada_cfop_saida bigserial PRIMARY KEY,
	id_config_nota_entrada_cfop bigint,
	id_natureza_operacao bigint
);

CREATE TABLE config_nota_entrada_cfop_saida_cst_csosn (
	id_config_nota_entrada_cfop_saida_cst_csosn bigserial PRIMARY KEY,
	id_config_nota_entrada_cfop_saida bigint,
	sit_trib_icms_normal text,
	sit_trib_icms_simples text
);

CREATE TABLE config_nota_entrada_cfop_tipo_produto (
	id_config_nota_entrada_cfop_tipo_produto bigserial PRIMARY KEY,
	id_config_nota_entrada_cfop bigint,
	tipo_produto integer
);

CREATE TABLE config_nota_entrada_cofins (
	id_config_nota_entrada_cofins bigserial PRIMARY KEY,
	id_config_nota_entrada bigint,
	sit_trib_cofins text
);

CREATE TABLE config_nota_entrada_cofins_saida (
	id_config_nota_entrada_cofins_saida bigserial PRIMARY KEY,
	id_config_nota_entrada_cofins bigint,
	sit_trib_cofins text
);

CREATE TABLE config_nota_entrada_cst_csosn (
	id_config_nota_entrada_cst_csosn bigserial PRIMARY KEY,
	id_config_nota_entrada bigint,
	sit_trib_icms_normal text,
	sit_trib_icms_simples text
);

CREATE TABLE config_nota_entrada_cst_csosn_cfop_entrada (
	id_config_nota_entrada_cst_csosn_cfop_entrada bigserial PRIMARY KEY,
	id_config_nota_entrada_cst_csosn bigint,
	id_natureza_operacao bigint
);

CREATE TABLE config_nota_entrada_cst_csosn_saida (
	id_config_nota_entrada_cst_csosn_saida bigserial PRIMARY KEY,
	id_config_nota_entrada_cst_csosn bigint,
	sit_trib_icms_normal text,
	sit_trib_icms_simples text
);

CREATE TABLE config_nota_entrada_excecoes_dif_cadastro (
	id_config_nota_entrada_excecoes_dif_cadastro bigserial PRIMARY KEY,
	com_cest_cadastro boolean,
	com_cest_nf boolean,
	cst_csosn_cadastro text,
	cst_csosn_nf text,
	id_fornecedor bigint,
	id_produto bigint
);

CREATE TABLE config_nota_entrada_ipi (
	id_config_nota_entrada_ipi bigserial PRIMARY KEY,
	id_config_nota_entrada bigint,
	sit_trib_ipi text
);

CREATE TABLE config_nota_entrada_ipi_saida (
	id_config_nota_entrada_ipi_saida bigserial PRIMARY KEY,
	id_config_nota_entrada_ipi bigint,
	sit_trib_ipi text
);

CREATE TABLE config_nota_entrada_pis (
	id_config_nota_entrada_pis bigserial PRIMARY KEY,
	id_config_nota_entrada bigint,
	sit_trib_pis text
);

CREATE TABLE config_nota_entrada_pis_saida (
	id_config_nota_entrada_pis_saida bigserial PRIMARY KEY,
	id_config_nota_entrada_pis bigint,
	sit_trib_pis text
);

CREATE TABLE config_ordem_pagamento (
	id_config_ordem_pagamento bigserial PRIMARY KEY,
	habilitado boolean DEFAULT false,
	id_empresa bigint
);

CREATE TABLE config_ordem_pagamento_pos (
	id_config_ordem_pagamento_pos bigserial PRIMARY KEY,
	id_pos bigint,
	nome text,
	serial text
);

CREATE TABLE config_os (
	id_config_os bigserial PRIMARY KEY,
	exibir_detalhes_servico boolean DEFAULT false,
	forma_autenticacao_usuario_os integer DEFAULT 0,
	forma_autenticacao_usuario_servico integer DEFAULT 0,
	id_os_situacao_aprovada bigint,
	id_os_situacao_encerrada bigint,
	id_os_situacao_padrao bigint,
	id_os_tipo_atendimento_padrao bigint,
	permite_alterar_preco_venda_produto boolean DEFAULT false,
	permite_alterar_preco_venda_servico boolean DEFAULT false,
	texto_os text,
	texto_recibo_entrada text,
	tipo_impressao_os integer DEFAULT 0
);

CREATE TABLE config_pagamento_integrado (
	id_config_pagamento_integrado bigserial PRIMARY KEY,
	nome_dispositivo text,
	serial_dispositivo text
);

CREATE TABLE config_pagamento_integrado_pos (
	id_config_pagamento_integrado_pos bigserial PRIMARY KEY,
	nome text,
	serial text
);

CREATE TABLE config_pesagem_automatica (
	id_config_pesagem_automatica bigserial PRIMARY KEY,
	id_produto_buffet_kg bigint,
	id_produto_buffet_livre bigint,
	produto_buffet_livre_habilitado boolean DEFAULT false,
	senha text
);

CREATE TABLE config_pesagem_automatica_vinculacao (
	id_config_pesagem_automatica_vinculacao bigserial PRIMARY KEY,
	id_vinculacao bigint,
	nome_dispositivo text
);

CREATE TABLE config_pix (
	id_config_pix bigserial PRIMARY KEY,
	chave_pix text,
	cidade text,
	descricao text,
	habilitado boolean DEFAULT false,
	habilitado_catalogo boolean DEFAULT false,
	id_instituicao_financeira bigint,
	tipo_chave text,
	titular_conta text
);

CREATE TABLE config_produto (
	id_config_produto bigserial PRIMARY KEY,
	acrescimo_compoe_valor_item boolean DEFAULT false,
	arredondamento_ou_truncamento boolean DEFAULT false,
	atualizar_instancias_auto boolean DEFAULT false,
	casas_decimais_peso_ou_valor_balanca integer DEFAULT 0,
	descricao_acrescimo text,
	digito_inicial_busca_cod_balanca integer,
	exibir_marca_busca_produto boolean DEFAULT false,
	folder_padrao text,
	id_setor_estoque_padrao_deposito bigint,
	id_setor_estoque_padrao_venda bigint,
	importar_lote_nota_entrada boolean DEFAULT false,
	informar_peso_ou_valor_balanca boolean DEFAULT false,
	minimo_digitos_busca_rapida integer,
	montar_produto_composto_fazer_venda text,
	permitir_transferencia_com_estoque_negativo boolean DEFAULT false,
	tamanho_cod_produto_balanca integer DEFAULT 0,
	usar_balanca boolean DEFAULT false,
	usar_cod_produto_na_balanca boolean DEFAULT false,
	usar_custo_composicao_como_preco_custo boolean DEFAULT false,
	utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura boolean,
	utilizar_autenticacao_venda_estoque_negativo boolean DEFAULT false,
	utilizar_descricao_resumida_atendimento boolean DEFAULT false
);

CREATE TABLE config_rel_resumo_caixa_resumo (
	id_config_rel_resumo_caixa_resumo bigserial PRIMARY KEY,
	habilitado boolean DEFAULT false,
	tipo integer
);

CREATE TABLE config_rel_venda (
	id_config_rel_venda bigserial PRIMARY KEY,
	exibir_assinaturas_orcamento boolean DEFAULT false,
	exibir_assinaturas_venda boolean DEFAULT false,
	exibir_forma_pagamento_avista_venda boolean DEFAULT false,
	ordenar_itens_descricao boolean DEFAULT false,
	show_cod_barras boolean DEFAULT false,
	show_confissao_divida boolean DEFAULT false,
	show_itens boolean DEFAULT false,
	show_itens_cancelados boolean DEFAULT false,
	show_product_code boolean DEFAULT false,
	texto_confissao_divida text
);

CREATE TABLE config_report (
	id_config_report bigserial PRIMARY KEY,
	bottom_margin numeric,
	left_margin numeric,
	page_height numeric,
	page_width numeric,
	report_path text,
	right_margin numeric,
	top_margin numeric
);

CREATE TABLE config_taxa_servico (
	id_config_taxa_servico bigserial PRIMARY KEY,
	delivery boolean DEFAULT false,
	gorjeta boolean,
	habilitar_configuracao_taxa_semanal boolean DEFAULT false,
	id_config_taxa_servico_navi text,
	id_produto bigint,
	inativo boolean DEFAULT false,
	nome text,
	obrigatorio_ou_opcional boolean DEFAULT false,
	percentual_ou_valor boolean DEFAULT false,
	valor numeric
);

CREATE TABLE config_taxa_servico_semanal (
	id_config_taxa_servico_semanal bigserial PRIMARY KEY,
	dia_da_semana integer,
	habilitado boolean DEFAULT false,
	hora_final timestamp,
	hora_inicial timestamp,
	id_config_taxa_servico bigint
);

CREATE TABLE config_tributone (
	id_config_tributone bigserial PRIMARY KEY,
	erro text,
	id_dispositivo_polling bigint,
	token text
);

CREATE TABLE config_whatsapp (
	id_config_whatsapp bigserial PRIMARY KEY,
	external_id text,
	habilitado_no_catalogo boolean DEFAULT false,
	nome text,
	token text
);

CREATE TABLE dados_empresa_cartoes (
	id_dados_empresa_cartoes bigserial PRIMARY KEY,
	credito_ou_debito boolean,
	pc_item text,
	taxa_adm numeric,
	taxa_adm_pc_item text
);

CREATE TABLE dados_empresa_contabilista (
	id_dados_empresa_contabilista bigserial PRIMARY KEY,
	x text
);

CREATE TABLE dados_empresa_disponibilidades (
	id_dados_empresa_disponibilidades bigserial PRIMARY KEY,
	pc_item text
);

CREATE TABLE dados_empresa_loja (
	id_dados_empresa_loja bigserial PRIMARY KEY,
	adm_cadastros_loja text,
	bairro text,
	cep text,
	cnpj text,
	codigo text,
	complemento text,
	descricao text,
	email text,
	fone text,
	id_cidade bigint,
	inativo boolean DEFAULT false,
	insc_est text,
	logradouro text,
	nome_fantasia text,
	numero text,
	porta text,
	razao_social text,
	servidor text,
	suframa text
);

CREATE TABLE departamento (
	id_departamento bigserial PRIMARY KEY,
	departamento_codigo integer,
	descricao text
);

CREATE TABLE erros_logs (
	id_erros_logs bigserial PRIMARY KEY,
	msg text,
	obs text
);

CREATE TABLE etiqueta (
	id_etiqueta bigserial PRIMARY KEY,
	altura_coluna numeric,
	altura_imagem numeric,
	altura_imagem_cod_barras numeric,
	altura_pagina numeric,
	conteudo text,
	cor_fundo integer,
	descricao text,
	display_etiqueta integer,
	espacamento_entre_coluna numeric,
	espacamento_entre_linha numeric,
	exibir_borda boolean DEFAULT false,
	exibir_imagem_cod_barras boolean DEFAULT false,
	largura_coluna numeric,
	largura_imagem_cod_barras numeric,
	largura_pagina numeric,
	margem_direita numeric,
	margem_esquerda numeric,
	margem_etiqueta numeric,
	margem_inferior numeric,
	margem_superior numeric,
	nome text,
	numero_colunas integer
);

CREATE TABLE exp_link_cliente (
	id_exp_link_cliente bigserial PRIMARY KEY,
	id_cliente bigint,
	id_cliente_link bigint
);

CREATE TABLE exp_link_prod_complemento (
	id_exp_link_prod_complemento bigserial PRIMARY KEY,
	id_opcao_produto_link bigint,
	id_prod_complemento bigint
);

CREATE TABLE exp_link_prod_grupo (
	id_exp_link_prod_grupo bigserial PRIMARY KEY,
	id_prod_grupo bigint,
	id_prod_grupo_link bigint
);

CREATE TABLE exp_link_prod_subgrupo (
	id_exp_link_prod_subgrupo bigserial PRIMARY KEY,
	id_prod_subgrupo bigint,
	id_prod_subgrupo_link bigint
);

CREATE TABLE exp_link_prod_unidade (
	id_exp_link_prod_unidade bigserial PRIMARY KEY,
	id_prod_unidade bigint,
	id_prod_unidade_link bigint
);

CREATE TABLE exp_link_produto (
	id_exp_link_produto bigserial PRIMARY KEY,
	id_produto bigint,
	id_produto_link bigint
);

CREATE TABLE fdw_loja (
	id_fdw_loja bigserial PRIMARY KEY,
	atualizada boolean DEFAULT false,
	id_dados_empresa_loja bigint
);

CREATE TABLE funcionario (
	id_funcionario bigserial PRIMARY KEY,
	inativo boolean DEFAULT false,
	nome text
);

CREATE TABLE geolocalizacao_endereco (
	id_geolocalizacao_endereco bigserial PRIMARY KEY,
	bairro text,
	cidade text,
	estado text,
	latitude text,
	location_type text,
	logradouro text,
	longitude text,
	numero text
);

CREATE TABLE impressao_digital (
	id_impressao_digital bigserial PRIMARY KEY,
	dedo integer,
	id_cliente bigint,
	id_cliente_participante bigint,
	impressao_digital bytea,
	x text
);

CREATE TABLE log_alteracao_participante (
	id_log_alteracao_participante bigserial PRIMARY KEY,
	conteudo_anterior text,
	data_alteracao timestamp,
	id_cliente bigint,
	id_fornecedor bigint,
	numero_campo text
);

CREATE TABLE log_autenticacao (
	id_log_autenticacao bigserial PRIMARY KEY,
	codigo bigint,
	data timestamp,
	detalhes text,
	id_caixa_estacao bigint,
	id_usuario_autorizador integer,
	id_usuario_logado integer,
	sucesso boolean DEFAULT false,
	tipo_comportamento integer
);

CREATE TABLE log_delete_ifood (
	id_log_delete_ifood bigserial PRIMARY KEY,
	id_registro bigint,
	sinc_ifood boolean DEFAULT false,
	tabela text,
	id_registro_ifood text
);

CREATE TABLE log_link_rotinas (
	id_log_link_rotinas bigserial PRIMARY KEY,
	data timestamp,
	id_link_rotina bigint,
	id_usuario bigint
);

CREATE TABLE log_produto_preco_venda (
	id_log_produto_preco_venda bigserial PRIMARY KEY,
	data_hora timestamp,
	id_produto integer,
	id_usuario integer,
	nome_usuario text,
	preco_venda_antigo numeric
);

CREATE TABLE log_produto_qtd_estoque (
	id_log_produto_qtd_estoque bigserial PRIMARY KEY,
	data_hora timestamp,
	id_ajuste_estoque_motivo bigint,
	id_produto bigint,
	id_usuario bigint,
	qtd_estoque_antigo numeric,
	qtd_estoque_novo numeric
);

CREATE TABLE notify_status (
	id_notify_status bigserial PRIMARY KEY,
	cli boolean DEFAULT true,
	prod boolean DEFAULT true
);

CREATE TABLE perfil_requisitos (
	id_perfil_requisitos bigserial PRIMARY KEY,
	bloquear_pdv_blocox boolean DEFAULT false,
	imprime_codigo_pre_venda boolean DEFAULT false,
	imprime_dav_em_impressora_nao_fiscal boolean DEFAULT false,
	nota_fiscal_manual_em_tela_diversa_da_venda boolean DEFAULT false,
	nota_fiscal_manual_na_tela_da_venda boolean DEFAULT false,
	perfil text,
	permite_emissao_nfe boolean DEFAULT false,
	requisito_xii_item2a5 boolean DEFAULT false,
	requisito_xxiv_item5 boolean DEFAULT false
);

CREATE TABLE ponto_impressao (
	id_ponto_impressao bigserial PRIMARY KEY,
	altura_linha integer,
	descricao text,
	endereco_servidor_impressao text,
	impressao_habilitada text,
	largura integer,
	largura_condensada integer,
	monitor_kds_habilitado boolean DEFAULT false,
	monitor_kds_id_vinculacao text,
	nome_impressora_somente_texto text,
	porta_impressora_nao_fiscal text,
	tamanho_fonte text,
	tipo_impressora_nao_fiscal integer,
	velocidade_impressora_nao_fiscal bigint
);

CREATE TABLE profissao (
	id_profissao bigserial PRIMARY KEY,
	nome text,
	obs text
);

CREATE TABLE ramo_atividade (
	id_ramo_atividade bigserial PRIMARY KEY,
	categoria text,
	obs text
);

CREATE TABLE sincronizacao_produtos (
	id_sincronizacao_produtos bigserial PRIMARY KEY,
	data_hora_inicio timestamp,
	data_hora_termino timestamp,
	id_produto_movimentacao bigint
);

CREATE TABLE sitef_bandeira (
	id_sitef_bandeira bigserial PRIMARY KEY,
	bandeira text,
	cnpj text,
	codigo text,
	modulo text,
	tipo text
);

CREATE TABLE sped_tabela (
	id_sped_tabela bigserial PRIMARY KEY,
	id_pacote text,
	id_tabela text,
	link_arquivo text,
	tabela integer,
	uf text,
	versao_arquivo text
);

CREATE TABLE sync_control_garnorio (
	id_sync_control_garnorio bigserial PRIMARY KEY,
	data_hora_health_check timestamp,
	serial_dispositivo_sincronizando text,
	ultimo_id_pedido_sincronizado text
);

CREATE TABLE tributone_sincronizacao (
	id_tributone_sincronizacao bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_proximo_envio timestamp,
	entidade text,
	id_entidade bigint,
	operacao text
);

CREATE TABLE usuario_grupo (
	id_usuario_grupo bigserial PRIMARY KEY,
	nome text
);

CREATE TABLE usuario_grupo_modulo (
	id_usuario_grupo_modulo bigserial PRIMARY KEY,
	id_usuario_grupo bigint,
	usuario_modulo text
);

CREATE TABLE usuario_pc_itens (
	id_usuario_pc_itens bigserial PRIMARY KEY,
	id_usuario bigint,
	pc_codigo text
);

CREATE TABLE usuario_privilegio (
	id_usuario_privilegio bigserial PRIMARY KEY,
	id_usuario bigint,
	perfil text,
	privilegio text
);

CREATE TABLE config_nfe (
	id_config_nfe bigserial PRIMARY KEY
);

CREATE TABLE perfil_requisitos_uf (
	id_perfil_requisitos_uf bigserial PRIMARY KEY,
	id_perfil_requisitos bigint,
	sigla_estado text
);


-- ======================================================================
-- Registers
-- ======================================================================

CREATE TABLE cidade (
	id_cidade bigserial PRIMARY KEY,
	cod_cidade integer,
	cod_estado integer,
	codigo_cidade text,
	descricao text,
	inativo boolean DEFAULT false,
	populacao integer,
	sigla_estado text
);

CREATE TABLE cliente (
	id_cliente bigserial PRIMARY KEY,
	apelido text,
	assinado boolean DEFAULT false,
	bairro text,
	cep text,
	cliente_codigo text,
	cnpj text,
	complemento text,
	conjuge text,
	cpf text,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	data_inicio_atividade date,
	data_nascimento date,
	desconto numeric,
	email text,
	excecao_notificacao_ultima_verificacao boolean DEFAULT false,
	fone text,
	id_cartao_fidelidade bigint,
	id_cidade bigint,
	id_cliente_navi bigint,
	id_cliente_tray bigint,
	id_plano_fidelidade bigint,
	id_praca bigint,
	id_profissao bigint,
	id_ramo_atividade bigint,
	id_tabela_preco bigint,
	inativo boolean DEFAULT false,
	insc_estadual text,
	insc_municipal text,
	inscricao_estadual text,
	limite_credito numeric,
	logradouro text,
	nome text,
	nome_mae text,
	nome_pai text,
	numero text,
	obs text,
	pessoa_fisica boolean DEFAULT false,
	ponto_referencia text,
	pontos_fidelidade integer,
	razao_social text,
	rg text,
	site text,
	suframa text,
	tipo_contribuinte integer,
	hash text
);

CREATE TABLE cliente_anexo (
	id_cliente_anexo bigserial PRIMARY KEY,
	anexo bytea,
	id_cliente bigint,
	nome_arquivo text
);

CREATE TABLE cliente_endereco (
	id_cliente_endereco bigserial PRIMARY KEY,
	bairro text,
	cep text,
	complemento text,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_cidade bigint,
	id_cliente bigint,
	logradouro text,
	nome text,
	numero text,
	ponto_referencia text,
	principal text,
	email text,
	site text
);

CREATE TABLE cliente_movimentacao (
	id_cliente_movimentacao bigserial PRIMARY KEY,
	id_cliente bigint
);

CREATE TABLE cliente_participante (
	id_cliente_participante bigserial PRIMARY KEY,
	autorizado boolean DEFAULT false,
	bairro text,
	cargo text,
	cep text,
	complemento text,
	cpf text,
	data_nascimento date,
	email text,
	fone text[],
	id_cidade bigint,
	id_cliente bigint,
	logradouro text,
	nome text,
	numero text,
	obs text,
	ponto_referencia text,
	rg text
);

CREATE TABLE cliente_pontos_fidelidade (
	id_cliente_pontos_fidelidade bigserial PRIMARY KEY,
	data_hora timestamp,
	id_caixa bigint,
	id_cliente bigint,
	id_usuario bigint,
	pontos_fidelidade integer,
	valor_caixa numeric,
	valor_por_ponto numeric
);

CREATE TABLE cliente_receita (
	id_cliente_receita bigserial PRIMARY KEY,
	data date,
	id_cliente bigint,
	longe_od_ad numeric,
	longe_od_alt numeric,
	longe_od_cil numeric,
	longe_od_dnp numeric,
	longe_od_eixo integer,
	longe_od_esf numeric,
	longe_oe_ad numeric,
	longe_oe_alt numeric,
	longe_oe_cil numeric,
	longe_oe_dnp numeric,
	longe_oe_eixo integer,
	longe_oe_esf numeric,
	medico text,
	obs text,
	perto_od_ad numeric,
	perto_od_alt numeric,
	perto_od_cil numeric,
	perto_od_dnp numeric,
	perto_od_eixo integer,
	perto_od_esf numeric,
	perto_oe_ad numeric,
	perto_oe_alt numeric,
	perto_oe_cil numeric,
	perto_oe_dnp numeric,
	perto_oe_eixo integer,
	perto_oe_esf numeric
);

CREATE TABLE cliente_resgate_pontos (
	id_cliente_resgate_pontos bigserial PRIMARY KEY,
	data_hora timestamp,
	id_cliente bigint,
	id_usuario bigint,
	pontos_resgatados integer,
	valor_resgatado numeric
);

CREATE TABLE cliente_verificacao (
	id_cliente_verificacao bigserial PRIMARY KEY,
	data_hora timestamp,
	id_cliente bigint,
	id_usuario bigint,
	observacao text,
	possui_restricao boolean DEFAULT false,
	data_hora_insercao timestamp DEFAULT localtimestamp
);

CREATE TABLE condutor (
	id_condutor bigserial PRIMARY KEY,
	cpf_cnpj text,
	inativo boolean DEFAULT false,
	nome text,
	obs text
);

CREATE TABLE fornecedor (
	id_fornecedor bigserial PRIMARY KEY,
	bairro text,
	cep text,
	complemento text,
	cpf_cnpj text,
	data_hora_criado timestamp,
	fone text,
	fornecedor_codigo bigint,
	id_cidade bigint,
	inativo boolean DEFAULT false,
	inscricao_estadual text,
	logradouro text,
	nome_fantasia text,
	numero text,
	razao_social text,
	tipo_contribuinte integer
);

CREATE TABLE informacoes_nutricionais (
	id_informacoes_nutricionais bigserial PRIMARY KEY,
	carboidratos numeric,
	decimal_medida_caseira integer,
	descricao text,
	fibra_alimentar numeric,
	gorduras_saturadas numeric,
	gorduras_totais numeric,
	gorduras_trans numeric,
	informacoes_nutricionais_codigo integer DEFAULT fnc_get_next_codigo('informacoes_nutricionais', 'informacoes_nutricionais_codigo'),
	inteira_medida_caseira integer,
	medida_caseira integer,
	porcao_de integer,
	proteinas numeric,
	sodio numeric,
	un_porcao integer,
	valor_energetico integer
);

CREATE TABLE marca (
	id_marca bigserial PRIMARY KEY,
	descricao text,
	id_tray bigint,
	marca_codigo bigint DEFAULT fnc_get_next_codigo('marca', 'marca_codigo'),
	obs text
);

CREATE TABLE opcao_produto (
	id_opcao_produto bigserial PRIMARY KEY,
	id_opcao_produto_ifood text,
	id_prod_complemento_navi bigint,
	id_prod_subgrupo bigint,
	limite_maximo numeric,
	limite_minimo numeric,
	nome text,
	tipo_complemento integer
);

CREATE TABLE opcao_produto_item (
	id_opcao_produto_item bigserial PRIMARY KEY,
	descricao text,
	id_edge_crust_pizza_ifood bigint,
	id_opcao_produto bigint,
	id_opcao_produto_item_ifood bigint,
	id_prod_complemento_item_navi bigint,
	preco numeric
);

CREATE TABLE prod_ajuste_estoque (
	id_prod_ajuste_estoque bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	id_produto bigint,
	qtd_ajuste numeric
);

CREATE TABLE prod_cod_barras (
	id_prod_cod_barras bigserial PRIMARY KEY,
	codigo_barra text,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_prod_cod_barras_navi bigint,
	id_produto bigint
);

CREATE TABLE prod_complemento (
	id_prod_complemento bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_prod_subgrupo bigint,
	limite_maximo text,
	limite_minimo text,
	nome text,
	tipo_complemento text
);

CREATE TABLE prod_complemento_item (
	id_prod_complemento_item bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	descricao text,
	id_prod_complemento bigint,
	id_prod_complemento_item_ifood bigint,
	preco numeric
);

CREATE TABLE prod_composicao (
	id_prod_composicao bigserial PRIMARY KEY,
	id_prod_composicao_navi bigint,
	id_produto_composto integer,
	id_produto_item bigint,
	id_topping_pizza_ifood bigint,
	qtd numeric
);

CREATE TABLE prod_composicao_item (
	id_prod_composicao_item bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_produto_composto text,
	id_produto_item bigint,
	id_topping_pizza_ifood bigint,
	qtd numeric
);

CREATE TABLE prod_descricao (
	id_prod_descricao bigserial PRIMARY KEY,
	descricao text,
	id_produto_tray bigint
);

CREATE TABLE prod_descricao_variacao (
	id_prod_descricao_variacao bigserial PRIMARY KEY,
	descricao text,
	id_prod_descricao bigint
);

CREATE TABLE prod_descricao_variacao_item (
	id_prod_descricao_variacao_item bigserial PRIMARY KEY,
	descricao text,
	id_prod_descricao_variacao bigint
);

CREATE TABLE prod_descricao_variacao_item_produto (
	id_prod_descricao_variacao_item_produto bigserial PRIMARY KEY,
	id_prod_descricao_variacao_item bigint,
	id_produto bigint
);

CREATE TABLE prod_foto (
	id_prod_foto bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	foto text,
	id_produto bigint,
	principal text
);

CREATE TABLE prod_grupo (
	id_prod_grupo bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	descricao text,
	descricao_detalhada text,
	id_categoria_tray bigint,
	id_grupo_imarket bigint,
	id_prod_grupo_ifood text,
	id_prod_grupo_navi bigint,
	inativo boolean DEFAULT false,
	prod_grupo_codigo bigint DEFAULT fnc_get_next_codigo('prod_grupo', 'prod_grupo_codigo')
);

CREATE TABLE prod_preco_plataforma (
	id_prod_preco_plataforma bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_produto bigint,
	plataforma_venda text,
	preco_venda numeric
);

CREATE TABLE prod_subgrupo (
	id_prod_subgrupo bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	descricao text,
	descricao_detalhada text,
	id_categoria_tray bigint,
	id_option_group_crusts_ifood text,
	id_option_group_edges_ifood text,
	id_option_group_sizes_ifood text,
	id_option_group_toppings_ifood text,
	id_ponto_impressao_pedido_atendimento bigint,
	id_prod_grupo bigint,
	id_prod_subgrupo_ifood text,
	id_prod_subgrupo_navi bigint,
	id_subgrupo_imarket bigint,
	inativo boolean DEFAULT false,
	isento_taxa_servico boolean DEFAULT false,
	opcao_padrao_vendido_atendimento boolean DEFAULT false,
	prod_subgrupo_codigo integer
);

CREATE TABLE prod_unidade (
	id_prod_unidade bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	descricao text,
	descricao_completa text,
	id_prod_unidade_navi bigint,
	inativo boolean DEFAULT false,
	numero_casas_decimais integer,
	pesada_no_caixa text
);

CREATE TABLE produto (
	id_produto bigserial PRIMARY KEY,
	ad_rem_icms_ret numeric,
	aliquota_cofins numeric,
	aliquota_cofins_entrada numeric,
	aliquota_icms numeric,
	aliquota_icms_entrada numeric,
	aliquota_icms_outro_estado numeric,
	aliquota_pis numeric,
	aliquota_pis_entrada numeric,
	aliquota_st_icms numeric,
	aliquota_st_icms_entrada numeric,
	altura_produto_fisico integer,
	aplicacao text,
	aviso_escassez_produto_catalogo_online_habilitado boolean DEFAULT false,
	bc_icms_st_retido_anteriormente numeric,
	bc_icms_st_retido_anteriormente_entrada numeric,
	caminho_imagem_imarket text,
	cean text,
	cean_trib text,
	cest text,
	cod_class_trib_ibs_cbs text,
	cod_ncm text,
	codigo_anp text,
	codigo_beneficio_fiscal text,
	codigo_produto text,
	codigo_produto_balanca_etiquetadora text,
	codigo_produto_balanca_etiquetadora_habilitado boolean,
	codigo_sinc text DEFAULT md5(((random())::text || (clock_timestamp())::text)),
	codigo_uf_origem integer,
	comissao numeric,
	comprimento_produto_fisico integer,
	controle_estoque_produto_catalogo_online_habilitado boolean DEFAULT false,
	controle_estoque_produto_menu_digital_habilitado boolean DEFAULT false,
	cst_ibs_cbs text,
	cst_icms text,
	cst_pis_cofins text,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	data_hora_sincronizacao timestamp,
	descricao text,
	descricao_anp text,
	descricao_detalhada text,
	descricao_resumida text,
	dias_validade integer,
	ex_ncm integer,
	ex_tipi text,
	exibir_no_catalogo boolean DEFAULT false,
	exibir_no_ifood boolean DEFAULT false,
	exibir_no_menu_digital boolean DEFAULT false,
	exibir_no_tray boolean DEFAULT false,
	fator_conversao_unidade_fundamental numeric,
	fator_conversao_unidade_tributavel numeric,
	forma_calculo_multissabor text,
	forma_calculo_preco_venda_multisabores integer,
	hash text,
	icms_st_retido_anteriormente numeric,
	icms_st_retido_anteriormente_entrada numeric,
	id_config_taxa_servico_navi text,
	id_departamento bigint,
	id_fornecedor bigint,
	id_informacoes_nutricionais bigint,
	id_item_ifood bigint,
	id_marca bigint,
	id_ponto_impressao bigint,
	id_prod_subgrupo bigint,
	id_prod_unidade bigint,
	id_prod_unidade_fundamental bigint,
	id_prod_unidade_tributavel bigint,
	id_produto_ifood text,
	id_produto_imarket bigint,
	id_produto_navi bigint,
	id_produto_tray bigint,
	id_size_pizza_ifood bigint,
	id_sped_tabela_registro_natureza_receita_cofins bigint,
	id_sped_tabela_registro_natureza_receita_pis bigint,
	id_tara bigint,
	id_variant_tray bigint,
	inativo boolean DEFAULT false,
	indicador_importacao integer,
	ingredientes text,
	ingredientes_producao text,
	isento_taxa_servico boolean DEFAULT false,
	largura_produto_fisico integer,
	limite_produtos_multisabores integer,
	limite_sabores text,
	marcador boolean DEFAULT false,
	margem numeric,
	modalidade_bc_icms integer,
	modalidade_bc_icms_entrada integer,
	modalidade_bc_st_icms integer,
	modalidade_bc_st_icms_entrada integer,
	modo_preparo text,
	montar_produto_composto_fazer_venda boolean,
	mva_st_icms numeric,
	mva_st_icms_entrada numeric,
	mva_st_icms_outro_estado numeric,
	ncm text,
	obs text,
	origem_mercadoria integer,
	outros_custos numeric,
	p_aliq_efet_icms text,
	p_red_bc_efet_icms numeric,
	perc_cbs numeric,
	perc_desconto numeric,
	perc_diferimento numeric,
	perc_ibs_uf numeric,
	perc_red_aliq_cbs numeric,
	perc_red_aliq_ibs_uf numeric,
	perc_red_bc_icms numeric,
	perc_red_bc_icms_entrada numeric,
	perc_red_bc_st_icms numeric,
	perc_red_bc_st_icms_entrada numeric,
	percentual_biodiesel numeric,
	percentual_glgni numeric,
	percentual_glgnn numeric,
	percentual_glp numeric,
	percentual_originario_uf numeric,
	peso numeric,
	peso_produto_fisico numeric,
	possui_acrescimo_padrao boolean DEFAULT false,
	preco_custo numeric,
	preco_venda numeric,
	producao_propria boolean,
	produto_balanca boolean DEFAULT false,
	produto_codigo text DEFAULT (fnc_get_next_codigo('produto', 'produto_codigo'))::text,
	produto_financeiro text,
	produto_fisico_virtual boolean,
	produto_pesado_caixa boolean DEFAULT false,
	qtd_estoque numeric,
	qtd_estoque_minimo numeric,
	qtd_flash numeric,
	qtd_ref_composicao numeric,
	recebido_consignacao boolean DEFAULT false,
	sit_trib_cofins text,
	sit_trib_cofins_entrada text,
	sit_trib_icms text,
	sit_trib_icms_entrada text,
	sit_trib_icms_simples text,
	sit_trib_icms_simples_entrada text,
	sit_trib_pis text,
	sit_trib_pis_entrada text,
	tipo integer,
	tipo_produto_composicao integer,
	tributacao character(1),
	usar_custo_composicao_como_preco_custo boolean DEFAULT false,
	valor_partida_glp numeric,
	valor_tributos_estadual numeric,
	valor_tributos_federal numeric,
	valor_tributos_municipal numeric,
	vendido_atendimento boolean DEFAULT false,
	vendido_no_ifood text,
	vendido_no_integrador text,
	x text
);

CREATE TABLE produto_combo (
	id_produto_combo bigserial PRIMARY KEY,
	descricao text,
	id_produto bigint,
	limite_maximo integer,
	limite_minimo integer,
	preco numeric
);

CREATE TABLE produto_combo_opcao_produto (
	id_produto_combo_opcao_produto bigserial PRIMARY KEY,
	id_produto bigint,
	id_produto_combo bigint
);

CREATE TABLE produto_fcp_uf_saida (
	id_produto_fcp_uf_saida bigserial PRIMARY KEY,
	id_produto bigint,
	percentual_fcp numeric,
	sigla_estado text
);

CREATE TABLE produto_fornecedor (
	id_produto_fornecedor bigserial PRIMARY KEY,
	codigo text,
	codigo_barra text,
	id_fornecedor bigint,
	id_produto bigint,
	qtd_produto numeric,
	unidade text
);

CREATE TABLE produto_foto (
	id_produto_foto bigserial PRIMARY KEY,
	formato text,
	foto bytea,
	foto_48 bytea,
	id_produto bigint,
	sinc_lojas_online boolean,
	sinc_tray boolean DEFAULT false
);

CREATE TABLE produto_preco_por_plataforma (
	id_produto_preco_por_plataforma bigserial PRIMARY KEY,
	id_produto bigint,
	id_produto_preco_por_plataforma_navi bigint,
	plataforma_vinculada text,
	preco_venda_plataforma numeric
);

CREATE TABLE produto_setor_estoque (
	id_produto_setor_estoque bigserial PRIMARY KEY,
	id_produto bigint,
	id_setor_estoque bigint,
	id_setor_estoque_local bigint,
	qtd_estoque numeric
);

CREATE TABLE recebimento_pagamento (
	id_recebimento_pagamento bigserial PRIMARY KEY,
	data_hora_deletado timestamp
);

CREATE TABLE servico (
	id_servico bigserial PRIMARY KEY,
	descricao text,
	servico_codigo text,
	hash text,
	unidade_ou_hora boolean
);

CREATE TABLE tabela_preco (
	id_tabela_preco bigserial PRIMARY KEY,
	aplicar_desconto_percentual_ou_fixo boolean DEFAULT false,
	descricao text,
	obs text
);

CREATE TABLE tabela_preco_produto (
	id_tabela_preco_produto bigserial PRIMARY KEY,
	desconto_percentual numeric,
	id_produto bigint,
	id_tabela_preco bigint,
	preco_venda numeric
);

CREATE TABLE transportadora (
	id_transportadora bigserial PRIMARY KEY,
	bairro text,
	cep text,
	complemento text,
	cpf_cnpj text,
	email text,
	fone text[],
	id_cidade bigint,
	inativo boolean DEFAULT false,
	insc_estadual text,
	logradouro text,
	nome_fantasia text,
	numero text,
	obs text,
	razao_social text,
	rntrc text,
	site text,
	tipo_proprietario integer,
	transportadora_codigo bigint DEFAULT fnc_get_next_codigo('transportadora', 'transportadora_codigo')
);

CREATE TABLE veiculo (
	id_veiculo bigserial PRIMARY KEY,
	capacidade_kg numeric,
	capacidade_m3 numeric,
	codigo_estado integer,
	codigo_interno text,
	id_transportadora bigint,
	inativo boolean DEFAULT false,
	placa text,
	renavam text,
	tara numeric,
	tipo_carroceria integer,
	tipo_rodado integer,
	veiculo_outro_proprietario boolean DEFAULT false
);

CREATE TABLE parceiro (
	id_parceiro bigserial PRIMARY KEY
);

CREATE TABLE sangria (
	id_sangria bigserial PRIMARY KEY
);

CREATE TABLE taxa_delivery (
	id_taxa_delivery bigserial PRIMARY KEY
);


-- ======================================================================
-- Sales, cashier and service
-- ======================================================================

CREATE TABLE abastecimento_maquina (
	id_abastecimento_maquina bigserial PRIMARY KEY,
	data_abastecimento date,
	obs text
);

CREATE TABLE abastecimento_maquina_item (
	id_abastecimento_maquina_item bigserial PRIMARY KEY,
	qtd_corante numeric,
	id_abastecimento_maquina bigint,
	id_corante bigint,
	preco_custo_corante numeric,
	outros_custos_corante numeric,
	preco_venda_corante numeric
);

CREATE TABLE atendimento (
	id_atendimento bigserial PRIMARY KEY,
	cancelado_por_transferencia_mesa boolean DEFAULT false,
	cliente_nao_cadastrado_cpf_cnpj text,
	cliente_nao_cadastrado_email text,
	cliente_nao_cadastrado_endereco text,
	cliente_nao_cadastrado_nome text,
	cliente_nao_cadastrado_telefone text,
	conferencia_impressa boolean DEFAULT false,
	data_hora_abertura timestamp DEFAULT localtimestamp,
	em_fechamento boolean DEFAULT false,
	id_atendimento_delivery bigint,
	id_caixa bigint,
	id_cliente bigint,
	id_comanda bigint,
	id_mesa bigint,
	inativo boolean DEFAULT false,
	localizacao text,
	numero_atendimento bigserial,
	obs text,
	resumo_pagamento text
);

CREATE TABLE atendimento_delivery (
	id_atendimento_delivery bigserial PRIMARY KEY,
	bairro text,
	cancelado_ifood boolean DEFAULT false,
	cancelado_lojas_online boolean DEFAULT false,
	cep text,
	codigo_cupom text,
	codigo_pedido_catalogo text,
	complemento text,
	data_hora_fim_agendamento timestamp,
	data_hora_inicio_agendamento timestamp,
	desconto_percentual_cupom numeric,
	email text,
	id_cidade bigint,
	id_cliente_endereco bigint,
	id_config_cupom_desconto bigint,
	id_config_taxa_servico bigint,
	id_entregador bigint,
	id_ifood text,
	id_intermediador bigint,
	id_loja_tray bigint,
	id_nfe_pedido_tray bigint,
	id_pedido_catalogo bigint,
	id_pedido_conecta_entregador bigint,
	id_pedido_lojas_online text,
	id_pedido_tray bigint,
	link_localizacao_entregador text,
	logradouro text,
	numero text,
	ponto_referencia text,
	site text,
	status integer,
	status_pedido_conecta_entregador integer,
	tipo_aplicacao_cupom integer,
	tipo_entrega integer,
	valor_desconto_aplicado_cupom numeric
);

CREATE TABLE atendimento_delivery_ifood_order (
	id_atendimento_delivery_ifood_order bigserial PRIMARY KEY,
	cancelado_pelo_usuario boolean DEFAULT false,
	createdat text,
	id_order text,
	metadata text,
	short_reference text,
	integrado boolean NOT NULL DEFAULT false
);

CREATE TABLE atendimento_delivery_ifood_polling (
	id_atendimento_delivery_ifood_polling bigserial PRIMARY KEY,
	code text,
	correlationid text,
	createdat text,
	id text,
	metadata text,
	verificado boolean DEFAULT false
);

CREATE TABLE atendimento_item (
	id_atendimento_item bigserial PRIMARY KEY,
	acrescimo_reais_unitario numeric,
	cancelado boolean DEFAULT false,
	cod_ncm text,
	codigo_pedido text,
	codigo_pedido_menu_digital text,
	data_hora_finalizado_preparo_kds timestamp,
	data_hora_inclusao timestamp,
	desconto_percentual numeric,
	id_atendimento bigint,
	id_atendimento_item_misto bigint,
	id_atendimento_item_ultimo_pedido bigint,
	id_pedido_menu_digital bigint,
	id_produto bigint,
	id_usuario_atendente bigint,
	impresso boolean DEFAULT false,
	impresso_segunda_via boolean DEFAULT false,
	obs text,
	preco_bruto_unitario numeric,
	qtd numeric,
	status_producao_kds integer,
	estoque_atualizado boolean DEFAULT false
);

CREATE TABLE atendimento_item_misto (
	id_atendimento_item_misto bigserial PRIMARY KEY,
	descricao text,
	id_produto bigint,
	obs text,
	tipo_produto_composicao integer
);

CREATE TABLE atendimento_item_opcao_produto_item (
	id_atendimento_item_opcao_produto_item bigserial PRIMARY KEY,
	descricao text,
	id_atendimento_item bigint,
	id_atendimento_item_misto bigint,
	limite_maximo_owner integer,
	limite_minimo_owner integer,
	nome_owner text,
	preco numeric
);

CREATE TABLE atendimento_item_transferencia (
	id_atendimento_item_transferencia bigserial PRIMARY KEY,
	data_hora_abertura_atendimento_original timestamp,
	id_atendimento_item bigint,
	id_atendimento_transferido bigint
);

CREATE TABLE atendimento_pedido_menu_digital_erro (
	id_atendimento_pedido_menu_digital_erro bigserial PRIMARY KEY,
	error text,
	id_pedido bigint,
	json text
);

CREATE TABLE caixa (
	id_caixa bigserial PRIMARY KEY,
	ccf bigint,
	coo bigint,
	data_hora timestamp DEFAULT localtimestamp,
	forma_pagamento_entrada text,
	forma_pagamento_troco_saida integer,
	id_caixa_estacao bigint,
	id_caixa_principal bigint,
	id_cartao_fidelidade bigint,
	id_cfe_mfe bigint,
	id_cfe_sat bigint,
	id_negociacao bigint,
	id_pc_lancamento_parcela_vale_credito bigint,
	id_usuario bigint,
	id_venda_navi bigint,
	inativo boolean DEFAULT false,
	opcao_finalizacao integer,
	valor_entrada numeric,
	valor_recebido numeric,
	vencimento_troco timestamp,
	venda boolean DEFAULT false,
	hash text
);

CREATE TABLE caixa_estacao (
	id_caixa_estacao bigserial PRIMARY KEY,
	nome_estacao text
);

CREATE TABLE caixa_fechamento (
	id_caixa_fechamento bigserial PRIMARY KEY,
	cartao numeric,
	cheque numeric,
	data_hora timestamp,
	data_hora_abertura timestamp,
	dinheiro numeric,
	id_usuario bigint,
	id_caixa_estacao bigint,
	boleto numeric,
	nota_promissoria numeric,
	pix numeric,
	dinheiro_informado numeric,
	cheque_informado numeric,
	cartao_informado numeric,
	boleto_informado numeric,
	nota_promissoria_informado numeric,
	pix_informado numeric,
	dinheiro_informado_recontado numeric,
	cheque_informado_recontado numeric,
	cartao_informado_recontado numeric,
	boleto_informado_recontado numeric,
	nota_promissoria_informado_recontado numeric,
	pix_informado_recontado numeric,
	motivo_recontagem text
);

CREATE TABLE caixa_fechamento_cartao (
	id_caixa_fechamento_cartao bigserial PRIMARY KEY,
	id_caixa_fechamento bigint,
	pc_codigo text,
	valor numeric
);

CREATE TABLE caixa_parcela (
	id_caixa_parcela bigserial PRIMARY KEY,
	bandeira_cartao text,
	cobranca_paga_pela_conta_digital boolean,
	cobranca_paga_pelo_pix_manual boolean,
	conta_digital_ignorada boolean,
	coo_ccd bigint,
	credito_ou_debito_cartao boolean,
	data_vencimento date,
	documento text,
	forma_pagamento text,
	forma_pagamento_venda text,
	id_caixa bigint,
	id_cfe_mfe_pos bigint,
	id_fatura_conta_digital bigint,
	id_instituicao_financeira bigint,
	id_negociacao_parcela bigint,
	id_ordem_pagamento bigint,
	id_ordem_pagamento_transacao bigint,
	id_tef_retorno bigint,
	id_venda_forma_pagamento_navi bigint,
	numero_autorizacao_nfce text,
	obs text,
	serie text,
	valor numeric,
	hash text
);

CREATE TABLE caixa_pendente (
	id_caixa_pendente bigserial PRIMARY KEY,
	id_transacao text,
	servidor_ou_local boolean DEFAULT false
);

CREATE TABLE comanda (
	id_comanda bigserial PRIMARY KEY,
	inativo boolean DEFAULT false,
	numero integer
);

CREATE TABLE desconto_condicional (
	id_desconto_condicional bigserial PRIMARY KEY,
	data_final date,
	data_inicial date,
	desconto_condicional_codigo integer DEFAULT fnc_get_next_codigo('desconto_condicional', 'desconto_condicional_codigo'),
	desconto_percentual_geral numeric,
	descricao text,
	forma_aplicacao integer,
	inativo boolean DEFAULT false,
	opcional boolean DEFAULT false,
	regra_aplicacao integer,
	tipo_pagamento integer
);

CREATE TABLE desconto_condicional_produto (
	id_desconto_condicional_produto bigserial PRIMARY KEY,
	desconto_percentual numeric,
	id_desconto_condicional bigint,
	id_produto bigint,
	qtd_minima_desconto numeric
);

CREATE TABLE entrega_efetiva (
	id_entrega_efetiva bigserial PRIMARY KEY,
	data_hora timestamp,
	id_cliente bigint,
	id_nfe bigint,
	valor_total numeric
);

CREATE TABLE entrega_efetiva_item (
	id_entrega_efetiva_item bigserial PRIMARY KEY,
	id_entrega_efetiva bigint,
	id_negociacao_item_vendido bigint,
	id_nfe_origem bigint,
	id_produto bigint,
	qtd_entregue numeric,
	valor_liquido_unitario numeric
);

CREATE TABLE entregador (
	id_entregador bigserial PRIMARY KEY,
	apelido text,
	bairro text,
	cep text,
	complemento text,
	conecta_entregador_habilitado boolean DEFAULT false,
	conecta_entregador_id_vinculacao text,
	cpf text,
	entregador_padrao boolean,
	fone text[],
	id_cidade bigint,
	inativo boolean DEFAULT false,
	logradouro text,
	nome text,
	numero text
);

CREATE TABLE fechamento_caixa (
	id_fechamento_caixa bigserial PRIMARY KEY,
	data_hora_deletado timestamp
);

CREATE TABLE fechamento_caixa_forma_pagamento (
	id_fechamento_caixa_forma_pagamento bigserial PRIMARY KEY,
	data_hora_deletado timestamp,
	id_fechamento_caixa bigint
);

CREATE TABLE lojas_online_canal_venda (
	id_lojas_online_canal_venda bigserial PRIMARY KEY,
	nome text
);

CREATE TABLE lojas_online_pedido (
	id_lojas_online_pedido bigserial PRIMARY KEY,
	data_hora_atualizado timestamp,
	data_hora_confirmado timestamp,
	data_hora_criado timestamp,
	id_externo bigint,
	metadata text,
	sale_channel_id text,
	status text
);

CREATE TABLE lojas_online_produto (
	id_lojas_online_produto bigserial PRIMARY KEY,
	announcement_id text,
	data_hora_deletado timestamp,
	data_hora_sincronizado timestamp,
	id_produto bigint,
	tipo_anuncio text
);

CREATE TABLE lojas_online_produto_canal_venda (
	id_lojas_online_produto_canal_venda bigserial PRIMARY KEY,
	id_lojas_online_canal_venda bigint,
	id_lojas_online_produto bigint
);

CREATE TABLE mesa (
	id_mesa bigserial PRIMARY KEY,
	inativo boolean DEFAULT false,
	numero integer
);

CREATE TABLE negociacao (
	id_negociacao bigserial PRIMARY KEY,
	acrescimo_percentual numeric,
	cliente_nao_cadastrado_cpf_cnpj text,
	cliente_nao_cadastrado_email text,
	cliente_nao_cadastrado_endereco text,
	cliente_nao_cadastrado_nome text,
	data timestamp,
	data_hora_audit timestamp DEFAULT localtimestamp,
	data_hora_transmissao timestamp,
	desconto_percentual numeric,
	id_cliente bigint,
	id_cliente_participante bigint,
	id_condicao_pagamento bigint,
	id_ecf_movimentacao bigint,
	id_endereco_entrega bigint,
	id_negociacao_copiada bigint,
	id_negociacao_finalizada bigint,
	id_negociacao_orcamento bigint,
	id_negociacao_principal bigint,
	id_usuario bigint,
	id_venda_navi bigint,
	nome_usuario text,
	nro_nt_impressa text,
	obs text,
	opcao_pagamento text,
	orcamento_codigo bigint,
	pre_venda_codigo bigint,
	senha_atendimento bigint,
	tipo text,
	tipo_pagamento_desconto_condicional integer,
	valor_entrada numeric,
	valor_total_devolucao numeric,
	valor_total_pagamentos numeric,
	valor_total_recebimentos numeric,
	valor_total_vale_presente numeric,
	valor_total_venda numeric,
	venda boolean DEFAULT false,
	venda_codigo bigint,
	venda_entrega_futura boolean DEFAULT false,
	versao bigint DEFAULT 1,
	hash text
);

CREATE TABLE negociacao_acerto (
	id_negociacao_acerto bigserial PRIMARY KEY,
	desconto numeric,
	dias_carencia integer,
	id_negociacao bigint,
	id_pc_lancamento_parcela bigint,
	id_recebimento_pagamento_navi bigint,
	juros numeric,
	juros_simples_ou_composto boolean DEFAULT false,
	multa numeric,
	venda boolean DEFAULT false
);

CREATE TABLE negociacao_item_devolvido (
	id_negociacao_item_devolvido bigserial PRIMARY KEY,
	comissao_produto numeric,
	id_negociacao bigint,
	id_negociacao_item_vendido bigint,
	id_produto bigint,
	id_venda_item_devolvido_navi bigint,
	outros_custos_produto numeric,
	preco_custo_produto numeric,
	preco_liquido_unitario numeric,
	preco_venda_produto numeric,
	qtd numeric,
	venda boolean
);

CREATE TABLE negociacao_item_nota_fiscal_item (
	id_negociacao_item_nota_fiscal_item bigserial PRIMARY KEY,
	codigo_cest text,
	id bigserial
);

CREATE TABLE negociacao_item_vendido (
	id_negociacao_item_vendido bigserial PRIMARY KEY,
	cod_ncm text,
	comissao_produto numeric,
	comissao_vendedor numeric,
	data_inclusao timestamp,
	desconto_percentual numeric,
	descricao_informada_servico text,
	descricao_unidade text,
	id_atendimento_item bigint,
	id_config_taxa_servico_navi bigint,
	id_ecf_movimentacao_cupom_fiscal_item bigint,
	id_negociacao bigint,
	id_os_produto bigint,
	id_os_servico bigint,
	id_pedido_condicional_item bigint,
	id_produto bigint,
	id_servico bigint,
	id_venda_item_navi bigint,
	numero_casas_decimais_unidade integer,
	numero_item integer,
	numero_item_mfe integer,
	numero_item_sat integer,
	outros_custos_produto numeric,
	preco_bruto_unitario numeric,
	preco_custo_produto numeric,
	preco_venda_produto numeric,
	qtd numeric,
	unidade_ou_hora_servico boolean DEFAULT false,
	valor_acrescimo_padrao numeric,
	venda boolean DEFAULT false,
	venda_entrega_futura boolean DEFAULT false,
	hash text
);

CREATE TABLE negociacao_item_vendido_cancelado (
	id_negociacao_item_vendido_cancelado bigserial PRIMARY KEY,
	cod_ncm text,
	comissao_produto numeric,
	comissao_vendedor numeric,
	data_inclusao timestamp,
	desconto_percentual numeric,
	descricao_informada_servico text,
	descricao_unidade text,
	id_atendimento_item bigint,
	id_ecf_movimentacao_cupom_fiscal_item bigint,
	id_negociacao bigint,
	id_os_produto bigint,
	id_os_servico bigint,
	id_produto bigint,
	id_servico bigint,
	id_venda_item_navi bigint,
	numero_casas_decimais_unidade integer,
	numero_item integer,
	outros_custos_produto numeric,
	preco_bruto_unitario numeric,
	preco_custo_produto numeric,
	preco_venda_produto numeric,
	qtd numeric,
	unidade_ou_hora_servico boolean DEFAULT false,
	valor_acrescimo_padrao numeric,
	venda boolean DEFAULT false,
	hash text
);

CREATE TABLE negociacao_nota_consumidor (
	id_negociacao_nota_consumidor bigserial PRIMARY KEY,
	cfop integer,
	data_emissao date,
	id_negociacao bigint,
	numero integer,
	serie text,
	subserie text,
	hash text
);

CREATE TABLE negociacao_parcela (
	id_negociacao_parcela bigserial PRIMARY KEY,
	data_vencimento date,
	forma_pagamento text,
	id_negociacao bigint,
	valor numeric
);

CREATE TABLE negociacao_vale_presente (
	id_negociacao_vale_presente bigserial PRIMARY KEY,
	id_negociacao bigint,
	id_pc_lancamento_parcela bigint,
	observacao text,
	valor numeric
);

CREATE TABLE os (
	id_os bigserial PRIMARY KEY,
	data_hora timestamp,
	data_hora_aprovacao timestamp,
	data_hora_encerramento timestamp,
	data_hora_entrega timestamp,
	data_hora_previsao_entrega timestamp,
	fone_contato text,
	id_cliente bigint,
	id_funcionario_tecnico_responsavel bigint,
	id_os_situacao bigint,
	id_os_tipo_atendimento bigint,
	id_usuario_aprovacao bigint,
	id_usuario_atendente bigint,
	id_usuario_encerramento bigint,
	id_usuario_responsavel bigint,
	inativo boolean DEFAULT false,
	nome_contato text,
	obs text,
	os_codigo integer DEFAULT nextval('os_codigo_seq'),
	valor_outras_despesas numeric,
	valor_total numeric
);

CREATE TABLE os_equipamento_item (
	id_os_equipamento_item bigserial PRIMARY KEY,
	id_equipamento_item bigint,
	id_os bigint,
	obs text,
	problema_constatado text,
	problema_reclamado text
);

CREATE TABLE os_produto (
	id_os_produto bigserial PRIMARY KEY,
	id_os_equipamento_item bigint,
	id_produto bigint,
	qtd numeric,
	valor_total numeric
);

CREATE TABLE os_servico (
	id_os_servico bigserial PRIMARY KEY,
	data_hora timestamptz,
	descricao_informada text,
	id_os_equipamento_item bigint,
	id_servico bigint,
	id_usuario bigint,
	qtd numeric,
	valor_total numeric
);

CREATE TABLE os_situacao (
	id_os_situacao bigserial PRIMARY KEY,
	aprovada boolean DEFAULT false,
	situacao text
);

CREATE TABLE os_tipo_atendimento (
	id_os_tipo_atendimento bigserial PRIMARY KEY,
	tipo_atendimento text
);

CREATE TABLE os_usuario_responsavel_log (
	id_os_usuario_responsavel_log bigserial PRIMARY KEY,
	data_hora timestamp,
	id_os bigint,
	id_usuario_old bigint,
	usuario_utilizado text
);

CREATE TABLE pedido_condicional (
	id_pedido_condicional bigserial PRIMARY KEY,
	data_hora timestamp,
	data_prazo_acerto date,
	id_cliente bigint,
	id_usuario bigint,
	id_usuario_vendedor bigint,
	obs text,
	pedido_condicional_codigo bigint DEFAULT nextval('pedido_condicional_codigo_seq')
);

CREATE TABLE pedido_condicional_item (
	id_pedido_condicional_item bigserial PRIMARY KEY,
	id_pedido_condicional bigint,
	id_produto bigint,
	qtd_condicional numeric
);

CREATE TABLE pedido_condicional_retorno (
	id_pedido_condicional_retorno bigserial PRIMARY KEY,
	data_hora timestamp,
	id_usuario bigint
);

CREATE TABLE pedido_condicional_retorno_item (
	id_pedido_condicional_retorno_item bigserial PRIMARY KEY,
	id_pedido_condicional_item bigint,
	id_pedido_condicional_retorno bigint,
	qtd_retorno numeric
);

CREATE TABLE pedido_resumo_catalogo (
	id_pedido_resumo_catalogo bigserial PRIMARY KEY,
	codigo_pedido text,
	id_pedido bigint,
	pedido text,
	status text
);

CREATE TABLE praca (
	id_praca bigserial PRIMARY KEY,
	descricao text,
	id_tabela_preco bigint,
	obs text
);

CREATE TABLE suprimento (
	id_suprimento bigserial PRIMARY KEY,
	data_hora_deletado timestamp,
	valor numeric
);

CREATE TABLE taxa_servico (
	id_taxa_servico bigserial PRIMARY KEY,
	nome text,
	obrigatoria text,
	valor numeric
);

CREATE TABLE tef_pendente (
	id_tef_pendente bigserial PRIMARY KEY,
	id_tef_retorno bigint
);

CREATE TABLE tef_retorno (
	id_tef_retorno bigserial PRIMARY KEY,
	bandeira_cartao text,
	bandeira_tef text,
	cnpj_credenciadora text,
	codigo_correspondente_bancario bigint,
	codigo_operacao bigint,
	data_hora_cancelada timestamp,
	data_hora_criado timestamp,
	multiplos_pagamentos boolean,
	numero_autorizacao_nfce text,
	serial_dispositivo text,
	tipo_tef text,
	transacao_administradora text,
	transacao_autorizacao text,
	transacao_codigo text,
	transacao_codigo_vespague bigint,
	transacao_financiado text,
	transacao_nsu text,
	transacao_nsu_rede bigint,
	transacao_pagamento text,
	transacao_parcela integer,
	transacao_parcela_valor numeric,
	transacao_parcela_vencimento date,
	transacao_produto text,
	transacao_rede text,
	transacao_tipo_cartao text,
	transacao_valor numeric,
	transacao_valor_taxa_embarque numeric,
	transacao_valor_taxa_servico numeric,
	transacao_vencimento date,
	valor_desconto_tef numeric
);

CREATE TABLE venda (
	id_venda bigserial PRIMARY KEY,
	data_hora_deletado timestamp,
	data_hora_finalizada timestamp,
	valor_total numeric,
	valor_total_liquido numeric,
	id_cliente bigint
);

CREATE TABLE venda_forma_pagamento (
	id_venda_forma_pagamento bigserial PRIMARY KEY,
	data_hora_deletado timestamp,
	forma_pagamento text
);

CREATE TABLE venda_item (
	id_venda_item bigserial PRIMARY KEY,
	data_hora_deletado timestamp,
	id_produto bigint
);

CREATE TABLE venda_item_devolvido (
	id_venda_item_devolvido bigserial PRIMARY KEY,
	data_hora_deletado timestamp
);

CREATE TABLE venda_lote (
	id_venda_lote bigserial PRIMARY KEY,
	data_expira date,
	id_venda_lote_negociacao bigint,
	obs text
);

CREATE TABLE venda_lote_negociacao (
	id_venda_lote_negociacao bigserial PRIMARY KEY,
	assunto_cobranca text,
	assunto_cobranca_atraso text,
	id_negociacao bigint,
	id_venda_lote_grupo bigint,
	inativo boolean DEFAULT false,
	msg_cobranca text,
	msg_cobranca_atraso text,
	nome_arquivo_boleto text,
	obs text
);

CREATE TABLE venda_taxa_servico (
	id_venda_taxa_servico bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	id_taxa_servico text,
	id_venda text,
	nome text,
	selecionada text,
	valor_total numeric
);


-- ======================================================================
-- Stock and purchasing
-- ======================================================================

CREATE TABLE ajuste_estoque_motivo (
	id_ajuste_estoque_motivo bigserial PRIMARY KEY,
	motivo text
);

CREATE TABLE compra (
	id_compra bigserial PRIMARY KEY,
	compra_codigo integer,
	data_compra date,
	data_previsao_recebimento date,
	data_recebimento date,
	gerado_da_entrada_ou_nf boolean,
	gerencia_custos_realizada text,
	id_entrada bigint,
	id_fornecedor bigint,
	id_nota_entrada bigint,
	id_pc_lancamento bigint,
	obs text,
	valor_diferencial_aliquota_icms double precision,
	valor_total double precision
);

CREATE TABLE compra_item (
	id_compra_item bigserial PRIMARY KEY,
	data_recebimento date,
	entrada_concluida boolean,
	fator_conversao_unidade_fornecedor numeric,
	id_compra bigint,
	id_corante bigint,
	id_produto bigint,
	perc_red_bc_icms numeric,
	preco_compra_unit numeric,
	qtd numeric,
	sit_trib_icms text,
	sit_trib_icms_simples text,
	unidade_fornecedor text,
	valor_desconto numeric,
	valor_diferencial_aliquota_icms numeric,
	valor_fcp numeric,
	valor_frete numeric,
	valor_icms numeric,
	valor_icms_desonerado numeric,
	valor_icms_st numeric,
	valor_ipi numeric,
	valor_outras_despesas numeric,
	valor_seguro numeric
);

CREATE TABLE corante (
	id_corante bigserial PRIMARY KEY,
	corante_codigo text,
	descricao text,
	id_fornecedor bigint,
	id_prod_subgrupo bigint,
	id_prod_unidade bigint,
	inativo boolean DEFAULT false,
	obs text,
	outros_custos numeric,
	preco_custo numeric,
	preco_venda numeric,
	qtd_estoque numeric
);

CREATE TABLE devolucao_fornecedor (
	id_devolucao_fornecedor bigserial PRIMARY KEY,
	data_hora timestamp,
	id_fornecedor bigint,
	obs text
);

CREATE TABLE devolucao_fornecedor_item (
	id_devolucao_fornecedor_item bigserial PRIMARY KEY,
	id_devolucao_fornecedor bigint,
	id_nota_entrada_item bigint,
	id_produto bigint,
	qtd_devolvida numeric,
	valor numeric
);

CREATE TABLE entrada (
	id_entrada bigserial PRIMARY KEY,
	contagem_estoque boolean DEFAULT false,
	data_hora timestamp,
	id_fornecedor bigint,
	id_setor_estoque bigint,
	obs text,
	valor_diferencial_aliquota_icms numeric,
	valor_total numeric
);

CREATE TABLE entrada_fonte (
	id_entrada_fonte bigserial PRIMARY KEY,
	entrada_concluida boolean,
	id_compra_item bigint,
	id_entrada bigint,
	id_nota_entrada_item bigint,
	qtd_recebida numeric
);

CREATE TABLE entrada_item (
	id_entrada_item bigserial PRIMARY KEY,
	desconto numeric,
	id_entrada bigint,
	id_produto bigint,
	outras_despesas numeric,
	perc_red_bc_icms numeric,
	preco_custo numeric,
	preco_venda numeric,
	qtd_estoque_setor numeric,
	qtd_estoque_total numeric,
	qtd_recebida numeric,
	valor numeric,
	valor_diferencial_aliquota_icms numeric,
	valor_icms_desonerado numeric
);

CREATE TABLE entrada_item_fonte (
	id_entrada_item_fonte bigserial PRIMARY KEY,
	id_entrada_fonte bigint,
	id_entrada_item bigint
);

CREATE TABLE equipamento (
	id_equipamento bigserial PRIMARY KEY,
	descricao text,
	equipamento_codigo text
);

CREATE TABLE equipamento_item (
	id_equipamento_item bigserial PRIMARY KEY,
	id_equipamento bigint,
	identificador text,
	obs text
);

CREATE TABLE lote_validade (
	id_lote_validade bigserial PRIMARY KEY,
	data_fabricacao timestamp,
	data_validade timestamp,
	id_nota_entrada_item_lote bigint,
	id_produto bigint,
	inativo boolean DEFAULT false,
	numero_lote text
);

CREATE TABLE nota_entrada (
	id_nota_entrada bigserial PRIMARY KEY,
	aliquota_iterestadual numeric,
	aplicacao_material text,
	chave_acesso_nfe text,
	data_emissao date,
	data_hora timestamp,
	data_saida timestamp,
	fatura_numero text,
	finalizada boolean DEFAULT false,
	forma_pagamento integer,
	gerado_da_compra_ou_entrada boolean,
	gerencia_custos_realizada text,
	id_entrada bigint,
	id_fornecedor bigint,
	id_transportadora bigint,
	incidencia_tributaria integer,
	info_adic_contribuinte text,
	info_adic_fisco text,
	log_importacao text,
	modalidade_frete integer,
	modelo text,
	natureza_operacao text,
	numero integer,
	placa_veiculo text,
	rntc_veiculo text,
	serie integer,
	uf_placa_veiculo text,
	valor_bc_icms numeric,
	valor_bc_icms_st numeric,
	valor_bc_issqn numeric,
	valor_cofins numeric,
	valor_desconto numeric,
	valor_desconto_cobranca numeric,
	valor_diferencial_aliquota_icms numeric,
	valor_frete numeric,
	valor_icms numeric,
	valor_icms_st numeric,
	valor_ipi numeric,
	valor_issqn numeric,
	valor_liquido_cobranca numeric,
	valor_original_cobranca numeric,
	valor_outras_despesas numeric,
	valor_pis numeric,
	valor_produtos numeric,
	valor_seguro numeric,
	valor_total numeric,
	xml_nfe xml,
	data_hora_insert timestamp
);

CREATE TABLE nota_entrada_duplicata (
	id_nota_entrada_duplicata bigserial PRIMARY KEY,
	data_vencimento date,
	id_nota_entrada bigint,
	numero_duplicata text,
	valor numeric
);

CREATE TABLE nota_entrada_item (
	id_nota_entrada_item bigserial PRIMARY KEY,
	aliquota_iterna numeric,
	id_nota_entrada bigint,
	ordem_seq integer,
	valor_bruto_unitario numeric,
	valor_diferencial_aliquota_icms numeric,
	id_produto bigint,
	cean text,
	cean_trib text,
	cest text,
	codigo_anp text,
	descricao_anp text,
	ex_tipi text,
	ncm text,
	percentual_glgni numeric,
	percentual_glgnn numeric,
	percentual_glp numeric,
	valor_partida_glp numeric,
	aliquota_cofins numeric,
	aliquota_icms numeric,
	aliquota_pis numeric,
	aliquota_st_icms numeric,
	bc_icms_st_retido_anteriormente numeric,
	icms_st_retido_anteriormente numeric,
	modalidade_bc_icms integer,
	modalidade_bc_st_icms integer,
	mva_st_icms numeric,
	origem_mercadoria integer,
	perc_red_bc_icms numeric,
	perc_red_bc_st_icms numeric,
	percentual_fcp numeric,
	percentual_fcp_st numeric,
	percentual_fcp_st_ret numeric,
	percentual_reducao_bc_st_importado numeric,
	qtd_produto numeric,
	sit_trib_cofins text,
	sit_trib_icms text,
	sit_trib_icms_simples text,
	sit_trib_pis text,
	valor_icms numeric,
	valor_bc_icms_st numeric,
	valor_icms_st numeric,
	ordem_seq_xml integer,
	qtd_nf numeric
);

CREATE TABLE nota_entrada_item_lote (
	id_nota_entrada_item_lote bigserial PRIMARY KEY,
	data_fabricacao date,
	data_validade date,
	id_nota_entrada_item bigint,
	numero_lote text
);

CREATE TABLE nota_entrada_obs_contribuinte (
	id_nota_entrada_obs_contribuinte bigserial PRIMARY KEY,
	campo text,
	id_nota_entrada integer,
	obs text
);

CREATE TABLE nota_entrada_processo_referenciado (
	id_nota_entrada_processo_referenciado bigserial PRIMARY KEY,
	id_nota_entrada integer,
	origem integer,
	processo text
);

CREATE TABLE nota_entrada_volume (
	id_nota_entrada_volume bigserial PRIMARY KEY,
	especie text,
	id_nota_entrada integer,
	marca text,
	numeracao text,
	peso_bruto numeric,
	peso_liquido numeric,
	qtde bigint
);

CREATE TABLE produto_movimentacao (
	id_produto_movimentacao bigserial PRIMARY KEY,
	id_produto bigint
);

CREATE TABLE setor_estoque (
	id_setor_estoque bigserial PRIMARY KEY,
	descricao text
);

CREATE TABLE setor_estoque_local (
	id_setor_estoque_local bigserial PRIMARY KEY,
	descricao text,
	id_setor_estoque bigint
);

CREATE TABLE tara (
	id_tara bigserial PRIMARY KEY,
	codigo integer,
	descricao text,
	tara numeric
);

CREATE TABLE transferencia_pedido (
	id_transferencia_pedido bigserial PRIMARY KEY,
	data_hora timestamp,
	id_negociacao bigint
);

CREATE TABLE transferencia_pedido_item (
	id_transferencia_pedido_item bigserial PRIMARY KEY,
	id_dados_empresa_loja bigint,
	id_produto bigint,
	id_transferencia_pedido bigint,
	qtd numeric
);

CREATE TABLE transferencia_saida (
	id_transferencia_saida bigserial PRIMARY KEY,
	cnpj text,
	cnpj_origem text,
	data_hora timestamptz,
	data_hora_confirmacao_recebimento timestamptz,
	data_hora_recebimento_destinatario timestamptz,
	data_hora_transmissao timestamptz,
	envio_confirmado boolean,
	id_dados_empresa_loja bigint,
	id_transferencia_pedido_origem bigint,
	id_transferencia_saida_origem bigint,
	obs text,
	transferido boolean
);

CREATE TABLE transferencia_saida_item (
	id_transferencia_saida_item bigserial PRIMARY KEY,
	id_produto bigint,
	id_transferencia_saida bigint,
	qtd numeric
);

CREATE TABLE transferencia_setor_estoque (
	id_transferencia_setor_estoque bigserial PRIMARY KEY,
	data_hora timestamp,
	id_setor_estoque_destino integer,
	id_setor_estoque_origem integer,
	id_usuario integer,
	obs text
);

CREATE TABLE transferencia_setor_estoque_item (
	id_transferencia_setor_estoque_item bigserial PRIMARY KEY,
	id_produto bigint,
	id_transferencia_setor_estoque bigint,
	qtd numeric
);


-- ======================================================================
-- Finance
-- ======================================================================

CREATE TABLE administradora_cartao (
	id_administradora_cartao bigserial PRIMARY KEY,
	administradora_cartao_codigo bigint,
	bairro text,
	cep text,
	complemento text,
	cpf_cnpj text,
	id_cidade bigint,
	inativo boolean DEFAULT false,
	insc_estadual text,
	logradouro text,
	nome text,
	numero text,
	suframa text,
	usar_como_padrao_para_pix boolean DEFAULT false
);

CREATE TABLE boleto (
	id_boleto bigserial PRIMARY KEY,
	numero_documento text,
	transmitido boolean DEFAULT false,
	aceite boolean,
	codigo_especie_documento text,
	codigo_tipo_carteira integer,
	data_desconto date,
	data_documento date,
	data_emissao date,
	data_liquidacao timestamp,
	data_vencimento date,
	id_cliente bigint,
	id_conta_bancaria bigint,
	id_dados_empresa bigint,
	mensagem text,
	nosso_numero_ano text,
	nosso_numero_cedente integer NOT NULL DEFAULT 2,
	nosso_numero_sequencial bigint,
	numero_dias_negativar integer,
	numero_dias_protestar integer,
	situacao text NOT NULL DEFAULT 'AguardandoConfirmacaoEntrada',
	tipo_cobranca text,
	valor_abatimento_liquidacao numeric,
	valor_desconto numeric,
	valor_desconto_liquidacao numeric,
	valor_documento numeric,
	valor_liquidacao numeric,
	valor_mora_diaria numeric,
	valor_mora_liquidacao numeric,
	valor_multa numeric,
	valor_multa_liquidacao numeric,
	id_negociacao_parcela bigint,
	id_caixa_parcela bigint
);

CREATE TABLE boleto_remessa (
	id_boleto_remessa bigserial PRIMARY KEY,
	data_arquivo date,
	numero_remessa integer
);

CREATE TABLE cartao_fidelidade (
	id_cartao_fidelidade bigserial PRIMARY KEY,
	descricao text,
	dia_mes integer,
	dias_carencia integer,
	pc_codigo text
);

CREATE TABLE condicao_pagamento (
	id_condicao_pagamento bigserial PRIMARY KEY,
	condicao_pagamento_codigo bigint DEFAULT nextval('condicao_pagamento_codigo_seq'),
	data_primeira_parcela date,
	descricao text,
	dias_primeira_parcela integer,
	inativo boolean DEFAULT false,
	numero_parcelas integer,
	possui_entrada boolean DEFAULT false,
	primeira_parcela_dias_fixa boolean DEFAULT false
);

CREATE TABLE condicao_pagamento_forma_pagamento (
	id_condicao_pagamento_forma_pagamento bigserial PRIMARY KEY,
	entrada_ou_parcela boolean DEFAULT false,
	forma_pagamento text,
	id_condicao_pagamento bigint,
	pode_alterar boolean DEFAULT false
);

CREATE TABLE conta_pagar_receber (
	id_conta_pagar_receber bigserial PRIMARY KEY,
	data_hora_criado timestamp,
	data_hora_deletado timestamp,
	documento text,
	id_cliente bigint,
	id_venda bigint,
	id_venda_forma_pagamento bigint,
	positiva_negativa text,
	tipo_conta text,
	valor numeric,
	vencimento text
);

CREATE TABLE credor (
	id_credor bigserial PRIMARY KEY,
	bairro text,
	cep text,
	complemento_ender text,
	cpf_cnpj text,
	credor_codigo integer DEFAULT fnc_get_next_codigo('credor', 'credor_codigo'),
	email text,
	fone text[],
	id_cidade integer,
	inativo boolean DEFAULT false,
	insc_estadual text,
	logradouro text,
	nome_fantasia text,
	numero_ender text,
	obs text,
	razao_social text,
	site text
);

CREATE TABLE financeiro_config (
	id_financeiro_config bigserial PRIMARY KEY,
	carencia text,
	juros_percentual numeric DEFAULT 0,
	multa_percentual numeric DEFAULT 0,
	tipo_juros text
);

CREATE TABLE ordem_pagamento (
	id_ordem_pagamento bigserial PRIMARY KEY,
	data_hora_criada timestamp,
	data_hora_finalizada timestamp,
	id_atendimento bigint,
	id_pos bigint,
	nome_pos text
);

CREATE TABLE ordem_pagamento_transacao (
	id_ordem_pagamento_transacao bigserial PRIMARY KEY,
	bandeira_cartao bigint,
	cnpj_adquirente text,
	codigo_autorizacao text,
	codigo_transacao text,
	data_hora_transacao timestamp,
	forma_pagamento integer,
	id_ordem_pagamento bigint,
	id_transacao bigint,
	nome_adquirente text,
	nsu text,
	parcelas bigint,
	serial_dispositivo text,
	serial_pos text,
	tipo_parcelamento bigint,
	valor numeric
);

CREATE TABLE pagamento (
	id_pagamento bigserial PRIMARY KEY,
	data_vencimento_troco_saida date,
	desconto_percentual numeric,
	forma_pagamento_troco_saida integer,
	id_atendimento bigint,
	inativo boolean DEFAULT false,
	numero_pessoas integer,
	valor_total_a_pagar numeric,
	valor_troco_saida numeric
);

CREATE TABLE pagamento_parcela (
	id_pagamento_parcela bigserial PRIMARY KEY,
	bandeira_cartao text,
	cobranca_paga_pela_conta_digital boolean,
	cobranca_paga_pelo_pix_manual boolean,
	conta_digital_ignorada boolean,
	credito_ou_debito_cartao boolean,
	data_hora timestamp,
	data_vencimento date,
	forma_pagamento integer,
	id_caixa_estacao bigint,
	id_conecta_entregador_transacao bigint,
	id_fatura_conta_digital bigint,
	id_instituicao_financeira bigint,
	id_ordem_pagamento bigint,
	id_ordem_pagamento_transacao bigint,
	id_pagamento bigint,
	id_tef_retorno bigint,
	id_usuario bigint,
	numero_autorizacao_nfce text,
	pc_item_cartao text,
	tef_ignorado boolean,
	valor numeric
);

CREATE TABLE pagamento_produto (
	id_pagamento_produto bigserial PRIMARY KEY,
	id_pagamento bigint,
	id_pagamento_parcela bigint,
	id_pagamento_taxa bigint,
	isento_taxa_servico boolean DEFAULT false,
	qtd numeric,
	valor numeric,
	x text,
	id_atendimento_item bigint,
	id_atendimento_item_misto bigint
);

CREATE TABLE pagamento_produto_taxa (
	id_pagamento_produto_taxa bigserial PRIMARY KEY,
	id_pagamento_produto bigint,
	id_pagamento_taxa bigint
);

CREATE TABLE pagamento_taxa (
	id_pagamento_taxa bigserial PRIMARY KEY,
	cancelado boolean DEFAULT false,
	id_config_taxa_servico bigint,
	id_pagamento bigint,
	valor numeric
);

CREATE TABLE pc_comissao_acerto (
	id_pc_comissao_acerto bigserial PRIMARY KEY,
	data timestamp DEFAULT localtimestamp,
	data_hora_final timestamp,
	data_hora_inicial timestamp,
	id_pc_lancamento bigint,
	id_usuario bigint,
	obs text,
	valor_total numeric
);

CREATE TABLE pc_comissao_acerto_item (
	id_pc_comissao_acerto_item bigserial PRIMARY KEY,
	id_pc_comissao_acerto bigint,
	id_pc_comissao_estorno bigint,
	id_pc_comissao_gerada bigint,
	valor numeric
);

CREATE TABLE pc_comissao_estorno (
	id_pc_comissao_estorno bigserial PRIMARY KEY,
	id_pc_lancamento_parcela bigint,
	percentual numeric,
	valor numeric,
	valor_acertado numeric
);

CREATE TABLE pc_comissao_gerada (
	id_pc_comissao_gerada bigserial PRIMARY KEY,
	id_pc_lancamento_parcela bigint,
	percentual numeric,
	valor numeric,
	valor_acertado numeric
);

CREATE TABLE pc_itens (
	id_pc_itens bigserial PRIMARY KEY,
	credito_ou_debito boolean,
	descricao text,
	dre_ou_bp boolean,
	flutuante boolean,
	has_children boolean DEFAULT false,
	pc_codigo text UNIQUE,
	pc_codigo_pai text,
	valor_ativo numeric DEFAULT 0
);

CREATE TABLE pc_itens_origem (
	id_pc_itens_origem bigserial PRIMARY KEY,
	id_cliente bigint,
	id_credor bigint,
	id_fornecedor bigint,
	id_funcionario bigint,
	pc_item text
);

CREATE TABLE pc_itens_tipo_origem (
	id_pc_itens_tipo_origem bigserial PRIMARY KEY,
	pc_item_cliente text,
	pc_item_credores text,
	pc_item_fornecedor text,
	pc_item_funcionario text
);

CREATE TABLE pc_lancamento (
	id_pc_lancamento bigserial PRIMARY KEY,
	data_emissao date,
	id_caixa bigint,
	id_caixa_estacao bigint,
	id_caixa_vale_presente bigint,
	id_conta_pagar_receber_navi bigint,
	id_sangria_navi bigint,
	id_suprimento_navi bigint,
	id_usuario bigint,
	id_venda_navi bigint,
	obs text,
	orientacao boolean,
	valor numeric,
	id_negociacao bigint,
	id_caixa_cmv_cmd bigint
);

CREATE TABLE pc_lancamento_adicional (
	id_pc_lancamento_adicional bigserial PRIMARY KEY,
	id_pc_lancamento bigint,
	id_pc_lancamento_fonte bigint,
	id_recebimento_pagamento_navi bigint,
	id_venda_navi bigint,
	pc_codigo text,
	valor numeric
);

CREATE TABLE pc_lancamento_fonte (
	id_pc_lancamento_fonte bigserial PRIMARY KEY,
	id_cliente bigint,
	id_conta_pagar_receber_navi bigint,
	id_credores bigint,
	id_devolucao_cliente bigint,
	id_devolucao_fornecedor bigint,
	id_exp_entrega bigint,
	id_fonte bigint,
	id_fornecedor bigint,
	id_funcionario bigint,
	id_nfe bigint,
	id_nota_entrada bigint,
	id_pc_comissao_acerto bigint,
	id_pc_lancamento bigint,
	id_pc_lancamento_parcela bigint,
	id_ped_consignado bigint,
	id_ped_entrada bigint,
	id_recebimento_pagamento_navi bigint,
	id_sangria_navi bigint,
	id_suprimento_navi bigint,
	id_venda_navi bigint,
	origem_positiva boolean,
	outros boolean DEFAULT false,
	pc_codigo_origem text,
	tipo_fonte text,
	valor numeric,
	valor_liquidado numeric
);

CREATE TABLE pc_lancamento_parcela (
	id_pc_lancamento_parcela bigserial PRIMARY KEY,
	data_vencimento date,
	destino_positiva boolean,
	documento text,
	flutuante_destino boolean DEFAULT false,
	id_conta_pagar_receber_navi bigint,
	id_pc_lancamento bigint,
	id_pc_lancamento_parcela_owner bigint,
	id_recebimento_pagamento_navi bigint,
	id_sangria_navi bigint,
	id_suprimento_navi bigint,
	id_venda_forma_pagamento_navi bigint,
	id_venda_navi bigint,
	liquidada boolean DEFAULT false,
	obs text,
	pc_codigo_destino text,
	serie text,
	valor numeric,
	valor_liquidado numeric,
	id_boleto bigint
);

CREATE TABLE pc_movimentacao_agrupador (
	id_pc_movimentacao_agrupador bigserial PRIMARY KEY,
	descricao text
);

CREATE TABLE pc_movimentacao_agrupador_item (
	id_pc_movimentacao_agrupador_item bigserial PRIMARY KEY,
	id_pc_movimentacao_agrupador bigint,
	pc_codigo text
);

CREATE TABLE pc_subcontas_pc_itens (
	id_pc_subcontas_pc_itens bigserial PRIMARY KEY,
	pc_codigo text,
	id_pc_subcontas bigint
);

CREATE TABLE plano_fidelidade (
	id_plano_fidelidade bigserial PRIMARY KEY,
	descricao text,
	inativo boolean DEFAULT false,
	pontos_resgate integer,
	somente_a_vista boolean,
	valor_minimo_venda numeric,
	valor_por_ponto numeric,
	valor_resgate numeric
);

CREATE TABLE boleto_remessa_item (
	id_boleto_remessa_item bigserial PRIMARY KEY,
	id_boleto bigint,
	id_boleto_remessa bigint
);


CREATE TABLE conta_bancaria (
	id_conta_bancaria bigserial PRIMARY KEY,
	agencia text,
	codigo_banco text,
	codigo_empresa bigint,
	codigo_posto text,
	codigo_transmissao text,
	conta_corrente text,
	digito_agencia text,
	digito_conta_corrente text,
	tipo_layout integer
);

CREATE TABLE boleto_config (
	id_boleto_config bigserial PRIMARY KEY,
	aceite boolean,
	codigo_especie_documento text,
	codigo_tipo_carteira integer,
	email_enviar_auto boolean,
	id_conta_bancaria bigint,
	local_arquivo_remessa text,
	local_arquivo_retorno text,
	msg_negativar text,
	msg_protestar text,
	numero_convenio integer,
	numero_dias_negativar integer,
	numero_dias_protestar integer,
	ordenacao_boleto integer,
	tipo_cobranca text,
	tipo_impressao_boleto integer,
	url_internet_bank text,
	valor_mora_diaria numeric,
	valor_multa numeric,
	variacao_carteira integer
);

CREATE TABLE boleto_liquidacao_manual (
	data_hora_audit timestamp,
	id_boleto bigint,
	valor_abatimento numeric,
	valor_desconto numeric,
	valor_efetivamente_pago numeric,
	valor_juros_mora numeric,
	valor_multa numeric
);

CREATE TABLE boleto_retorno_item (
	id_boleto_retorno_item bigserial PRIMARY KEY,
	codigo_motivo text,
	codigo_ocorrencia text,
	data_credito timestamp,
	data_ocorrencia timestamp,
	finalizado boolean NOT NULL DEFAULT false,
	id_boleto bigint,
	valor_abatimento_concedido numeric,
	valor_desconto_concedido numeric,
	valor_despesa_de_cobranca numeric,
	valor_efetivamente_pago numeric,
	valor_juros_mora numeric,
	valor_multa numeric,
	valor_ocorrencia numeric,
	valor_outras_despesas numeric
);

-- ======================================================================
-- Fiscal: NF-e, MDF-e, ECF, SAT/MF-e, SPED
-- ======================================================================

CREATE TABLE apuracao_tributos (
	id_apuracao_tributos bigserial PRIMARY KEY,
	data_final date,
	data_hora timestamp,
	data_inicial date,
	id_usuario bigint,
	periodo_emissao_ou_saida boolean DEFAULT false
);

CREATE TABLE apuracao_tributos_icms (
	id_apuracao_tributos_icms bigserial PRIMARY KEY,
	id_apuracao_tributos integer,
	valor_esp numeric,
	valor_saldo_devedor numeric,
	valor_total_ajustes_creditos numeric,
	valor_total_ajustes_creditos_doc_fiscal numeric,
	valor_total_ajustes_debitos numeric,
	valor_total_ajustes_debitos_doc_fiscal numeric,
	valor_total_ajustes_estornos_creditos numeric,
	valor_total_ajustes_estornos_debitos numeric,
	valor_total_creditos numeric,
	valor_total_debitos numeric,
	valor_total_deducoes numeric,
	valor_total_icms_recolher numeric,
	valor_total_saldo_credor_anterior numeric,
	valor_total_saldo_credor_transportar numeric
);

CREATE TABLE cfe_mfe (
	id_cfe_mfe bigserial PRIMARY KEY,
	chave_acesso_cancelada_mfe text,
	chave_acesso_mfe text,
	cpf_cnpj text,
	data_hora_emissao_mfe timestamp,
	numero_cfe integer,
	numero_serie_mfe integer,
	xml_mfe_autorizada text,
	xml_mfe_cancelada text
);

CREATE TABLE cfe_mfe_dados_pagamento_cartao (
	id_cfe_mfe_dados_pagamento_cartao bigserial PRIMARY KEY,
	id_cfe_mfe bigint,
	id_pagamento bigint,
	id_pagamento_local bigint
);

CREATE TABLE cfe_mfe_item (
	id_cfe_mfe_item bigserial PRIMARY KEY,
	aliquota_icms numeric,
	cfop text,
	cod_obs text,
	cst_csosn text,
	id_cfe_mfe bigint,
	origem_mercadoria text,
	valor_bc_icms numeric,
	valor_bruto numeric,
	valor_cofins numeric,
	valor_cofins_st numeric,
	valor_desconto numeric,
	valor_icms numeric,
	valor_operacao numeric,
	valor_outras_despesas numeric,
	valor_pis numeric,
	valor_pis_st numeric
);

CREATE TABLE cfe_mfe_pos (
	id_cfe_mfe_pos bigserial PRIMARY KEY,
	administradora_cartao_codigo bigint,
	descricao_pos text,
	merchant_id_contribuinte text,
	numero_serie_pos text
);

CREATE TABLE cfe_sat (
	id_cfe_sat bigserial PRIMARY KEY,
	chave_acesso_cancelada_sat text,
	chave_acesso_sat text,
	cpf_cnpj text,
	data_hora_emissao_sat timestamp,
	id_caixa_origem_cfe_complementar bigint,
	numero_cfe integer,
	numero_serie_sat integer,
	xml_sat_autorizada text,
	xml_sat_cancelada text
);

CREATE TABLE cfe_sat_item (
	id_cfe_sat_item bigserial PRIMARY KEY,
	aliquota_icms numeric,
	cfop text,
	cod_obs text,
	cst_csosn text,
	id_cfe_sat bigint,
	origem_mercadoria text,
	valor_bc_icms numeric,
	valor_bruto numeric,
	valor_cofins numeric,
	valor_cofins_st numeric,
	valor_desconto numeric,
	valor_icms numeric,
	valor_operacao numeric,
	valor_outras_despesas numeric,
	valor_pis numeric,
	valor_pis_st numeric
);

CREATE TABLE dfe (
	id_dfe bigserial PRIMARY KEY,
	ambiente integer,
	chave_acesso text,
	cpf_cnpj_emitente text,
	data timestamp,
	nome_emitente text,
	nsu text,
	schema_xml text,
	tipo text,
	tipo_manifestacao text,
	tipo_operacao integer,
	xml_zip text
);

CREATE TABLE ecf (
	id_ecf bigserial PRIMARY KEY,
	cnpj_usuario_ecf text,
	codigo_nacional text,
	data_instalacao_sb date,
	hora_instalacao_sb time,
	ie_usuario_ecf text,
	inativo boolean DEFAULT false,
	marca text,
	mf_adicional text,
	modelo text,
	nome text,
	num_caixa integer,
	num_serie_fabricacao text,
	numero_sequencial integer,
	numero_usuario_ecf integer,
	posicao integer,
	tipo text,
	versao_sb text,
	hash text
);

CREATE TABLE ecf_aliquota_icms (
	id_ecf_aliquota_icms bigserial PRIMARY KEY,
	id_ecf bigint,
	nome text,
	posicao integer
);

CREATE TABLE ecf_aliquota_iss (
	id_ecf_aliquota_iss bigserial PRIMARY KEY,
	id_ecf bigint,
	nome text,
	posicao integer
);

CREATE TABLE ecf_autorizada (
	id_ecf_autorizada bigserial PRIMARY KEY,
	chave text
);

CREATE TABLE ecf_comprovante_nao_fiscal (
	id_ecf_comprovante_nao_fiscal bigserial PRIMARY KEY,
	id_ecf bigint,
	nome text,
	posicao integer
);

CREATE TABLE ecf_forma_pagamento (
	id_ecf_forma_pagamento bigserial PRIMARY KEY,
	id_ecf bigint,
	nome text,
	posicao integer
);

CREATE TABLE ecf_movimentacao (
	id_ecf_movimentacao bigserial PRIMARY KEY,
	data_hora_transmissao timestamp,
	id_ecf bigint
);

CREATE TABLE ecf_movimentacao_cupom_fiscal (
	id_ecf_movimentacao_cupom_fiscal bigserial PRIMARY KEY,
	acrescimo_reais numeric,
	ccf bigint,
	coo bigint,
	coo_cancelamento bigint,
	cpf_cnpj_cliente text,
	data_hora_final_emissao timestamp,
	data_hora_inicio_emissao timestamp,
	data_movimento date,
	desconto_reais numeric,
	endereco_cliente text,
	id_ecf bigint,
	id_ecf_movimentacao bigint,
	nome_cliente text,
	subtotal numeric,
	total_liquido numeric,
	hash text
);

CREATE TABLE ecf_movimentacao_cupom_fiscal_item (
	id_ecf_movimentacao_cupom_fiscal_item bigserial PRIMARY KEY,
	acrescimo_reais numeric,
	aliquota numeric,
	cancelado boolean DEFAULT false,
	codigo text,
	desconto_reais numeric,
	descricao text,
	id_ecf_movimentacao bigint,
	id_produto bigint,
	id_servico bigint,
	numero_item integer,
	origem_mercadoria integer,
	qtd numeric,
	sit_trib_icms text,
	sit_trib_icms_simples text,
	tipo_tributacao character(1),
	unidade text,
	valor_total_liquido numeric,
	valor_unitario numeric,
	hash text
);

CREATE TABLE ecf_movimentacao_demais_documentos (
	id_ecf_movimentacao_demais_documentos bigserial PRIMARY KEY,
	cdc bigint,
	cer bigint,
	coo bigint,
	data_hora_final_emissao timestamp,
	data_hora_inicio_emissao timestamp,
	data_movimento date,
	denominacao text,
	gnf bigint,
	grg bigint,
	id_ecf bigint,
	id_ecf_movimentacao bigint,
	hash text
);

CREATE TABLE ecf_movimentacao_meio_pagamento (
	id_ecf_movimentacao_meio_pagamento bigserial PRIMARY KEY,
	id_ecf_forma_pagamento bigint,
	id_ecf_movimentacao bigint,
	valor_pago numeric,
	hash text
);

CREATE TABLE ecf_relatorio_gerencial (
	id_ecf_relatorio_gerencial bigserial PRIMARY KEY,
	id_ecf bigint,
	nome text,
	posicao integer
);

CREATE TABLE ecf_rz (
	id_ecf_rz bigserial PRIMARY KEY,
	coo bigint,
	cro bigint,
	crz bigint,
	data_hora_emissao timestamptz,
	data_hora_transmissao timestamp,
	data_movimento date,
	id_ecf bigint,
	manual boolean DEFAULT false,
	valor_grande_total numeric,
	valor_venda_bruta numeric,
	hash text
);

CREATE TABLE ecf_rz_meio_pagamento (
	id_ecf_rz_meio_pagamento bigserial PRIMARY KEY,
	id_ecf_forma_pagamento bigint,
	id_ecf_rz bigint,
	valor numeric
);

CREATE TABLE ecf_rz_tot_par (
	id_ecf_rz_tot_par bigserial PRIMARY KEY,
	codigo text,
	id_ecf_rz integer,
	valor_acumulado numeric,
	hash text
);

CREATE TABLE envio_fisco_doc (
	id_envio_fisco_doc bigserial PRIMARY KEY,
	codigo_recibo_transmissao text,
	data_hora_ultima_tentativa_transmissao timestamp,
	data_movimento timestamp,
	erro_ultima_tentativa_transmissao text,
	id_ecf_rz bigint,
	motivo_cancelamento text,
	numero_serie_ecf text,
	situacao integer,
	x text,
	xml_recibo text,
	xml_temp_gerado boolean DEFAULT false,
	xml_transmissao text
);

CREATE TABLE fisc_config_contingencia (
	id_fisc_config_contingencia bigserial PRIMARY KEY,
	data_hora timestamp,
	justificativa text,
	tipo_emissao integer
);

CREATE TABLE fisc_config_web_service (
	id_fisc_config_web_service bigserial PRIMARY KEY,
	ambiente integer,
	endereco_consulta text,
	endereco_consulta_danfe text,
	nfe_nfce boolean DEFAULT false,
	sigla_estado text,
	transmissao_sincrona boolean DEFAULT false
);

CREATE TABLE fisc_config_web_service_endereco (
	id_fisc_config_web_service_endereco bigserial PRIMARY KEY,
	contingencia boolean DEFAULT false,
	id_fisc_config_web_service bigint,
	servico text,
	url text,
	versao text
);

CREATE TABLE fisc_informacao_complementar (
	id_fisc_informacao_complementar bigserial PRIMARY KEY,
	fisc_informacao_complementar_codigo integer,
	informacao_complementar text
);

CREATE TABLE fisc_informacao_complementar_sit_trib (
	id_fisc_informacao_complementar_sit_trib bigserial PRIMARY KEY,
	id_fisc_informacao_complementar bigint,
	regime_tributario integer,
	sit_trib_icms_normal numeric,
	sit_trib_icms_simples numeric
);

CREATE TABLE fisc_informacao_complementar_sit_trib_produto (
	id_fisc_informacao_complementar_sit_trib_produto bigserial PRIMARY KEY,
	id_fisc_informacao_complementar bigint,
	id_fisc_informacao_complementar_sit_trib bigint,
	id_produto bigint
);

CREATE TABLE fisc_mdfe (
	id_fisc_mdfe bigserial PRIMARY KEY,
	ambiente integer,
	codigo_mdfe bigint,
	data_hora_emissao timestamptz,
	dh_recbto timestamp,
	dig_val text,
	id_dados_empresa integer,
	informacoes_adicionais_fisco text,
	informacoes_complementares_contribuinte text,
	justificativa_cancelamento text,
	modalidade text,
	modelo text,
	n_rec bigint,
	numero_mdfe integer,
	protocolo bigint,
	qtd_carga numeric,
	serie integer,
	situacao text,
	tipo_emissao integer,
	tipo_emitente text,
	uf_carregamento text,
	uf_descarregamento text,
	unidade_carga text,
	valor_total_carga numeric,
	versao text,
	xml_retornado text,
	xml_transmitido text
);

CREATE TABLE fisc_mdfe_documento_referenciado (
	id_fisc_mdfe_documento_referenciado bigserial PRIMARY KEY,
	chave_acesso text,
	id_fisc_mdfe bigint,
	id_fisc_mdfe_local_descarregamento bigint,
	tipo_documento_referenciado integer
);

CREATE TABLE fisc_mdfe_inf_ciot (
	id_fisc_mdfe_inf_ciot bigserial PRIMARY KEY,
	ciot text,
	cpf_cnpj_responsavel text,
	id_fisc_mdfe bigint
);

CREATE TABLE fisc_mdfe_local_carregamento (
	id_fisc_mdfe_local_carregamento bigserial PRIMARY KEY,
	id_cidade bigint,
	id_fisc_mdfe bigint
);

CREATE TABLE fisc_mdfe_local_descarregamento (
	id_fisc_mdfe_local_descarregamento bigserial PRIMARY KEY,
	id_cidade bigint,
	id_fisc_mdfe bigint
);

CREATE TABLE fisc_mdfe_pagamento (
	id_fisc_mdfe_pagamento bigserial PRIMARY KEY,
	chave_pix text,
	cnpj_ipef text,
	codigo_agencia text,
	codigo_banco text,
	cpf_cnpj text,
	id_fisc_mdfe bigint,
	indicador_forma_pagamento integer,
	nome_responsavel text,
	valor_contrato numeric
);

CREATE TABLE fisc_mdfe_pagamento_componente (
	id_fisc_mdfe_pagamento_componente bigserial PRIMARY KEY,
	descricao text,
	id_fisc_mdfe_pagamento bigint,
	tipo_componente integer,
	valor numeric
);

CREATE TABLE fisc_mdfe_pagamento_parcela (
	id_fisc_mdfe_pagamento_parcela bigserial PRIMARY KEY,
	data_vencimento date,
	id_fisc_mdfe_pagamento bigint,
	numero_parcela integer,
	valor_parcela numeric
);

CREATE TABLE fisc_mdfe_percurso (
	id_fisc_mdfe_percurso bigserial PRIMARY KEY,
	id_fisc_mdfe bigint,
	id_fisc_mdfe_local_percurso bigint,
	uf_percurso text
);

CREATE TABLE fisc_mdfe_produto_predominante (
	id_fisc_mdfe_produto_predominante bigserial PRIMARY KEY,
	carga_lotacao boolean DEFAULT false,
	cean text,
	cep_carrega text,
	cep_descarrega text,
	cod_ncm text,
	id_fisc_mdfe bigint,
	latitude_carrega text,
	latitude_descarrega text,
	longitude_carrega text,
	longitude_descarrega text,
	produto_predominante text,
	tipo_carga integer
);

CREATE TABLE fisc_mdfe_veiculo_tracao (
	id_fisc_mdfe_veiculo_tracao bigserial PRIMARY KEY,
	doc_inf_contratante text,
	id_fisc_mdfe bigint,
	id_veiculo bigint,
	inf_contratante bigint
);

CREATE TABLE fisc_mdfe_veiculo_tracao_condutor (
	id_fisc_mdfe_veiculo_tracao_condutor bigserial PRIMARY KEY,
	id_condutor bigint,
	id_fisc_mdfe_veiculo_tracao bigint
);

CREATE TABLE natureza_operacao (
	id_natureza_operacao bigserial PRIMARY KEY,
	cfop integer,
	desconsiderar_valores_icms boolean,
	descricao text,
	obs text
);

CREATE TABLE ncm_config (
	id_ncm_config bigserial PRIMARY KEY,
	cod_ncm text,
	execao integer,
	uf text,
	valor_tributos numeric,
	valor_tributos_estadual numeric,
	valor_tributos_importados_federal numeric,
	valor_tributos_municipal numeric,
	valor_tributos_nacional_federal numeric
);

CREATE TABLE nfe (
	id_nfe bigserial PRIMARY KEY,
	ambiente integer,
	c_msg text,
	cnf integer,
	data_hora_ultima_tentativa_transmissao timestamp,
	dh_rec timestamp,
	dig_val text,
	dt_emissao timestamp,
	dt_saida timestamp,
	erro_ultima_tentativa_transmissao text,
	id_caixa bigint,
	id_caixa_devolucao bigint,
	id_cliente bigint,
	is_pendencia_arquivada boolean DEFAULT false,
	modelo text,
	motivo_cancelamento text,
	n_rec bigint,
	numero_nfe integer,
	protocolo bigint,
	serie integer,
	situacao text,
	situacao_documento_fiscal integer,
	tipo_operacao text,
	valor_total numeric,
	versao text,
	x_msg text,
	xml_assinada text,
	xml_autorizada text,
	xml_cancelamento text,
	xml_contingencia text,
	xml_nfe_retornado text,
	xml_nfe_transmitido text,
	id_devolucao_fornecedor bigint,
	hash text,
	aplicacao_material text,
	cnpj_intermediador text,
	cpf_responsavel_tecnico_prod_agricola text,
	data_hora_contingencia timestamp,
	destino_operacao integer,
	fatura_numero text,
	finalidade_emissao integer,
	forma_pagamento integer,
	id_dados_empresa bigint,
	id_lote bigint,
	id_natureza_operacao bigint,
	id_nfe_contingencia_vinculada bigint,
	id_transportadora bigint,
	incidencia_tributaria integer,
	indicador_finalizacao integer,
	indicador_intermediador integer,
	indicador_presenca integer,
	info_adic_contribuinte text,
	info_adic_fisco text,
	insc_est_st text,
	justificativa_contingencia text,
	modalidade_frete integer,
	numero_receituario_prod_agricola text,
	placa_veiculo text,
	rntc_veiculo text,
	tem_icms_uf_dest boolean,
	tipo_emissao integer,
	tipo_nota_credito integer,
	tipo_nota_debito integer,
	uf_placa_veiculo text,
	usuario_intermediador text,
	valor_desconto_cobranca numeric,
	valor_liquido_cobranca numeric,
	valor_original_cobranca numeric,
	xml_cancelada text,
	xml_validada text,
	id_transferencia_saida bigint
);

CREATE TABLE nfe_autorizado_download (
	id_nfe_autorizado_download bigserial PRIMARY KEY,
	cnpj text,
	cpf text,
	id_nfe bigint
);

CREATE TABLE nfe_cce (
	id_nfe_cce bigserial PRIMARY KEY,
	descricao_correcao text,
	dt_hora timestamp,
	id_nfe integer,
	n_seq_evento integer,
	protocolo bigint
);

CREATE TABLE nfe_config (
	id_nfe_config bigserial PRIMARY KEY,
	ambiente integer,
	certificado_digital text,
	contingencia_nfe boolean DEFAULT false,
	csc text,
	data_expiracao_versao100_qrcode timestamp,
	data_hora_contingencia_nfe timestamptz,
	data_implementacao_nt_2018_005_producao timestamp,
	data_implementacao_nt_2020_006_producao timestamp,
	data_implementacao_nt_2020_006_v120_producao timestamp,
	data_implementacao_nt_2023_004_producao timestamp,
	email_assunto_auto text,
	email_assunto_auto_nfce text,
	email_enviar_auto boolean,
	email_msg_auto text,
	email_msg_auto_nfce text,
	enviar_campos_reforma_tributaria boolean DEFAULT false,
	id_csc integer,
	id_transportadora bigint,
	indicador_finalizacao integer,
	indicador_presenca integer,
	indicador_presenca_nfce integer,
	justificativa_contingencia_nfce text,
	justificativa_contingencia_nfe text,
	motivo_cancelamento_nfce text,
	motivo_cancelamento_nfe text,
	serie_padrao_mdfe integer,
	serie_padrao_nfe integer,
	usar_preco_custo boolean DEFAULT false,
	usar_versao300_qrcode boolean DEFAULT false
);

CREATE TABLE nfe_config_autorizados_obter_xml (
	id_nfe_config_autorizados_obter_xml bigserial PRIMARY KEY,
	cpf_cnpj text
);

CREATE TABLE nfe_config_csrt (
	id_nfe_config_csrt bigserial PRIMARY KEY,
	uf text
);

CREATE TABLE nfe_config_key_value (
	id_nfe_config_key_value bigserial PRIMARY KEY,
	key text,
	value text
);

CREATE TABLE nfe_documento_fiscal_referenciado (
	id_nfe_documento_fiscal_referenciado bigserial PRIMARY KEY,
	chave_acesso text,
	cnpj_emitente text,
	coo bigint,
	cpf_emitente text,
	id_nfe bigint,
	ie_emitente text,
	mes_ano_emissao date,
	modelo text,
	numero integer,
	numero_sequencial_ecf integer,
	pagamento_antecipado text,
	serie integer,
	tipo_documento integer,
	uf text
);

CREATE TABLE nfe_documento_fiscal_referenciado_sped_fiscal_c113 (
	id_nfe_documento_fiscal_referenciado_sped_fiscal_c113 bigserial PRIMARY KEY,
	chave_acesso text,
	data_emissao timestamp,
	indicador_emitente text,
	modelo text,
	numero text,
	serie text,
	subserie text,
	tipo_operacao text
);

CREATE TABLE nfe_documento_fiscal_referenciado_sped_fiscal_c114 (
	id_nfe_documento_fiscal_referenciado_sped_fiscal_c114 bigserial PRIMARY KEY,
	data_emissao date,
	id_nfe_documento_fiscal_referenciado bigint,
	modelo text,
	numero_caixa_ecf integer,
	numero_documento_fiscal integer,
	numero_serie_fabricacao_ecf text
);

CREATE TABLE nfe_duplicata (
	id_nfe_duplicata bigserial PRIMARY KEY,
	data_vencimento date,
	id_caixa_parcela bigint,
	id_duplicata bigint,
	id_nfe integer,
	numero_duplicata text,
	valor numeric
);

CREATE TABLE nfe_econf (
	id_nfe_econf bigserial PRIMARY KEY,
	data_hora timestamp,
	id_nfe bigint,
	numero_sequencial integer,
	numero_sequencial_cancelamento integer,
	protocolo text,
	protocolo_cancelamento text,
	xml_cancelamento_retornado text,
	xml_cancelamento_transmitido text,
	xml_retornado text,
	xml_transmitido text
);

CREATE TABLE nfe_econf_pagamento (
	id_nfe_econf_pagamento bigserial PRIMARY KEY,
	bandeira_cartao text,
	cnpj_beneficiario text,
	cnpj_credenciadora_cartao text,
	data_pagamento timestamp,
	forma_pagamento text,
	id_nfe_econf bigint,
	indicador_pagamento text,
	numero_autorizacao integer,
	valor numeric
);

CREATE TABLE nfe_endereco_entrega (
	id_nfe_endereco_entrega bigserial PRIMARY KEY,
	bairro text,
	complemento text,
	cpf_cnpj text,
	id_cidade bigint,
	id_nfe bigint,
	logradouro text,
	numero text
);

CREATE TABLE nfe_evento (
	id_nfe_evento bigserial PRIMARY KEY,
	ambiente text,
	chave_acesso text,
	cpf_cnpj_autor text,
	d_prev_entrega text,
	data_hora timestamp,
	ind_aceitacao text,
	n_prot_evento integer,
	numero_sequencial integer,
	protocolo text,
	protocolo_cancelamento text,
	tipo_autor text,
	tipo_evento text,
	xml_cancelamento_retornado text,
	xml_cancelamento_transmitido text,
	xml_retornado text,
	xml_transmitido text
);

CREATE TABLE nfe_evento_item (
	id_nfe_evento_item bigserial PRIMARY KEY,
	c_cred_pres text,
	id_nfe_evento bigint,
	n_item integer,
	p_cred_pres_cbs text,
	p_cred_pres_ibs text,
	quantidade numeric,
	unidade text,
	v_bc_cred_pres text,
	v_cbs text,
	v_cbs_estoque text,
	v_cred_pres_cbs text,
	v_cred_pres_ibs text,
	v_ibs text,
	v_ibs_estoque text
);

CREATE TABLE nfe_forma_pagamento (
	id_nfe_forma_pagamento bigserial PRIMARY KEY,
	bandeira_cartao text,
	cnpj_beneficiario_pagamento text,
	cnpj_credenciadora_cartao text,
	descricao_meio_pagamento text,
	forma_pagamento text,
	id_nfe bigint,
	identificador_terminal_pagamento text,
	numero_autorizacao_operacao_cartao text,
	tipo_integracao_pagamento integer,
	valor numeric
);

CREATE TABLE nfe_inutilizacao (
	id_nfe_inutilizacao bigserial PRIMARY KEY,
	dh_rec timestamp,
	dt_inutilizacao timestamp,
	id_dados_empresa bigint,
	justificativa text,
	modelo text,
	n_prot bigint,
	numero_final integer,
	numero_inicial integer,
	serie integer,
	xml_enviado text,
	xml_retorno text
);

CREATE TABLE nfe_item (
	id_nfe_item bigserial PRIMARY KEY,
	aliquota_icms numeric,
	aliquota_icms_simples numeric,
	cest text,
	desconto numeric,
	id_natureza_operacao bigint,
	id_nfe bigint,
	id_produto bigint,
	info_adic text,
	ncm text,
	ordem_seq integer,
	qtd numeric,
	sit_trib_icms text,
	sit_trib_icms_simples text,
	valor_bruto_unitario numeric,
	hash text,
	aliquota_cofins numeric,
	aliquota_icms_interestadual numeric,
	aliquota_icms_uf_dest numeric,
	aliquota_ipi numeric,
	aliquota_issqn numeric,
	aliquota_pis numeric,
	aliquota_st_icms numeric,
	bc_icms_st_retido_anteriormente numeric,
	cean text,
	cean_trib text,
	chave_acesso_dfe_referenciado text,
	classe_enq_ipi text,
	cod_class_trib_ibs_cbs text,
	cod_enq_ipi text,
	cod_issqn integer,
	cod_selo_controle_ipi text,
	cod_trib_issqn text,
	codigo_anp text,
	codigo_beneficio_fiscal text,
	codigo_uf_origem integer,
	cst_ibs_cbs text,
	descricao text,
	descricao_anp text,
	ex_tipi text,
	fci text,
	fcp_uf_dest numeric,
	icms_st_retido_anteriormente numeric,
	id_cidade_issqn bigint,
	indicador_importacao integer,
	modalidade_bc_icms integer,
	modalidade_bc_st_icms integer,
	mva_st_icms numeric,
	numero_item_dfe_referenciado integer,
	numero_item_pedido_compra numeric,
	numero_pedido_compra text,
	origem_mercadoria integer,
	perc_cbs numeric,
	perc_diferimento numeric,
	perc_ibs_uf numeric,
	perc_red_aliq_cbs numeric,
	perc_red_aliq_ibs_uf numeric,
	perc_red_bc_icms numeric,
	perc_red_bc_st_icms numeric,
	percentual_biodiesel numeric,
	percentual_fcp numeric,
	percentual_fcp_st numeric,
	percentual_fcp_st_ret numeric,
	percentual_glgni numeric,
	percentual_glgnn numeric,
	percentual_glp numeric,
	percentual_originario_uf numeric,
	qtd_selo_controle_ipi integer,
	sit_trib_cofins text,
	sit_trib_ipi text,
	sit_trib_pis text,
	valor_bc_cofins_informado numeric,
	valor_bc_fcp numeric,
	valor_bc_fcp_st numeric,
	valor_bc_fcp_st_ret numeric,
	valor_bc_icms_informado numeric,
	valor_bc_icms_st_informado numeric,
	valor_bc_icms_uf_dest numeric,
	valor_bc_ipi_informado numeric,
	valor_bc_pis_informado numeric,
	valor_cofins_informado numeric,
	valor_fcp numeric,
	valor_fcp_st numeric,
	valor_fcp_st_ret numeric,
	valor_frete numeric,
	valor_icms_informado numeric,
	valor_icms_simples_informado numeric,
	valor_icms_st_informado numeric,
	valor_ipi_informado numeric,
	valor_outras_despesas numeric,
	valor_partida_glp numeric,
	valor_pis_informado numeric,
	valor_seguro numeric,
	valor_total_bruto_informado numeric,
	valor_total_liquido_informado numeric
);

CREATE TABLE nfe_numeracao (
	id_nfe_numeracao bigserial PRIMARY KEY,
	modelo text,
	numero integer,
	serie integer
);

CREATE TABLE nfe_obs_automatica (
	id_nfe_obs_automatica bigserial PRIMARY KEY,
	chave text,
	id_nfe bigint,
	valor text
);

CREATE TABLE nfe_obs_contribuinte (
	id_nfe_obs_contribuinte bigserial PRIMARY KEY,
	campo text,
	id_nfe integer,
	obs text
);

CREATE TABLE nfe_processo_referenciado (
	id_nfe_processo_referenciado bigserial PRIMARY KEY,
	id_nfe integer,
	origem integer,
	processo text
);

CREATE TABLE nfe_volume (
	id_nfe_volume bigserial PRIMARY KEY,
	especie text,
	id_nfe integer,
	id_volume bigint,
	marca text,
	numeracao text,
	peso_bruto numeric,
	peso_liquido numeric,
	qtde bigint
);

CREATE TABLE outras_operacoes (
	id_outras_operacoes bigserial PRIMARY KEY,
	data timestamp,
	id_caixa_estacao bigint,
	id_pc_lancamento bigint,
	id_sangria_navi bigint,
	id_suprimento_navi bigint,
	id_usuario bigint,
	inativo boolean DEFAULT false,
	motivo_cancelamento text,
	obs text,
	pc_codigo text,
	tipo integer,
	valor numeric,
	x text
);

CREATE TABLE outras_operacoes_forma_pagamento (
	id_outras_operacoes_forma_pagamento bigserial PRIMARY KEY,
	id_outras_operacoes bigint,
	id_sangria_navi bigint,
	id_suprimento_navi bigint,
	positivo_ou_negativo boolean DEFAULT false,
	tipo integer,
	valor numeric
);


-- SPED: produto/config_fiscal.id_sped_tabela_registro_natureza_receita_pis/_cofins point here.
CREATE TABLE sped_tabela_registro (
	id_sped_tabela_registro bigserial PRIMARY KEY,
	id_sped_tabela bigint,
	codigo text,
	descricao text
);

-- The targets of the ON CONFLICT clauses of the code.
CREATE UNIQUE INDEX ON atendimento_delivery_ifood_polling (createdat);
CREATE UNIQUE INDEX ON config_ordem_pagamento_pos (id_pos);
CREATE UNIQUE INDEX ON config_pagamento_integrado_pos (serial);
CREATE UNIQUE INDEX ON dfe (ambiente, nsu);
CREATE UNIQUE INDEX ON lojas_online_pedido (id_externo);
CREATE UNIQUE INDEX ON lojas_online_produto (id_produto);
CREATE UNIQUE INDEX ON ncm_config (uf, cod_ncm, execao);
CREATE UNIQUE INDEX ON pedido_resumo_catalogo (id_pedido);
CREATE UNIQUE INDEX ON prod_unidade (descricao);
CREATE UNIQUE INDEX ON produto_fcp_uf_saida (sigla_estado, id_produto);


-- ======================================================================
-- Functions the code calls
-- ======================================================================

-- AtualizarBD: run inside its transaction, it keeps every other session from writing while the
-- backup and the scripts run; reads stay possible, so pg_dump can take the backup.
CREATE OR REPLACE FUNCTION fnc_lock_table_all() RETURNS void AS $$
DECLARE
	t record;
BEGIN
	FOR t IN SELECT schemaname, tablename FROM pg_tables WHERE schemaname = 'public' LOOP
		EXECUTE format('LOCK TABLE %I.%I IN EXCLUSIVE MODE', t.schemaname, t.tablename);
	END LOOP;
END;
$$ LANGUAGE plpgsql;

-- Login: "rotina de manutenção nas tabelas de movimentação", statistics of the movement tables.
CREATE OR REPLACE FUNCTION fnc_adm_tables_movimentacao() RETURNS void AS $$
DECLARE
	t record;
BEGIN
	FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public'
		AND tablename ~ '^(negociacao|caixa|atendimento|pc_lancamento|nota_entrada|compra|entrada|ecf_movimentacao)' LOOP
		EXECUTE format('ANALYZE %I', t.tablename);
	END LOOP;
END;
$$ LANGUAGE plpgsql;

-- SincUsuariosPostgres runs "EXECUTE fnc_del_usuario_postgres(id)" and
-- "EXECUTE fnc_add_usuario_postgres(id, senha)": each returns the command to run. The database
-- login of a user is "u_" followed by its id (what the audit trigger records).
CREATE OR REPLACE FUNCTION fnc_del_usuario_postgres(p_id_usuario bigint) RETURNS text AS $$
	SELECT format('DROP ROLE IF EXISTS %I', 'u_' || p_id_usuario);
$$ LANGUAGE sql;

CREATE OR REPLACE FUNCTION fnc_add_usuario_postgres(p_id_usuario bigint, p_senha text) RETURNS text AS $$
	SELECT format('CREATE ROLE %I LOGIN SUPERUSER PASSWORD %L', 'u_' || p_id_usuario, p_senha);
$$ LANGUAGE sql;

-- Start-up (ClsBDPostgreSQL.Analyze): fnc_analyze_prepare returns the id of a new run, or 0 when
-- a run started within the last day; fnc_analyze_execute refreshes the statistics and closes it.
CREATE TABLE log_analyze (
	id_log_analyze bigserial PRIMARY KEY,
	data_hora_inicio timestamp NOT NULL DEFAULT now(),
	data_hora_fim timestamp
);

CREATE OR REPLACE FUNCTION fnc_analyze_prepare() RETURNS bigint AS $$
DECLARE
	v_id bigint;
BEGIN
	IF EXISTS (SELECT FROM log_analyze WHERE data_hora_inicio > now() - interval '1 day') THEN
		RETURN 0;
	END IF;
	INSERT INTO log_analyze DEFAULT VALUES RETURNING id_log_analyze INTO v_id;
	RETURN v_id;
END;
$$ LANGUAGE plpgsql;

CREATE OR REPLACE FUNCTION fnc_analyze_execute(p_id_log_analyze bigint) RETURNS void AS $$
BEGIN
	ANALYZE;
	UPDATE log_analyze SET data_hora_fim = now() WHERE id_log_analyze = p_id_log_analyze;
END;
$$ LANGUAGE plpgsql;

-- Finance: the "fonte" of an entry is the party in pc_lancamento_fonte (cliente, fornecedor,
-- funcionario or credor, whichever id is set); these give its type, id and name by the
-- source row, by the entry or by the instalment.
CREATE OR REPLACE FUNCTION fnc_get_desc_fonte(p_id bigint, p_tipo text) RETURNS text AS $$
	SELECT CASE p_tipo
		WHEN 'cliente' THEN (SELECT COALESCE(nome, razao_social) FROM cliente WHERE id_cliente = p_id)
		WHEN 'fornecedor' THEN (SELECT COALESCE(nome_fantasia, razao_social) FROM fornecedor WHERE id_fornecedor = p_id)
		WHEN 'credor' THEN (SELECT COALESCE(nome_fantasia, razao_social) FROM credor WHERE id_credor = p_id)
		WHEN 'funcionario' THEN (SELECT nome FROM funcionario WHERE id_funcionario = p_id)
	END;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(p_id_pc_lancamento_fonte bigint) RETURNS text AS $$
	SELECT CASE
		WHEN id_cliente IS NOT NULL THEN 'cliente'
		WHEN id_fornecedor IS NOT NULL THEN 'fornecedor'
		WHEN id_funcionario IS NOT NULL THEN 'funcionario'
		WHEN id_credores IS NOT NULL THEN 'credor'
	END
	FROM pc_lancamento_fonte WHERE id_pc_lancamento_fonte = p_id_pc_lancamento_fonte;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_id_fonte_by_id_pc_lancamento_fonte(p_id_pc_lancamento_fonte bigint) RETURNS bigint AS $$
	SELECT COALESCE(id_cliente, id_fornecedor, id_funcionario, id_credores)
	FROM pc_lancamento_fonte WHERE id_pc_lancamento_fonte = p_id_pc_lancamento_fonte;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_desc_fonte_by_id_pc_lancamento_fonte(p_id_pc_lancamento_fonte bigint) RETURNS text AS $$
	SELECT fnc_get_desc_fonte(fnc_get_id_fonte_by_id_pc_lancamento_fonte(p_id_pc_lancamento_fonte),
		fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(p_id_pc_lancamento_fonte));
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_id_fonte_by_id_pc_lancamento(p_id_pc_lancamento bigint) RETURNS bigint AS $$
	SELECT fnc_get_id_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte)
	FROM pc_lancamento_fonte WHERE id_pc_lancamento = p_id_pc_lancamento
	ORDER BY id_pc_lancamento_fonte LIMIT 1;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_desc_fonte_by_id_pc_lancamento(p_id_pc_lancamento bigint) RETURNS text AS $$
	SELECT fnc_get_desc_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte)
	FROM pc_lancamento_fonte WHERE id_pc_lancamento = p_id_pc_lancamento
	ORDER BY id_pc_lancamento_fonte LIMIT 1;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_get_tipo_fonte_by_id_pc_lancamento_parcela(p_id_pc_lancamento_parcela bigint) RETURNS text AS $$
	SELECT fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(pc_lancamento_fonte.id_pc_lancamento_fonte)
	FROM pc_lancamento_parcela
	JOIN pc_lancamento_fonte USING (id_pc_lancamento)
	WHERE pc_lancamento_parcela.id_pc_lancamento_parcela = p_id_pc_lancamento_parcela
	ORDER BY pc_lancamento_fonte.id_pc_lancamento_fonte LIMIT 1;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_is_numero(p_valor text) RETURNS boolean AS $$
	SELECT p_valor ~ '^[0-9]+$';
$$ LANGUAGE sql IMMUTABLE;


-- ======================================================================
-- Functions and triggers the code relies on
-- ======================================================================

-- Multi-store (Padroes/ForeignDataWrapper/ClsFdwLoja.cs): each store's database is linked
-- under schema loja_<id_dados_empresa_loja> (the product reports join loja_N.produto).
-- ClsFdwLoja reads "(bool) SELECT atualizada FROM fdw_loja WHERE id_dados_empresa_loja = @id"
-- (a row must exist) and, when false, calls fnc_fdw_loja_update(superuser password, store id,
-- server, port) as role multilojas. The store's database has the same name as this one (the
-- code connects to both with ClsConfig.BDDatabase) and the superuser is postgres.

CREATE EXTENSION IF NOT EXISTS postgres_fdw;

-- A transfer received from another store keeps the sender's CNPJ and id; a second copy of the
-- same transfer is a unique violation (23505), reported as a duplicate (ClsTransferenciaSaidaFull).
ALTER TABLE transferencia_saida ADD CONSTRAINT transferencia_saida_origem_uk UNIQUE (cnpj_origem, id_transferencia_saida_origem);

ALTER TABLE fdw_loja ADD CONSTRAINT fdw_loja_id_dados_empresa_loja_key UNIQUE (id_dados_empresa_loja);

-- Net total of a stock-entry item: unit value times quantity received, less discount,
-- plus other expenses (ClsRelVenda, entries by year).
CREATE OR REPLACE FUNCTION fnc_calc_preco_liquido_total_entrada_item(p_valor numeric, p_qtd numeric, p_desconto numeric, p_outras_despesas numeric) RETURNS numeric AS $$
	SELECT COALESCE(p_valor, 0) * COALESCE(p_qtd, 0) - COALESCE(p_desconto, 0) + COALESCE(p_outras_despesas, 0);
$$ LANGUAGE sql IMMUTABLE;

-- Next 7-digit base of a customer's EAN-8 loyalty code; the caller appends the check digit
-- (ClsClienteFull.GerarCodigoEAN8).
CREATE OR REPLACE FUNCTION fnc_gerar_codigo_cliente() RETURNS text AS $$
	SELECT lpad((COALESCE(MAX(substr(cliente_codigo, 1, 7)::bigint) FILTER (WHERE cliente_codigo ~ '^[0-9]{8}$'), 0) + 1)::text, 7, '0')
	FROM cliente;
$$ LANGUAGE sql;

-- Every insert or update of a product is logged in produto_movimentacao; ClsDados reloads
-- the products logged after the last id it has seen.
CREATE OR REPLACE FUNCTION fnc_produto_movimentacao() RETURNS trigger AS $$
BEGIN
	INSERT INTO produto_movimentacao (id_produto) VALUES (NEW.id_produto);
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER trg_produto_movimentacao AFTER INSERT OR UPDATE ON produto
	FOR EACH ROW EXECUTE FUNCTION fnc_produto_movimentacao();

-- Row hash of the fiscal (PAF) records: ClsHash.Update stores md5 of every value but the hash itself in the row's "hash";
-- the readers select fnc_valida_hash(hstore(table.*)) and cast it to bool, so it is never NULL (no or wrong hash: false).
CREATE OR REPLACE FUNCTION fnc_valida_hash(p_registro hstore) RETURNS boolean AS $$
	SELECT COALESCE(p_registro -> 'hash' = md5(avals(p_registro - 'hash'::text)::text), false);
$$ LANGUAGE sql IMMUTABLE;

-- Date a floating parcel was settled: the emission date of the posting that took it as source.
CREATE OR REPLACE FUNCTION fnc_get_data_pc_parcela_liquidada(p_id bigint, p_data_vencimento date) RETURNS date AS $$
	SELECT COALESCE((SELECT MAX(l.data_emissao) FROM pc_lancamento_fonte f JOIN pc_lancamento l USING (id_pc_lancamento) WHERE f.id_pc_lancamento_parcela = p_id), p_data_vencimento);
$$ LANGUAGE sql STABLE;

-- Net value of a sale: sold + received - paid - returned.
CREATE OR REPLACE FUNCTION fnc_calcula_valor_negociacao(p_venda numeric, p_recebimentos numeric, p_pagamentos numeric, p_devolucao numeric) RETURNS numeric AS $$
	SELECT COALESCE(p_venda, 0) + COALESCE(p_recebimentos, 0) - COALESCE(p_pagamentos, 0) - COALESCE(p_devolucao, 0);
$$ LANGUAGE sql IMMUTABLE;

-- Net total of an item: (unit price + surcharge) less the percent discount and the value discount, plus the value surcharge, times qty;
-- rounded (true) or truncated (false) to 2 places.
CREATE OR REPLACE FUNCTION fnc_calc_preco_liquido_total(p_preco numeric, p_acrescimo numeric, p_desconto_percentual numeric, p_desconto_valor numeric, p_acrescimo_valor numeric, p_qtd numeric, p_arredondar boolean) RETURNS numeric AS $$
	SELECT CASE WHEN p_arredondar THEN round(v, 2) ELSE trunc(v, 2) END
	FROM (SELECT ((COALESCE(p_preco, 0) + COALESCE(p_acrescimo, 0)) * (1 - COALESCE(p_desconto_percentual, 0) / 100) - COALESCE(p_desconto_valor, 0) + COALESCE(p_acrescimo_valor, 0)) * COALESCE(p_qtd, 0) AS v) x;
$$ LANGUAGE sql IMMUTABLE;

CREATE OR REPLACE FUNCTION fnc_analyze_resumo_caixa() RETURNS void AS $$
BEGIN
	ANALYZE caixa; ANALYZE caixa_parcela; ANALYZE negociacao; ANALYZE negociacao_item_vendido;
	ANALYZE pc_lancamento; ANALYZE pc_lancamento_fonte; ANALYZE pc_lancamento_parcela;
END;
$$ LANGUAGE plpgsql;

-- CNAB return occurrences that settle a boleto (06 liquidação, 07/08 liquidação por conta/em cartório, 17 após baixa).
CREATE OR REPLACE FUNCTION fnc_is_ocorrencia_finalizacao(p_codigo text) RETURNS boolean AS $$
	SELECT p_codigo IN ('06', '07', '08', '17');
$$ LANGUAGE sql IMMUTABLE;

-- Totals of the service orders whose products or services were sold in a negotiation.
CREATE OR REPLACE FUNCTION fnc_atualiza_totais_os(p_id_negociacao bigint) RETURNS void AS $$
	UPDATE os SET valor_total =
		COALESCE((SELECT SUM(p.valor_total) FROM os_produto p JOIN os_equipamento_item e USING (id_os_equipamento_item) WHERE e.id_os = os.id_os), 0)
		+ COALESCE((SELECT SUM(s.valor_total) FROM os_servico s JOIN os_equipamento_item e USING (id_os_equipamento_item) WHERE e.id_os = os.id_os), 0)
		+ COALESCE(os.valor_outras_despesas, 0)
	WHERE os.id_os IN (
		SELECT e.id_os FROM negociacao_item_vendido v
		LEFT JOIN os_produto p ON p.id_os_produto = v.id_os_produto
		LEFT JOIN os_servico s ON s.id_os_servico = v.id_os_servico
		JOIN os_equipamento_item e ON e.id_os_equipamento_item = COALESCE(p.id_os_equipamento_item, s.id_os_equipamento_item)
		WHERE v.id_negociacao = p_id_negociacao);
$$ LANGUAGE sql;

-- Commission of a parcel of a sale (pc_comissao_gerada) or of a return (pc_comissao_estorno), INSERTed or UPDATEd (p_operacao).
-- The rate is the one stored on the negotiation's items (p_valores_originais) or the seller's current usuario.comissao;
-- the commission is the parcel's share of it. A seller without commission gets zeroed rows. Returns true once written.
CREATE OR REPLACE FUNCTION fnc_gera_comissao(p_id_pc_lancamento_parcela bigint, p_id_pc_lancamento bigint, p_valor numeric,
	p_percentual numeric, p_operacao text, p_valores_originais boolean) RETURNS boolean AS $$
DECLARE
	v_neg negociacao%ROWTYPE;
	v_base numeric; v_comissao numeric; v_percentual numeric; v_venda boolean;
BEGIN
	SELECT n.* INTO v_neg FROM pc_lancamento l JOIN caixa c ON c.id_caixa = l.id_caixa JOIN negociacao n ON n.id_negociacao = c.id_negociacao
	WHERE l.id_pc_lancamento = p_id_pc_lancamento;
	IF NOT FOUND THEN RETURN false; END IF;
	v_venda := COALESCE(v_neg.valor_total_venda, 0) > 0;
	IF v_venda THEN
		SELECT SUM(fnc_calc_preco_liquido_total(preco_bruto_unitario, valor_acrescimo_padrao, desconto_percentual, 0, 0, qtd, true)),
			SUM(fnc_calc_preco_liquido_total(preco_bruto_unitario, valor_acrescimo_padrao, desconto_percentual, 0, 0, qtd, true) * COALESCE(comissao_vendedor, 0) / 100)
		INTO v_base, v_comissao FROM negociacao_item_vendido WHERE id_negociacao = v_neg.id_negociacao;
	ELSE
		SELECT SUM(d.qtd * d.preco_liquido_unitario), SUM(d.qtd * d.preco_liquido_unitario * COALESCE(v.comissao_vendedor, 0) / 100)
		INTO v_base, v_comissao FROM negociacao_item_devolvido d LEFT JOIN negociacao_item_vendido v USING (id_negociacao_item_vendido)
		WHERE d.id_negociacao = v_neg.id_negociacao;
	END IF;
	IF p_valores_originais THEN
		v_percentual := CASE WHEN COALESCE(v_base, 0) = 0 THEN 0 ELSE round(v_comissao / v_base * 100, 4) END;
	ELSE
		SELECT COALESCE(comissao, 0) INTO v_percentual FROM usuario WHERE id_usuario = v_neg.id_usuario;
		v_percentual := COALESCE(v_percentual, 0);
	END IF;
	IF v_venda THEN
		IF p_operacao = 'UPDATE' THEN
			UPDATE pc_comissao_gerada SET percentual = v_percentual, valor = round(p_valor * v_percentual / 100, 2) WHERE id_pc_lancamento_parcela = p_id_pc_lancamento_parcela;
		ELSE
			INSERT INTO pc_comissao_gerada (id_pc_lancamento_parcela, percentual, valor, valor_acertado) VALUES (p_id_pc_lancamento_parcela, v_percentual, round(p_valor * v_percentual / 100, 2), 0);
		END IF;
	ELSE
		IF p_operacao = 'UPDATE' THEN
			UPDATE pc_comissao_estorno SET percentual = v_percentual, valor = round(p_valor * v_percentual / 100, 2) WHERE id_pc_lancamento_parcela = p_id_pc_lancamento_parcela;
		ELSE
			INSERT INTO pc_comissao_estorno (id_pc_lancamento_parcela, percentual, valor, valor_acertado) VALUES (p_id_pc_lancamento_parcela, v_percentual, round(p_valor * v_percentual / 100, 2), 0);
		END IF;
	END IF;
	RETURN true;
END;
$$ LANGUAGE plpgsql;

-- Negative-stock checks before an item is sold (ClsProduto.VerificaEstoqueNegativo). qtd_estoque already excludes what
-- update_estoque took for sales, future-delivery sales included: 'OK' when the stock covers the quantity,
-- 'ESTOQUE_NEGATIVO_ENTREGA_FUTURA' when it is covered only by goods sold for future delivery and not yet delivered
-- (entrega_efetiva_item), 'ESTOQUE_NEGATIVO' otherwise. The negotiation variant adds back what this negotiation's saved
-- items already took; p_qtd_extra is a quantity also leaving (transfer order).
CREATE OR REPLACE FUNCTION fnc_verifica_estoque_disponivel(p_id_produto bigint, p_disponivel numeric, p_qtd numeric) RETURNS text AS $$
	SELECT CASE
		WHEN COALESCE(p_disponivel, 0) - COALESCE(p_qtd, 0) >= 0 THEN 'OK'
		WHEN COALESCE(p_disponivel, 0) - COALESCE(p_qtd, 0) + COALESCE((
			SELECT SUM(v.qtd - COALESCE((SELECT SUM(e.qtd_entregue) FROM entrega_efetiva_item e WHERE e.id_negociacao_item_vendido = v.id_negociacao_item_vendido), 0))
			FROM negociacao_item_vendido v JOIN caixa c ON c.id_negociacao = v.id_negociacao AND NOT COALESCE(c.inativo, false)
			WHERE v.id_produto = p_id_produto AND v.venda_entrega_futura AND v.venda), 0) >= 0 THEN 'ESTOQUE_NEGATIVO_ENTREGA_FUTURA'
		ELSE 'ESTOQUE_NEGATIVO' END;
$$ LANGUAGE sql STABLE;

CREATE OR REPLACE FUNCTION fnc_verifica_estoque_negativo_produto(p_id_produto bigint, p_qtd numeric, p_qtd_extra numeric) RETURNS text AS $$
BEGIN
	RETURN fnc_verifica_estoque_disponivel(p_id_produto, (SELECT qtd_estoque FROM produto WHERE id_produto = p_id_produto), COALESCE(p_qtd, 0) + COALESCE(p_qtd_extra, 0));
END;
$$ LANGUAGE plpgsql STABLE;

CREATE OR REPLACE FUNCTION fnc_verifica_estoque_negativo_produto_negociacao(p_id_produto bigint, p_id_negociacao bigint, p_qtd numeric, p_qtd_extra numeric) RETURNS text AS $$
BEGIN
	RETURN fnc_verifica_estoque_disponivel(p_id_produto,
		(SELECT qtd_estoque FROM produto WHERE id_produto = p_id_produto)
			+ COALESCE((SELECT SUM(qtd) FROM negociacao_item_vendido WHERE id_negociacao = p_id_negociacao AND id_produto = p_id_produto AND venda), 0),
		COALESCE(p_qtd, 0) + COALESCE(p_qtd_extra, 0));
END;
$$ LANGUAGE plpgsql STABLE;

CREATE OR REPLACE FUNCTION fnc_verifica_estoque_negativo_produto_atendimento(p_id_produto bigint, p_id_atendimento bigint, p_qtd numeric) RETURNS text AS $$
BEGIN
	RETURN fnc_verifica_estoque_disponivel(p_id_produto, (SELECT qtd_estoque FROM produto WHERE id_produto = p_id_produto), p_qtd);
END;
$$ LANGUAGE plpgsql STABLE;

-- Stock of a product follows its sold items (orçamento items, venda false, move nothing); the Navi import switches it off.
CREATE OR REPLACE FUNCTION fnc_update_estoque_negociacao_item_vendido() RETURNS trigger AS $$
BEGIN
	IF TG_OP IN ('UPDATE', 'DELETE') AND OLD.venda AND OLD.id_produto IS NOT NULL THEN
		UPDATE produto SET qtd_estoque = COALESCE(qtd_estoque, 0) + COALESCE(OLD.qtd, 0) WHERE id_produto = OLD.id_produto;
	END IF;
	IF TG_OP IN ('UPDATE', 'INSERT') AND NEW.venda AND NEW.id_produto IS NOT NULL THEN
		UPDATE produto SET qtd_estoque = COALESCE(qtd_estoque, 0) - COALESCE(NEW.qtd, 0) WHERE id_produto = NEW.id_produto;
	END IF;
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER update_estoque AFTER INSERT OR UPDATE OF qtd, id_produto, venda OR DELETE ON negociacao_item_vendido
	FOR EACH ROW EXECUTE FUNCTION fnc_update_estoque_negociacao_item_vendido();

-- negociacao: a quote (venda false) gets its orcamento_codigo from the database; versao counts the saves, so a terminal
-- holding an older versao knows another one saved the negotiation.
CREATE OR REPLACE FUNCTION fnc_negociacao_codigo_versao() RETURNS trigger AS $$
BEGIN
	IF NOT COALESCE(NEW.venda, false) AND NEW.orcamento_codigo IS NULL THEN
		NEW.orcamento_codigo := nextval('negociacao_orcamento_codigo_seq');
	END IF;
	-- The row hash (ClsHash.Update, right after a save) is no change of the negotiation and must not move versao,
	-- or the hash just stored would no longer match the row.
	IF TG_OP = 'UPDATE' AND (hstore(NEW) - ARRAY['hash', 'versao']) <> (hstore(OLD) - ARRAY['hash', 'versao']) THEN
		NEW.versao := COALESCE(OLD.versao, 0) + 1;
	END IF;
	RETURN NEW;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER negociacao_codigo_versao BEFORE INSERT OR UPDATE ON negociacao FOR EACH ROW EXECUTE FUNCTION fnc_negociacao_codigo_versao();

-- boleto: document number (when none is sent) and "nosso número" (year, generation byte, sequence per bank account and year).
CREATE OR REPLACE FUNCTION fnc_boleto_numeracao() RETURNS trigger AS $$
BEGIN
	IF NEW.numero_documento IS NULL OR btrim(NEW.numero_documento) = '' THEN
		NEW.numero_documento := NEW.id_boleto::text;
	END IF;
	IF NEW.nosso_numero_sequencial IS NULL THEN
		NEW.nosso_numero_ano := to_char(COALESCE(NEW.data_emissao, current_date), 'YY');
		SELECT COALESCE(MAX(nosso_numero_sequencial), 0) + 1 INTO NEW.nosso_numero_sequencial
		FROM boleto WHERE id_conta_bancaria IS NOT DISTINCT FROM NEW.id_conta_bancaria AND nosso_numero_ano = NEW.nosso_numero_ano;
	END IF;
	RETURN NEW;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER boleto_numeracao BEFORE INSERT ON boleto FOR EACH ROW EXECUTE FUNCTION fnc_boleto_numeracao();

CREATE OR REPLACE FUNCTION fnc_boleto_retorno_item_finalizado() RETURNS trigger AS $$
BEGIN
	NEW.finalizado := COALESCE(fnc_is_ocorrencia_finalizacao(btrim(NEW.codigo_ocorrencia)), false);
	RETURN NEW;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER boleto_retorno_item_finalizado BEFORE INSERT OR UPDATE OF codigo_ocorrencia ON boleto_retorno_item FOR EACH ROW EXECUTE FUNCTION fnc_boleto_retorno_item_finalizado();

-- pc_itens.valor_ativo is the balance of the account: the code never writes it and reads it as the account's current value.
-- It follows the movements as the movement reports count them: parcels into the account (destino_positiva: entry when true,
-- exit when false), sources out of it (origem_positiva likewise), additional values (entry when the account is a DRE one).
CREATE OR REPLACE FUNCTION fnc_pc_itens_soma_saldo(p_pc_codigo text, p_valor numeric) RETURNS void AS $$
	UPDATE pc_itens SET valor_ativo = valor_ativo + p_valor WHERE pc_codigo = p_pc_codigo AND p_valor IS NOT NULL AND p_valor <> 0;
$$ LANGUAGE sql;

CREATE OR REPLACE FUNCTION fnc_pc_saldo_parcela() RETURNS trigger AS $$
BEGIN
	IF TG_OP IN ('UPDATE', 'DELETE') THEN
		PERFORM fnc_pc_itens_soma_saldo(OLD.pc_codigo_destino, -(CASE WHEN OLD.destino_positiva THEN OLD.valor WHEN NOT OLD.destino_positiva THEN -OLD.valor END));
	END IF;
	IF TG_OP IN ('UPDATE', 'INSERT') THEN
		PERFORM fnc_pc_itens_soma_saldo(NEW.pc_codigo_destino, CASE WHEN NEW.destino_positiva THEN NEW.valor WHEN NOT NEW.destino_positiva THEN -NEW.valor END);
	END IF;
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER saldo_pc_itens AFTER INSERT OR UPDATE OF valor, pc_codigo_destino, destino_positiva OR DELETE ON pc_lancamento_parcela
	FOR EACH ROW EXECUTE FUNCTION fnc_pc_saldo_parcela();

CREATE OR REPLACE FUNCTION fnc_pc_saldo_fonte() RETURNS trigger AS $$
BEGIN
	IF TG_OP IN ('UPDATE', 'DELETE') THEN
		PERFORM fnc_pc_itens_soma_saldo(OLD.pc_codigo_origem, -(CASE WHEN OLD.origem_positiva THEN OLD.valor WHEN NOT OLD.origem_positiva THEN -OLD.valor END));
	END IF;
	IF TG_OP IN ('UPDATE', 'INSERT') THEN
		PERFORM fnc_pc_itens_soma_saldo(NEW.pc_codigo_origem, CASE WHEN NEW.origem_positiva THEN NEW.valor WHEN NOT NEW.origem_positiva THEN -NEW.valor END);
	END IF;
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER saldo_pc_itens AFTER INSERT OR UPDATE OF valor, pc_codigo_origem, origem_positiva OR DELETE ON pc_lancamento_fonte
	FOR EACH ROW EXECUTE FUNCTION fnc_pc_saldo_fonte();

CREATE OR REPLACE FUNCTION fnc_pc_saldo_adicional() RETURNS trigger AS $$
BEGIN
	IF TG_OP IN ('UPDATE', 'DELETE') THEN
		PERFORM fnc_pc_itens_soma_saldo(OLD.pc_codigo, -(SELECT CASE WHEN dre_ou_bp THEN OLD.valor ELSE -OLD.valor END FROM pc_itens WHERE pc_codigo = OLD.pc_codigo));
	END IF;
	IF TG_OP IN ('UPDATE', 'INSERT') THEN
		PERFORM fnc_pc_itens_soma_saldo(NEW.pc_codigo, (SELECT CASE WHEN dre_ou_bp THEN NEW.valor ELSE -NEW.valor END FROM pc_itens WHERE pc_codigo = NEW.pc_codigo));
	END IF;
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;

CREATE TRIGGER saldo_pc_itens AFTER INSERT OR UPDATE OF valor, pc_codigo OR DELETE ON pc_lancamento_adicional
	FOR EACH ROW EXECUTE FUNCTION fnc_pc_saldo_adicional();

CREATE OR REPLACE FUNCTION fnc_nfe_numeracao() RETURNS trigger AS $$
BEGIN
	IF NEW.numero_nfe IS NULL THEN
		PERFORM pg_advisory_xact_lock(hashtext('nfe_numeracao'));
		SELECT GREATEST(
			COALESCE((SELECT MAX(numero) FROM nfe_numeracao WHERE serie = NEW.serie AND modelo = NEW.modelo), 1),
			COALESCE((SELECT MAX(numero_nfe) + 1 FROM nfe WHERE serie = NEW.serie AND modelo = NEW.modelo), 1))
		INTO NEW.numero_nfe;
	END IF;
	IF NEW.cnf IS NULL THEN
		NEW.cnf := floor(random() * 99999999)::integer;
	END IF;
	IF NEW.id_lote IS NULL THEN
		NEW.id_lote := nextval('nfe_id_lote_seq');
	END IF;
	RETURN NEW;
END
$$ LANGUAGE plpgsql;

CREATE TRIGGER trg_nfe_numeracao BEFORE INSERT ON nfe
	FOR EACH ROW EXECUTE FUNCTION fnc_nfe_numeracao();

CREATE OR REPLACE FUNCTION fnc_log_delete_ifood() RETURNS trigger AS $$
DECLARE
	v_ifood text := hstore(OLD) -> TG_ARGV[0];
BEGIN
	IF v_ifood IS NOT NULL THEN
		INSERT INTO log_delete_ifood (tabela, id_registro, id_registro_ifood, sinc_ifood)
			VALUES (TG_TABLE_NAME, (hstore(OLD) -> ('id_' || TG_TABLE_NAME))::bigint, v_ifood, false);
	END IF;
	RETURN OLD;
END
$$ LANGUAGE plpgsql;

CREATE TRIGGER trg_log_delete_ifood AFTER DELETE ON opcao_produto
	FOR EACH ROW EXECUTE FUNCTION fnc_log_delete_ifood('id_opcao_produto_ifood');

CREATE TRIGGER trg_log_delete_ifood AFTER DELETE ON opcao_produto_item
	FOR EACH ROW EXECUTE FUNCTION fnc_log_delete_ifood('id_opcao_produto_item_ifood');

-- A new store, or a store whose address changed, needs its link (re)built.
CREATE OR REPLACE FUNCTION fnc_fdw_loja_pendente() RETURNS trigger AS $$
BEGIN
	INSERT INTO fdw_loja (id_dados_empresa_loja, atualizada) VALUES (NEW.id_dados_empresa_loja, false)
		ON CONFLICT (id_dados_empresa_loja) DO UPDATE SET atualizada = false;
	RETURN NEW;
END
$$ LANGUAGE plpgsql;

CREATE TRIGGER trg_fdw_loja_pendente AFTER INSERT OR UPDATE OF servidor, porta ON dados_empresa_loja
	FOR EACH ROW EXECUTE FUNCTION fnc_fdw_loja_pendente();

CREATE OR REPLACE FUNCTION fnc_fdw_loja_update(p_senha text, p_id_dados_empresa_loja bigint, p_servidor text, p_porta integer)
RETURNS void AS $$
DECLARE
	v_esquema text := 'loja_' || p_id_dados_empresa_loja;
	v_servidor text := 'srv_loja_' || p_id_dados_empresa_loja;
BEGIN
	EXECUTE format('DROP SCHEMA IF EXISTS %I CASCADE', v_esquema);
	EXECUTE format('DROP SERVER IF EXISTS %I CASCADE', v_servidor);
	EXECUTE format('CREATE SERVER %I FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host %L, port %L, dbname %L)',
		v_servidor, p_servidor, p_porta::text, current_database());
	EXECUTE format('CREATE USER MAPPING FOR PUBLIC SERVER %I OPTIONS (user %L, password %L)', v_servidor, 'postgres', p_senha);
	EXECUTE format('CREATE SCHEMA %I', v_esquema);
	EXECUTE format('IMPORT FOREIGN SCHEMA public FROM SERVER %I INTO %I', v_servidor, v_esquema);
	EXECUTE format('GRANT USAGE ON SCHEMA %I TO PUBLIC', v_esquema);
	EXECUTE format('GRANT SELECT ON ALL TABLES IN SCHEMA %I TO PUBLIC', v_esquema);
	INSERT INTO fdw_loja (id_dados_empresa_loja, atualizada) VALUES (p_id_dados_empresa_loja, true)
		ON CONFLICT (id_dados_empresa_loja) DO UPDATE SET atualizada = true;
END
$$ LANGUAGE plpgsql SECURITY DEFINER;

-- PAF-ECF (004 ECF/Movimentacao/ClsECFMovimentacao.Save): whether the fiscal day already has a
-- document, i.e. a coupon or other document issued after the last Z reduction; the stock
-- snapshot (qtd_flash) is taken before the first one.

CREATE OR REPLACE FUNCTION fnc_existe_movimentacao_jornada_fiscal() RETURNS boolean AS $$
	SELECT EXISTS (
		SELECT 1 FROM ecf_movimentacao_cupom_fiscal
		WHERE data_hora_inicio_emissao > COALESCE((SELECT MAX(data_hora_emissao)::timestamp FROM ecf_rz), '-infinity')
		UNION ALL
		SELECT 1 FROM ecf_movimentacao_demais_documentos
		WHERE data_hora_inicio_emissao > COALESCE((SELECT MAX(data_hora_emissao)::timestamp FROM ecf_rz), '-infinity'));
$$ LANGUAGE sql STABLE;

-- Triggers the code only switches off and on by name around its own bulk work (the Navi Vendas
-- import, the variant unlink, the replacement of an entry's sources); their rules are not in the
-- code, so they do nothing.
CREATE OR REPLACE FUNCTION fnc_trigger_sem_acao() RETURNS trigger AS $$
BEGIN
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;
CREATE TRIGGER valida_horario AFTER INSERT ON caixa_fechamento FOR EACH ROW EXECUTE FUNCTION fnc_trigger_sem_acao();
CREATE TRIGGER valida_horario_caixa AFTER INSERT ON caixa FOR EACH ROW EXECUTE FUNCTION fnc_trigger_sem_acao();
CREATE TRIGGER remove_produto AFTER DELETE ON prod_descricao_variacao_item_produto FOR EACH ROW EXECUTE FUNCTION fnc_trigger_sem_acao();
CREATE TRIGGER pc_lancamento_fonte_delete AFTER DELETE ON pc_lancamento_fonte FOR EACH ROW EXECUTE FUNCTION fnc_trigger_sem_acao();

-- Stock follows the received entry items (ClsEntradaFull switches this off while it turns old
-- purchases into entries, so that they do not change stock again).
CREATE OR REPLACE FUNCTION fnc_update_estoque_entrada_item() RETURNS trigger AS $$
BEGIN
	IF TG_OP IN ('UPDATE', 'DELETE') AND OLD.id_produto IS NOT NULL THEN
		UPDATE produto SET qtd_estoque = COALESCE(qtd_estoque, 0) - COALESCE(OLD.qtd_recebida, 0) WHERE id_produto = OLD.id_produto;
	END IF;
	IF TG_OP IN ('UPDATE', 'INSERT') AND NEW.id_produto IS NOT NULL THEN
		UPDATE produto SET qtd_estoque = COALESCE(qtd_estoque, 0) + COALESCE(NEW.qtd_recebida, 0) WHERE id_produto = NEW.id_produto;
	END IF;
	RETURN NULL;
END;
$$ LANGUAGE plpgsql;
CREATE TRIGGER update_estoque AFTER INSERT OR UPDATE OF qtd_recebida, id_produto OR DELETE ON entrada_item
	FOR EACH ROW EXECUTE FUNCTION fnc_update_estoque_entrada_item();


-- ======================================================================
-- Views the code selects from
-- ======================================================================

-- Entry-invoice items, one row per item.
CREATE VIEW vw_nota_entrada_item_sem_duplicidade AS
	SELECT DISTINCT ON (nota_entrada_item.id_nota_entrada_item) nota_entrada_item.*
	FROM nota_entrada_item
	ORDER BY nota_entrada_item.id_nota_entrada_item;

-- Purchase items with their net unit and total cost (discount off; freight, insurance,
-- other expenses, IPI, ICMS-ST and FCP on).
CREATE VIEW vw_compra_item AS
	SELECT id_compra_item, id_compra, id_produto, qtd, preco_liquido_total,
		CASE WHEN COALESCE(qtd, 0) = 0 THEN 0 ELSE preco_liquido_total / qtd END AS preco_liquido_unitario
	FROM (
		SELECT id_compra_item, id_compra, id_produto, qtd,
			COALESCE(preco_compra_unit, 0) * COALESCE(qtd, 0) - COALESCE(valor_desconto, 0) + COALESCE(valor_frete, 0)
				+ COALESCE(valor_seguro, 0) + COALESCE(valor_outras_despesas, 0) + COALESCE(valor_ipi, 0)
				+ COALESCE(valor_icms_st, 0) + COALESCE(valor_fcp, 0) AS preco_liquido_total
		FROM compra_item
	) ci;

-- Earliest expected delivery per product of purchases not yet received.
CREATE VIEW vw_proximo_recebimento_produto AS
	SELECT compra_item.id_produto, MIN(compra.data_previsao_recebimento) AS data
	FROM compra_item
	INNER JOIN compra ON compra.id_compra = compra_item.id_compra
	WHERE compra.data_recebimento IS NULL AND COALESCE(compra_item.entrada_concluida, false) = false
		AND compra.data_previsao_recebimento >= current_date
	GROUP BY compra_item.id_produto;

-- Current conditional discounts per product (active, in their date range); the highest
-- percentage per payment type (tipo_pagamento NULL = any, 1 = à vista, 2 = a prazo).
CREATE VIEW vw_descontos_condicionais_atuais_por_produto AS
	SELECT dcp.id_produto,
		MAX(dcp.desconto_percentual) FILTER (WHERE dc.tipo_pagamento IS NULL) AS desconto_percentual,
		MIN(dcp.qtd_minima_desconto) FILTER (WHERE dc.tipo_pagamento IS NULL) AS qtd_minima_desconto,
		MAX(dcp.desconto_percentual) FILTER (WHERE dc.tipo_pagamento = 1) AS desconto_percentual_avista,
		MIN(dcp.qtd_minima_desconto) FILTER (WHERE dc.tipo_pagamento = 1) AS qtd_minima_desconto_avista,
		MAX(dcp.desconto_percentual) FILTER (WHERE dc.tipo_pagamento = 2) AS desconto_percentual_aprazo,
		MIN(dcp.qtd_minima_desconto) FILTER (WHERE dc.tipo_pagamento = 2) AS qtd_minima_desconto_aprazo,
		string_agg(dc.desconto_condicional_codigo::text, ', ' ORDER BY dc.desconto_condicional_codigo) AS desconto_condicional_codigos
	FROM desconto_condicional_produto dcp
	INNER JOIN desconto_condicional dc ON dc.id_desconto_condicional = dcp.id_desconto_condicional
	WHERE COALESCE(dc.inativo, false) = false
		AND (dc.data_inicial IS NULL OR dc.data_inicial <= localtimestamp)
		AND (dc.data_final IS NULL OR dc.data_final >= localtimestamp)
	GROUP BY dcp.id_produto;

-- Stock movements per item with their value. tipo_movimentacao_estoque follows
-- EnumTipoMovimentacaoEstoque: 10 customer return, 20 return to supplier, 30 entry,
-- 40 transfer in, 50 transfer out, 60 sale. For sales and customer returns
-- id_movimentacao_estoque is the caixa id (the reports join caixa on it).
-- qtd is the moved quantity, qtd_ajuste its signed effect on stock.
CREATE VIEW vw_movimentacao_estoque_item_com_valor AS
	SELECT 60 AS tipo_movimentacao_estoque, caixa.id_caixa AS id_movimentacao_estoque, caixa.data_hora,
		iv.id_produto, iv.qtd, -iv.qtd AS qtd_ajuste,
		round((COALESCE(iv.preco_bruto_unitario, 0) + COALESCE(iv.valor_acrescimo_padrao, 0)) * (1 - COALESCE(iv.desconto_percentual, 0) / 100) * COALESCE(iv.qtd, 0), 2) AS valor_total_liquido
	FROM negociacao_item_vendido iv
	INNER JOIN caixa ON caixa.id_negociacao = iv.id_negociacao AND caixa.inativo = false
	WHERE iv.id_produto IS NOT NULL
	UNION ALL
	SELECT 10, caixa.id_caixa, caixa.data_hora, d.id_produto, d.qtd, d.qtd,
		COALESCE(d.preco_liquido_unitario, 0) * COALESCE(d.qtd, 0)
	FROM negociacao_item_devolvido d
	INNER JOIN caixa ON caixa.id_negociacao = d.id_negociacao AND caixa.inativo = false
	UNION ALL
	SELECT 20, df.id_devolucao_fornecedor, df.data_hora, dfi.id_produto, dfi.qtd_devolvida, -dfi.qtd_devolvida,
		COALESCE(dfi.valor, 0) * COALESCE(dfi.qtd_devolvida, 0)
	FROM devolucao_fornecedor_item dfi
	INNER JOIN devolucao_fornecedor df ON df.id_devolucao_fornecedor = dfi.id_devolucao_fornecedor
	UNION ALL
	SELECT 30, e.id_entrada, e.data_hora, ei.id_produto, ei.qtd_recebida, ei.qtd_recebida,
		fnc_calc_preco_liquido_total_entrada_item(ei.valor, ei.qtd_recebida, ei.desconto, ei.outras_despesas)
	FROM entrada_item ei
	INNER JOIN entrada e ON e.id_entrada = ei.id_entrada
	UNION ALL
	-- a transfer received from another store is stored as a copy pointing at its origin
	SELECT CASE WHEN ts.id_transferencia_saida_origem IS NULL THEN 50 ELSE 40 END, ts.id_transferencia_saida, ts.data_hora,
		tsi.id_produto, tsi.qtd, CASE WHEN ts.id_transferencia_saida_origem IS NULL THEN -tsi.qtd ELSE tsi.qtd END,
		COALESCE(p.preco_custo, 0) * COALESCE(tsi.qtd, 0)
	FROM transferencia_saida_item tsi
	INNER JOIN transferencia_saida ts ON ts.id_transferencia_saida = tsi.id_transferencia_saida
	LEFT JOIN produto p ON p.id_produto = tsi.id_produto;

CREATE VIEW vw_movimentacao_estoque_item AS
	SELECT tipo_movimentacao_estoque, id_movimentacao_estoque, data_hora, id_produto, qtd, qtd_ajuste
	FROM vw_movimentacao_estoque_item_com_valor;

CREATE VIEW vw_pedido_condicional AS
	SELECT * FROM pedido_condicional;

CREATE VIEW vw_pedido_condicional_item AS
	SELECT i.id_pedido_condicional_item, i.id_pedido_condicional, i.id_produto, i.qtd_condicional, x.qtd_total_retorno, x.qtd_total_venda,
		i.qtd_condicional - x.qtd_total_retorno - x.qtd_total_venda AS qtd_no_cliente,
		(i.qtd_condicional - x.qtd_total_retorno - x.qtd_total_venda) <= 0 AS finalizado
	FROM pedido_condicional_item i
	CROSS JOIN LATERAL (SELECT
		COALESCE((SELECT SUM(r.qtd_retorno) FROM pedido_condicional_retorno_item r WHERE r.id_pedido_condicional_item = i.id_pedido_condicional_item), 0) AS qtd_total_retorno,
		COALESCE((SELECT SUM(v.qtd) FROM negociacao_item_vendido v JOIN caixa c ON c.id_negociacao = v.id_negociacao AND NOT COALESCE(c.inativo, false)
			WHERE v.id_pedido_condicional_item = i.id_pedido_condicional_item), 0) AS qtd_total_venda) x;

-- Items of finished (not cancelled) sales. The reports join it with USING (id_negociacao), (id_caixa) and (id_os_servico),
-- then negociacao/usuario/os by USING, so it carries no id_usuario, id_cliente, id_os_equipamento_item or id_os.
CREATE VIEW vw_itens_vendidos AS
	SELECT v.id_negociacao_item_vendido, v.id_negociacao, c.id_caixa, v.id_produto, v.id_servico, v.id_os_servico, v.descricao_unidade,
		v.unidade_ou_hora_servico, c.data_hora, n.venda_codigo,
		v.qtd AS qtd_vendida,
		fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true) AS valor_total_vendido
	FROM negociacao_item_vendido v
	JOIN negociacao n ON n.id_negociacao = v.id_negociacao
	JOIN caixa c ON c.id_negociacao = n.id_negociacao AND NOT COALESCE(c.inativo, false)
	WHERE n.venda;

-- Sold and returned items of finished sales, one row each (the return's date for a return). The commission reports join it
-- with produto USING (id_produto) and then prod_unidade USING (id_prod_unidade), so it carries no id_prod_unidade.
CREATE VIEW vw_itens_vendidos_devolvidos AS
	SELECT c.id_caixa, n.id_negociacao, c.data_hora, v.id_produto, v.descricao_unidade, v.numero_casas_decimais_unidade,
		v.comissao_produto, v.comissao_vendedor,
		v.qtd AS qtd_vendida,
		fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true) AS valor_total_vendido,
		(COALESCE(v.preco_bruto_unitario, 0) + COALESCE(v.valor_acrescimo_padrao, 0)) * v.qtd
			- fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true) AS desconto_reais,
		0::numeric AS qtd_devolvida, 0::numeric AS valor_total_devolvido
	FROM negociacao_item_vendido v
	JOIN negociacao n ON n.id_negociacao = v.id_negociacao
	JOIN caixa c ON c.id_negociacao = n.id_negociacao AND NOT COALESCE(c.inativo, false)
	WHERE n.venda
	UNION ALL
	SELECT c.id_caixa, n.id_negociacao, c.data_hora, d.id_produto, v.descricao_unidade, v.numero_casas_decimais_unidade,
		d.comissao_produto, v.comissao_vendedor,
		0, 0, 0,
		d.qtd, round(d.qtd * d.preco_liquido_unitario, 2)
	FROM negociacao_item_devolvido d
	JOIN negociacao n ON n.id_negociacao = d.id_negociacao
	JOIN caixa c ON c.id_negociacao = n.id_negociacao AND NOT COALESCE(c.inativo, false)
	LEFT JOIN negociacao_item_vendido v ON v.id_negociacao_item_vendido = d.id_negociacao_item_vendido;

-- Parcels of accounts payable/receivable (floating destination), with their source and what was settled of them.
CREATE VIEW vw_contas_pagar_receber AS
	SELECT x.*,
		NULL::numeric AS juros, NULL::numeric AS multa, NULL::numeric AS outros_acrescimos, NULL::numeric AS desconto,
		x.valor_parcela - x.valor_liquidado - x.valor_reparcelado AS valor_ativo,
		x.valor_parcela - x.valor_liquidado - x.valor_reparcelado AS total_liquidar
	FROM (
		SELECT p.id_pc_lancamento_parcela, p.documento, l.data_emissao AS emissao, p.data_vencimento AS vencimento,
			CASE WHEN p.liquidada THEN fnc_get_data_pc_parcela_liquidada(p.id_pc_lancamento_parcela, p.data_vencimento) END AS liquidacao,
			p.valor AS valor_parcela,
			fnc_get_id_fonte_by_id_pc_lancamento(l.id_pc_lancamento) AS id_fonte,
			COALESCE(fnc_get_desc_fonte_by_id_pc_lancamento(l.id_pc_lancamento), '') AS nome_fonte,
			COALESCE(fnc_get_desc_fonte_by_id_pc_lancamento(l.id_pc_lancamento), '') AS descricao_fonte_html,
			(SELECT fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(MIN(f.id_pc_lancamento_fonte)) FROM pc_lancamento_fonte f WHERE f.id_pc_lancamento = l.id_pc_lancamento) AS tipo_fonte,
			COALESCE(i.descricao, '') AS tipo_recebimento,
			COALESCE(i.credito_ou_debito, false) AS credito_ou_debito,
			COALESCE((SELECT SUM(f.valor) FROM pc_lancamento_fonte f WHERE f.id_pc_lancamento_parcela = p.id_pc_lancamento_parcela), 0) AS valor_liquidado,
			COALESCE((SELECT SUM(o.valor) FROM pc_lancamento_parcela o WHERE o.id_pc_lancamento_parcela_owner = p.id_pc_lancamento_parcela), 0) AS valor_reparcelado
		FROM pc_lancamento_parcela p
		JOIN pc_lancamento l ON l.id_pc_lancamento = p.id_pc_lancamento
		LEFT JOIN pc_itens i ON i.pc_codigo = p.pc_codigo_destino
		WHERE p.flutuante_destino) x;

-- Sold and returned products of finished sales, one row per item (sale or return), for the sales-by-product report
-- and the purchase suggestion.
CREATE VIEW vw_produtos_vendidos_devolvidos AS
	SELECT c.id_caixa, c.data_hora, v.id_produto, v.descricao_unidade, v.numero_casas_decimais_unidade, v.id_ecf_movimentacao_cupom_fiscal_item,
		v.preco_bruto_unitario, COALESCE(v.valor_acrescimo_padrao, 0) AS valor_acrescimo_padrao,
		v.qtd AS qtd_total_vendida, 0::numeric AS qtd_total_devolvida,
		fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true) AS valor_total_vendido,
		0::numeric AS valor_total_devolvido,
		v.qtd * COALESCE(v.preco_custo_produto, 0) * (1 + COALESCE(v.outros_custos_produto, 0) / 100) AS custo_total_ven,
		0::numeric AS custo_total_dev,
		(COALESCE(v.preco_bruto_unitario, 0) + COALESCE(v.valor_acrescimo_padrao, 0)) * v.qtd
			- fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true) AS desconto_item,
		round(fnc_calc_preco_liquido_total(v.preco_bruto_unitario, v.valor_acrescimo_padrao, v.desconto_percentual, 0, 0, v.qtd, true)
			* COALESCE(n.desconto_percentual, 0) / 100, 2) AS desconto_negociacao
	FROM negociacao_item_vendido v
	JOIN negociacao n ON n.id_negociacao = v.id_negociacao
	JOIN caixa c ON c.id_negociacao = n.id_negociacao AND NOT COALESCE(c.inativo, false)
	WHERE n.venda AND v.id_produto IS NOT NULL
	UNION ALL
	SELECT c.id_caixa, c.data_hora, d.id_produto, v.descricao_unidade, v.numero_casas_decimais_unidade, v.id_ecf_movimentacao_cupom_fiscal_item,
		v.preco_bruto_unitario, 0,
		0, d.qtd,
		0, round(d.qtd * d.preco_liquido_unitario, 2),
		0, d.qtd * COALESCE(d.preco_custo_produto, 0) * (1 + COALESCE(d.outros_custos_produto, 0) / 100),
		0, 0
	FROM negociacao_item_devolvido d
	JOIN negociacao n ON n.id_negociacao = d.id_negociacao
	JOIN caixa c ON c.id_negociacao = n.id_negociacao AND NOT COALESCE(c.inativo, false)
	LEFT JOIN negociacao_item_vendido v ON v.id_negociacao_item_vendido = d.id_negociacao_item_vendido;

CREATE VIEW vw_produtos_vendidos_devolvidos_com_desconto AS
	SELECT * FROM vw_produtos_vendidos_devolvidos;

-- Service fees charged on finished table/tab attendances, per sale and fee.
CREATE VIEW vw_taxas AS
	SELECT n.venda_codigo, c.data_hora AS data_hora_finalizacao, t.nome, SUM(pt.valor) AS valor_total
	FROM pagamento_taxa pt
	JOIN config_taxa_servico t ON t.id_config_taxa_servico = pt.id_config_taxa_servico
	JOIN pagamento p ON p.id_pagamento = pt.id_pagamento AND NOT COALESCE(p.inativo, false)
	JOIN atendimento a ON a.id_atendimento = p.id_atendimento
	JOIN caixa c ON c.id_caixa = a.id_caixa AND NOT COALESCE(c.inativo, false)
	JOIN negociacao n ON n.id_negociacao = c.id_negociacao
	WHERE NOT COALESCE(pt.cancelado, false)
	GROUP BY n.venda_codigo, c.data_hora, t.nome;

-- Items of finished attendances with their net value and attendant.
CREATE VIEW vw_atendimento_item AS
	SELECT ai.id_atendimento, ai.id_atendimento_item, ai.id_atendimento_item_misto, ai.id_usuario_atendente,
		(SELECT MAX(p.id_pagamento) FROM pagamento p WHERE p.id_atendimento = a.id_atendimento AND NOT COALESCE(p.inativo, false)) AS id_pagamento,
		c.data_hora AS data_hora_finalizacao,
		round(COALESCE(ai.qtd, 0) * (COALESCE(ai.preco_bruto_unitario, 0) + COALESCE(ai.acrescimo_reais_unitario, 0)) * (1 - COALESCE(ai.desconto_percentual, 0) / 100), 2) AS valor_total_liquido_vendido,
		COALESCE((SELECT bool_or(pp.isento_taxa_servico) FROM pagamento_produto pp
			WHERE COALESCE(pp.id_atendimento_item_misto, pp.id_atendimento_item) = COALESCE(ai.id_atendimento_item_misto, ai.id_atendimento_item)), false) AS isento_taxa_servico
	FROM atendimento_item ai
	JOIN atendimento a ON a.id_atendimento = ai.id_atendimento
	JOIN caixa c ON c.id_caixa = a.id_caixa AND NOT COALESCE(c.inativo, false)
	WHERE NOT COALESCE(ai.cancelado, false);

-- Customers as the boleto screens show them.
CREATE VIEW vw_boleto_cliente AS
	SELECT c.id_cliente, c.cliente_codigo::text AS codigo_cliente, c.nome AS nome_cliente, NULL::text AS nome_vendedor, ci.descricao AS nome_cidade,
		COALESCE(c.inativo, false) AS inativo
	FROM cliente c
	LEFT JOIN cidade ci ON ci.id_cidade = c.id_cidade;

-- Views the code selects from

-- GarriLor InformacaoComplementar/ClsInformacaoComplementarSitTrib.cs: id, codigo, descricao,
-- unidade of a product.
CREATE VIEW vw_fisc_produto AS
	SELECT produto.id_produto AS id, produto.produto_codigo AS codigo, produto.descricao,
		prod_unidade.descricao AS unidade
	FROM produto
	LEFT JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade;

-- GarriLor NFe/DistribuicaoDFe: "todas as chaves de acesso já importadas" (ClsDistribuicaoDFe
-- checks this view has chave_acesso), with finalizada.
CREATE VIEW vw_dfe_chave_acesso_importada AS
	SELECT chave_acesso_nfe AS chave_acesso, bool_or(finalizada) AS finalizada
	FROM nota_entrada
	WHERE chave_acesso_nfe IS NOT NULL
	GROUP BY chave_acesso_nfe;

CREATE VIEW vw_possiveis_origens_nfe AS
	SELECT * FROM (VALUES
		('id_caixa'::text, 1),
		('id_caixa_devolucao', 2),
		('id_devolucao_fornecedor', 3),
		('id_transferencia_saida', 4)
	) AS o(nome_coluna_origem, tipo_origem);

-- LinkConsultaCadastro ClsConsultaCadastro.BuscarInformacoesSite: the CNPJ lookup page; the
-- address is the one the code names (UrlConsultaReceita). An empty data URL makes the code
-- recognise the receipt page by "/comprovante".
CREATE VIEW vw_consulta_cadastro AS
	SELECT 'https://solucoes.receita.fazenda.gov.br/Servicos/cnpjreva'::text AS url_consulta_cnpj_sefaz,
		''::text AS url_dados_cnpj_sefaz;

-- Padroes/ClsTabelasHash.cs (PAF-ECF): the tables whose rows carry the PAF hash (those the
-- code checks with fnc_valida_hash(hstore(x.*)) or hashes through IHash.GetNomeTabela), and per table the list of its other columns
-- (compared to detect structure changes). Listed by name: registro also has a "hash" column,
-- the licence signature, which the PAF triggers must not touch.
CREATE VIEW vw_tabelas_hash AS
	SELECT c.table_name::text AS table_name
	FROM information_schema.columns c
	WHERE c.table_schema = 'public' AND c.column_name = 'hash'
	AND c.table_name IN ('caixa', 'caixa_parcela', 'cliente', 'config_fiscal', 'ecf', 'ecf_movimentacao_cupom_fiscal',
		'ecf_movimentacao_cupom_fiscal_item', 'ecf_movimentacao_demais_documentos',
		'ecf_movimentacao_meio_pagamento', 'ecf_rz', 'ecf_rz_tot_par', 'negociacao',
		'negociacao_item_vendido', 'negociacao_item_vendido_cancelado', 'negociacao_nota_consumidor',
		'nfe', 'nfe_item', 'produto', 'servico');

CREATE VIEW vw_tabelas_hash_md5_columns AS
	SELECT h.table_name, string_agg(c.column_name::text, ',' ORDER BY c.ordinal_position) AS hash_columns
	FROM vw_tabelas_hash h
	JOIN information_schema.columns c ON c.table_schema = 'public' AND c.table_name = h.table_name
	WHERE c.column_name <> 'hash'
	GROUP BY h.table_name;

-- ImpressoraFiscal/EnvioFisco/ClsEnvioFiscoDocReducaoZ.cs (Bloco X Z-reduction): the coupon
-- items of a day and ECF grouped per product, tax type and rate.
CREATE VIEW vw_itens_cupom_fiscal_agrupados AS
	SELECT
		i.id_produto,
		MAX(i.descricao) AS descricao,
		COALESCE((SELECT MIN(b.codigo_barra) FROM prod_cod_barras b WHERE b.id_produto = i.id_produto AND b.data_hora_deletado IS NULL), '') AS gtin,
		COALESCE(MAX(p.cest), '') AS cest,
		COALESCE(MAX(p.cod_ncm), '') AS ncm,
		MAX(i.codigo) AS produto_codigo,
		SUM(i.qtd) FILTER (WHERE NOT COALESCE(i.cancelado, false)) AS quantidade,
		MAX(i.unidade) AS unidade,
		MAX(i.valor_unitario) AS valor_unitario,
		SUM(COALESCE(i.desconto_reais, 0)) AS valor_desconto_item,
		SUM(COALESCE(i.desconto_reais, 0)) AS valor_total_desconto,
		SUM(COALESCE(i.acrescimo_reais, 0)) AS valor_acrescimo_item,
		SUM(COALESCE(i.acrescimo_reais, 0)) AS valor_total_acrescimo,
		SUM(CASE WHEN i.cancelado THEN i.valor_total_liquido ELSE 0 END) AS valor_cancelamento,
		SUM(CASE WHEN i.cancelado THEN 0 ELSE i.valor_total_liquido END) AS valor_total_liquido,
		i.tipo_tributacao::text AS tipo_tributacao,
		i.aliquota,
		c.data_movimento,
		c.id_ecf
	FROM ecf_movimentacao_cupom_fiscal_item i
	JOIN ecf_movimentacao_cupom_fiscal c ON c.id_ecf_movimentacao = i.id_ecf_movimentacao
	LEFT JOIN produto p ON p.id_produto = i.id_produto
	WHERE i.id_produto IS NOT NULL
	GROUP BY i.id_produto, i.tipo_tributacao, i.aliquota, c.data_movimento, c.id_ecf;

-- ======================================================================
-- Rows the code expects
-- ======================================================================

-- The one company row; versao_sistema is the executable's version (AssemblyVersion 1.0.0.1),
-- id_cliente_licenca 0 until a licence is activated.
INSERT INTO dados_empresa (versao_sistema, id_cliente_licenca) VALUES ('1.0.0.1', 0);

INSERT INTO configuracoes (versao_link_caixa) VALUES (0);

-- The settings tables the code reads and updates as a single row (UPDATE without WHERE).
INSERT INTO app_config DEFAULT VALUES;
INSERT INTO config_calendario DEFAULT VALUES;
INSERT INTO config_catalogo DEFAULT VALUES;
INSERT INTO config_cliente DEFAULT VALUES;
INSERT INTO config_compra DEFAULT VALUES;
INSERT INTO config_conecta_entregador DEFAULT VALUES;
INSERT INTO config_dominio DEFAULT VALUES;
INSERT INTO config_ecf DEFAULT VALUES;
INSERT INTO config_financeira DEFAULT VALUES;
INSERT INTO config_forma_pagamento DEFAULT VALUES;
INSERT INTO config_ifood DEFAULT VALUES;
INSERT INTO config_juros DEFAULT VALUES;
INSERT INTO config_lojas_online DEFAULT VALUES;
INSERT INTO config_mensagem_promocional DEFAULT VALUES;
INSERT INTO config_negociacao DEFAULT VALUES;
INSERT INTO config_nota_entrada DEFAULT VALUES;
INSERT INTO config_os DEFAULT VALUES;
INSERT INTO config_produto DEFAULT VALUES;
INSERT INTO config_rel_venda DEFAULT VALUES;
INSERT INTO config_tributone DEFAULT VALUES;
INSERT INTO dados_empresa_contabilista DEFAULT VALUES;
INSERT INTO financeiro_config DEFAULT VALUES;
INSERT INTO notify_status DEFAULT VALUES;
INSERT INTO sync_control_garnorio DEFAULT VALUES;

-- Rows the code only updates and reads back (never inserts).
-- Reference rows the code only UPDATEs and reads back (never INSERTs): one per receipt type of
-- EnumConfigNegociacaoComprovante (stored by name), one per section of EnumTipoResumoConfigRelResumoCaixa (stored as int),
-- and the single conditional-discount settings row.
INSERT INTO config_negociacao_comprovantes (comprovante, habilitar_comprovante, habilitar_segunda_via, pedir_confirmacao_imprimir_carne_apos,
	exibir_no_paf, comprovante_obrigatorio_no_paf, confissao_divida_nao_fiscal_primeira_via_carne, confissao_divida_nao_fiscal_segunda_via_carne,
	layout_danfe_nfce, mostrar_ponto_impressao_segunda_via, mostrar_ponto_impressao, layout_impressao)
SELECT c, true, false, false, false, false, false, false, CASE WHEN c = 'DanfeNFCe' THEN 1 ELSE 0 END, false, false, 0
FROM unnest(ARRAY['Venda', 'Recebimento', 'Pagamento', 'Devolucao', 'Carne', 'ValeCredito', 'Sangria', 'Suprimento', 'Fechamento',
	'Cancelamento', 'VendaResumida', 'PedidoCondicional', 'PedidoCondicionalRetorno', 'TicketComItens', 'DanfeNFCe', 'AtendimentoPedido',
	'AtendimentoTicket', 'AtendimentoEntrega', 'AtendimentoConferencia', 'CFe', 'Pix', 'TransacaoPOS']) AS c
ON CONFLICT (comprovante) DO NOTHING;

INSERT INTO config_rel_resumo_caixa_resumo (tipo, habilitado)
SELECT t, true FROM generate_series(0, 9) AS t
WHERE NOT EXISTS (SELECT 1 FROM config_rel_resumo_caixa_resumo);

INSERT INTO config_desconto_condicional (id_config_condicao_pagamento, dinheiro, cheque_a_vista, cartao, pix)
VALUES (1, false, false, false, false)
ON CONFLICT DO NOTHING;

-- SEFAZ service addresses (fisc_config_web_service, read by GarriLor ClsConfigWebService.Get
-- per state, environment 1 = produção / 2 = homologação, nfe_nfce true = NF-e, contingency).
-- The code names one state address only: the MG registration query (CadConsultaCadastro4,
-- version 4.00, production) in GarriLor Properties/Settings. The other state addresses are not
-- named anywhere in the code and are left out; the national event addresses and the MDF-e
-- addresses are fixed in the code and need no rows.

INSERT INTO fisc_config_web_service (sigla_estado, ambiente, transmissao_sincrona, nfe_nfce)
	VALUES ('MG', 1, true, true);

INSERT INTO fisc_config_web_service_endereco (id_fisc_config_web_service, servico, versao, url, contingencia)
	VALUES (currval('fisc_config_web_service_id_fisc_config_web_service_seq'), 'NfeConsultaCadastro', '4.00',
		'https://nfe.fazenda.mg.gov.br/nfe2/services/CadConsultaCadastro4', false);

INSERT INTO config_fiscal (tipo_config) SELECT t FROM generate_series(1, 5) AS t
	WHERE NOT EXISTS (SELECT 1 FROM config_fiscal WHERE tipo_config = t);
