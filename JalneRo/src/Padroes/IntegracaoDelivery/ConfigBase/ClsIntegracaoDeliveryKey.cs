/*
 * These are string keys for integration settings kept as key/value pairs. The iFood worker stores
 * the last product movement it synchronised under the iFood sync key.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.ConfigBase
{
    public class ClsIntegracaoDeliveryKey
    {
        #region Constantes
        /// <summary>
        /// The constant values are the stored setting names, so changing any of them stops it from
        /// matching values already saved under the old text.
        /// </summary>
        public const string ID_PRODUTO_TAXA_ENTREGA = "id_produto_taxa_entrega";
        public const string ID_PRODUTO_MOVIMENTACAO_SINCRONIZACAO_IMARKET = "id_produto_movimentacao_sincronizacao_imarket";
        public const string ID_PRODUTO_MOVIMENTACAO_SINCRONIZACAO_IFOOD = "id_produto_movimentacao_sincronizacao_ifood";
        public const string ID_APLICACAO_SINCONIZANDO = "id_aplicacao_sinconizando";
        public const string ID_PRODUTO_MOVIMENTACAO_SINCRONIZACAO_TRAY = "id_produto_movimentacao_sincronizacao_tray";
        public const string ID_PRODUTO_TAXA_DESPESAS = "id_produto_taxa_despesas";
        public const string ID_PRODUTO_TAXA_FORMA_PAGAMENTO = "id_produto_taxa_forma_pagamento";
        #endregion
    }
}
