/*
 * Turns a packed string of three-character codes into one readable line of text. The Descricao
 * override cuts the inherited Codigo into three fixed slices and looks up each non-blank slice in
 * the static GetDescricao table. It then joins the labelled results with " | ". GetDescricao is a
 * plain switch over string literals, so a lookup reads no state, and a code it does not know gets
 * a generic text instead of an error. Codigo, passed in through the base constructor, is the only
 * state used, and the text is rebuilt on every read of the property.
 */
using System.Collections.Generic;
using System.Linq;

namespace QualaRio.Boleto.Motivo
{
    /// <summary>
    /// Inherits Codigo from ClsMotivo and changes only how Descricao is built from it; the code
    /// table is private to this class.
    /// </summary>
    public class ClsMotivoSantander : ClsMotivo
    {
        /// <summary>
        /// Computed on every get with no caching, so a change to Codigo shows up on the next read.
        /// </summary>
        public override string Descricao
        {
            get
            {
                // A null, empty or all-space Codigo gives an empty string and never reaches the
                // Substring calls below.
                if (string.IsNullOrWhiteSpace(Codigo))
                    return "";
                // Codigo must hold at least nine characters, since Substring(6, 3) throws
                // ArgumentOutOfRangeException on a shorter string, and anything past the ninth
                // character is ignored. For "001   092" the slices are "001", "   " and "092".
                List<string> codigos = new List<string> { Codigo.Substring(0, 3), Codigo.Substring(3, 3), Codigo.Substring(6, 3) };
                // Receives one formatted entry for each slice that passes the blank check, so it
                // can end up holding zero to three entries.
                List<string> descricoes = new List<string>();

                // Slices are handled left to right, so the output keeps their order in Codigo and
                // repeats a code if it appears twice.
                foreach (var item in codigos)
                {
                    // Only a slice of spaces is skipped. A slice such as "000" or " 01" is not
                    // blank, so it is still formatted and, matching no case, gets the fallback
                    // text.
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        // GetDescricao already starts its text with the code, so the code shows
                        // twice: "001" becomes "001 - 001-NOSSO NUMERO NAO NUMERICO".
                        descricoes.Add(string.Format("{0} - {1}", item, GetDescricao(item)));
                    }
                }
                // Tracing "001   092" gives "001 - 001-NOSSO NUMERO NAO NUMERICO | 092 - 092-NOSSO
                // NUMERO JA CADASTRADO". If all three slices are blank while later characters are
                // not, the list is empty and Join returns "".
                return string.Join(" | ", descricoes);
            }
        }

