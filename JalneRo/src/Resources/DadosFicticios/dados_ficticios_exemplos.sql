-- The demo rows of dados_ficticios.backup (see dados_ficticios.sh), on the database at the program's version.

-- The demo login: the user PrepararDadosFicticios saves in usuario_login_salvo ('sistema', with the password value it writes).
INSERT INTO usuario (login_usuario, senha, perfil, nome, permitir_venda_direta, acesso_os, alterar_preco_venda, alterar_qtd_estoque,
	permitir_recontagem_fechamento_caixa, permitir_venda_estoque_negativo, alterar_ncm, acesso_opcoes_caixa_negociacao,
	altera_juro_multa_desc_receb_pag, permitir_cancelamentos, permitir_cancelar_venda, permitir_excluir_venda,
	permitir_excluir_pagamento_atendimento, permitir_finalizar_atendimento, permitir_transferencia_itens_atendimento,
	permitir_excluir_entrega_efetiva)
VALUES ('sistema', 'SENHA_PLACEHOLDER', 'Administrador', 'Sistema', true, true, true, true, true, true, true, true, true, true, true, true,
	true, true, true, true);

-- The demo company (its CNPJ is set by ClsLicenca.RegistraLicencaDadosFicticios), with the bar/restaurant and service order
-- environments on (EnumAmbientesCustomizaveis) for the attendant's and technician's screens; a new database has no
-- purchases of the old version to import (ClsEntradaFull.ImportarComprasVersaoAnterior).
UPDATE dados_empresa SET razao_social = 'Empresa Demonstração Ltda', nome = 'Empresa Demonstração Ltda', nome_fantasia = 'Loja Demonstração',
	logradouro = 'Avenida Afonso Pena', numero = '1000', bairro = 'Centro', cep = '30130000', fone = '3132220000',
	email = 'contato@demonstracao.com.br', id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200),
	data_hota_sinc_compra_entrada = now(), adm_cadastros_loja = true, ambientes_customizaveis_habilitados = '{1,2}';

-- Products to sell right away (price, unit, group, supplier, barcode, stock in the default sector), and a customer: the
-- rows ClsProdutoFull.Save and ClsClienteFull.Save write; their PAF hash as ClsTabelasHash computes it.
INSERT INTO prod_unidade (descricao, descricao_completa, numero_casas_decimais) VALUES ('UN', 'Unidade', 0);
INSERT INTO prod_grupo (descricao) VALUES ('Mercearia');
INSERT INTO prod_subgrupo (descricao, id_prod_grupo, prod_subgrupo_codigo) VALUES ('Geral', (SELECT id_prod_grupo FROM prod_grupo WHERE descricao = 'Mercearia'), 1);
INSERT INTO fornecedor (razao_social, nome_fantasia, fornecedor_codigo, id_cidade, fone, tipo_contribuinte)
VALUES ('Distribuidora Demonstração Ltda', 'Distribuidora Demonstração', 1, (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200), '{"(31) 3333-4444"}', 9);

INSERT INTO produto (produto_codigo, descricao, descricao_resumida, preco_custo, preco_venda, qtd_estoque, qtd_estoque_minimo, id_prod_unidade,
	id_prod_subgrupo, id_fornecedor, ad_rem_icms_ret, comissao, origem_mercadoria, outros_custos, perc_desconto, percentual_glgni, percentual_glgnn,
	percentual_glp, peso, producao_propria, produto_fisico_virtual, qtd_flash, tipo, tipo_produto_composicao, valor_partida_glp, vendido_atendimento,
	montar_produto_composto_fazer_venda)
SELECT v.codigo, v.descricao, '', v.custo, v.preco, v.estoque, 0, (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = 'UN'),
	(SELECT id_prod_subgrupo FROM prod_subgrupo WHERE descricao = 'Geral'), (SELECT id_fornecedor FROM fornecedor WHERE fornecedor_codigo = 1),
	0, 0, 0, 0, 0, 0, 0, 0, 0, false, false, 0, 0, 1, 0, true, false
