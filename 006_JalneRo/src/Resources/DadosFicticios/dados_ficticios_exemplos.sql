-- The demo rows of dados_ficticios.backup (see dados_ficticios.sh), on the database at the program's version.

-- The demo login: the user PrepararDadosFicticios saves in usuario_login_salvo ('sistema', with the password value it writes).
INSERT INTO usuario (login_usuario, senha, perfil, nome, permitir_venda_direta, acesso_os, alterar_preco_venda, alterar_qtd_estoque,
	permitir_recontagem_fechamento_caixa, permitir_venda_estoque_negativo, alterar_ncm, acesso_opcoes_caixa_negociacao,
	altera_juro_multa_desc_receb_pag, permitir_cancelamentos, permitir_cancelar_venda, permitir_excluir_venda,
	permitir_excluir_pagamento_atendimento, permitir_finalizar_atendimento, permitir_transferencia_itens_atendimento,
	permitir_excluir_entrega_efetiva)
VALUES ('sistema', 'SENHA_PLACEHOLDER', 'Administrador', 'Sistema', true, true, true, true, true, true, true, true, true, true, true, true,
	true, true, true, true);

-- The demo company (its CNPJ is set by ClsLicenca.RegistraLicencaDadosFicticios); a new database has no purchases of the
-- old version to import (ClsEntradaFull.ImportarComprasVersaoAnterior).
UPDATE dados_empresa SET razao_social = 'Empresa Demonstração Ltda', nome = 'Empresa Demonstração Ltda', nome_fantasia = 'Loja Demonstração',
	logradouro = 'Avenida Afonso Pena', numero = '1000', bairro = 'Centro', cep = '30130000', fone = '3132220000',
	email = 'contato@demonstracao.com.br', id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = 3106200),
	data_hota_sinc_compra_entrada = now();
