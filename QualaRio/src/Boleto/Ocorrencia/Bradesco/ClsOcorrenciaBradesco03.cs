/*
 * Describes Bradesco return occurrence 03 as a fixed object. The constructor passes the code "03"
 * to the base class, Descricao returns a constant text, and Motivos exposes a list of reason codes
 * with their texts that is built for each instance. The 34 entries are in ascending code order
 * with no duplicates. Codes are zero-padded two-character strings, so a reason read from a file
 * matches an entry only in that form, such as "02" and not "2". Gaps such as "06", "11" or "49"
 * have no entry, so a lookup for them finds nothing.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 03 - Entrada rejeitada
    /// </summary>
    public class ClsOcorrenciaBradesco03 : ClsOcorrenciaBradesco
    {
        /// <summary>
        /// Returns the same literal for every instance, whatever code the base constructor
        /// received.
        /// </summary>
        public override string Descricao
        {
            get { return "Entrada rejeitada"; }
        }

        /// <summary>
        /// Returns the instance's own list, not a copy. Adding or removing entries through this
        /// property changes what later reads on the same object see. Each new instance gets a
        /// freshly built list from the field initializer, so other instances are unaffected.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Reason codes that may arrive with occurrence 03.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("02", "Código do registro detalhe inválido"),
            new ClsMotivoBradesco("03", "Código da ocorrência inválida"),
            new ClsMotivoBradesco("04", "Código de ocorrência não permitida para a carteira"),
            new ClsMotivoBradesco("05", "Código de ocorrência não numérico"),
            new ClsMotivoBradesco("07", "Agência/conta/dígito inválido"),
            new ClsMotivoBradesco("08", "Nosso número inválido"),
            new ClsMotivoBradesco("09", "Nosso número duplicado"),
            new ClsMotivoBradesco("10", "Carteira inválida"),
            new ClsMotivoBradesco("13", "Identificação da emissão do bloqueto inválida"),
            new ClsMotivoBradesco("16", "Data de vencimento inválida"),
            new ClsMotivoBradesco("18", "Vencimento fora do prazo de operação"),
            new ClsMotivoBradesco("20", "Valor do título inválido"),
            new ClsMotivoBradesco("21", "Espécie do título inválida"),
            new ClsMotivoBradesco("22", "Espécie não permitida para a carteira"),
            new ClsMotivoBradesco("24", "Data de emissão inválida"),
            new ClsMotivoBradesco("28", "Código do desconto inválido"),
            new ClsMotivoBradesco("38", "Prazo para protesto inválido"),
            new ClsMotivoBradesco("44", "Agência cedente não prevista"),
            new ClsMotivoBradesco("45", "Nome do sacado não informado"),
            new ClsMotivoBradesco("46", "Tipo/número de inscrição do sacado inválidos"),
            new ClsMotivoBradesco("47", "Endereço do sacado não informado"),
            new ClsMotivoBradesco("48", "CEP inválido"),
            new ClsMotivoBradesco("50", "CEP irregular - Banco correspondente"),
            new ClsMotivoBradesco("63", "Entrada para título já cadastrado"),
            new ClsMotivoBradesco("65", "Limite excedido"),
            new ClsMotivoBradesco("66", "Número autorização inexistente"),
            new ClsMotivoBradesco("68", "Débito não agendado - erro nos dados de remessa"),
            new ClsMotivoBradesco("69", "Débito não agendado - sacado não consta no cadastro de autorizante"),
            new ClsMotivoBradesco("70", "Débito não agendado - cedente não autorizado pelo sacado"),
            new ClsMotivoBradesco("71", "Débito não agendado - cedente não participa do débito automático"),
            new ClsMotivoBradesco("72", "Débito não agendado - código de moeda diferente de R$"),
            new ClsMotivoBradesco("73", "Débito não agendado - data de vencimento inválida"),
            new ClsMotivoBradesco("74", "Débito não agendado - conforme seu pedido, título não registrado"),
            new ClsMotivoBradesco("75", "Débito não agendado - tipo de número de inscrição do debitado inválido")
        };

        /// <summary>
        /// Instance field initializers run before the base constructor call, so _motivos already
        /// holds its entries while the base constructor runs.
        /// </summary>
        public ClsOcorrenciaBradesco03() : base("03") { }
    }
}
