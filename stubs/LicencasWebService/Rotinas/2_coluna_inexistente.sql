-- Titulo: Corrigir descrições de produtos
-- Descricao: Apaga os espaços no fim das descrições dos produtos (escrita para uma coluna de outra versão).
-- VersaoMinimaSistemaLink: 0
-- DataCriacao: 2024-03-05
UPDATE produto SET descricao_completa_antiga = trim(descricao_completa_antiga);
