namespace JalneRo
{
    /// <summary>
    /// A barra lateral da tela inicial, única no sistema.
    /// </summary>
    public class BriroTor : Padroes.Componentes.UserControlPanelSideBar
    {
        private static BriroTor _instancia;

        public static BriroTor GetInstancia() => _instancia ??= new BriroTor();

        public static void Destruct()
        {
            _instancia?.Dispose();
            _instancia = null;
        }
    }
}
