using System;
using System.Net.Mail;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Behavior implementado para realizar as validações referentes a campo e-mail em um TextBoxDefault
    /// </summary>
    public class ClsValidacaoEmail : ClsValidacaoDefault
    {
        /// <summary>
        /// Construtor da Classe ClsValidacaoEmail
        /// </summary>
        /// <param name="owner">Owner a ser definido no Behavior ClsValidacaoEmail</param>
        public ClsValidacaoEmail(IValidacaoOwner owner) : base(owner)
        {

        }

        /// <summary>
        /// Sobrescrita implementando as regras referentes à validação de e-mail
        /// </summary>
        /// <returns>ClsResultadoValidacao</returns>
        public override ClsResultadoValidacao Validar()
        {
            try
            {
                // A blank value is accepted; whether it is mandatory is checked separately.
                if (!string.IsNullOrWhiteSpace(Owner.Valor))
                {
                    new MailAddress(Owner.Valor);
                }

                return new ClsResultadoValidacao(true, null);
            }
            catch (Exception e)
            {
                // The parser's own message is appended after the fixed text.
                return new ClsResultadoValidacao(false, "E-mail inválido.\n" + e.Message);
            }
        }
    }
}
