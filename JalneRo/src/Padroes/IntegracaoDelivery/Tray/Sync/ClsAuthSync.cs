using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Sync
{
    /// <summary>
    /// Sincronização da Autenticação
    /// e de sua respectiva sessão.
    /// </summary>
    public class ClsAuthSync : System.IDisposable
    {
        private readonly ClsAuthController _controller;
        private readonly ClsTraySessionSimple traySession = ClsTraySessionSimple.GetInstance();

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ClsAuthSync()
        {
            _controller = new ClsAuthController();
        }
        /// <summary>
        /// Método para realizar a sincronia de sessão de comunicação.
        /// Se não existe, autentica e cria.
        /// Se existe e o refresh token for válido, renova o token e atualiza a sessão.
        /// Caso contrário, se o token estiver expirado, autentica novamente.
        /// </summary>
        public void Sync()
        {
            // The order matters: a usable refresh token is always renewed first, even when the
            // access token is still valid; a full sign-in happens only when the session is
            // inactive or both tokens have expired.
            if (!traySession.IsActive())
                SetTraySession(Autenticar());
            else if (traySession.RefreshTokenIsValid())
                SetTraySession(RefreshToken(traySession.RefreshToken));
            else if (!traySession.TokenIsValid())
                SetTraySession(Autenticar());
        }
        private void SetTraySession(ClsAuthResponseContract auth)
        {
            // A null response still reaches SetSession, so every session field is written as null
            // rather than left with old values.
            traySession.SetSession(
                auth?.AccessToken,
                auth?.RefreshToken,
                auth?.DateExpirationAccessToken,
                auth?.DateExpirationRefreshToken,
                auth?.DateActivated,
                auth?.ApiHost,
                auth?.StoreId
                );
        }
        /// <summary>
        /// Autentica o controle.
        /// https://developers.tray.com.br/docs/passo-3-usando-o-refresh-token
        /// </summary>
        /// <returns></returns>
        public ClsAuthResponseContract Autenticar()
        {
            try
            {
                return _controller.PostMultiPartFormData(
                    ClsDados.GetInstancia().TrayConfig.UrlAuth,
                    new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("consumer_key", ClsDados.GetInstancia().TrayConfig.ConsumerKey),
                    new System.Collections.Generic.KeyValuePair<string, string>("consumer_secret", ClsDados.GetInstancia().TrayConfig.ConsumerSecret),
                    new System.Collections.Generic.KeyValuePair<string, string>("code", ClsDados.GetInstancia().TrayConfig.AppCode)
                    }
                );
            }
            catch (System.Exception e)
            {
                // A failed sign-in clears the session, so the next Sync starts again from a full
                // sign-in instead of reusing stale tokens.
                traySession.DestroySession();
                // Rethrowing the caught variable resets the stack trace to this line.
                throw e;
            }
        }
        /// <summary>
        /// Renova o token.
        /// https://developers.tray.com.br/docs/passo-3-usando-o-refresh-token
        /// </summary>
        /// <param name="refresh_token"></param>
        /// <returns></returns>
        private ClsAuthResponseContract RefreshToken(string refresh_token)
        {
            try
            {
                return _controller.Get(
                    ClsDados.GetInstancia().TrayConfig.UrlAuth,
                    new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("refresh_token", refresh_token)
                    }
                );
            }
            catch (System.Exception e)
            {
                // A failed renewal also clears the session, so the next Sync falls back to a full
                // sign-in.
                traySession.DestroySession();
                throw e;
            }
        }
        /// <summary>
        /// Destroy the current instance.
        /// </summary>
        public void Dispose()
        {
            // No unmanaged state is held; this only suppresses finalization.
            System.GC.SuppressFinalize(this);
        }
    }
}
