/*
 * Describes a Banrisul return-file occurrence code, maps it to a boleto situation and supplies its
 * motives. ClsOcorrencia stores the code passed to the constructor; Descricao, GetMotivo and
 * IdentificaSituacaoBoleto all read it back and compare it as an exact two-character string. Get
 * builds the full set of supported occurrences, and their codes match the Descricao cases one for
 * one, so reading Descricao on any of them does not throw. Motives are not validated: GetMotivo
 * wraps any code in a ClsMotivoBanrisul, whose description is empty when the code is unknown.
 */
using System;
using System.Collections.Generic;
using QualaRio.Boleto.Motivo;

namespace QualaRio.Boleto.Ocorrencia.Banrisul
{
    /// <summary>
    /// No fields; every answer is derived from the inherited Codigo.
    /// </summary>
    public class ClsOcorrenciaBanrisul : ClsOcorrencia
    {

        /// <summary>
        /// Unlike the motive lookup, an unknown occurrence code is treated as an error. The default
        /// branch throws when the property is read, not when the object is built.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // Matching is exact: "06" returns "Liquidação normal", while "6" reaches the
                // default and throws.
                switch (this.Codigo)
                {
                    case "02":
                        return "Confirmação de entrada";
                    case "03":
                        return "Entrada rejeitada";
                    case "04":
                        return "Baixa de título liquidado por edital";
                    case "06":
                        return "Liquidação normal";
                    case "07":
                        return "Liquidação parcial";
                    case "08":
                        return "Baixa por pagamento, liquidação pelo saldo";
                    case "09":
                        return "Devolução automática";
                    case "10":
                        return "Baixado conforme instruções";
                    case "11":
                        return "Arquivo levantamento";
                    case "12":
                        return "Concessão de abatimento";
                    case "13":
                        return "Cancelamento de abatimento";
                    case "14":
                        return "Vencimento alterado";
                    case "15":
                        return "Pagamento em cartório";
                    case "16":
                        return "Alteração de dados (*)";
                    case "18":
                        return "Alteração de instruções (*)";
                    case "19":
                        return "Confirmação de instrução protesto";
                    case "20":
                        return "Confirmação de instrução para sustar protesto";
                    case "21":
                        return "Aguardando autorização para protesto por edital";
                    case "22":
                        return "Protesto sustado por alteração de vencimento e prazo de cartório";
                    case "23":
                        // The position note is only part of the description text; nothing here
                        // reads those positions from the record.
                        return "Confirmação da entrada em cartório - Observação: A data da entrega em cartório é informada nas posições 111-116.";
                    case "25":
                        return "Devolução, liquidado anteriormente - Observação: A informação da data da liquidação está nas posições 111-116.";
                    case "26":
                        return "Devolvido pelo cartório – erro de informação.";
                    case "30":
                        return "cobrança a creditar (liquidação em trânsito) (**)";
                    case "31":
                        return "Título em trânsito pago em cartório (**)";
                    case "32":
                        return "Reembolso e transferência Desconto e Vendor ou carteira em garantia";
                    case "33":
                        return "Reembolso e devolução Desconto e Vendor";
                    case "34":
                        return "Reembolso não efetuado por falta de saldo";
                    case "40":
                        return "Baixa de títulos protestados (**)";
                    case "41":
                        return "Despesa de aponte. (**)";
                    case "42":
                        return "Alteração de título";
                    case "43":
                        return "Relação de títulos";
                    case "44":
                        return "Manutenção mensal";
                    case "45":
                        return "Sustação de cartório e envio de título a cartório";
                    case "46":
                        return "Fornecimento de formulário pré-impresso";
                    case "47":
                        return "Confirmação de entrada – Pagador DDA (**)";
                    case "68":
                        return "Acerto dos dados do rateio de crédito - Observação: Verificar motivo do registro tipo 3. Vide item 2.6.1";
                    case "69":
                        return "Cancelamento dos dados do rateio";
                    // Throws a plain Exception, so a caller cannot tell this failure apart from
                    // others by its type.
                    default:
                        { throw new Exception("Ocorrência não identificada."); }
                }
            }
        }

        /// <summary>
        /// pCodigo is not checked here, so an instance with an unsupported code can be created; it
        /// fails only once Descricao is read.
        /// </summary>
        public ClsOcorrenciaBanrisul(string pCodigo)
            : base(pCodigo)
        {
        }

        /// <summary>
        /// Returns a new ClsMotivoBanrisul, never null, whatever pCodMotivo holds. By contrast,
        /// ClsOcorrenciaBradesco.GetMotivo returns null for codes outside its list.
        /// </summary>
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            return new ClsMotivoBanrisul(pCodMotivo);
        }

        /// <summary>
        /// Returns null for every code not tested below, for example "07", "14" or "26".
        /// </summary>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            SituacaoBoleto? situacao = null;
            // The codes tested are disjoint, so the order of the branches does not change the
            // result. "47" counts as EntradaConfirmada like "02", "15" counts as Liquidado like
            // "06", and "04" counts as Baixado together with "09" and "10". "23" is the only code
            // mapped to EmCartorio.
            if (this.Codigo.Equals("02") || this.Codigo.Equals("47")) situacao = SituacaoBoleto.EntradaConfirmada;
            else if (this.Codigo.Equals("03")) situacao = SituacaoBoleto.EntradaRejeitada;
            else if (this.Codigo.Equals("06") || this.Codigo.Equals("15")) situacao = SituacaoBoleto.Liquidado;
            else if (this.Codigo.Equals("09") || this.Codigo.Equals("10") || this.Codigo.Equals("04")) situacao = SituacaoBoleto.Baixado;
            else if (this.Codigo.Equals("23")) situacao = SituacaoBoleto.EmCartorio;
            return situacao;
        }

        /// <summary>
        /// Builds a new list of 37 instances on each call, so a caller may modify the result
        /// without affecting later calls. This class has no overload that searches by code; a
        /// caller has to search this list itself.
        /// </summary>
        public static List<ClsOcorrenciaBanrisul> Get()
        {
            return new List<ClsOcorrenciaBanrisul>()
            {

                new ClsOcorrenciaBanrisul("02"),
                new ClsOcorrenciaBanrisul("03"),
                new ClsOcorrenciaBanrisul("04"),
                new ClsOcorrenciaBanrisul("06"),
                new ClsOcorrenciaBanrisul("07"),
                new ClsOcorrenciaBanrisul("08"),
                new ClsOcorrenciaBanrisul("09"),
                new ClsOcorrenciaBanrisul("10"),
                new ClsOcorrenciaBanrisul("11"),
                new ClsOcorrenciaBanrisul("12"),
                new ClsOcorrenciaBanrisul("13"),
                new ClsOcorrenciaBanrisul("14"),
                new ClsOcorrenciaBanrisul("15"),
                new ClsOcorrenciaBanrisul("16"),
                new ClsOcorrenciaBanrisul("18"),
                new ClsOcorrenciaBanrisul("19"),
                new ClsOcorrenciaBanrisul("20"),
                new ClsOcorrenciaBanrisul("21"),
                new ClsOcorrenciaBanrisul("22"),
                new ClsOcorrenciaBanrisul("23"),
                new ClsOcorrenciaBanrisul("25"),
                new ClsOcorrenciaBanrisul("26"),
                new ClsOcorrenciaBanrisul("30"),
                new ClsOcorrenciaBanrisul("31"),
                new ClsOcorrenciaBanrisul("32"),
                new ClsOcorrenciaBanrisul("33"),
                new ClsOcorrenciaBanrisul("34"),
                new ClsOcorrenciaBanrisul("40"),
                new ClsOcorrenciaBanrisul("41"),
                new ClsOcorrenciaBanrisul("42"),
                new ClsOcorrenciaBanrisul("43"),
                new ClsOcorrenciaBanrisul("44"),
                new ClsOcorrenciaBanrisul("45"),
                new ClsOcorrenciaBanrisul("46"),
                new ClsOcorrenciaBanrisul("47"),
                new ClsOcorrenciaBanrisul("68"),
                new ClsOcorrenciaBanrisul("69")

            };
        }
    }
}
