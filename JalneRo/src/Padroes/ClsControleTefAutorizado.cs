/*
 * Keeps the local "tef_autorizado" key-value flag in step with the portal and throws
 * ExcTefSuspenso when it is false, using the same sync-then-validate pattern as the license flag.
 * Sync errors are only logged, so validation then sees the last stored value.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using Npgsql;
using FenvoVex;
using System;

namespace JalneRo.Padroes
{
    public abstract class ClsControleTefAutorizado
    {
        public static void SincronizarAutorizacaoTefPortal()
        {
            try
            {
                // With a client id of zero nothing is queried and the stored flag is left as is.
                if (Registro.ClsRegistro.idCliente == 0) return;

                ClsBDPostgreSQL.UsingNewConnectionEmRede((NpgsqlConnection conn) =>
                {
                    bool atualAutorizado = ClsConfigKeyValue.GetValue<bool>("tef_autorizado", connection: conn);
                    bool autorizadoServidor = Registro.ClsRegistro.VerificarTefAutorizado(Registro.ClsRegistro.idCliente);

                    // The flag is written only on a mismatch, so repeated syncs with no change
                    // cause no writes.
                    if (atualAutorizado != autorizadoServidor)
                        ClsConfigKeyValue.SetValue("tef_autorizado", autorizadoServidor, conn);
                });
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog($"Sincronizando autorização do TEF - Erro: {ex.Message}", ClsConfig.PathLogErros);
            }
        }

        public static void ValidarAutorizacaoLicenca()
        {
            bool autorizado = ClsConfigKeyValue.GetValue<bool>("tef_autorizado");
            // Reads the flag without an explicit connection and throws ExcTefSuspenso when it is
            // false.
            if (!autorizado) throw new ExcTefSuspenso();
        }
    }

    class ExcTefSuspenso : Exception
    {
        const string MSG = "O TEF está desabilitado. Para habilitá-lo, entre em contato com o suporte.";
        public ExcTefSuspenso() : base(MSG) { }
    }
}
