-- Titulo: Atualizar as estatísticas das tabelas de produtos
-- Descricao: Recalcula as estatísticas do planejador de consultas das tabelas de produtos e clientes.
-- VersaoMinimaSistemaLink: 0
-- DataCriacao: 2024-03-01
ANALYZE produto;
ANALYZE cliente;