FROM (VALUES ('1', 'Arroz tipo 1 5 kg', 18.50, 24.90, 50), ('2', 'Feijão carioca 1 kg', 5.90, 8.49, 80), ('3', 'Café torrado e moído 500 g', 11.20, 15.90, 40))
	AS v(codigo, descricao, custo, preco, estoque);
INSERT INTO prod_cod_barras (codigo_barra, id_produto)
SELECT v.codigo_barra, p.id_produto FROM (VALUES ('1', '7891000000014'), ('2', '7891000000021'), ('3', '7891000000038')) AS v(codigo, codigo_barra)
	JOIN produto p ON p.produto_codigo = v.codigo;
INSERT INTO log_produto_qtd_estoque (data_hora, id_produto, qtd_estoque_antigo, qtd_estoque_novo) SELECT now(), id_produto, 0, qtd_estoque FROM produto;
-- their stock held in the default deposit sector, as ClsProdutoFull.QtdEstoque puts it there (the product's row alone left the sectors at 0)
UPDATE produto_setor_estoque pse SET qtd_estoque = p.qtd_estoque FROM produto p, config_produto c
WHERE p.id_produto = pse.id_produto AND pse.id_setor_estoque = c.id_setor_estoque_padrao_deposito;

INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, cpf, id_cidade, logradouro, numero, bairro, cep, fone, limite_credito, tipo_contribuinte)
VALUES ('00000001', 'Cliente Demonstração', true, '52998224725', (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200), 'Rua da Bahia', '500',
	'Centro', '30160010', '{"(31) 99999-8888"}', 500, 9);

UPDATE produto SET hash = md5(avals(hstore(produto.*) - 'hash'::text)::text);
UPDATE cliente SET hash = md5(avals(hstore(cliente.*) - 'hash'::text)::text);

-- The service orders' statuses and service type, set in their settings (FrmConfigOS): the technician's screen (FrmOS)
-- opens only once they are (ClsConfigOS.ConfiguracaoValida).
INSERT INTO os_situacao (situacao, aprovada) VALUES ('Aberta', false), ('Aprovada', true), ('Encerrada', true);
INSERT INTO os_tipo_atendimento (tipo_atendimento) VALUES ('Balcão');
UPDATE config_os SET id_os_situacao_padrao = (SELECT id_os_situacao FROM os_situacao WHERE situacao = 'Aberta'),
	id_os_situacao_aprovada = (SELECT id_os_situacao FROM os_situacao WHERE situacao = 'Aprovada'),
	id_os_situacao_encerrada = (SELECT id_os_situacao FROM os_situacao WHERE situacao = 'Encerrada'),
	id_os_tipo_atendimento_padrao = (SELECT id_os_tipo_atendimento FROM os_tipo_atendimento);
