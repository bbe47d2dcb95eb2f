/*
 * Reads and writes Catálogo order summaries in pedido_resumo_catalogo, and builds the ClsDominio
 * used to reach the catalogue. Save inserts a summary and ignores one whose id_pedido already
 * exists, and AtualizarStatus overwrites its status text. GetPedidosAbertos lists ABERTO summaries
 * not yet linked to a delivery service, and GetByIdPedido loads one. Every command runs through
 * the shared ClsBDPostgreSQL instance, on the caller's connection or a new network connection.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cloud.Config;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using Npgsql;
using FenvoVex.Extensions;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories
{
    public class ClsCatalogoRepository
    {
        public void Save(ClsPedidoResumoContract pedidoResumo, NpgsqlConnection connection)
        {
            // ON CONFLICT DO NOTHING keeps the first row for an id_pedido, so saving the same
            // order again changes nothing and raises no error.
            var cmd = new NpgsqlCommand(@"
                INSERT INTO pedido_resumo_catalogo (
                    id_pedido, 
                    codigo_pedido, 
                    pedido
                ) VALUES (
                    @id_pedido, 
                    @codigo_pedido, 
                    @pedido
                ) ON CONFLICT (id_pedido) DO NOTHING;", connection);
            cmd.Parameters.AddWithValue("@id_pedido", pedidoResumo.Id);
            cmd.Parameters.AddWithValue("@codigo_pedido", pedidoResumo.Codigo);
            cmd.Parameters.AddWithValue("@pedido", pedidoResumo.Pedido);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void AtualizarStatus(long idPedido, EnumStatusPedido status, NpgsqlConnection connection)
        {
            var cmd = new NpgsqlCommand(@"
                UPDATE pedido_resumo_catalogo 
                SET status = @status 
                WHERE id_pedido = @id_pedido", connection);
            cmd.Parameters.AddWithValue("@id_pedido", idPedido);
            // The status is stored as the enum name, the same text that GetPedidosAbertos compares
            // against.
            cmd.Parameters.AddWithValue("@status", status.ToString());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// When no connection is passed, a new network connection is created for the query.
        /// </summary>
        public List<ClsCatalogoPedidoSimple> GetPedidosAbertos(NpgsqlConnection connection = null)
        {
            var pedidos = new List<ClsCatalogoPedidoSimple>();

            var sql = new NpgsqlCommand(@"
                SELECT 
                    id_pedido, 
                    codigo_pedido, 
                    pedido
                FROM 
                    pedido_resumo_catalogo
                WHERE 
                    status = @status AND
                    id_pedido NOT IN (
                        SELECT 
                            id_pedido_catalogo 
                        FROM 
                            atendimento_delivery
                        WHERE 
                            id_pedido_catalogo IS NOT NULL
                    );", 
                connection ?? ClsBDPostgreSQL.GetNewConnectionEmRede(false)
            );
            sql.Parameters.AddWithValue("@status", EnumStatusPedido.ABERTO.ToString());
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, dr => {
                pedidos.Add(new ClsCatalogoPedidoSimple(new ClsPedidoResumoContract
                {
                    Id = dr.Get<long>("id_pedido"),
                    Codigo = dr.Get<string>("codigo_pedido"),
                    Pedido = dr.Get<string>("pedido")
                }));
            }, sql.Connection.State != System.Data.ConnectionState.Open);

            return pedidos;
        }

        public ClsDominio GetDominio()
        {
            var configCatalogo = ClsConfigCatalogo.GetInstancia();
            var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            var idCliente = JalneRo.Administrativo.Licenca.ClsLicenca.GetIdCliente().ToString();
            // The domain combines the configured subdomain, the cloud API host, the company's
            // unformatted CPF/CNPJ and the licence client id.
            return new ClsDominio(configCatalogo.Subdominio, ClsCloudConfig.GetInstancia().ApiHost, dadosEmpresa.CPFCNPJSemFormatacao, idCliente);
        }

        /// <summary>
        /// Returns null when no row matches. Because id_pedido is the conflict target of Save's
        /// insert, there is at most one row.
        /// </summary>
        public ClsCatalogoPedidoSimple GetByIdPedido(long idPedido)
        {
            ClsCatalogoPedidoSimple pedido = null;

            var sql = new NpgsqlCommand(@"
                SELECT 
	                id_pedido, 
	                codigo_pedido, 
	                pedido
                FROM 
	                pedido_resumo_catalogo
                WHERE 
                    id_pedido = @id_pedido;",
                ClsBDPostgreSQL.GetNewConnectionEmRede(false)
            );
            sql.Parameters.AddWithValue("@id_pedido", idPedido);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(sql, dr => {

                pedido = new ClsCatalogoPedidoSimple(new ClsPedidoResumoContract
                {
                    Id = dr.Get<long>("id_pedido"),
                    Codigo = dr.Get<string>("codigo_pedido"),
                    Pedido = dr.Get<string>("pedido")
                });

            }, pAbrirFecharConexao: true);
            return pedido;
        }
    }
}
