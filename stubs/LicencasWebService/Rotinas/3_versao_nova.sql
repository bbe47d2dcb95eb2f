-- Titulo: Ajuste para a versão 1.0.0.900
-- Descricao: Só roda em sistemas a partir da versão 1.0.0.900.
-- VersaoMinimaSistemaLink: 900
-- DataCriacao: 2024-04-10
SELECT 1;
