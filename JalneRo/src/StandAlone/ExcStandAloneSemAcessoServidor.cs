using System;

namespace JalneRo.StandAlone
{
    /// <summary>
    ///     Exception de falha de acesso ao servidor no modo Stand Alone.
    /// </summary>
    public class ExcStandAloneSemAcessoServidor : Exception
    {
        /// <summary>
        ///     Inicializa uma nova instância de <see cref="ExcStandAloneSemAcessoServidor" />.
        /// </summary>
        public ExcStandAloneSemAcessoServidor() : base(
            "Não foi possível conectar-se ao servidor.") { }
    }
}
