-- Local replacement of the SPED reference tables download: the table "Versão do Leiaute do SPED Fiscal"
-- (EnumSpedTipoTabela 1) pointed at SPEDFISCAL_VersaoLeiaute.txt beside this script, the PIS/COFINS tables
-- "Versão do Leiaute do SPED PIS/COFINS" (2, which the SPED Contribuições file's 0000 register reads),
-- "Código de Base de Cálculo do Crédito" (3) and "CFOP - Operações Geradoras de Crédito" (4, whose fifth column is a
-- code of table 3; an entry note's validation reads it), the SPED Fiscal's "CFOP" (5, the CFOP settings' search), in the same text layout as the published tables
-- ("versão=N", then code|description|start ddMMyyyy|end|). The company data screen's "Atualizar tabelas SPED" downloads
-- each by its link and imports it.
-- psql -h localhost -U postgres -d vendasoft -v pasta="$PWD/stubs/SpedTabelas" -f stubs/SpedTabelas/sped_tabela.sql
DELETE FROM sped_tabela_registro WHERE id_sped_tabela IN (SELECT id_sped_tabela FROM sped_tabela WHERE tabela IN (1, 2, 3, 4, 5));
DELETE FROM sped_tabela WHERE tabela IN (1, 2, 3, 4, 5);
INSERT INTO sped_tabela (uf, id_pacote, id_tabela, tabela, versao_arquivo, link_arquivo)
VALUES ('UF', 'SPEDFISCAL_', 'VersaoLeiaute', 1, '0', 'file://' || :'pasta' || '/SPEDFISCAL_VersaoLeiaute.txt'),
	('UF', 'SPEDFISCAL_', 'CFOP', 5, '0', 'file://' || :'pasta' || '/SPEDFISCAL_CFOP.txt');
INSERT INTO sped_tabela (uf, id_pacote, id_tabela, tabela, versao_arquivo, link_arquivo)
VALUES ('UF', 'SPEDPISCOFINS_', 'VersaoLeiaute', 2, '0', 'file://' || :'pasta' || '/SPEDPISCOFINS_VersaoLeiaute.txt'),
	('UF', 'SPEDPISCOFINS_', 'CodigoBaseCalculoCredito', 3, '0', 'file://' || :'pasta' || '/SPEDPISCOFINS_CodigoBaseCalculoCredito.txt'),
	('UF', 'SPEDPISCOFINS_', 'CfopGeradorasCredito', 4, '0', 'file://' || :'pasta' || '/SPEDPISCOFINS_CfopGeradorasCredito.txt');
