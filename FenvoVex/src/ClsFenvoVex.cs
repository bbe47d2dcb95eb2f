using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.GridManagement;

namespace FenvoVex
{
    /// <summary>
    /// Entry point through which the application supplies database, city lookup and grid-settings
    /// services to this library.
    /// </summary>
    public abstract class ClsFenvoVex
    {
        private static ClsFenvoVex _instancia;

        public abstract IFenvoVexDB GetBDPostgreSQL();
        public abstract string PathLogErros { get; }
        public abstract ICidade GetCidade(long pId, NpgsqlConnection pConnection);
        public abstract ICidade GetCidadeByCodigoIBGE(int pCodCidade, NpgsqlConnection pConnection);
        public abstract ICidade GetByDescricaoSiglaEstado(string pDescricaoCidade, string pSiglaEstado, NpgsqlConnection pConnection);
        public abstract IConfigGrid GetConfigGrid(string pNome);
        public abstract string GetSomBeep();
        public abstract void SaveOrUpdateConfigGrid(IConfigGrid pConfigGrid);
        public abstract IConfigGrid CreateConfigGrid(DataGridViewDefault pGrid);

        /// <summary>
        /// Form da aplicação pelo qual se chega à thread da interface (ClsUIThreadUtils) quando o
        /// programa não chamou ClsUIThreadUtils.InitializeGlobalForm.
        /// </summary>
        public virtual System.Windows.Forms.Form GetGlobalForm()
        {
            return null;
        }

        protected ClsFenvoVex()
        {
            // Each new subclass instance replaces the shared one, so the last instance constructed
            // is the one GetInstancia returns.
            _instancia = this;
        }

        /// <summary>
        /// Retorna a instência da classe FenvoVex (classe que atua como fachada para as classes e módulos interno do projeto)
        /// </summary>
        /// <returns></returns>
        internal static ClsFenvoVex GetInstancia()
        {
            // Returns null until a subclass has been constructed or SetInstancia has been called;
            // check TemInstancia first.
            return _instancia;
        }

        /// <summary>
        /// Sobescreve a instância da classe FenvoVex (em caso de necessitar utilizar outra instância diretamente)
        /// </summary>
        /// <param name="pFenvoVex"></param>
        public static void SetInstancia(ClsFenvoVex pFenvoVex)
        {
            _instancia = pFenvoVex;
        }


        /// <summary>
        /// Indica se existe a instância do FenvoVex
        /// </summary>
        public static bool TemInstancia
        {
            get
            {
                return _instancia != null;
            }
        }
    }
}
