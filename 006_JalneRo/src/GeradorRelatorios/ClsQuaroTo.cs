using System.Configuration;

using QuaroTo;

namespace JalneRo.GeradorRelatorios {
    /// <summary>
    /// Report generator bound to this application's own executable configuration file.
    /// </summary>
    public class ClsQuaroTo : ClsQuaroToBase {
        private readonly Configuration _configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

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
