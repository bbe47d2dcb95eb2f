-- Local replacement of the SPED reference tables download: the table "Versão do Leiaute do SPED Fiscal"
-- (EnumSpedTipoTabela 1) pointed at SPEDFISCAL_VersaoLeiaute.txt beside this script, the same text layout as the
-- published tables ("versão=N", then code|description|start ddMMyyyy|end|). The company data screen's
-- "Atualizar tabelas SPED" downloads it by its link and imports it.
-- psql -h localhost -U postgres -d vendasoft -v pasta="$PWD/stubs/SpedTabelas" -f stubs/SpedTabelas/sped_tabela.sql
DELETE FROM sped_tabela_registro WHERE id_sped_tabela IN (SELECT id_sped_tabela FROM sped_tabela WHERE tabela = 1);
DELETE FROM sped_tabela WHERE tabela = 1;
INSERT INTO sped_tabela (uf, id_pacote, id_tabela, tabela, versao_arquivo, link_arquivo)
VALUES ('SPED', 'FISCAL', 'VersaoLeiaute', 1, '0', 'file://' || :'pasta' || '/SPEDFISCAL_VersaoLeiaute.txt');
