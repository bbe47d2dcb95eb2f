/*
 * Turns the reason codes of an Itaú return into text. Descricao cuts Codigo into two-character
 * pairs and looks each one up in the static _erros table, which all instances share. Unknown codes
 * are reported with a placeholder rather than dropped. A field that is all blank or all "00" gives
 * null.
 */
using System.Collections.Generic;
using QualaRio.Boleto.Ocorrencia.Itau;

namespace QualaRio.Boleto.Motivo
{
    /// <summary>
    /// Errors or informative messages of an Itaú CNAB 400 return (positions 378..385): up to four
    /// two-character codes, kept with the occurrence they came with.
    /// </summary>
    public class ClsMotivoItau : ClsMotivo
    {
        private readonly ClsOcorrenciaRetornoItau _ocorrencia;

        private static readonly Dictionary<string, string> _erros = new Dictionary<string, string>
        {
            { "03", "Agência cobradora: CEP sem atendimento de protesto no momento" },
            { "04", "Sigla do estado inválida" },
            { "05", "Data de vencimento inválida ou fora do prazo mínimo" },
            { "07", "Agência/conta/DAC inválido" },
            { "08", "Nome do pagador não informado" },
            { "09", "Agência/conta: agência encerrada" },
            { "10", "CPF/CNPJ do pagador inválido" },
            { "11", "CEP não numérico ou inválido" },
            { "12", "Cidade do pagador não informada" },
            { "13", "CEP incompatível com a sigla do estado" },
            { "14", "Nosso número já registrado no cadastro do banco" },
            { "15", "Valor do título inválido" },
            { "16", "Tipo de cobrança inválido" },
            { "17", "Data de emissão inválida" },
            { "18", "Número de dias para protesto inválido" },
            { "19", "Carteira inválida" },
            { "20", "Espécie de título inválida" },
            { "21", "Código de instrução inválido" },
            { "26", "Juros de mora inválido" },
            { "27", "Valor do desconto inválido" },
            { "35", "Valor do IOF inválido" },
            { "42", "Nosso número fora da faixa" },
            { "60", "Movimento para título não cadastrado" },
        };

        public ClsMotivoItau(string pCodigo, ClsOcorrenciaRetornoItau pOcorrencia) : base(pCodigo)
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
                List<string> descricoes = new List<string>();
                // An eight-character field gives four pairs; a final odd character is ignored.
                for (int i = 0; i + 2 <= Codigo.Length; i += 2)
                {
                    string codigo = Codigo.Substring(i, 2);
                    // Blank and "00" pairs are empty slots, not errors, and add nothing.
                    if (string.IsNullOrWhiteSpace(codigo) || codigo == "00") continue;
                    string descricao;
                    // Codigo "1508    " gives "15 - Valor do título inválido | 08 - Nome do
                    // pagador não informado"; a code missing from _erros, such as "99", is kept as
                    // "99 - Motivo não identificado".
                    descricoes.Add(codigo + " - " + (_erros.TryGetValue(codigo, out descricao) ? descricao : "Motivo não identificado"));
                }
                return descricoes.Count == 0 ? null : string.Join(" | ", descricoes);
            }
        }
    }
}
