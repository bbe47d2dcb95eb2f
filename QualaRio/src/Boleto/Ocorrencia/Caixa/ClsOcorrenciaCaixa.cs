/*
 * Represents a Caixa return occurrence built from a code given as text. That text, left-padded
 * with zeros to two characters, becomes the base Codigo. The constructor also parses the text to
 * pick the matching OcorrenciasCaixa member, and that member's Description attribute supplies
 * Descricao. IdentificaSituacaoBoleto compares the padded Codigo string instead of the enum, so
 * the two views can differ. For example, "021" keeps Codigo "021" but parses to 21, which is
 * Liquidação, and no situation matches it. Get creates one instance per enum member by passing the
 * member's number as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using QualaRio.Boleto.Motivo;
using static FenvoVex.ClsStatica;

namespace QualaRio.Boleto.Ocorrencia.Caixa
{
    public class ClsOcorrenciaCaixa : ClsOcorrencia
    {
        /// <summary>
        /// Numbers are not contiguous. For example, 13 to 19, 24 and 54 to 98 have no member, and
        /// such codes leave the field at its default.
        /// </summary>
        public enum OcorrenciasCaixa
        {
            [Description("Entrada Confirmada")]
            Entrada_Confirmada = 1,
            [Description("Baixa Manual Confirmada")]
            Baixa_Manual_Confirmada = 2,
            [Description("Abatimento Concedido")]
            Abatimento_Concedido = 3,
            [Description("Abatimento Cancelado")]
            Abatimento_Cancelado = 4,
            [Description("Vencimento Alterado")]
            Vencimento_Alterado = 5,
            [Description("Uso da Empresa Alterado")]
            Uso_da_Empresa_Alterado = 6,
            [Description("Prazo de Protesto Alterado")]
            Prazo_de_Protesto_Alterado = 7,
            [Description("Prazo de Devolução Alterado")]
            Prazo_de_Devolução_Alterado = 8,
            [Description("Alteração Confirmada")]
            Alteração_Confirmada = 9,
            [Description("Alteração com reemissão de Bloqueto Confirmada")]
            Alteração_com_reemissão_Bloqueto_Confirmada = 10,
            [Description("Alteração da opção de Protesto para Devolução Confirmada")]
            Alteração_opcao_Protesto_Devolução_Confirmada = 11,
            [Description("Alteração da opção de Devolução para Protesto Confirmada")]
            Alteração_opção_Devolução_Protesto_Confirmada = 12,
            [Description("Em Ser")]
            Em_Ser = 20,
            [Description("Liquidação")]
            Liquidação = 21,
            [Description("Liquidação em Cartório")]
            Liquidação_Cartório = 22,
            [Description("Baixa por Devolução")]
            Baixa_Devolução = 23,
            [Description("Baixa por Protesto")]
            Baixa_Protesto = 25,
            [Description("Título enviado para Cartório")]
            Título_enviado_Cartório = 26,
            [Description("Sustação de Protesto")]
            Sustação_Protesto = 27,
            [Description("Estorno de Protesto")]
            Estorno_Protesto = 28,
            [Description("Estorno de Sustação de Protesto")]
            Estorno_Sustação_Protesto = 29,
            [Description("Alteração de Título")]
            Alteração_Título = 30,
            [Description("Tarifa sobre Título Vencido")]
            Tarifa_sobre_Título_Vencido = 31,
            [Description("Outras Tarifas de Alteração")]
            Outras_Tarifas_Alteração = 32,
            [Description("Estorno de Baixa / Liquidação")]
            Estorno_Baixa_Liquidação = 33,
            [Description("Tarifas Diversas")]
            Tarifas_Diversas = 34,
            [Description("Liquidação On-line")]
            Liquidacao_on_Line = 35,
            [Description("Estorno de Liquidação On-line")]
            Estorno_de_Liquidação_on_Line = 36,
            [Description("Transferência para a cobrança simples")]
            Transferencia_Para_a_Cobranca_Simples = 37,
            [Description("Transferência para a cobrança descontada")]
            Transferencia_Para_a_Cobranca_Descontada = 38,
            [Description("Reconhecido pelo pagador DDA")]
            Reconhecido_Pelo_Pagador_DDA = 51,
            [Description("Não reconhecido pelo pagador DDA")]
            Nao_Reconhecido_Pelo_Pagador_DDA = 52,
            [Description("Recusado no DDA")]
            Recusado_no_DDA = 53,
            [Description("Rejeição do Título – Código rejeição informado nas posições 80 a 82")]
            Rejeição_Titulo_Codigo_rejeicao_informado_80_82 = 99
        }

        /// <summary>
        /// Stays at the default value 0 when the parsed code matches no member. Zero is not a named
        /// member.
        /// </summary>
        private OcorrenciasCaixa _ocorrencia;
        public override string Descricao => ObterDescricao(_ocorrencia);

        /// <summary>
        /// constrututor Caixa
        /// </summary>
        /// <param name="pCodigo"></param>
        public ClsOcorrenciaCaixa(string pCodigo) : base(pCodigo.PadLeft(2,'0'))
        {
            // A null pCodigo fails earlier, in the PadLeft call of the base initializer. An empty
            // string becomes Codigo "00" there, then fails to parse here and throws.
            int codigo = 0;
            // The exception is thrown after the base constructor has already stored the padded
            // code.
            if (!int.TryParse(pCodigo, out codigo))
                throw new Exception("Código de ocorrência de movimento inválido.");

            // Scans every member linearly. For example, code "24" matches none, so Descricao later
            // describes value 0 rather than 24.
            Array values = Enum.GetValues(typeof(OcorrenciasCaixa));
            foreach (OcorrenciasCaixa value in values)
            {
                // Member values are distinct, so at most one match exists, and the break only ends
                // the scan early.
                if ((int)value == codigo)
                {
                    _ocorrencia = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Looks up the enum member's field by its name and reads its Description attribute.
        /// </summary>
        private string ObterDescricao(Enum pValor)
        {
            // For a value with no named member, such as 0, GetField returns null and the value's
            // text is returned, so Descricao gives the number for codes not listed in the enum.
            FieldInfo field = pValor.GetType().GetField(pValor.ToString());
            if (field == null)
                return pValor.ToString();
            DescriptionAttribute[] attribs = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // If the attribute is present but its Description is null, the result is "Nulo". If
            // there is no attribute, the result is the member name. Every named member here
            // carries an attribute.
            return attribs.Length > 0 ? (attribs[0].Description ?? "Nulo") : pValor.ToString();
        }

        /// <summary>
        /// Método que vai frnecer o motivo com base no Código do Motivo
        /// </summary>
        /// <param name="pCodMotivo"></param>
        /// <returns></returns>
        public override ClsMotivo GetMotivo(string pCodMotivo)
        {
            // Each call creates a new ClsMotivoCaixa from the given code and this occurrence.
            return new ClsMotivoCaixa(pCodMotivo, this);
        }

        /// <summary>
        /// Método que identifica o evento (libera, baixa, recebe...).
        /// </summary>
        /// <returns></returns>
        public override SituacaoBoleto? IdentificaSituacaoBoleto()
        {
            // Matching uses the padded Codigo text. "1" was padded to "01", so it matches the
            // first branch. Only 01, 21, 22, 23, 25, 26 and 99 map to a situation, and any other
            // code, including parsable ones like "021", leaves null.
            SituacaoBoleto? result = null;
            // Status de entrada confirmada
            if (Codigo.Equals("01"))
                result = SituacaoBoleto.EntradaConfirmada;
            // liquidado
            else if (Codigo.Equals("21") || Codigo.Equals("22"))
                result = SituacaoBoleto.Liquidado;
            // baixado
            else if (Codigo.Equals("23") || Codigo.Equals("25"))
                result = SituacaoBoleto.Baixado;
            // cartório
            else if (Codigo.Equals("26"))
                result = SituacaoBoleto.EmCartorio;
            // status de entrada rejeitada
            else if (Codigo.Equals("99"))
                result = SituacaoBoleto.EntradaRejeitada;

            return result;
        }

        /// <summary>
        /// Retorna a lista de ClsOcorrenciaCaixa possíveis de acordo com o enum OcorrenciasCaixa
        /// </summary>
        /// <returns></returns>
        public static List<ClsOcorrenciaCaixa> Get()
        {
            // Converts each member number to text, which the constructor pads and parses back. For
            // example, 1 gives "1", stored as Codigo "01", and 99 gives "99".
            return (from ocorrencia in ClsEnums.GetValues<OcorrenciasCaixa>() select new ClsOcorrenciaCaixa(((int) ocorrencia).ToString())).ToList();
        }
    }
}
