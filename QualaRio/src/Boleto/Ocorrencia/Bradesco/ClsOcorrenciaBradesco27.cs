/*
 * Bradesco occurrence 27 is a rejected write-off request. Its ten reasons cover invalid account,
 * wallet or our-number data, a protest already ordered, movement on an unregistered slip, and a
 * linked payment.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 27 - Baixa rejeitada
    /// </summary>
    public class ClsOcorrenciaBradesco27 : ClsOcorrenciaBradesco
    {
        public override string Descricao
        {
            get { return "Baixa rejeitada"; }
        }

        /// <summary>
        /// Codes "04", "07", "08" and "10" carry almost the same texts as under occurrence 03. Code
        /// "42", however, is an invalid Telebradesco write-off code here, unrelated to its meaning
        /// under occurrence 06.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 27.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("04", "Código de ocorrência não permitido para a carteira"),
            new ClsMotivoBradesco("07", "Agência/conta/dígito inválidos"),
            new ClsMotivoBradesco("08", "Nosso número inválido"),
            new ClsMotivoBradesco("10", "Carteira inválida"),
            new ClsMotivoBradesco("15", "Carteira/agência/conta/nosso número inválidos"),
            new ClsMotivoBradesco("40", "Título com ordem de protesto emitido"),
            new ClsMotivoBradesco("42", "Código para baixa/devolução via Telebradesco inválido"),
            new ClsMotivoBradesco("60", "Movimento para título não cadastrado"),
            new ClsMotivoBradesco("77", "Transferência para desconto não permitido para a carteira"),
            new ClsMotivoBradesco("85", "Título com pagamento vinculado")
        };

        /// <summary>
        /// Passes the two-character code "27". The field initializer has already built the list by
        /// the time the base constructor runs.
        /// </summary>
        public ClsOcorrenciaBradesco27() : base("27") { }
    }
}
