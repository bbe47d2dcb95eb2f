/*
 * Models the Bradesco return occurrence with code "02", which has a fixed description and a fixed
 * table of reason codes paired with their text. The constructor passes "02" to the base class,
 * Descricao returns a constant string, and Motivos returns a list that each instance builds for
 * itself when it is created. Every read of Motivos returns that same list object, so changes made
 * through it stay on this instance.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    /// <summary>
    /// 02 - Entrada Confirmada
    /// </summary>
    public class ClsOcorrenciaBradesco02 : ClsOcorrenciaBradesco
    {
        /// <summary>
        /// The description is constant and does not depend on which reason from Motivos applies.
        /// </summary>
        public override string Descricao
        {
            get { return "Entrada confirmada"; }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so adding or removing entries through this
        /// property changes the table for this instance.
        /// </summary>
        public override List<ClsMotivoBradesco> Motivos
        {
            get { return _motivos; }
        }

        /// <summary>
        /// Built once per instance by the field initializer. Codes are two-digit strings in
        /// ascending order, with gaps: a code such as "05" or "16" has no entry here. Two entries
        /// (53 and 73) contain doubled spaces in their text.
        /// </summary>
        private List<ClsMotivoBradesco> _motivos = new List<ClsMotivoBradesco>
        {
            new ClsMotivoBradesco("00", "Ocorrência aceita"),
            new ClsMotivoBradesco("01", "Código do Banco inválido"),
            new ClsMotivoBradesco("02", "Pendente de Autorização"),
            new ClsMotivoBradesco("03", "Pendente de Ação do Pagador"),
            new ClsMotivoBradesco("04", "Código do movimento não permitido para a carteira"),
            new ClsMotivoBradesco("15", "Características da cobrança incompatíveis"),
            new ClsMotivoBradesco("17", "Data de vencimento anterior a data de emissão"),
            new ClsMotivoBradesco("21", "Espécie do Título inválido"),
            new ClsMotivoBradesco("24", "Data da emissão inválida"),
            new ClsMotivoBradesco("27", "Valor/taxa de juros mora inválido"),
            new ClsMotivoBradesco("38", "Prazo para protesto inválido"),
            new ClsMotivoBradesco("39", "Pedido para protesto não permitido para título"),
            new ClsMotivoBradesco("43", "Prazo para baixa e devolução inválido"),
            new ClsMotivoBradesco("45", "Nome do Sacado inválido"),
            new ClsMotivoBradesco("46", "Tipo/num. de inscrição do Sacado inválidos"),
            new ClsMotivoBradesco("47", "Endereço do Sacado não informado"),
            new ClsMotivoBradesco("48", "CEP Inválido"),
            new ClsMotivoBradesco("50", "CEP referente a Banco correspondente"),
            new ClsMotivoBradesco("53", "Nº de inscrição do Sacador/avalista inválidos  (CPF/CNPJ)"),
            new ClsMotivoBradesco("54", "Sacador/avalista não informado"),
            new ClsMotivoBradesco("67", "Débito automático agendado"),
            new ClsMotivoBradesco("68", "Débito não agendado - erro nos dados de remessa"),
            new ClsMotivoBradesco("69", "Débito não agendado - Sacado não consta no cadastro de autorizante"),
            new ClsMotivoBradesco("70", "Débito não agendado - Cedente não autorizado pelo Sacado"),
            new ClsMotivoBradesco("71", "Débito não agendado - Cedente não participa da modalidade de déb.automático"),
            new ClsMotivoBradesco("72", "Débito não agendado - Código de moeda diferente de R$"),
            new ClsMotivoBradesco("73", "Débito não agendado -  Data de vencimento inválida/vencida"),
            new ClsMotivoBradesco("75", "Débito não agendado - Tipo do número de inscrição do sacado debitado inválido"),
            new ClsMotivoBradesco("76", "Pagador Eletrônico DDA"),
            new ClsMotivoBradesco("86", "Seu número do documento inválido"),
            new ClsMotivoBradesco("87", "Título Baixado por Coobrigação e Devolvido para Carteira"),
            new ClsMotivoBradesco("89", "Email Sacado não enviado – título com débito automático"),
            new ClsMotivoBradesco("90", "Email sacado não enviado – título de cobrança sem registro")
        };

        /// <summary>
        /// Sets the occurrence code only here. In C#, the field initializer for _motivos runs
        /// before this base constructor call, so the list already exists when the base constructor
        /// executes.
        /// </summary>
        public ClsOcorrenciaBradesco02() : base("02") { }
    }
}
