/*
 * Wraps a customer participant so a grid can bind Nome, Cpf and Cargo, and returns the wrapped
 * object through GetParticipante.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao.Participante
{
    /// <summary>
    /// One authorized participant of the customer offered for the negotiation.
    /// </summary>
    public class ClsNegociacaoParticipanteOpcao
    {
        private readonly ClsClienteParticipante _participante;

        public string Nome => _participante.Nome;
        public string Cpf => _participante.Cpf;
        public string Cargo => _participante.Cargo;

        public ClsNegociacaoParticipanteOpcao(ClsClienteParticipante pParticipante)
        {
            _participante = pParticipante;
        }

        /// <summary>
        /// Returns the same instance given to the constructor.
        /// </summary>
        public ClsClienteParticipante GetParticipante() => _participante;
    }
}
