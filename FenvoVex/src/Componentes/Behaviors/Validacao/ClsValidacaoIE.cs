using FenvoVex.Componentes.Behaviors.Validacao.IE;
using System;
using System.Linq;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Behavior implementado para realizar validações de IE (Inscrição Estadual)
    /// </summary>
    public class ClsValidacaoIE : ClsValidacaoDefault
    {
        /// <summary>
        /// Construtor do Behavior ClsValidacaoIE
        /// </summary>
        /// <param name="owner">Owner a ser anexado no Behavior ClsValidacaoIE</param>
        public ClsValidacaoIE(IValidacaoOwner owner) : base(owner)
        {

        }

        /// <summary>
        /// Sobrescrita implementando lógica de validação de IE (Inscrição Estadual)
        /// </summary>
        /// <returns>ClsResultadoValidacao</returns>
        public override ClsResultadoValidacao Validar()
        {
            try
            {
                // A blank value is accepted, as in the other validators.
                if (!string.IsNullOrWhiteSpace(Owner.Valor))
                {
                    // The value is valid if it passes for at least one UF. It fails only when
                    // every state rejects it, since the field is not tied to a state.
                    if (Enum.GetValues(typeof(UF)).OfType<UF>().All(uf => !new IE.IE(Owner.Valor, uf.Sigla()).IsValid()))
                    {
                        throw new Exception("Inscrição estadual inválida.");
                    }
                }

                return new ClsResultadoValidacao(true, null);
            }
            catch (Exception e)
            {
                // Exceptions from the per-state checks are also turned into a failed result with
                // their message.
                return new ClsResultadoValidacao(false, e.Message);
            }
        }
    }
}
