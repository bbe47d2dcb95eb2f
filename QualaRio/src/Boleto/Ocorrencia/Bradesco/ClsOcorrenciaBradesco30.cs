/*
 * Occurrence "30", rejection of a change to other data, together with the motives that may
 * accompany it. The field initializer creates the motive list per instance, and Motivos returns
 * that same list, which GetMotivo in ClsOcorrenciaBradesco then searches by code. For example,
 * "48" finds "Cep Inválido", while "02", absent here, yields null.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    public class ClsOcorrenciaBradesco30 : ClsOcorrenciaBradesco
    {

        /// <summary>
        /// Returns the instance's own list, not a copy; adding or removing items changes what
        /// GetMotivo finds for this instance.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Fixed text. IdentificaSituacaoBoleto returns null for "30", so this occurrence does not
        /// change the boleto's situation.
        /// </summary>
        public override string Descricao
        {
            get
            {
                return "Alteração de Outros Dados Rejeitados";
            }
        }

        /// <summary>
        /// Codes must be unique and zero-padded, because lookup returns the first exact match.
        /// Every description must be non-blank, since ClsMotivoBradesco throws otherwise. That
        /// failure would surface when this occurrence, or ClsOcorrenciaBradesco.Get, is built.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>()
        {
            new ClsMotivoBradesco("01", "Código do Banco inválido"),
            new ClsMotivoBradesco("04", "Código de ocorrência não permitido para a carteira"),
            new ClsMotivoBradesco("05", "Código da ocorrência não numérico"),
            new ClsMotivoBradesco("08", "Nosso número inválido"),
            new ClsMotivoBradesco("15", "Característica da cobrança incompatível"),
            new ClsMotivoBradesco("16", "Data de vencimento inválido"),
            new ClsMotivoBradesco("17", "Data de vencimento anterior a data de emissão"),
            new ClsMotivoBradesco("18", "Vencimento fora do prazo de operação"),
            new ClsMotivoBradesco("24", "Data de emissão Inválida"),
            new ClsMotivoBradesco("26", "Código de juros de mora inválido"),
            new ClsMotivoBradesco("27", "Valor/taxa de juros de mora inválido"),
            new ClsMotivoBradesco("28", "Código de desconto inválido"),
            new ClsMotivoBradesco("29", "Valor do desconto maior/igual ao valor do Título"),
            new ClsMotivoBradesco("30", "Desconto a conceder não confere"),
            new ClsMotivoBradesco("31", "Concessão de desconto já existente ( Desconto anterior )"),
            new ClsMotivoBradesco("32", "Valor do IOF inválido"),
            new ClsMotivoBradesco("33", "Valor do abatimento inválido"),
            new ClsMotivoBradesco("34", "Valor do abatimento maior/igual ao valor do Título"),
            new ClsMotivoBradesco("38", "Prazo para protesto inválido"),
            new ClsMotivoBradesco("39", "Pedido de protesto não permitido para o Título"),
            new ClsMotivoBradesco("40", "Título com ordem de protesto emitido"),
            new ClsMotivoBradesco("42", "Código para baixa/devolução inválido"),
            new ClsMotivoBradesco("46", "Tipo/número de inscrição do sacado inválidos"),
            new ClsMotivoBradesco("48", "Cep Inválido"),
            new ClsMotivoBradesco("53", "Tipo/Número de inscrição do sacador/avalista inválidos"),
            new ClsMotivoBradesco("54", "Sacador/avalista não informado"),
            new ClsMotivoBradesco("57", "Código da multa inválido"),
            new ClsMotivoBradesco("58", "Data da multa inválida"),
            new ClsMotivoBradesco("60", "Movimento para Título não cadastrado"),
            new ClsMotivoBradesco("79", "Data de Juros de mora Inválida"),
            new ClsMotivoBradesco("80", "Data do desconto inválida"),
            new ClsMotivoBradesco("85", "Título com Pagamento Vinculado"),
            new ClsMotivoBradesco("88", "E-mail Sacado não lido no prazo 5 dias"),
            new ClsMotivoBradesco("91", "E-mail sacado não recebido")
        };

        /// <summary>
        /// The occurrence code is fixed here; callers do not pass it.
        /// </summary>
        public ClsOcorrenciaBradesco30()
            :base("30")
        { }
    }
}
