/*
 * Turns a Banrisul rejection-motive code into its Portuguese description. The class adds only the
 * Descricao lookup on top of ClsMotivo, which holds the code passed through the constructor.
 * ClsOcorrenciaBanrisul.GetMotivo creates one of these for whatever code it receives, so the code
 * is recognised here, lazily, each time Descricao is read. An unknown code is not an error: it
 * produces an empty description, unlike the occurrence classes, which throw.
 */
namespace QualaRio.Boleto.Motivo
{
    /// <summary>
    /// Holds no state of its own; every lookup depends on the Codigo inherited from ClsMotivo.
    /// </summary>
    public class ClsMotivoBanrisul : ClsMotivo
    {

        /// <summary>
        /// Computed on every read, with no caching. Matching is exact and ordinal on the
        /// two-character code, so the leading zero must be kept and there can be no padding. For
        /// example, "08" yields "Nosso Número inválido", while "8" or " 08" falls through to the
        /// empty default.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // The listed codes are not contiguous; for example, 03, 06, 07 and 11 have no
                // case. Any gap ends in the empty string below, and so does a null Codigo, because
                // a switch on a null string goes to default.
                switch (Codigo)
                {
                    // Each case key is compared with Codigo as stored, so the keys must stay
                    // zero-padded two-character strings to keep matching.
                    case "01":
                        return "Código do Banco inválido";
                    case "02":
                        return "Agência/Conta/Número de Controle – Inválido Cobrança Partilhada";
                    case "04":
                        return "Código do movimento não permitido para a carteira";
                    case "05":
                        return "Código do movimento inválido";
                    case "08":
                        return "Nosso Número inválido";
                    case "09":
                        return "Nosso número duplicado";
                    case "10":
                        return "Carteira inválida";
                    case "15":
                        // Code 15 groups many distinct validation failures under one text, so this
                        // description alone does not tell which field was rejected.
                        return "Características da cobrança incompatíveis - se a carteira e a moeda forem válidas e não existir espécie para combinação carteira/moeda: Espécie inválida Instrução inválida; Sem cadastro de espécie (8355, 8251, 8150, 8352); Data de registro inválida; Intervalo entre as datas de registro e processamento é maior que o definido pelo sistema Código de instrução duplo; Praça inválida; Cobradora inválida; Cidade inválida; Agência ou NC da Agência do cedente inválido; Espécie inválida para o CEP (CUBRS para CEP de outro estado); Valor, data, taxa ou código de instrução inválido; Cedente não cadastrado; Operação bloqueada para p/a espécie; Valor do título não confere para devolução/baixa; Alterações não permitidas para o título; Alterações não permitidas para título em cartório; Bloqueio Administrativo";
                    case "16":
                        return "Data de vencimento inválida: Verifica se a data é numérica, diferente de zeros e em formato válido (ddmmaaaa, 11111111 ou 99999999). Verifica se a alteração de vencimento é permitida para o título (cartório, carteira)";
                    case "17":
                        return "Data de vencimento anterior a data de emissão";
                    case "18":
                        return "Vencimento fora do prazo de operação";
                    case "20":
                        return "Valor do título inválido (não numérico)";
                    case "21":
                        return "Espécie do título inválida (arquivo de registro)";
                    case "23":
                        return "Aceite inválido - verifica conteúdo válido";
                    case "24":
                        return "Data de emissão inválida - verifica se a data é numérica e se está no formato válido";
                    case "25":
                        return "Data de emissão posterior a data de processamento";
                    case "26":
                        return "Código de juros de mora inválido";
                    case "27":
                        return "Valor/taxa de juros de mora inválido";
                    case "28":
                        return "Código do desconto inválido";
                    case "29":
                        return "Valor do desconto maior ou igual ao valor do título";
                    case "30":
                        return "Desconto a conceder não confere: Instrução de desconto inválida Taxa ou valor inválido";
                    case "32":
                        return "Valor do IOF inválido: Verifica se o campo é numérico Quando for moeda AA - CUB e carteira 1 - Cobrança Simples, verifica se é menor ou igual a 99999,99";
                    case "33":
                        return "Valor do abatimento inválido - para registro de título verifica se o campo é numérico e para concessão/cancelamento de abatimento indica o erro se: Instrução de abatimento inválida Valor inválido na instrução abatimento movimento não for permitido para o título (título em cartório ou carteira desconto)";
                    case "34":
                        return "Valor do abatimento maior ou igual ao valor do título";
                    case "37":
                        // The text for code 37 lists the accepted protest codes (blank, 0, 1 or
                        // 3). Code 38 depends on that value: the term is checked for numeric
                        // content only when the protest code is '1'.
                        return "Código para protesto inválido - rejeita o título se o campo for diferente de branco, 0, 1 ou 3";
                    case "38":
                        return "Prazo para protesto inválido - se o código for '1' verifica se o campo é numérico";
                    case "39":
                        return "Pedido de protesto não permitido para o título - não permite protesto para as carteiras R, S, N e X";
                    case "40":
                        return "Título com ordem de protesto emitida (para retorno de alteração)";
                    case "41":
                        return "Pedido de cancelamento/sustação de protesto inválido";
                    case "42":
                        return "Código para baixa/devolução ou instrução inválido - verifica se o código é branco, 0, 1 ou 2";
                    case "43":
                        return "Prazo para baixa/devolução inválido - se o código é '1' verifica se o campo prazo é numérico";
                    case "44":
                        return "Código da moeda inválido";
                    case "45":
                        return "Nome do sacado inválido ou alteração do sacado não permitida";
                    case "46":
                        return "Tipo/número de inscrição do sacado inválido";
                    case "47":
                        return "Endereço não informado ou alteração de endereço não permitida";
                    case "48":
                        return "CEP inválido ou alteração de CEP não permitida";
                    case "49":
                        return "CEP sem praça de cobrança ou alteração de cidade não permitida";
                    case "50":
                        return "CEP referente a um Banco Correspondente";
                    case "52":
                        return "Unidade de Federação inválida ou alteração de UF não permitida";
                    case "53":
                        return "Tipo/Número de inscrição do Sacador/Avalista inválido";
                    case "54":
                        return "Sacador/Avalista não informado - para espécie AD o nome do Sacador é obrigatório";
                    case "57":
                        return "Código da multa inválido";
                    case "58":
                        return "Data da multa inválida";
                    case "59":
                        return "Valor/percentual da multa inválido";
                    case "60":
                        return "Movimento para título não cadastrado - alteração ou devolução";
                    case "62":
                        return "Tipo de impressão inválido - Segmento 3S Rejeita quando a mensagem genérica possuir o tipo de impressão diferente de B,C,E,G e no cadastro for 'N' Rejeita quando a mensagem específica possuir o tipo de impressão diferente de 2,3,D,F";
                    case "63":
                        return "Entrada para título já cadastrado";
                    case "79":
                        return "Data de juros de mora inválido - valida data ou prazo na instrução de juros";
                    case "80":
                        return "Data do desconto inválida - valida data ou prazo da instrução de desconto";
                    case "86":
                        return "Seu número inválido (para retorno de alteração).";
                    // An unlisted code yields an empty string rather than an exception, so reading
                    // Descricao never throws here. A caller that needs to detect unknown codes has
                    // to test for the empty result.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// The code is handed to ClsMotivo unchecked here; nothing in this class rejects an
        /// unlisted code at construction.
        /// </summary>
        public ClsMotivoBanrisul(string pCodigo)
            : base(pCodigo)
        { }
    }
}
