/*
 * Occurrence "32", rejected instruction, with the motives that may accompany it. It follows the
 * same pattern as the other numbered occurrences: a per-instance motive list exposed through
 * Motivos and searched by the inherited GetMotivo. Its list differs from occurrence 30's in which
 * codes appear: 02, 07 and 10 are here, while 26 and 27 are not. It also differs in wording, since
 * "28" reads differently here.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    public class ClsOcorrenciaBradesco32 : ClsOcorrenciaBradesco
    {

        /// <summary>
        /// Returns the same list object on every read. Changes made through it persist, but only
        /// for this instance, since each instance builds its own list.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Constant text; IdentificaSituacaoBoleto returns null for code 32.
        /// </summary>
        public override string Descricao
        {
            get
            {
                return "Instrução Rejeitada";
            }
        }

        /// <summary>
        /// Lookup is by exact code with the first match winning, so a duplicated code would hide
        /// the later entry. For example, GetMotivo("94") returns the penhorado-title motive, while
        /// GetMotivo("26") returns null.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>()
        {
            new ClsMotivoBradesco("01", "Código do Banco inválido"),
            new ClsMotivoBradesco("02", "Código do registro detalhe inválido"),
            new ClsMotivoBradesco("04", "Código de ocorrência não permitido para a carteira"),
            new ClsMotivoBradesco("05", "Código de ocorrência não numérico"),
            new ClsMotivoBradesco("07", "Agência/Conta/dígito inválidos"),
            new ClsMotivoBradesco("08", "Nosso número inválido"),
            new ClsMotivoBradesco("10", "Carteira inválida"),
            new ClsMotivoBradesco("15", "Características da cobrança incompatíveis"),
            new ClsMotivoBradesco("16", "Data de vencimento inválida"),
            new ClsMotivoBradesco("17", "Data de vencimento anterior a data de emissão"),
            new ClsMotivoBradesco("18", "Vencimento fora do prazo de operação"),
            new ClsMotivoBradesco("20", "Valor do título inválido"),
            new ClsMotivoBradesco("21", "Espécie do Título inválida"),
            new ClsMotivoBradesco("22", "Espécie não permitida para a carteira"),
            new ClsMotivoBradesco("24", "Data de emissão inválida"),
            new ClsMotivoBradesco("28", "Código de desconto via Telebradesco inválido"),
            new ClsMotivoBradesco("29", "Valor do desconto maior/igual ao valor do Título"),
            new ClsMotivoBradesco("30", "Desconto a conceder não confere"),
            new ClsMotivoBradesco("31", "Concessão de desconto - Já existe desconto anterior"),
            new ClsMotivoBradesco("33", "Valor do abatimento inválido"),
            new ClsMotivoBradesco("34", "Valor do abatimento maior/igual ao valor do Título"),
            new ClsMotivoBradesco("36", "Concessão abatimento - Já existe abatimento anterior"),
            new ClsMotivoBradesco("38", "Prazo para protesto inválido"),
            new ClsMotivoBradesco("39", "Pedido de protesto não permitido para o Título"),
            new ClsMotivoBradesco("40", "Título com ordem de protesto emitido"),
            new ClsMotivoBradesco("41", "Pedido cancelamento/sustação para Título sem instrução de protesto"),
            new ClsMotivoBradesco("42", "Código para baixa/devolução inválido"),
            new ClsMotivoBradesco("45", "Nome do Sacado não informado"),
            new ClsMotivoBradesco("46", "Tipo/número de inscrição do Sacado inválidos"),
            new ClsMotivoBradesco("47", "Endereço do Sacado não informado"),
            new ClsMotivoBradesco("48", "CEP Inválido"),
            new ClsMotivoBradesco("50", "CEP referente a um Banco correspondente"),
            new ClsMotivoBradesco("53", "Tipo de inscrição do sacador avalista inválidos"),
            new ClsMotivoBradesco("60", "Movimento para Título não cadastrado"),
            new ClsMotivoBradesco("85", "Título com pagamento vinculado"),
            new ClsMotivoBradesco("86", "Seu número inválido"),
            new ClsMotivoBradesco("94", "Título Penhorado – Instrução Não Liberada pela Agência")
        };

        /// <summary>
        /// Fixes the occurrence code to "32".
        /// </summary>
        public ClsOcorrenciaBradesco32()
            :base("32")
        { }
    }
}
