/*
 * Holds the key strings for key/value settings. The stored text is each constant's string value,
 * so changing a value points code at a different row, while renaming a constant does not.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue
{
    public class ClsConfigKeyValueKeys
    {
        /// <summary>
        /// Only the first two constants carry the KEY_ prefix. That has no effect, because only the
        /// string value matters.
        /// </summary>
        public const string KEY_EXIBIR_DETALHES_ITENS_ATENDIMENTO = "exibir_detalhes_itens_atendimento";
        public const string KEY_TIMEOUT_LEITURA_BALANCA_CHECKOUT = "timeout_leitura_balanca_checkout";
        public const string ULTIMA_VISUALIZACAO_CONFIG_FISCAL = "ultima_visualizacao_config_fiscal";
        public const string ULTIMA_VISUALIZACAO_CONFIG_NOTA_ENTRADA = "ultima_visualizacao_config_nota_entrada";
        public const string IGNORAR_TAXA_SERVICO_CONFIG_INICIAL = "ignorar_taxa_servico_config_inicial";
        public const string IGNORAR_COMANDA_MESA_CONFIG_INICIAL = "ignorar_comanda_mesa_config_inicial";
        public const string IGNORAR_DFE_CONFIG_INICIAL = "ignorar_dfe_config_inicial";
        public const string IGNORAR_PONTO_IMPRESSAO_CONFIG_INICIAL = "ignorar_ponto_impressao_config_inicial";
        public const string HABILITAR_LOG_SERVIDOR_IMPRESSAO = "habilitar_log_servidor_impressao";
        public const string LICENCA_AUTORIZADA = "licenca_autorizada";
        public const string PLANO_FIDELIDADE_PADRAO = "plano_fidelidade_padrao";
        public const string ABRIR_DASHBOARD_AO_INICIAR_SISTEMA = "abrir_dashboard_ao_iniciar_sistema";
        public const string ULTIMO_PEDIDO_SINCRONIZADO_CATALOGO = "ultimo_pedido_sincronizado_catalogo";
        /// <summary>
        /// The name spells out "RELATORIO" but the stored key is the shorter
        /// "btn_rel_caixa_resumo_antigo". Code looking the setting up by text must use the shorter
        /// form.
        /// </summary>
        public const string BTN_RELATORIO_CAIXA_RESUMO_ANTIGO = "btn_rel_caixa_resumo_antigo";
        public const string ULTIMA_VERIFICACAO_POLLING_IFOOD = "ultima_verificacao_polling_ifood";
        public const string ULTIMA_VERIFICACAO_POLLING_CATALOGO = "ultima_verificacao_polling_catalogo";
        public const string ULTIMA_VERIFICACAO_POLLING_PLUG4MARKET = "ultima_verificacao_polling_plug4market";
        public const string ULTIMO_PEDIDO_MIGRADO_CATALOGO = "ultimo_pedido_migrado_catalogo";
        /// <summary>
        /// The access and refresh tokens are kept as two separate keys, so each one is read and
        /// written on its own.
        /// </summary>
        public const string ACCESS_TOKEN_PLUG4MARKET = "access_token_plug4market";
        public const string REFRESH_TOKEN_PLUG4MARKET = "refresh_token_plug4market";
    }
}
