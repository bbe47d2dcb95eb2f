/*
 * Holds the string keys for cloud settings. Every key shares the sbl_ prefix and pairs by name
 * with an ICloudConfig member, such as ATIVAR_LINK_CLOUD with GetAtivarLinkCloud and
 * SetAtivarLinkCloud.
 */
namespace JalneRo.Cloud.Config
{
    public static class ClsCloudConfigKey
    {
        /// <summary>
        /// These are const, so C# copies each value into calling code at compile time. Changing a
        /// key therefore takes effect in a caller only after that caller is rebuilt.
        /// </summary>
        public const string ATIVAR_LINK_CLOUD = "sbl_ativar_link_cloud";

        public const string API_HOST = "sbl_api_host";

        public const string URL_COMMANDS = "sbl_url_commands";

        public const string STATUS_CARGA_CLOUD = "sbl_status_carga_cloud";

		public const string DATA_HORA_ULTIMA_SINCRONIZACAO_CLOUD = "sbl_data_hora_ultima_sincronizacao_cloud";

		public const string ID_ATIVACAO_CLOUD = "sbl_id_ativacao_cloud";

		public const string PATH_ULTIMO_BACKUP_REALIZADO = "sbl_path_ultimo_backup_realizado";

		public const string ULTIMO_ERRO_SINCRONIZACAO = "sbl_ultimo_erro_sincronizacao";

		public const string SERIAL_DISPOSITIVO_SINCRONIZANDO = "sbl_serial_dispositivo_sincronizando";

		public const string URL_BUCKET_IMAGEM_PRODUTOS = "sbl_url_bucket_imagem_produtos";

		public const string URL_IMAGE_REDIRECT = "sbl_url_image_redirect";
	}
}
