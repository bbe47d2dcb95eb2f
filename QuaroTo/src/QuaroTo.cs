using QuaroTo.BancoDados;
using System;
using System.Configuration;

namespace QuaroTo
{
    /// <summary>
    /// Singleton entry point; the private constructor means instances come only from GetInstancia,
    /// which registers one with the base class on first use.
    /// </summary>
    public class ClsQuaroTo : ClsQuaroToBase
    {
        public override Configuration ConfigFile => _configFile;
        readonly Configuration _configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        private ClsQuaroTo()
        {
        }

        /// <summary>
        /// Obtem a instância da classe ClsQuaroTo e no primeiro acesso já a inicializa.
        /// </summary>
        public new static ClsQuaroTo GetInstancia()
        {
            // Inicializado is a plain static field, so two threads arriving together can each
            // create and register an instance; the last registration wins.
            if (!Inicializado)
                Inicializar(new ClsQuaroTo());

            // The cast holds only while the registered instance is this type; if another subclass
            // was passed to Inicializar first, it throws InvalidCastException.
            return (ClsQuaroTo)ClsQuaroToBase.GetInstancia();
        }
    }

    public abstract class ClsQuaroToBase
    {
        private static ClsQuaroToBase _instancia;
        /// <summary>
        /// This initializer runs when _instancia is still null, so the flag starts false and
        /// becomes true only through Inicializar.
        /// </summary>
        public static bool Inicializado = _instancia != null;


        /// <summary>
        /// Realiza todos as atualizações de estrutura que o sistema necessita
        /// </summary>
        public void AtualizarBD(Npgsql.NpgsqlConnection pConnection)
        {
            ClsAtualizacaoBD.AtualizarBD(pConnection);
        }

        public abstract Configuration ConfigFile { get; }

        /// <summary>
        /// Obtem a instância da classe ClsQuaroToBase e caso ela n esteja inicializada dispara uma exception.
        /// </summary>
        public static ClsQuaroToBase GetInstancia()
        {
            // Throws until Inicializar has registered a non-null instance.
            if (_instancia == null)
                throw new Exception("O framework gerador de relatórios não foi inicializado. Chame o método 'ClsQuaroTo.Inicializar' para isto.");

            return _instancia;
        }

        /// <summary>
        /// Realiza a inicialização do QuaroTo.
        /// </summary>
        public static void Inicializar(ClsQuaroToBase instancia)
        {
            _instancia = instancia;
            // Passing null clears the instance and resets the flag, so the next GetInstancia call
            // builds a fresh one.
            Inicializado = _instancia != null;
        }

        protected ClsQuaroToBase() { }
    }
}
