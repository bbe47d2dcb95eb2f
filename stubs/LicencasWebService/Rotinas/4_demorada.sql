-- Titulo: Reprocessar o histórico (demorada)
-- Descricao: Rotina longa (cerca de dois minutos); pode ser cancelada durante a execução.
-- VersaoMinimaSistemaLink: 0
-- DataCriacao: 2024-05-20
SELECT pg_sleep(120);
