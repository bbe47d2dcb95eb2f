using DevExpress.Utils.Extensions;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Representa um canal de venda do módulo de lojas online do JalneRo
    /// </summary>
    public class ClsLojasOnlineCanalVenda : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Identificador do canal de venda
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// Nome do canal de venda
        /// </summary>
        public String Nome { get; set; }

        /// <summary>
        /// Produtos associadas ao canal de venda
        /// </summary>
        public List<ClsLojasOnlineProdutoVinculo> Produtos { get; set; } = new List<ClsLojasOnlineProdutoVinculo>();

        /// <summary>
        /// Construtor vazio.
        /// </summary>
        public ClsLojasOnlineCanalVenda()
        {
        }

        /// <summary>
        /// Cria a instância da model com os dados informados.
        /// </summary>
        /// <param name="id">Este campo identifica cada registro de forma única.</param>
        /// <param name="nome">Nome do canal de venda.</param>
        /// <param name="produtos">Produtos associados ao canal de venda.</param>
        public ClsLojasOnlineCanalVenda(Int64 id, String nome, List<ClsLojasOnlineProdutoVinculo> produtos) : this()
        {
            Id = id;
            Nome = nome;
            Produtos = produtos ?? new List<ClsLojasOnlineProdutoVinculo>();
        }

        /// <summary>
        /// Insere os dados da instância da model ou atualiza os dados caso o registro já exista.
        /// </summary>
        public void Upsert(NpgsqlConnection connection = null)
        {
            // Saves the channel and replaces its whole product link set in one transaction, so on
            // any failure the rollback leaves the old links in place.
            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                var command = new NpgsqlCommand(@"
                    INSERT INTO lojas_online_canal_venda(
                        id_lojas_online_canal_venda,
                        nome
                    ) VALUES (
                        @id_lojas_online_canal_venda, 
                        @nome
                    ) ON CONFLICT (
                        id_lojas_online_canal_venda
                    ) DO UPDATE SET 
                        nome = EXCLUDED.nome
                    RETURNING id_lojas_online_canal_venda;
                ", connection);
                // The id is always sent. On conflict only the name is overwritten, and RETURNING
                // writes the stored id back into this instance.
                command.Parameters.AddWithNullableValue("@id_lojas_online_canal_venda", Id);
                command.Parameters.AddWithNullableValue("@nome", Nome);
                this.Id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);

                // Delete os produtos vinculados
                command = new NpgsqlCommand(@"
                    DELETE FROM lojas_online_produto_canal_venda WHERE id_lojas_online_canal_venda = @id_lojas_online_canal_venda;
                ", connection);
                // Every existing link is deleted first, so the links afterwards match Produtos
                // exactly, and an empty list leaves the channel with no products.
                command.Parameters.AddWithValue("@id_lojas_online_canal_venda", Id);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);

                // Insere os novos produtos
                foreach (ClsLojasOnlineProdutoVinculo produto in Produtos)
                {
                    // Each product is saved before its link is written, so produto.Id holds the
                    // stored id when the link row is inserted.
                    produto.Upsert(connection);
                    command = new NpgsqlCommand(@"
                        INSERT INTO lojas_online_produto_canal_venda(
                            id_lojas_online_produto,
                            id_lojas_online_canal_venda
                        ) VALUES (
                            @id_lojas_online_produto,
                            @id_lojas_online_canal_venda
                        );
                    ", connection);

                    command.Parameters.AddWithValue("@id_lojas_online_produto", produto.Id);
                    command.Parameters.AddWithValue("@id_lojas_online_canal_venda", this.Id);
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                }
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch (Exception)
            {
                // Rolls back and rethrows the original exception, so the caller still sees the
                // failure.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Retorna uma lista com todas as views instanciadas.
        /// </summary>
        /// <param name="nome">Filtra pelo campo nome.</param>
        /// <param name="apenasComProdutos">Filtra apenas os registros que possuem produtos.</param>
        /// <param name="id">Filtra pelo identificador do canal de venda.</param>
        public static List<ClsLojasOnlineCanalVenda> GetAll(NpgsqlConnection connection = null, string nome = null,
            bool apenasComProdutos = false, Int64? id = null)
        {
            // Each channel appears once per linked product in the join, so rows are grouped by
            // channel id, and a channel with no products still comes back with an empty list.
            var canaisVenda = new Dictionary<long, ClsLojasOnlineCanalVenda>();
            var wheres = new List<string>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            #region Filtros

            if (nome.NotIsNullOrWhiteSpace())
            {
                wheres.Add("lojas_online_canal_venda.nome ILIKE @nome");
                // Matches anywhere in the name, ignoring case: "pizza" finds "Pizzaria Centro".
                parameters.Add("@nome", "%" + nome + "%");
            }
            if (apenasComProdutos)
                wheres.Add("lojas_online_produto.id_lojas_online_produto IS DISTINCT FROM NULL");
            if (id.HasValue)
            {
                wheres.Add("lojas_online_canal_venda.id_lojas_online_canal_venda = @id_lojas_online_canal_venda");
                parameters.Add("@id_lojas_online_canal_venda", id.Value);
            }
            #endregion

            var command = new NpgsqlCommand($@"
                SELECT 
                    lojas_online_canal_venda.id_lojas_online_canal_venda,
                    lojas_online_canal_venda.nome,

                    -- Produto
                    lojas_online_produto.id_lojas_online_produto AS id_lojas_online_produto,
                    lojas_online_produto.id_produto AS id_produto_lojas_online_produto,
                    produto.descricao AS descricao_produto,
                    lojas_online_produto.tipo_anuncio AS tipo_anuncio_lojas_online_produto,
                    lojas_online_produto.announcement_id AS announcement_id_lojas_online_produto,
                    lojas_online_produto.data_hora_sincronizado AS data_hora_sincronizado_lojas_online_produto,
                    lojas_online_produto.data_hora_deletado AS data_hora_deletado_lojas_online_produto
                FROM 
                    lojas_online_canal_venda
                    LEFT JOIN lojas_online_produto_canal_venda USING (id_lojas_online_canal_venda)
                    LEFT JOIN lojas_online_produto USING (id_lojas_online_produto)
                    LEFT JOIN produto USING (id_produto)

                {(wheres.Count > 0 ? "WHERE " + String.Join(" AND ", wheres) : "")}

                ORDER BY 
                    lojas_online_canal_venda.nome;
            ", connection);

            // Adiciona os parametros
            foreach (var item in parameters)
                command.Parameters.AddWithValue(item.Key, item.Value);

            // The same reader values build the channel only on the first row for its id; later
            // rows only add products.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                var idCanalVenda = dr.Get<long>("id_lojas_online_canal_venda");
                if (!canaisVenda.TryGetValue(idCanalVenda, out var canalVenda))
                    canaisVenda.Add(idCanalVenda, canalVenda = new ClsLojasOnlineCanalVenda(idCanalVenda, dr.Get<string>("nome"), null));

                // A NULL product id means the row is an unlinked channel, not a product.
                if (!dr.IsNull("id_lojas_online_produto"))
                {
                    canalVenda.Produtos.Add(new ClsLojasOnlineProdutoVinculo(
                          dr.Get<long>("id_lojas_online_produto"),
                          dr.Get<long>("id_produto_lojas_online_produto"),
                          dr.Get<string>("descricao_produto"),
                          dr.Get<string>("announcement_id_lojas_online_produto"),
                          dr.IsNull("tipo_anuncio_lojas_online_produto") ? null :
                            (EnumLojasOnlineTipoAnuncio?)Enum.Parse(typeof(EnumLojasOnlineTipoAnuncio), dr.Get<string>("tipo_anuncio_lojas_online_produto")),
                          dr.Get<DateTime?>("data_hora_sincronizado_lojas_online_produto"),
                          dr.Get<DateTime?>("data_hora_deletado_lojas_online_produto")
                      ));
                }
            }, false);

            // Channels come back in the order in which each was first read, which follows the
            // query's ORDER BY on name.
            var canaisVendaLista = canaisVenda.Values.ToList();
            return canaisVendaLista;
        }

        /// <summary>
        /// Retorna o canal de venda com o identificador informado.
        /// </summary>
        /// <param name="id">Identificador do canal de venda.</param>
        public static ClsLojasOnlineCanalVenda GetById(long id, NpgsqlConnection connection = null)
        {
            // Returns null when no channel has that id.
            return GetAll(connection, null, false, id).FirstOrDefault();
        }

        /// <summary>
        /// Retorna uma cópia desta instância.
        /// </summary>
        /// <returns>Retorna esta mesma instãncia, porém copiada.</returns>
        public ClsLojasOnlineCanalVenda Clone()
        {
            // Each product is cloned too, so changes to the copy's list or its items do not reach
            // this instance.
            return new ClsLojasOnlineCanalVenda(
                this.Id,
                this.Nome,
                this.Produtos?.Select(p => p.Clone()).ToList()
            );
        }

        /// <summary>
        /// Retorna o Id da instância da classe.
        /// </summary>
        long IFrmModeloBuscaItem.GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// Retorna uma cópia desta instância.
        /// </summary>
        /// <returns>Retorna esta mesma instãncia, porém copiada.</returns>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
    }
}