        /// <summary>
        /// Hands pCodigo to the base class, which is where Codigo gets its value; this class adds
        /// no state of its own.
        /// </summary>
        public ClsMotivoSantander(string pCodigo) : base(pCodigo) { }
        /// <summary>
        /// Maps one three-character code to its fixed text. It takes no other state, so the same
        /// input always gives the same output, and it never returns null.
        /// </summary>
        private static string GetDescricao(string pCodigoMotivo)
        {
            // Matching is exact, ordinal and case-sensitive on the whole string, so padded or
            // shorter values such as "1" or "01 " never hit a listed case.
            switch (pCodigoMotivo)
            {
                // Each listed text starts with its own code and a hyphen with no spaces, while the
                // default branch uses " - ", so callers cannot count on one separator style.
                case "001": return "001-NOSSO NUMERO NAO NUMERICO";
                case "002": return "002-VALOR DO ABATIMENTO NAO NUMERICO";
                case "003": return "003-DATA VENCIMENTO NAO NUMERICA";
                case "004": return "004-CONTA COBRANCA NAO NUMERICA";
                case "005": return "005-CODIGO DA CARTEIRA NAO NUMERICO";
                case "006": return "006-CODIGO DA CARTEIRA INVALIDO";
                case "007": return "007-ESPECIE DO DOCUMENTO INVALIDA";
                case "008": return "008-UNIDADE DE VALOR NAO NUMERICA";
                case "009": return "009-UNIDADE DE VALOR INVALIDA";
                case "010": return "010-CODIGO PRIMEIRA INSTRUCAO NAO NUMERICA";
                case "011": return "011-CODIGO SEGUNDA INSTRUCAO NAO NUMERICA";
                case "012": return "012-VALOR DO TITULO EM OUTRA UNIDADE";
                case "013": return "013-VALOR DO TITULO NAO NUMERICO";
                case "014": return "014-VALOR DE MORA NAO NUMERICO";
                case "015": return "015-DATA EMISSAO NÃO NUMERICA";
                case "016": return "016-DATA DE VENCIMENTO INVALIDA";
                case "017": return "017-CODIGO DA AGENCIA COBRADORA NAO NUMERICA";
                case "018": return "018-VALOR DO IOC NAO NUMERICO";
                case "019": return "019-NUMERO DO CEP NAO NUMERICO";
                case "020": return "020-TIPO INSCRICAO NAO NUMERICO";
                case "021": return "021-NUMERO DO CGC OU CPF NAO NUMERICO";
                case "022": return "022-CODIGO OCORRENCIA INVALIDO";
                // "023" has no case and falls through to the default text, as does every other
                // number missing from this table.
                case "024": return "024-TOTAL PARCELA NAO NUMERICO";
                case "025": return "025-VALOR DESCONTO NAO NUMERICO";
                case "026": return "026-CODIGO BANCO COBRADOR INVALIDO";
                case "027": return "027-NUMERO PARCELAS CARNE NAO NUMERICO";
                case "028": return "028-NUMERO PARCELAS CARNE ZERADO";
                case "029": return "029-VALOR DE MORA INVALIDO";
                case "030": return "030-DT VENC MENOR DE 15 DIAS DA DT PROCES";
                // No cases exist for 031 to 038, so those codes get the generic fallback text.
                case "039": return "039-PERFIL NAO ACEITA TITULO EM BCO CORRESP";
                case "041": return "041-AGENCIA COBRADORA NAO ENCONTRADA";
                case "042": return "042-CONTA COBRANCA INVALIDA";
                case "043": return "043-NAO BAIXAR,  COMPL. INFORMADO INVALIDO";
                case "044": return "044-NAO PROTESTAR, COMPL. INFORMADO INVALIDO";
                case "045": return "045-QTD DE DIAS DE BAIXA NAO PREENCHIDO";
                case "046": return "046-QTD DE DIAS PROTESTO NAO PREENCHIDO";
                case "047": return "047-TOT PARC. INF. NAO BATE C/ QTD PARC GER";
                case "048": return "048-CARNE COM PARCELAS COM ERRO";
                case "049": return "049-SEU NUMERO NAO CONFERE COM O CARNE";
                // "050" has no entry, so the table jumps from 049 to 051 here.
                case "051": return "051-TITULO NAO ENCONTRADO";
                case "052": return "052-OCOR.  NAO ACATADA, TITULO  LIQUIDADO";
                case "053": return "053-OCOR. NAO ACATADA, TITULO BAIXADO";
                case "054": return "054-TITULO COM ORDEM DE PROTESTO JA EMITIDA";
                case "055": return "055-OCOR. NAO ACATADA, TITULO JA PROTESTADO";
                case "056": return "056-OCOR. NAO ACATADA, TIT. NAO VENCIDO";
                case "057": return "057-CEP DO SACADO INCORRETO";
                case "058": return "058-CGC/CPF INCORRETO";
                case "059": return "059-INSTRUCAO ACEITA SO P/ COBRANCA SIMPLES";
                case "060": return "060-ESPECIE DOCUMENTO NAO PROTESTAVEL";
                case "061": return "061-CEDENTE SEM CARTA DE PROTESTO";
                case "062": return "062-SACADO NAO PROTESTAVEL";
                case "063": return "063-CEP NAO ENCONTRADO NA TABELA DE PRACAS";
                case "064": return "064-TIPO DE COBRANCA NAO PERMITE PROTESTO";
                case "065": return "065-PEDIDO SUSTACAO JA SOLICITADO";
                case "066": return "066-SUSTACAO PROTESTO FORA DE PRAZO";
                case "067": return "067-CLIENTE NAO TRANSMITE REG. DE OCORRENCIA";
                case "068": return "068-TIPO DE VENCIMENTO INVALIDO";
                case "069": return "069-PRODUTO DIFERENTE DE COBRANCA SIMPLES";
                case "070": return "070-DATA PRORROGACAO MENOR QUE DATA VENCTO";
                case "071": return "071-DATA ANTECIPACAO MAIOR QUE DATA VENCTO";
                case "072": return "072-DATA DOCUMENTO SUPERIOR A DATA INSTRUCAO";
                case "073": return "073-ABATIMENTO MAIOR/IGUAL AO VALOR TITULO";
                case "074": return "074-PRIM. DESCONTO MAIOR/IGUAL VALOR TITULO";
                case "075": return "075-SEG. DESCONTO MAIOR/IGUAL VALOR TITULO";
                case "076": return "076-TERC. DESCONTO MAIOR/IGUAL VALOR TITULO";
                case "077": return "077-DESC. POR ANTEC. MAIOR/IGUAL VLR TITULO";
                case "078": return "078-NAO EXISTE ABATIMENTO P/ CANCELAR";
                case "079": return "079-NAO EXISTE PRIM. DESCONTO P/ CANCELAR";
                case "080": return "080-NAO EXISTE SEG. DESCONTO P/ CANCELAR";
                case "081": return "081-NAO EXISTE TERC. DESCONTO P/ CANCELAR";
                case "082": return "082-NAO EXISTE DESC. POR ANTEC. P/ CANCELAR";
                // "083" and "088" have no case above and reach the default branch.
                case "084": return "084-JA EXISTE SEGUNDO DESCONTO";
                case "085": return "085-JA EXISTE TERCEIRO DESCONTO";
                case "086": return "086-DATA SEGUNDO DESCONTO INVALIDA";
                case "087": return "087-DATA TERCEIRO DESCONTO INVALIDA";
                case "089": return "089-DATA MULTA MENOR/IGUAL QUE VENCIMENTO";
                case "090": return "090-JA EXISTE DESCONTO POR DIA ANTECIPACAO";
                case "091": return "091-JA EXISTE CONCESSAO DE DESCONTO";
                case "092": return "092-NOSSO NUMERO JA CADASTRADO";
                case "093": return "093-VALOR DO TITULO NAO INFORMADO";
                case "094": return "094-VALOR TIT. EM OUTRA MOEDA NAO INFORMADO";
                case "095": return "095-PERFIL NAO ACEITA VALOR TITULO ZERADO";
                case "096": return "096-ESPECIE DOCTO NAO PERMITE PROTESTO";
                case "097": return "097-ESPECIE DOCTO NAO PERMITE IOC ZERADO";
                case "098": return "098-DATA EMISSAO INVALIDA";
                case "099": return "099-REGISTRO DUPLICADO NO MOVIMENTO DIÁRIO";
                case "100": return "100-DATA EMISSAO MAIOR QUE A DATA VENCIMENTO";
                case "101": return "101-NOME DO SACADO NÃO INFORMADO";
                case "102": return "102-ENDERECO DO SACADO NÃO INFORMADO";
                case "103": return "103-MUNICIPIO DO SACADO NAO INFORMADO";
                case "104": return "104-UNIDADE DA FEDERACAO NAO INFORMADA";
                case "105": return "105-TIPO INSCRICAO NÃO EXISTE";
                case "106": return "106-CGC/CPF NAO INFORMADO";
                case "107": return "107-UNIDADE DA FEDERACAO INCORRETA";
                case "108": return "108-DIGITO CGC/CPF INCORRETO";
                case "109": return "109-VALOR MORA TEM QUE SER ZERO (TIT = ZERO)";
                case "110": return "110-DATA PRIMEIRO DESCONTO INVALIDA";
                case "111": return "111-DATA  DESCONTO NAO NUMERICA";
                case "112": return "112-VALOR DESCONTO NAO INFORMADO";
                case "113": return "113-VALOR DESCONTO INVALIDO";
                case "114": return "114-VALOR ABATIMENTO NAO INFORMADO";
                case "115": return "115-VALOR ABATIMENTO MAIOR VALOR TITULO";
                case "116": return "116-DATA MULTA NAO NUMERICA";
                case "117": return "117-VALOR DESCONTO MAIOR VALOR TITULO";
                case "118": return "118-DATA MULTA NAO INFORMADA";
                case "119": return "119-DATA MULTA MAIOR QUE DATA DE VENCIMENTO";
                case "120": return "120-PERCENTUAL MULTA NAO NUMERICO";
                case "121": return "121-PERCENTUAL MULTA NAO INFORMADO";
                case "122": return "122-VALOR IOF MAIOR QUE VALOR TITULO";
                case "123": return "123-CEP DO SACADO NAO NUMERICO";
                case "124": return "124-CEP SACADO NAO ENCONTRADO";
                // "125" is absent, so the table jumps from 124 to 126 here.
                case "126": return "126-CODIGO P. BAIXA / DEVOL. INVALIDO";
                case "127": return "127-CODIGO P. BAIXA / DEVOL. NAO NUMERICA";
                case "128": return "128-CODIGO PROTESTO INVALIDO";
                case "129": return "129-ESPEC DE DOCUMENTO NAO NUMERICA";
                case "130": return "130-FORMA DE CADASTRAMENTO NAO NUMERICA";
                case "131": return "131-FORMA DE CADASTRAMENTO INVALIDA";
                case "132": return "132-FORMA CADAST. 2 INVALIDA PARA CARTEIRA 3";
                case "133": return "133-FORMA CADAST. 2 INVALIDA PARA CARTEIRA 4";
                case "134": return "134-CODIGO DO MOV. REMESSA NAO NUMERICO";
                case "135": return "135-CODIGO DO MOV. REMESSA INVALIDO";
                case "136": return "136-CODIGO BCO NA COMPENSACAO NAO NUMERICO";
                // "137", "139", "143" and "153" in this range have no case of their own and fall
                // to the default.
                case "138": return "138-NUM. LOTE REMESSA(DETALHE) NAO NUMERICO";
                case "140": return "140-COD. SEQUEC.DO REG. DETALHE INVALIDO";
                case "141": return "141-NUM. SEQ. REG. DO LOTE NAO NUMERICO";
                case "142": return "142-NUM.AG.CEDENTE/DIG.NAO NUMERICO";
                case "144": return "144-TIPO DE DOCUMENTO NAO NUMERICO";
                case "145": return "145-TIPO DE DOCUMENTO INVALIDO";
                case "146": return "146-CODIGO P. PROTESTO NAO NUMERICO";
                case "147": return "147-QTDE DE DIAS P. PROTESTO INVALIDO";
                case "148": return "148-QTDE DE DIAS P. PROTESTO NAO NUMERICO";
                case "149": return "149-CODIGO DE MORA INVALIDO";
                case "150": return "150-CODIGO DE MORA NAO NUMERICO";
                case "151": return "151-VL.MORA IGUAL A ZEROS P. COD.MORA 1";
                case "152": return "152-VL. TAXA MORA IGUAL A ZEROS P.COD MORA 2";
                case "154": return "154-VL. MORA NAO NUMERICO P. COD MORA 2";
                case "155": return "155-VL. MORA INVALIDO P. COD.MORA 4";
                case "156": return "156-QTDE DIAS P.BAIXA/DEVOL. NAO NUMERICO";
                case "157": return "157-QTDE DIAS BAIXA/DEV. INVALIDO P. COD. 1";
                case "158": return "158-QTDE DIAS BAIXA/DEV. INVALIDO P.COD. 2";
                case "160": return "160-BAIRRO DO SACADO NAO INFORMADO";
                case "161": return "161-TIPO INSC.CPF/CGC SACADOR/AVAL.NAO NUM.";
                case "162": return "162-INDICADOR DE CARNE NAO NUMERICO";
                case "163": return "163-NUM. TOTAL DE PARC.CARNE NAO NUMERICO";
                case "164": return "164-NUMERO DO PLANO NAO NUMERICO";
                case "165": return "165-INDICADOR DE PARCELAS CARNE INVALIDO";
                case "166": return "166-N.SEQ. PARCELA INV.P.INDIC. MAIOR 0";
                case "167": return "167-N. SEQ.PARCELA INV.P.INDIC.DIF.ZEROS";
                case "168": return "168-N.TOT.PARC.INV.P.INDIC. MAIOR ZEROS";
                case "169": return "169-NUM.TOT.PARC.INV.P.INDIC.DIFER.ZEROS";
                case "170": return "170-FORMA DE CADASTRAMENTO 2 INV.P.CART.5";
                // Codes 171 to 198 have no entries, so this case follows 170 directly.
                case "199": return "199-TIPO INSC.CGC/CPF SACADOR.AVAL.INVAL.";
                case "200": return "200-NUM.INSC.(CGC)SACADOR/AVAL.NAO NUMERICO";
                case "201": return "201-ALT. DO CONTR. PARTICIPANTE INVALIDO";
                case "202": return "202-ALT. DO SEU NUMERO INVALIDA";
                // The entries from here on carry a bracketed tag at the end of their text; it is
                // part of the returned string, and lookup still uses only the three-digit code.
                case "218": return "218-BCO COMPENSACAO NAO NUMERICO (D3Q)";
                case "219": return "219-BCO COMPENSACAO INVALIDO (D3Q)";
                case "220": return "220-NUM. DO LOTE REMESSA NAO NUMERICO(D3Q)";
                case "221": return "221-NUM. SEQ. REG. NO LOTE (D3Q)";
                case "222": return "222-TIPO INSC.SACADO NAO NUMERICO (D3Q)";
                case "223": return "223-TIPO INSC.SACADO INVALIDO (D3Q)";
                case "224": return "224-NUM.INSC.SACADO NAO NUMERICO (D3Q)";
                case "225": return "225-NUM.INSC.SAC.INV.P.TIPO INSC.0 E 9(D3Q)";
                // "227" and codes 230 to 245 are not listed, so they resolve to the fallback.
                case "226": return "226-NUM.BCO COMPENSACAO NAO NUMERICO (D3R)";
                case "228": return "228-NUM. LOTE REMESSA NAO NUMERICO (D3R)";
                case "229": return "229-NUM. SEQ. REG. LOTE NAO NUMERICO (D3R)";
                case "246": return "246-COD.BCO COMPENSACAO NAO NUMERICO (D3S)";
                case "247": return "247-COD. BANCO COMPENSACAO INVALIDO (D3S)";
                case "248": return "248-NUM.LOTE REMESSA NAO NUMERICO (D3S)";
                case "249": return "249-NUM.SEQ.DO REG.LOTE NAO NUMERICO (D3S)";
                case "250": return "250-NUM.IDENT.DE IMPRESSAO NAO NUMERICO(D3S)";
                case "251": return "251-NUM.IDENT.DE IMPRESSAO INVALIDO (D3S)";
                case "252": return "252-NUM.LINHA IMPRESSA NAO NUMERICO(D3S)";
                case "253": return "253-COD.MSG. P.REC. SAC. NAO NUMERICO (D3S)";
                case "254": return "254-COD.MSG.P.REC.SACADO INVALIDO(D3S)";
                // "255" to "257" are missing, so after 254 the next listed code is 258.
                case "258": return "258-VL.MORA NAO NUMERICO P.COD=4(D3P)";
                case "259": return "259-CAD.TXPERM.SK.INV.P.COD.MORA=4(D3P)";
                case "260": return "260-VL.TIT(REAL).INV.P.COD.MORA = 1(DEP)";
                case "261": return "261-VL.OUTROS INV.P.COD.MORA = 1(D3P)";
                // Any slice with no listed case, including "000", arrives here and comes back as
                // the slice plus " - Outros Motivos". Through Descricao, "000" therefore shows as
                // "000 - 000 - Outros Motivos".
                default: return pCodigoMotivo + " - Outros Motivos";
            }
        }

    }
}
