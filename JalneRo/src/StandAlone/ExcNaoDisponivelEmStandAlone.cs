using System;

namespace JalneRo.StandAlone
{
    /// <summary>
    ///     Exception de recurso não disponível no modo Stand Alone.
    /// </summary>
    public class ExcNaoDisponivelEmStandAlone : Exception
    {
        /// <summary>
        ///     Inicializa uma nova instância de <see cref="ExcNaoDisponivelEmStandAlone" />.
        /// </summary>
        public ExcNaoDisponivelEmStandAlone() : base(
            "Recurso não disponível em Stand Alone") { }
    }
}
