using System;
using System.Media;
using System.Threading;

namespace JalneRo.Padroes.IntegracaoDelivery.Controllers
{
    /// <summary>
    /// Aviso sonoro de pedido novo das integracoes. Continuo, repete o som a cada poucos
    /// segundos ate Stop; senao toca uma vez.
    /// </summary>
    public class ClsAvisoSonoroController
    {
        #region Campos
        private const int INTERVALO_MS = 3000;
        private static ClsAvisoSonoroController _instancia;
        private readonly object _sync = new object();
        private Timer _timer;
        #endregion

        #region Construtor
        private ClsAvisoSonoroController()
        {
        }

        public static ClsAvisoSonoroController GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsAvisoSonoroController();
            return _instancia;
        }
        #endregion

        #region Métodos
        public void Play(bool continuo)
        {
            lock (_sync)
            {
                if (continuo)
                {
                    // Ja tocando em repeticao: nada a fazer.
                    if (_timer != null) return;
                    _timer = new Timer(_ => Tocar(), null, 0, INTERVALO_MS);
                }
                else
                {
                    Tocar();
                }
            }
        }

        public void Stop()
        {
            lock (_sync)
            {
                _timer?.Dispose();
                _timer = null;
            }
        }

        private static void Tocar()
        {
            try
            {
                SystemSounds.Exclamation.Play();
            }
            catch (Exception)
            {
                // Sem dispositivo de som o aviso e apenas omitido.
            }
        }
        #endregion
    }
}
