/*
 * Holds the automatic e-mail settings for NFe and NFCe notes, meaning message and subject
 * templates plus an auto-send flag, read once from nfe_config when the single instance is first
 * requested. Update writes the four texts and the flag back, refreshes the cached fields, stores
 * the file folder and then raises UpdateLocalArquivos. The file folder is not kept in nfe_config:
 * LocalArquivos reads and writes the framework's NFe parameter object and falls back to its
 * default directory.
 */
using System;
using System.Data.Common;
using Npgsql;


namespace GarriLor.Administrativo.Parametrizacoes.ConfigEmail
{
    public class ClsConfigEmail
    {
        /// <summary>
        /// Placeholders in braces that the message and subject templates may contain; nothing in
        /// this class replaces them with values.
        /// </summary>
        public const String TagRazaoSocialDestinatario = "{razao_social_destinatario}";
        public const String TagCpfCnpjDestinatario = "{cpf_cnpj_destinatario}";
        public const String TagChaveAcesso = "{chave_acesso}";
        public const String TagProtocolo = "{protocolo}";
        public const String TagRazaoSocialEmitente = "{razao_social_emitente}";
        public const String TagNroNota = "{nro_nota}";
        public const String TagURLConsulta = "{url_consulta}";

        /// <summary>
        /// Each text stays null when its column is NULL or nfe_config returns no row; the flag then
        /// stays false.
        /// </summary>
        private String _emailMsg;
        private String _emailAssunto;
        private String _emailMsgNFCe;
        private String _emailAssuntoNFCe;
        private Boolean _enviarAutomaticamente;

        public String EmailMsg
        {
            get { return _emailMsg; }
        }

        public String EmailAssunto
        {
            get { return _emailAssunto; } 
        }

        public String EmailMsgNFCe
        {
            get { return _emailMsgNFCe; }
        }

        public String EmailAssuntoNFCe
        {
            get { return _emailAssuntoNFCe; }
        }

        public Boolean EnviarAutomaticamente
        {
            get { return _enviarAutomaticamente; }
            set { _enviarAutomaticamente = value; }
        }

        /// <summary>
        /// The getter trims only to test for blankness. For example, if EmailLocalArquivos is "
        /// ", the trimmed length is 0, so LocalDiretorioPadrao is returned. The setter stores the
        /// value exactly as given, blank or not.
        /// </summary>
        public String LocalArquivos
        {
            get 
            {
                if ( ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().EmailLocalArquivos == null ||
                        ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().EmailLocalArquivos.Trim().Length == 0 )
                    return ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().LocalDiretorioPadrao;

                return ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().EmailLocalArquivos;
            }
            set { ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().EmailLocalArquivos = value; }
        }

        /// <summary>
        /// A public delegate field rather than an event, null by default; it is invoked only at the
        /// end of Update, after LocalArquivos has been assigned.
        /// </summary>
        public EventHandler UpdateLocalArquivos = null;

        /// <summary>
        /// Private, so the only way to get an instance is GetInstancia, which runs this query once.
        /// </summary>
        private ClsConfigEmail()
        {
            NpgsqlCommand command = new NpgsqlCommand(@"SELECT 
                        email_msg_auto, 
                        email_assunto_auto, 
                        email_msg_auto_nfce, 
                        email_assunto_auto_nfce, 
                        email_enviar_auto
                    FROM nfe_config;");
            command.Connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);
            NpgsqlDataReader reader = null;

            try
            {
                command.Connection.Open();
                // The connection is opened here before ExecutaQueryComLeitura is called with the
                // command.
                reader = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(command);

                // Read is called once, so only the first row returned by nfe_config is used.
                if (reader.Read())
                {
                    if (!reader.IsDBNull(reader.GetOrdinal("email_msg_auto")))
                        this._emailMsg = reader.GetString(reader.GetOrdinal("email_msg_auto"));

                    if (!reader.IsDBNull(reader.GetOrdinal("email_assunto_auto")))
                        this._emailAssunto = reader.GetString(reader.GetOrdinal("email_assunto_auto"));

                    if (!reader.IsDBNull(reader.GetOrdinal("email_msg_auto_nfce")))
                        this._emailMsgNFCe = reader.GetString(reader.GetOrdinal("email_msg_auto_nfce"));

                    if (!reader.IsDBNull(reader.GetOrdinal("email_assunto_auto_nfce")))
                        this._emailAssuntoNFCe = reader.GetString(reader.GetOrdinal("email_assunto_auto_nfce"));

                    this._enviarAutomaticamente = reader.GetBoolean(reader.GetOrdinal("email_enviar_auto"));
                }

                reader.Close();
            }
            finally
            {
                // Runs whether or not the read threw, closing the connection first and then any
                // reader still open.
                if (command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed)
                    command.Connection.Close();

                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }
        }

