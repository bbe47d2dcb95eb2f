/*
 * Cleans up display text in three steps: it strips tags written as digits inside "<" and "/>",
 * fixes words against the correcoes table and the dicionario word list, and capitalizes the first
 * character. CorrigirTexto is the entry point and runs RemoverTagTraducao before
 * CorrigirAcentosTexto. Both lookups use static tables that are shared by every call. Only
 * correcoes is public and writable from outside.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace JalneRo.TEF {
    public static class ClsTEFDicionario {
        /// <summary>
        /// The tag removal has to run first. The word split also breaks on '/', so a tag such as
        /// "&lt;12/&gt;" would otherwise become the tokens "&lt;12" and "&gt;" and never be
        /// removed. A null pTexto makes Regex.Replace throw ArgumentNullException.
        /// </summary>
        public static string CorrigirTexto(string pTexto) {
            pTexto = RemoverTagTraducao(pTexto);
            pTexto = CorrigirAcentosTexto(pTexto);
            return pTexto;
        }
        public static string CorrigirAcentosTexto(string pTexto) {
            // The text is split only on spaces and slashes, so punctuation stays attached to a
            // token and "cartao," is looked up with its comma. Tokens come from the text as it was
            // before any replacement. Consecutive separators produce empty tokens.
            string[] palavras = pTexto.Split(new char[] { ' ', '/' });
            foreach (string palavra in palavras) {
                string palavraCorrigida = null;

                // The correcoes table is checked first. Matching is exact and case-sensitive, and
                // the first matching row wins. Any token found there skips the dicionario lookup.
                for (int i = 0; i <= correcoes.GetUpperBound(0); i++) {
                    string palavraErrada = correcoes[i, 0];
                    if (palavra.Equals(palavraErrada)) {
                        palavraCorrigida = correcoes[i, 1];
                        break;
                    }
                }

                if (!string.IsNullOrWhiteSpace(palavraCorrigida)) {
                    // String.Replace swaps every occurrence of the token across the whole text,
                    // not just the position it came from.
                    pTexto = pTexto.Replace(palavra, palavraCorrigida);
                } else {
                    // Both the entry and the token are trimmed, lowercased and passed through
                    // TiraAcentos before they are compared. A token matches an entry when the two
                    // agree after that step. Find returns the first matching entry, or null, which
                    // the next check treats as no match.
                    string palavraDicionario = dicionario.Find(it => FenvoVex.ClsStatica.ClsString.TiraAcentos(it.Trim().ToLower()) == FenvoVex.ClsStatica.ClsString.TiraAcentos(palavra.Trim().ToLower()));
                    if (!string.IsNullOrWhiteSpace(palavraDicionario)) {
                        // Two replacements cover the two usual casings. For token "Codigo" and
                        // entry "código", the first pass changes any "codigo" to "código" and the
                        // second changes "Codigo" to "Código". For "CODIGO" the first pass finds
                        // nothing and the second replaces "CODIGO" with "Código".
                        pTexto = pTexto.Replace(palavra.ToLower(), palavraDicionario.ToLower()); //troca primeira letra minuscula
                        pTexto = pTexto.Replace((char.ToUpper(palavra[0]).ToString() + palavra.Substring(1)), (char.ToUpper(palavraDicionario[0]).ToString() + palavraDicionario.Substring(1)));//troca primeira letra maiúscula
                    }
                }
            }

            // Only the first character of the whole result is uppercased. Empty or whitespace-only
            // text is returned unchanged.
            if (!string.IsNullOrWhiteSpace(pTexto))
                pTexto = char.ToUpper(pTexto[0]).ToString() + pTexto.Substring(1);

            return pTexto;
        }

        private static string RemoverTagTraducao(string pDescricao) {
            // The pattern allows zero or more digits, so "</>" is removed too. "Digite<12/> o
            // valor" becomes "Digite o valor".
            pDescricao = Regex.Replace(pDescricao, "<[0-9]*/>", "");
            return pDescricao;
        }

        /// <summary>
        /// Holds correctly spelled words. After a normalized match, the entry's own spelling is
        /// written into the text in lowercase or with a capital first letter.
        /// </summary>
        static List<string> dicionario = new List<string>() {
            "MMAA",
            "VISA",
            "à vista",
            "acréscimo",
            "agência",
            "alfanumérico",
            "alteração",
            "analítico",
            "apólice",
            "apuração",
            "área",
            "atualizações",
            "autorização",
            "bancário",
            "benefício",
            "benefícios",
            "bônus",
            "carnê",
            "cartão",
            "código",
            "combustível",
            "competência",
            "comunicação",
            "concessionária",
            "concessionárias",
            "conclusão",
            "conexão",
            "confirmação", 
            "cinsórcio",
            "contábil",
            "convênio",
            "crédito",
            "dígito",
            "débito",
            "depósito",
            "descrição",
            "disponível",
            "dociê",
            "empréstimo",
            "endereço",
            "eletrônico",
            "específico",
            "específica",
            "especificação",
            "fácil",
            "farmácia",
            "forçada",
            "forneça",
            "funcionário",
            "gás",
            "genérica",
            "genérico",
            "horímetro",
            "identificação",
            "ilegível",
            "impressão",
            "inclusão",
            "índice",
            "informações",
            "instituição",
            "inválida",
            "inválido",
            "inválidas",
            "inválidos",
            "itaú",
            "jurídico",
            "jurídica",
            "magnético",
            "manipulação",
            "matrícula",
            "máximo",
            "médica",
            "mínimo",
            "não",
            "necessário",
            "número",
            "numérico",
            "oboé",
            "obrigatório",
            "ocorrência",
            "opção",
            "opções",
            "operação",
            "orgão",
            "parâmetro",
            "período",
            "pós-pago",
            "pré-atendimento",
            "pré-autorização",
            "pré-datado",
            "pré-pago",
            "pró-rata",
            "preço",
            "rápida",
            "re-impressão",
            "reimpressão",
            "refeição",
            "referência",
            "reposição",
            "revalidação",
            "salário",
            "segurança",
            "serviço",
            "serviços",
            "solidário",
            "solidária",
            "subsídio",
            "temporária",
            "títulos",
            "transação",
            "transações",
            "transferência",
            "último",
            "últimos",
            "único",
            "usuário",
            "valeGás",
            "validação",
            "versão",
            "vigência"
        };

        //Forçando as correções
        public static string[,] correcoes = new string[,] {
            {"Conf.reimpressao","Confirmar reimpressão?"},
            {"conf.","configuração"},
        };
    }
}
