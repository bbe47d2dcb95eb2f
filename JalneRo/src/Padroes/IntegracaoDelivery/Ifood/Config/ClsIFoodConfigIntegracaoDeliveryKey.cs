/*
 * Holds the names of the iFood settings kept in the key-value repository. GetAll returns them so
 * ClsIFoodConfig.LoadEndPoints can load each value into its EndPoints dictionary. The values must
 * be unique because that dictionary is filled with Add.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Config
{
    public static class ClsIFoodConfigIntegracaoDeliveryKey
    {
        /// <summary>
        /// GenerateNewToken reads this and resets it to "false" after a successful new login.
        /// </summary>
        public const string AUTENTICAR_NOVAMENTE = "ifood_autenticar_novamente";
        public const string MERCHANT_ID = "ifood_merchant_id";
        public const string CLIENT_ID = "ifood_client_id";
        public const string CLIENT_SECRET = "ifood_client_secret";
        public const string USER_CODE_DATA = "ifood_user_code_data";
        /// <summary>
        /// GetToken reads the saved token as JSON from this key.
        /// </summary>
        public const string TOKEN_DATA = "ifood_token_data";
        /// <summary>
        /// GetUserCode posts to the URL stored under this key.
        /// </summary>
        public const string URL_USER_CODE_POST = "ifood_url_user_code_post";
        /// <summary>
        /// GenerateNewToken and RefreshToken both post to this one URL.
        /// </summary>
        public const string URL_TOKEN_POST = "ifood_url_token_post";

        public const string URL_MERCHANT_GET = "ifood_url_merchant_get";
        /// <summary>
        /// ClsIFoodConfig replaces {merchantId} in this URL with each merchant's id to fetch its
        /// details.
        /// </summary>
        public const string URL_MERCHANT_ID_GET = "ifood_url_merchant_id_get";
        /// <summary>
        /// ClsIFoodConfig replaces {merchantId} in this URL with the merchant id returned by
        /// GetMerchantUuid.
        /// </summary>
        public const string URL_MERCHANT_STATUS_GET = "ifood_url_merchant_status_get";
        public const string URL_MERCHANT_STATUS_OPERACAO_GET = "ifood_url_merchant_status_operacao_get";
        public const string URL_MERCHANT_INTERRUPTIONS_GET = "ifood_url_merchant_interruptions_get";
        public const string URL_MERCHANT_INTERRUPTIONS_POST = "ifood_url_merchant_interruptions_post";
        public const string URL_MERCHANT_INTERRUPTIONS_DELETE = "ifood_url_merchant_interruptions_delete";

        /// <summary>
        /// The order, event and catalog URLs below are loaded by LoadEndPoints like the rest and
        /// looked up by key through GetEndPoint.
        /// </summary>
        public const string URL_EVENTS_POLLING_GET = "ifood_url_events_polling_get";
        public const string URL_ACKNOWLEDGMENT_EVENTOS_POST = "ifood_url_acknowledgment_eventos_post";
        public const string URL_DETALHE_ORDER_GET = "ifood_url_detalhe_order_get";
        public const string URL_ORDER_CONFIRM_BY_ID_POST = "ifood_url_order_confirm_by_id_post";
        public const string URL_ORDER_READY_TO_PICKUP_POST = "ifood_url_order_ready_to_pickup_post";
        public const string URL_ORDER_DISPATCH_POST = "ifood_url_order_dispatch_post";
        public const string URL_ORDER_REQUEST_CANCELLATION_POST = "ifood_url_order_request_cancellation_post";
        public const string URL_ORDER_ACCEPT_CANCELLATION_POST = "ifood_url_order_accept_cancellation_post";
        public const string URL_ORDER_DENY_CANCELLATION_POST = "ifood_url_order_deny_cancellation_post";
        public const string URL_ORDER_TRACKING_GET = "ifood_url_order_tracking_get";
        public const string URL_REQUEST_DRIVER = "ifood_url_request_driver";
        public const string URL_CATALOG_GET = "ifood_url_catalog_get";

        /// <summary>
        /// Category endpoints, loaded into EndPoints like the other URL keys.
        /// </summary>
        public const string URL_CATEGORIA_GET = "ifood_url_categoria_get";
        public const string URL_CATEGORIA_GET_BY_MERCHANTID = "ifood_url_categoria_get_by_merchantid";
        public const string URL_CATEGORIA_PATCH = "ifood_url_categoria_patch";
        public const string URL_CATEGORIA_POST = "ifood_url_categoria_post";
        public const string URL_CATEGORIA_DELETE = "ifood_url_categoria_delete";

        public const string URL_PRODUCTS_GET = "ifood_url_products_get";
        public const string URL_PRODUCTS_POST = "ifood_url_products_post";
        /// <summary>
        /// Lookups use the string value, which ends in _patch, so the setting must be stored in the
        /// repository under that name.
        /// </summary>
        public const string URL_PRODUCTS_PUT = "ifood_url_products_patch";
        public const string URL_PRODUCTS_DELETE = "ifood_url_products_delete";
        public const string URL_PRODUCTS_STATUS_PATCH = "ifood_url_products_status_patch";
        public const string URL_PRODUCTS_STATUS_LOTE_PATCH = "ifood_url_products_status_lote_patch";
        public const string URL_PRODUCTS_PRICE = "ifood_url_products_price";

        /// <summary>
        /// Item endpoints, loaded into EndPoints like the other URL keys.
        /// </summary>
        public const string URL_ITEM_GET = "ifood_url_item_get";
        public const string URL_ITEM_POST = "ifood_url_item_post";
        public const string URL_ITEM_PATCH = "ifood_url_item_patch";
        public const string URL_ITEM_DELETE = "ifood_url_item_delete";
        public const string URL_ITEM_STATUS_PATCH = "ifood_url_item_status_patch";

        /// <summary>
        /// Option-group endpoints, including the ones that link groups to products.
        /// </summary>
        public const string URL_OPTION_GROUP_GET = "ifood_url_option_group_get";
        public const string URL_OPTION_GROUP_POST = "ifood_url_option_group_post";
        public const string URL_OPTION_GROUP_PATCH = "ifood_url_option_group_patch";
        public const string URL_OPTION_GROUP_DELETE = "ifood_url_option_group_delete";
        public const string URL_OPTION_GROUP_PRODUTO_POST = "ifood_url_option_group_produto_post";
        public const string URL_OPTION_GROUPS_PRODUTO_PUT = "ifood_url_option_groups_produto_put";
        public const string URL_OPTION_GROUPS_PRODUTO_DELETE = "ifood_url_option_groups_produto_delete";
        public const string URL_OPTION_GROUP_STATUS = "ifood_url_option_group_status";

        public const string URL_OPTION_POST = "ifood_url_option_post";
        public const string URL_OPTION_PATCH = "ifood_url_option_patch";
        public const string URL_OPTION_DELETE = "ifood_url_option_delete";

        /// <summary>
        /// GetVersion, UpgradeVersion and DowngradeVersion use the catalog version and
        /// upgrade/downgrade keys, each with {merchantId} replaced.
        /// </summary>
        public const string URL_BATCH_GET = "ifood_url_batch_get";
        public const string URL_CATALOG_VERSION_GET = "ifood_url_catalog_version_get";
        public const string URL_UPGRADE_VERSION_POST = "ifood_url_upgrade_version_post";
        public const string URL_DOWNGRADE_VERSION_POST = "ifood_url_downgrade_version_post";
        public const string URL_FULL_ITEM_PUT = "ifood_url_full_item_put";

        /// <summary>
        /// Returns a new list on each call. A constant left out of this list is never loaded, so
        /// GetEndPoint returns null for it.
        /// </summary>
        public static List<string> GetAll()
        {
            // Each entry becomes one Add into EndPoints, so a repeated value here would make
            // LoadEndPoints throw.
            return new List<string>()
            {
                AUTENTICAR_NOVAMENTE,
                MERCHANT_ID,
                CLIENT_ID,
                CLIENT_SECRET,
                USER_CODE_DATA,
                TOKEN_DATA,

                URL_USER_CODE_POST,
                URL_TOKEN_POST,
                URL_MERCHANT_GET,
                URL_MERCHANT_ID_GET,
                URL_MERCHANT_STATUS_GET,
                URL_MERCHANT_STATUS_OPERACAO_GET,
                URL_MERCHANT_INTERRUPTIONS_GET,
                URL_MERCHANT_INTERRUPTIONS_POST,
                URL_MERCHANT_INTERRUPTIONS_DELETE,
                
                URL_EVENTS_POLLING_GET,
                URL_ACKNOWLEDGMENT_EVENTOS_POST,
                URL_DETALHE_ORDER_GET,
                URL_ORDER_CONFIRM_BY_ID_POST,
                URL_ORDER_READY_TO_PICKUP_POST,
                URL_ORDER_DISPATCH_POST,
                URL_ORDER_REQUEST_CANCELLATION_POST,
                URL_ORDER_ACCEPT_CANCELLATION_POST,
                URL_ORDER_DENY_CANCELLATION_POST,
                URL_ORDER_TRACKING_GET,
                URL_REQUEST_DRIVER,
                URL_CATALOG_GET,

                URL_CATEGORIA_GET,
                URL_CATEGORIA_GET_BY_MERCHANTID,
                URL_CATEGORIA_PATCH,
                URL_CATEGORIA_POST,
                URL_CATEGORIA_DELETE,

                URL_PRODUCTS_GET,
                URL_PRODUCTS_POST,
                URL_PRODUCTS_PUT,
                URL_PRODUCTS_DELETE,
                URL_PRODUCTS_STATUS_PATCH,
                URL_PRODUCTS_STATUS_LOTE_PATCH,
                URL_PRODUCTS_PRICE,

                URL_ITEM_GET,
                URL_ITEM_POST,
                URL_ITEM_PATCH,
                URL_ITEM_DELETE,
                URL_ITEM_STATUS_PATCH,

                URL_OPTION_GROUP_GET,
                URL_OPTION_GROUP_POST,
                URL_OPTION_GROUP_PATCH,
                URL_OPTION_GROUP_DELETE,
                URL_OPTION_GROUP_PRODUTO_POST,
                URL_OPTION_GROUPS_PRODUTO_PUT,
                URL_OPTION_GROUPS_PRODUTO_DELETE,
                URL_OPTION_GROUP_STATUS,

                URL_OPTION_POST,
                URL_OPTION_PATCH,
                URL_OPTION_DELETE,

                URL_BATCH_GET,
                URL_CATALOG_VERSION_GET,
                URL_UPGRADE_VERSION_POST,
                URL_DOWNGRADE_VERSION_POST,
                URL_FULL_ITEM_PUT,
            };
        }
    }
}
