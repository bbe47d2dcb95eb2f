namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Classe base para os Behaviors de Validação
    /// </summary>
    public abstract class ClsValidacaoDefault : IValidacao
    {
        /// <summary>
        /// Owner responsável pelo Behavior
        /// </summary>
        public IValidacaoOwner Owner { get; private set; }

        /// <summary>
        /// Construtor referente a classe padrão
        /// </summary>
        /// <param name="owner">Owner a ser definido no Behavior</param>
        protected ClsValidacaoDefault(IValidacaoOwner owner)
        {
            // Not null-checked; the validators dereference Owner when Validar runs.
            Owner = owner;
        }

        /// <summary>
        /// Método a ser implementado nas classes que definem uma Behavior
        /// </summary>
        /// <returns>ClsResultadoValidacao</returns>
        public abstract ClsResultadoValidacao Validar();

    }
}
