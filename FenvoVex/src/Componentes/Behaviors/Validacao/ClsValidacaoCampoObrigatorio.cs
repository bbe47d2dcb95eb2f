using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Behavior implementado para realizar as validações referentes a campo obrigatório em um TextBoxDefault
    /// </summary>
    public class ClsValidacaoCampoObrigatorio : ClsValidacaoDefault
    {
        /// <summary>
        /// Construtor do Behavior ClsValidacaoCampoObrigatorio
        /// </summary>
        /// <param name="owner">Owner a ser anexado no Behavior ClsValidacaoCampoObrigatorio</param>
        public ClsValidacaoCampoObrigatorio(IFormatarCampoObrigatorioOwner owner) : base(owner)
        {

        }

        /// <summary>
        /// Sobrescrita implementando a validação para campo obrigatório
        /// </summary>
        /// <returns>ClsResultadoValidacao</returns>
        public override ClsResultadoValidacao Validar()
        {
            // The cast holds because the only constructor accepts IFormatarCampoObrigatorioOwner.
            // Whitespace-only input counts as empty.
            if (((IFormatarCampoObrigatorioOwner)Owner).CampoObrigatorio && string.IsNullOrWhiteSpace(Owner.Valor))
            {
                return new ClsResultadoValidacao(false, "Campo obrigatório.");
            }

            return new ClsResultadoValidacao(true, null);
        }
    }
}
