using System.Configuration;

using QuaroTo;

namespace JalneRo.GeradorRelatorios {
    /// <summary>
    /// Report generator bound to the station's configuration file, opened
    /// through LinkConfig like the rest of the application's settings.
    /// </summary>
    public class ClsQuaroTo : ClsQuaroToBase {
        private readonly Configuration _configFile = LinkConfig.FrmConfig.AbrirArquivoConfig(Padroes.ClsConfig.LocalInstalacaoSistema);

        private ClsQuaroTo() { }

        /// <summary>
        /// Builds and registers the single instance on first call; later calls return the one
        /// already registered.
        /// </summary>
        public static ClsQuaroTo GetInstancia() {
            if (!Inicializado)
                Inicializar(new ClsQuaroTo());

            return (ClsQuaroTo)ClsQuaroToBase.GetInstancia();
        }

        public override Configuration ConfigFile => _configFile;
    }
}
