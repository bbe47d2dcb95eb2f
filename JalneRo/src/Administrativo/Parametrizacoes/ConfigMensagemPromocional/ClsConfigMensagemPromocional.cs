/*
 * Holds the promotional message text. Get loads it from config_mensagem_promocional, and Upsert
 * writes it, updating the existing row or inserting one on an empty table. SincronizarStandAlone
 * writes the message read by Get through the stand-alone connection.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System.Data;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional
{
    public class ClsConfigMensagemPromocional
    {
        #region PROPRIEDADES
        /// <summary>
        /// This default remains unless Get assigns a value read from the table.
        /// </summary>
        public string MensagemPromocional { get; set; } = "\nObrigado, volte sempre!";
        #endregion
        
        #region CONSTRUTOR
        public ClsConfigMensagemPromocional()
        {
        }
        #endregion

        #region MÉTODOS
        public void Upsert(NpgsqlConnection pConnection)
        {
            // On an empty table the UPDATE changes nothing and the INSERT adds one row. Otherwise
            // every row is updated and NOT EXISTS skips the INSERT.
            NpgsqlCommand mCommand = new NpgsqlCommand(@"
                UPDATE config_mensagem_promocional SET mensagem_promocional = @mensagem_promocional;
                INSERT INTO config_mensagem_promocional(mensagem_promocional)
                       SELECT @mensagem_promocional
                       WHERE NOT EXISTS (SELECT FROM config_mensagem_promocional);
            ", pConnection);

            // Declara os parâmetros.
            mCommand.Parameters.AddWithValue("@mensagem_promocional", MensagemPromocional);

            // With a null connection the null-conditional yields null, which is not equal to
            // Closed, so false is passed.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(mCommand, mCommand.Connection?.State == ConnectionState.Closed); //Fecha a conexão se a recebida estava fechada.
        }
        #endregion

        #region STATIC

        /// <summary>
        /// Obtém.
        /// </summary>
        /// <returns></returns>
        public static ClsConfigMensagemPromocional Get()
        {
            NpgsqlCommand mCommand = new NpgsqlCommand("SELECT mensagem_promocional FROM config_mensagem_promocional;", ClsBDPostgreSQL.GetNewConnectionByState(true));

            ClsConfigMensagemPromocional mConfigDominio = new ClsConfigMensagemPromocional();
            mCommand.ExecutaLeitura(dr => {
                mConfigDominio.MensagemPromocional = dr.Get<string>("mensagem_promocional");
            });

            return mConfigDominio;
        }

        public static void SincronizarStandAlone()
        {
            Get().Upsert(ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false));
        }

        #endregion
    }
}
