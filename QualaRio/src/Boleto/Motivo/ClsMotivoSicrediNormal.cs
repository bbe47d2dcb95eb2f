/*
 * Gives the text of one Sicredi return reason code. Unlike the CNAB 240 and Itaú reasons,
 * Descricao does not split Codigo into pairs: the whole string is matched against a fixed list,
 * and anything else, "00" included, yields null.
 */
namespace QualaRio.Boleto.Motivo {
    /// <summary>
    /// Reason of a Sicredi return occurrence other than the fee (28), which uses
    /// ClsMotivoSicrediTarifa. "00" and unlisted codes have no description.
    /// </summary>
    public class ClsMotivoSicrediNormal : ClsMotivo {
        public override string Descricao {
            get {
                // The match is exact on the full string, so "1", " 01" or "0108" all fall to the
                // default and give null; Codigo must arrive as exactly two digits.
                switch (Codigo) {
                    // Gaps in the list, such as 06, 11 to 14, 19 and 23, are not handled and give
                    // null like any unknown code.
                    case "01": return "Código do banco inválido";
                    case "02": return "Código do registro detalhe inválido";
                    case "03": return "Código da ocorrência inválido";
                    case "04": return "Código de ocorrência não permitida para a carteira";
                    case "05": return "Código de ocorrência não numérico";
                    case "07": return "Cooperativa/agência/conta/dígito inválidos";
                    case "08": return "Nosso número inválido";
                    case "09": return "Nosso número duplicado";
                    case "10": return "Carteira inválida";
                    case "15": return "Cooperativa/carteira/agência/conta/nosso número inválidos";
                    case "16": return "Data de vencimento inválida";
                    case "17": return "Data de vencimento anterior à data de emissão";
                    case "18": return "Vencimento fora do prazo de operação";
                    case "20": return "Valor do título inválido";
                    case "21": return "Espécie do título inválida";
                    case "22": return "Espécie não permitida para a carteira";
                    case "24": return "Data de emissão inválida";
                    case "29": return "Valor do desconto maior/igual ao valor do título";
                    case "31": return "Concessão de desconto - existe desconto anterior";
                    case "33": return "Valor do abatimento inválido";
                    case "34": return "Valor do abatimento maior/igual ao valor do título";
                    case "36": return "Concessão de abatimento - existe abatimento anterior";
                    case "38": return "Prazo para protesto inválido";
                    case "39": return "Pedido para protesto não permitido para título";
                    case "40": return "Título com ordem de protesto emitida";
                    case "41": return "Pedido cancelamento/sustação sem instrução de protesto";
                    case "44": return "Cooperativa de crédito/agência beneficiária não prevista";
                    case "45": return "Nome do pagador inválido";
                    case "46": return "Tipo/número de inscrição do pagador inválidos";
                    case "47": return "Endereço do pagador não informado";
                    case "48": return "CEP irregular";
                    case "49": return "Número de inscrição do pagador/avalista inválido";
                    case "50": return "Pagador/avalista não informado";
                    case "60": return "Movimento para título não cadastrado";
                    case "63": return "Entrada para título já cadastrado";
                    // Null rather than an empty string, so "00" and unknown codes both read as
                    // having no description.
                    default: return null;
                }
            }
        }

        /// <summary>
        /// The code goes to ClsMotivo unchanged, and no occurrence is kept, so the description
        /// depends on the code alone.
        /// </summary>
        public ClsMotivoSicrediNormal(string pCodigo) : base(pCodigo) {

        }
    }
}
