/*
 * Pushes the local product catalogue to Tray in stages: wait for pending cloud photo uploads, get
 * an access token, then sync brands, categories and products, in that order. Between stages it
 * calls the ClsAndamentoThread cancellation check and reports progress through the status
 * callback. On success it stores the last product movement id as the sync marker.
 * LimparCadastrosStart reverses the process: it clears Tray products, categories and brands, wipes
 * the local Tray ids, and resets the marker.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Cloud.Config;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Sync;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray
{
    public class ClsTraySyncronizationWorker : IDisposable
    {
        public void Start(EventMetodoThreadStatusChanged pStatusChanged)
        {
            // The marker is read before any stage runs, so movements recorded while the sync is
            // under way stay above the stored id.
            var lastProdMovimentacao = new ClsProductRepository().GetLastProdutoMovimentacao();

            pStatusChanged("Aguardando sincronização com o Cloud...");
            // Product photos are expected to reach the cloud before the Tray stages start; this
            // blocks until they have.
            this.AguardarEnvioDeFotosPendentes(); 

            pStatusChanged("Tray - Obtendo Access Token...");
            using (var authSync = new ClsAuthSync())
            {
                authSync.Sync();
            }
            // Each stage disposes its sync object before the next starts, and the token is fetched
            // before any stage that calls Tray.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged("Tray - Sincronizando Marcas...");
            using (var brandSync = new ClsBrandSync())
            {
                brandSync.Sync();
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged("Tray - Sincronizando Categorias...");
            using (var categorySync = new ClsCategorySync())
            {
                categorySync.Sync();
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged("Tray - Sincronizando Produtos...");
            using (var productSync = new ClsProductSync())
            {
                productSync.Sync();
            }

            // Written only after all four stages finish; if any stage throws, the previous marker
            // is kept.
            ClsConfigKeyValue.SetValue("id_produto_movimentacao_sincronizacao_tray", lastProdMovimentacao.Value); // marcar como ultimo id sincronizado
        }

        private void AguardarEnvioDeFotosPendentes()
        {
            // When the cloud link is off, hasPhotos starts false and the loop is skipped entirely.
            var cloud = ClsCloudConfig.GetInstancia().GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);
            var hasPhotos = cloud;
            while (hasPhotos)
            {
                // The query checks whether sync.sync_foto still has any row. The loop polls
                // without pause until the table is empty or the cancellation check stops it.
                hasPhotos = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new Npgsql.NpgsqlCommand("SELECT EXISTS (SELECT FROM sync.sync_foto LIMIT 1) AS foto_pendente;"));
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        public void LimparCadastrosStart(EventMetodoThreadStatusChanged pStatusChanged)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            pStatusChanged("Tray - Obtendo access token...");
            using (var authSync = new ClsAuthSync())
            {
                authSync.Sync();
            }

            // Products are cleared first, then categories, then brands: the reverse of the order
            // Start creates them in.
            pStatusChanged("Tray - Limpando cadastro de produtos...");
            using (var productSync = new ClsProductSync())
            {
                productSync.LimparCadastro();
            }

            pStatusChanged("Tray - Limpando cadastro de categorias...");
            using (var categorySync = new ClsCategorySync())
            {
                categorySync.LimparCadastro();
            }

            pStatusChanged("Tray - Limpando cadastro de marcas...");
            using (var brandSync = new ClsBrandSync())
            {
                brandSync.LimparCadastro();
            }

            // Drops every stored Tray id and photo sync flag, so the next Start treats every
            // product, category and brand as new. The "is distinct from null" and "WHERE
            // sinc_tray" filters limit the updates to rows that still hold a value.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new Npgsql.NpgsqlCommand(@"
                    UPDATE produto SET id_produto_tray = null WHERE id_produto_tray is distinct from null;
                    UPDATE produto SET id_variant_tray = null WHERE id_variant_tray is distinct from null;
                    UPDATE prod_descricao SET id_produto_tray = null WHERE id_produto_tray is distinct from null;
                    UPDATE produto_foto SET sinc_tray = false WHERE sinc_tray;
                    UPDATE prod_grupo SET id_categoria_tray = null WHERE id_categoria_tray is distinct from null;
                    UPDATE prod_subgrupo SET id_categoria_tray = null WHERE id_categoria_tray is distinct from null;
                    UPDATE marca SET id_tray = null WHERE id_tray is distinct from null;
                    "));

            // A null marker makes the next sync start with no record of earlier movements.
            ClsConfigKeyValue.SetValue("id_produto_movimentacao_sincronizacao_tray", null); // marcar como ultimo id sincronizado
        }

        /// <summary>
        /// The worker holds no fields; each sync object is disposed inside its own using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