-- A chart of accounts and the automatic accounts (Administrativo > Contas automáticas, ClsFinanceiroAdm.Save) the
-- cashier's opening, sales and closing post to (ClsCaixaTotal refuses the till without card, cash and cheque accounts); the floating ones
-- (flutuante) are the term receivables and payables, whose payments need a customer and a due date, and the gift vouchers
-- still to be used (the automatic accounts' rules: voucher BP negative floating, its issue DRE negative).
INSERT INTO pc_itens (pc_codigo, descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante) VALUES
 ('1', 'Ativo', NULL, false, true, false), ('1.1', 'Disponível', '1', false, true, false), ('1.2', 'Valores a receber', '1', false, true, false),
 ('1.1.01', 'Caixa', '1.1', false, true, false), ('1.1.02', 'Pix', '1.1', false, true, false), ('1.1.03', 'Cofre', '1.1', false, true, false),
 ('1.2.01', 'Cartões a receber', '1.2', false, true, false), ('1.2.02', 'Cheques a receber', '1.2', false, true, true),
 ('1.2.03', 'Cheques em custódia', '1.2', false, true, false), ('1.2.04', 'Boletos a receber', '1.2', false, true, true),
 ('1.2.05', 'Notas promissórias a receber', '1.2', false, true, true),
 ('2', 'Passivo', NULL, false, false, false), ('2.1', 'Obrigações', '2', false, false, false),
 ('2.1.01', 'Cheques a pagar', '2.1', false, false, true), ('2.1.02', 'Boletos a pagar', '2.1', false, false, true),
 ('2.1.03', 'Notas promissórias a pagar', '2.1', false, false, true), ('2.1.04', 'Vales-presente emitidos', '2.1', false, false, true),
 ('3', 'Receitas', NULL, true, true, false), ('3.1', 'Receitas operacionais', '3', true, true, false),
 ('3.1.01', 'Vendas', '3.1', true, true, false), ('3.1.02', 'Descontos recebidos', '3.1', true, true, false),
 ('3.1.03', 'Juros recebidos', '3.1', true, true, false), ('3.1.04', 'Multas recebidas', '3.1', true, true, false),
 ('3.1.05', 'Acréscimos recebidos', '3.1', true, true, false), ('3.1.06', 'Outras receitas', '3.1', true, true, false),
 ('4', 'Despesas', NULL, true, false, false), ('4.1', 'Despesas operacionais', '4', true, false, false),
 ('4.1.01', 'Compras', '4.1', true, false, false), ('4.1.02', 'Descontos concedidos', '4.1', true, false, false),
 ('4.1.03', 'Acréscimos concedidos', '4.1', true, false, false), ('4.1.04', 'Devoluções', '4.1', true, false, false),
 ('4.1.05', 'Custo das mercadorias vendidas', '4.1', true, false, false), ('4.1.06', 'Custo das mercadorias devolvidas', '4.1', true, false, false),
 ('4.1.07', 'Tarifas de boleto', '4.1', true, false, false), ('4.1.08', 'Resgate de pontos', '4.1', true, false, false),
 ('4.1.09', 'Emissão de vales-presente', '4.1', true, false, false);
UPDATE dados_empresa SET pc_item_dinheiro = '1.1.01', pc_item_pix = '1.1.02', pc_item_sangria = '1.1.03', pc_item_suprimento = '1.1.03',
 pc_item_cartao = '1.2.01', pc_item_cheque_receber = '1.2.02', pc_item_cheque = '1.2.03', pc_item_boleto = '1.2.04',
 pc_item_nota_promissoria_receber = '1.2.05', pc_item_vale_presente = '2.1.04', pc_item_cheque_pagar = '2.1.01', pc_item_boleto_pagar = '2.1.02',
 pc_item_nota_promissoria_pagar = '2.1.03', pc_item_emissao_vale_presente = '4.1.09', pc_item_venda_origem = '3.1.01',
 pc_item_venda_vale_presente = '3.1.01', pc_item_desconto_recebido = '3.1.02', pc_juro_recebido = '3.1.03', pc_multa_recebida = '3.1.04',
 pc_item_acrescimo_recebido = '3.1.05', pc_item_outros = '3.1.06', pc_item_compra_origem = '4.1.01', pc_item_desconto_concedido = '4.1.02',
 pc_item_acrescimo_concedido = '4.1.03', pc_item_devolucao = '4.1.04', pc_item_custo_mercadoria_vendida = '4.1.05',
 pc_item_custo_mercadoria_devolvida = '4.1.06', pc_item_liquidacao_boleto = '4.1.07', pc_item_resgate_pontos = '4.1.08';

-- The fiscal settings a shop confirms before its first NF-e (Administrativo > Fiscal): the operation natures it uses
-- ("Natureza da operação"; the NF-e framework reads 5929/6929 and 5949 by their code), the default taxes of each kind of
-- movement (FrmConfigFiscal: Simples Nacional CSOSN 102, PIS/COFINS of entry 98 and of exit 49,
-- IBS/CBS CST 000 class 000001) and the sale's CFOP in and out of the state, taxed and under tax substitution (its CFOP tab), which each NF-e item takes (ClsConfigFiscal.FindConfigCFOP).
INSERT INTO natureza_operacao (cfop, descricao, desconsiderar_valores_icms) VALUES
	(5102, 'Venda de mercadoria adquirida de terceiros', false), (6102, 'Venda de mercadoria adquirida de terceiros', false),
	(5929, 'Lançamento em operação já registrada em cupom fiscal', false), (6929, 'Lançamento em operação já registrada em cupom fiscal', false),
	(5949, 'Outra saída de mercadoria não especificada', false), (6949, 'Outra saída de mercadoria não especificada', false),
	(5405, 'Venda de mercadoria sujeita ao regime de substituição tributária, na condição de contribuinte substituído', false),
	(6404, 'Venda de mercadoria sujeita ao regime de substituição tributária, com o imposto retido anteriormente', false);
UPDATE config_fiscal SET sit_trib_icms_simples = '102', sit_trib_icms = '41', sit_trib_pis = CASE tipo_config WHEN 1 THEN '98' ELSE '49' END,
	sit_trib_cofins = CASE tipo_config WHEN 1 THEN '98' ELSE '49' END, cst_ibs_cbs = '000', cod_class_trib_ibs_cbs = '000001';
UPDATE config_fiscal SET hash = md5(avals(hstore(config_fiscal.*) - 'hash'::text)::text);
INSERT INTO config_cfop (id_natureza_operacao, tipo) SELECT id_natureza_operacao, 1 FROM natureza_operacao WHERE cfop IN (5102, 6102);
INSERT INTO config_cfop (id_natureza_operacao, tipo) SELECT id_natureza_operacao, 20 FROM natureza_operacao WHERE cfop IN (5929, 6929);
INSERT INTO config_cfop (id_natureza_operacao, tipo) SELECT id_natureza_operacao, 2 FROM natureza_operacao WHERE cfop IN (5405, 6404);
-- The company's state registration (Dados da empresa) and the products' NCM (Cadastros > Produto), which every NF-e carries.
UPDATE dados_empresa SET insc_est = '0623079040081';
-- The company's contact (Dados da empresa > Fiscal > Contato), whom the Sintegra file names in its type 11 record (ClsSintegra),
-- and its accountant (Dados da empresa > Contabilista), whom the SPED files name in their 0100 register (ClsSped).
UPDATE dados_empresa SET nome_contato = 'Maria Demonstração';
UPDATE dados_empresa_contabilista SET nome = 'Contador Demonstração', cpf = '52998224725', crc = 'MG012345O0', cep = '30130000',
	logradouro = 'Rua da Bahia', numero = '500', bairro = 'Centro', id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200),
	fone = '3132221111', email = 'contador@demonstracao.com.br';
UPDATE produto SET cod_ncm = v.ncm FROM (VALUES ('1', '10063021'), ('2', '07133319'), ('3', '09012100')) AS v(codigo, ncm) WHERE produto_codigo = v.codigo;
UPDATE produto SET hash = md5(avals(hstore(produto.*) - 'hash'::text)::text);
-- The complementary information of the company's ICMS situation (Administrativo > Fiscal > Outros > Informações
-- complementares), which the NF-e takes for each situation its items use (ClsNFeFull.CarregarObservacoesAutomaticas).
INSERT INTO fisc_informacao_complementar (informacao_complementar)
VALUES ('DOCUMENTO EMITIDO POR ME OU EPP OPTANTE PELO SIMPLES NACIONAL. NAO GERA DIREITO A CREDITO FISCAL DE IPI.');
INSERT INTO fisc_informacao_complementar_sit_trib (id_fisc_informacao_complementar, regime_tributario, sit_trib_icms_simples)
SELECT id_fisc_informacao_complementar, 0, '102' FROM fisc_informacao_complementar;