        public void Update(String pEmailMsg, String pEmailAssunto, 
            String pEmailMsgNFCe, String pEmailAssuntoNFCe, 
            Boolean pEnviarAutomaticamente, String pLocalArquivos)
        {
            // The statement has no row filter, so every row of nfe_config receives the same
            // values.
            NpgsqlCommand command = new NpgsqlCommand(@"  UPDATE nfe_config 
                    SET 
                        email_msg_auto = @email_msg_auto, 
                        email_assunto_auto = @email_assunto_auto,
                        email_msg_auto_nfce = @email_msg_auto_nfce, 
                        email_assunto_auto_nfce = @email_assunto_auto_nfce,
                        email_enviar_auto = @email_enviar_auto;");

            // Null or whitespace-only texts get a parameter declared without a Value; other texts
            // are passed unchanged, untrimmed.
            if ( pEmailMsg == null || pEmailMsg.Trim().Length == 0 )
                command.Parameters.Add("@email_msg_auto", NpgsqlTypes.NpgsqlDbType.Text);
            else
                command.Parameters.Add("@email_msg_auto", NpgsqlTypes.NpgsqlDbType.Text).Value = pEmailMsg;

            if (pEmailAssunto == null || pEmailAssunto.Trim().Length == 0)
                command.Parameters.Add("@email_assunto_auto", NpgsqlTypes.NpgsqlDbType.Text);
            else
                command.Parameters.Add("@email_assunto_auto", NpgsqlTypes.NpgsqlDbType.Text).Value = pEmailAssunto;

            if (pEmailMsgNFCe == null || pEmailMsgNFCe.Trim().Length == 0)
                command.Parameters.Add("@email_msg_auto_nfce", NpgsqlTypes.NpgsqlDbType.Text);
            else
                command.Parameters.Add("@email_msg_auto_nfce", NpgsqlTypes.NpgsqlDbType.Text).Value = pEmailMsgNFCe;

            if (pEmailAssuntoNFCe == null || pEmailAssuntoNFCe.Trim().Length == 0)
                command.Parameters.Add("@email_assunto_auto_nfce", NpgsqlTypes.NpgsqlDbType.Text);
            else
                command.Parameters.Add("@email_assunto_auto_nfce", NpgsqlTypes.NpgsqlDbType.Text).Value = pEmailAssuntoNFCe;

            // The flag is always given a value, unlike the four texts.
            command.Parameters.Add("@email_enviar_auto", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pEnviarAutomaticamente;

            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();
            // The database write comes before any cached field changes, so an exception here
            // leaves the cache and LocalArquivos as they were.
            bd.ExecutaQuery(command);

            // The cache takes the raw arguments, so a blank string stays cached here while the
            // database received a parameter with no value.
            this._emailMsg = pEmailMsg;
            this._emailAssunto = pEmailAssunto;
            this._emailMsgNFCe = pEmailMsgNFCe;
            this._emailAssuntoNFCe = pEmailAssuntoNFCe;
            this._enviarAutomaticamente = pEnviarAutomaticamente;
            // Goes through the LocalArquivos setter into the NFe parameters, not into the UPDATE
            // above.
            this.LocalArquivos = pLocalArquivos;

            if ( UpdateLocalArquivos != null )
                UpdateLocalArquivos(this, EventArgs.Empty);
        }

        /// <summary>
        /// Built on the first call, which reads the database then; later calls return the same
        /// object, so only Update refreshes its values.
        /// </summary>
        private static ClsConfigEmail _instancia = null;
        public static ClsConfigEmail GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigEmail();

            return _instancia;
        }

    }
}
