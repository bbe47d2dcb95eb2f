/*
 * Turns the reason codes of a CNAB 240 return into text. Descricao reads Codigo two characters at
 * a time, and the occurrence given to the constructor picks the table for each pair: settlements
 * and write-offs use _liquidacoesBaixas, and every other occurrence uses _rejeicoes. Both tables
 * are static and shared by all instances. Unknown codes are still listed, with a placeholder text.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Ocorrencia.CNAB240;

namespace QualaRio.Boleto.Motivo
{
    /// <summary>
    /// Reasons of a CNAB 240 return (segment T, positions 214..223): up to five two-character
    /// codes, read against the occurrence they came with, since rejections and
    /// settlements/write-offs use different code tables.
    /// </summary>
    public class ClsMotivoCNAB240 : ClsMotivo
    {
        /// <summary>
        /// Read on every Descricao call, so it must not be null; only its Ocorrencia value is used.
        /// </summary>
        private readonly ClsOcorrenciaRetornoCNAB240 _ocorrencia;

        /// <summary>
        /// Codes for rejected entries; also the table for any occurrence that the switch below does
        /// not name.
        /// </summary>
        private static readonly Dictionary<string, string> _rejeicoes = new Dictionary<string, string>
        {
            { "01", "Código do banco inválido" },
            { "02", "Código do registro detalhe inválido" },
            { "03", "Código do segmento inválido" },
            { "04", "Código de movimento não permitido para carteira" },
            { "05", "Código de movimento inválido" },
            { "06", "Tipo/número de inscrição do beneficiário inválidos" },
            { "07", "Agência/conta/DV inválido" },
            { "08", "Nosso número inválido" },
            { "09", "Nosso número duplicado" },
            { "10", "Carteira inválida" },
            { "11", "Forma de cadastramento do título inválido" },
            { "12", "Tipo de documento inválido" },
            { "16", "Data de vencimento inválida" },
            { "17", "Data de vencimento anterior à data de emissão" },
            { "18", "Vencimento fora do prazo de operação" },
            { "20", "Valor do título inválido" },
            { "21", "Espécie do título inválida" },
            { "22", "Espécie do título não permitida para a carteira" },
            { "23", "Aceite inválido" },
            { "24", "Data da emissão inválida" },
            { "26", "Código de juros de mora inválido" },
            { "27", "Valor/taxa de juros de mora inválido" },
            { "28", "Código do desconto inválido" },
            { "29", "Valor do desconto maior ou igual ao valor do título" },
            { "33", "Valor do abatimento inválido" },
            { "34", "Valor do abatimento maior ou igual ao valor do título" },
            { "37", "Código para protesto inválido" },
            { "38", "Prazo para protesto inválido" },
            { "45", "Nome do pagador não informado" },
            { "46", "Tipo/número de inscrição do pagador inválidos" },
            { "47", "Endereço do pagador não informado" },
            { "48", "CEP inválido" },
            { "52", "Unidade da federação inválida" },
            { "60", "Movimento para título não cadastrado" },
            { "63", "Entrada para título já cadastrado" },
        };

        /// <summary>
        /// Ways a title was settled or written off. The same code means something else in
        /// _rejeicoes: "04" is electronic clearing here but a movement code not allowed for the
        /// portfolio there.
        /// </summary>
        private static readonly Dictionary<string, string> _liquidacoesBaixas = new Dictionary<string, string>
        {
            { "01", "Por saldo" },
            { "02", "Por conta" },
            { "03", "Liquidação no guichê de caixa em dinheiro" },
            { "04", "Compensação eletrônica" },
            { "05", "Compensação convencional" },
            { "06", "Por meio eletrônico" },
            { "07", "Após feriado local" },
            { "08", "Em cartório" },
            { "09", "Comandada banco" },
            { "10", "Comandada cliente arquivo" },
            { "11", "Comandada cliente on-line" },
            { "12", "Decurso prazo - cliente" },
            { "13", "Decurso prazo - banco" },
            { "14", "Protestado" },
            { "15", "Título excluído" },
            { "30", "Liquidação no guichê de caixa em cheque" },
            { "31", "Liquidação em banco correspondente" },
            { "32", "Liquidação terminal de autoatendimento" },
            { "33", "Liquidação na internet (home banking)" },
            { "34", "Liquidado office banking" },
            { "37", "Liquidado por meio de central de atendimento (telefone)" },
        };

        public ClsMotivoCNAB240(string pCodigo, ClsOcorrenciaRetornoCNAB240 pOcorrencia) : base(pCodigo)
        {
            _ocorrencia = pOcorrencia;
        }

        /// <summary>
        /// Each non-blank, non-"00" code with its text, joined with " | "; null when none is left.
        /// </summary>
        public override string Descricao
        {
            get
            {
                Dictionary<string, string> tabela;
                // Liquidacao, LiquidacaoAposBaixaOuLiquidacaoTituloNaoRegistrado and Baixa use the
                // settlement table; every other occurrence falls to the rejection table,
                // unforeseen values included.
                switch (_ocorrencia.Ocorrencia)
                {
                    case EnumOcorrenciaRetornoCNAB240.Liquidacao:
                    case EnumOcorrenciaRetornoCNAB240.LiquidacaoAposBaixaOuLiquidacaoTituloNaoRegistrado:
                    case EnumOcorrenciaRetornoCNAB240.Baixa:
                        tabela = _liquidacoesBaixas;
                        break;
                    default:
                        tabela = _rejeicoes;
                        break;
                }
                List<string> descricoes = new List<string>();
                // The bound i + 2 <= Length reads whole pairs only, so a trailing odd character is
                // dropped; a ten-character field gives at most five codes.
                for (int i = 0; i + 2 <= Codigo.Length; i += 2)
                {
                    string codigo = Codigo.Substring(i, 2);
                    // Blank pairs and "00" mean an empty slot; they are skipped rather than
                    // reported as unknown.
                    if (string.IsNullOrWhiteSpace(codigo) || codigo == "00") continue;
                    string descricao;
                    // For a rejection with Codigo "0899000000", this adds "08 - Nosso número
                    // inválido" and then "99 - Motivo não identificado"; the "00" pairs never get
                    // here.
                    descricoes.Add(codigo + " - " + (tabela.TryGetValue(codigo, out descricao) ? descricao : "Motivo não identificado"));
                }
                // Returns null, not an empty string, when every pair was blank or "00"; otherwise
                // the example above gives "08 - Nosso número inválido | 99 - Motivo não
                // identificado".
                return descricoes.Count == 0 ? null : string.Join(" | ", descricoes);
            }
        }
    }
}
