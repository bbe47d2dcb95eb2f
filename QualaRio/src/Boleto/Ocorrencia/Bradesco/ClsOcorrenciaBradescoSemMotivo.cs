/*
 * Occurrence type for codes that carry no motives. The code is passed in and Descricao looks up
 * its text, while Motivos is always empty, so the inherited GetMotivo returns null for every
 * motive code.
 */
using System;
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Bradesco
{
    public class ClsOcorrenciaBradescoSemMotivo : ClsOcorrenciaBradesco
    {
        /// <summary>
        /// Resolved on each read. An unsupported code throws only here, so constructing with an
        /// unlisted code succeeds and the failure comes later.
        /// </summary>
        public override string Descricao
        {
            get
            {
                switch (Codigo)
                {
                    // Case "06" has text here, although ClsOcorrenciaBradesco.Get builds a
                    // dedicated class for that code instead.
                    case "06":
                        return "Liquidação  normal";
                    case "11":
                        return "Em Ser - Arquivo de Títulos pendentes";
                    case "12":
                        return "Abatimento Concedido";
                    case "13":
                        return "Abatimento Cancelado";
                    case "14":
                        return "Vencimento Alterado";
                    case "15":
                        return "Liquidação em Cartório";
                    case "16":
                        return "Título Pago em Cheque – Vinculado";
                    case "17":
                        return "Liquidação após baixa ou Título não registrado";
                    case "18":
                        return "Acerto de Depositária";
                    case "20":
                        return "Confirmação Recebimento Instrução Sustação de Protesto";
                    case "21":
                        return "Acerto do Controle do Participante";
                    case "22":
                        return "Título Com Pagamento Cancelado";
                    case "23":
                        return "Entrada do Título em Cartório";
                    case "33":
                        return "Confirmação Pedido Alteração Outros Dados";
                    case "34":
                        return "Retirado de Cartório e Manutenção Carteira";
                    case "40":
                        return "Estorno de pagamento";
                    case "55":
                        return "Sustado judicial";
                    // Every code that ClsOcorrenciaBradesco.Get creates with this class has a case
                    // above, so those instances never reach this branch.
                    default:
                        { throw new Exception("Ocorrência não identificada."); }
                }
            }
        }

        public override List<ClsMotivoBradesco> Motivos
        {
            // A new empty list is made on each read, so items added to the result are lost and
            // never found by GetMotivo.
            get { return new List<ClsMotivoBradesco>(); }
        }

        /// <summary>
        /// pCodigo is not checked against the switch; the caller has to pass one of the codes
        /// listed above.
        /// </summary>
        public ClsOcorrenciaBradescoSemMotivo(string pCodigo)
            : base(pCodigo)
        { }
    }
}
