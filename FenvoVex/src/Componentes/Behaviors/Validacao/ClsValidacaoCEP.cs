using System;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Behavior implementado para realizar validações de CEP (Código de Envio de Correspondência)
    /// </summary>
    public class ClsValidacaoCEP : ClsValidacaoDefault
    {
        /// <summary>
        /// Construtor do Behavior ClsValidacaoCEP
        /// </summary>
        /// <param name="owner">Owner a ser anexado no Behavior ClsValidacaoCEP</param>
        public ClsValidacaoCEP(IValidacaoOwner owner) : base(owner)
        {
        }

        /// <summary>
        /// Sobrescrita implementando validações de CEP
        /// </summary>
        /// <returns>ClsResultadoValidacao</returns>
        public override ClsResultadoValidacao Validar()
        {
            try
            {
                // Empty or whitespace input is accepted, so an optional CEP may be left blank.
                // Required-field checks belong to ClsValidacaoCampoObrigatorio.
                if (!string.IsNullOrWhiteSpace(Owner.Valor))
                {
                    // Exactly eight characters, digits only. For example, "01310-100" fails
                    // because it has nine characters.
                    if (!ClsStatica.IsNumerico(Owner.Valor) || Owner.Valor.Length != 8)
                    {
                        throw new Exception("CEP inválido.\nO CEP deve possuir 8 dígitos.");
                    }
                }

                return new ClsResultadoValidacao(true, null);
            }
            catch (Exception e)
            {
                // The exception only carries the message; every failure returns a result instead
                // of propagating.
                return new ClsResultadoValidacao(false, e.Message);
            }
        }
    }
}
