/*
 * Checks a Brazilian state registration number against the check-digit rules of its UF. The
 * constructor normalizes both strings once. IsValid handles ISENTO and São Paulo rural producers,
 * rejects empty or non-digit text, turns the digits into an int array and dispatches by UF to the
 * per-state rules. The rules share Soma, which builds weighted sums, and OnzeMenosResto,
 * RestoMenorQue2 and VezesDez, which turn a sum into a digit.
 */
using System;
using System.Linq;

namespace FenvoVex.Componentes.Behaviors.Validacao.IE
{
    /// <summary>
    /// Inscrição estadual de uma UF, conferida pelos dígitos verificadores da regra daquela UF.
    /// Pontos, traços e barras são ignorados; "ISENTO" é aceito.
    /// </summary>
    public class IE
    {
        private readonly string _inscricao;
        private readonly string _uf;

        public IE(string pInscricao, string pUF)
        {
            // Null becomes empty, separators and spaces are removed and letters are uppercased, so
            // "12.345.678-9" becomes "123456789" and "isento" matches ISENTO.
            _inscricao = (pInscricao ?? "").Trim().ToUpper().Replace(".", "").Replace("-", "").Replace("/", "").Replace(" ", "");
            _uf = (pUF ?? "").Trim().ToUpper();
        }

        public bool IsValid()
        {
            // This is checked before the UF, so ISENTO passes even with an unknown or empty UF.
            if (_inscricao == "ISENTO")
                return true;

            // Only São Paulo's rural producers carry a letter (the leading P).
            if (_uf == "SP" && _inscricao.StartsWith("P"))
                return _inscricao.Length == 13 && SoDigitos(_inscricao.Substring(1)) && ValidarSPProdutorRural(D(_inscricao.Substring(1)));

            // Empty or non-digit text returns false before the switch, so an unknown UF with such
            // text returns false instead of throwing.
            if (_inscricao.Length == 0 || !SoDigitos(_inscricao))
                return false;

            int[] d = D(_inscricao);
            // Each case checks length and prefix before indexing and relies on &&
            // short-circuiting, so a short array never reaches d[8] or Inicia.
            switch (_uf)
            {
                // AC needs prefix 01 and DF needs prefix 07. Both then share the two-digit rule.
                case "AC": return d.Length == 13 && Inicia(d, 0, 1) && DoisDigitosDF_AC(d);
                case "DF": return d.Length == 13 && Inicia(d, 0, 7) && DoisDigitosDF_AC(d);
                // The check digit is (sum × 10) mod 11, and the final % 10 folds 10 to 0.
                case "AL": return d.Length == 9 && Inicia(d, 2, 4) && new[] { 0, 3, 5, 7, 8 }.Contains(d[2]) && d[8] == VezesDez(Soma(d, 8, 9)) % 11 % 10;
                case "AP": return d.Length == 9 && Inicia(d, 0, 3) && ValidarAP(d);
                case "AM": return d.Length == 9 && d[8] == ValidarAM(Soma(d, 8, 9));
                case "BA": return (d.Length == 8 || d.Length == 9) && ValidarBA(d);
                case "CE":
                case "PB":
                case "PI":
                case "SE": return d.Length == 9 && d[8] == OnzeMenosResto(Soma(d, 8, 9));
                case "ES":
                case "MA":
                case "PA":
                case "SC":
                case "TO": return ValidarModulo11Padrao(d);
                case "GO": return d.Length == 9 && ValidarGO(d);
                // Numbers shorter than 11 digits are left-padded with zeros. The length guard
                // keeps the padding count non-negative, which Enumerable.Repeat requires.
                case "MT": return d.Length <= 11 && ValidarMT(Completar(d, 11));
                // MS accepts prefix 28 or 50.
                case "MS": return d.Length == 9 && (Inicia(d, 2, 8) || Inicia(d, 5, 0)) && d[8] == ValidarMS(Soma(d, 8, 9));
                case "MG": return d.Length == 13 && ValidarMG(d);
                // The second check digit is computed over nine digits, which include the first
                // check digit.
                case "PR": return d.Length == 10 && d[8] == RestoMenorQue2(Soma(d, 8, 3, 2, 7, 6, 5, 4, 3, 2)) && d[9] == RestoMenorQue2(Soma(d, 9, 4, 3, 2, 7, 6, 5, 4, 3, 2));
                case "PE": return ValidarPE(d);
                case "RJ": return d.Length == 8 && d[7] == RestoMenorQue2(Soma(d, 7, 2, 7, 6, 5, 4, 3, 2));
                // The last digit covers every preceding digit with weights that descend from the
                // length: 9..2 for nine digits, or 10..2 for ten.
                case "RN": return (d.Length == 9 || d.Length == 10) && Inicia(d, 2, 0) && d[d.Length - 1] == VezesDez(Soma(d, d.Length - 1, d.Length)) % 11 % 10;
                case "RS": return d.Length == 10 && d[9] == OnzeMenosResto(Soma(d, 9, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                case "RO": return ValidarRO(d);
                // RR needs prefix 24, weights 1 to 8 and a digit equal to the plain sum mod 9.
                case "RR": return d.Length == 9 && Inicia(d, 2, 4) && d[8] == Soma(d, 8, 1, 2, 3, 4, 5, 6, 7, 8) % 9;
                case "SP": return d.Length == 12 && ValidarSP(d);
                default: throw new Exception("UF não identificada: " + _uf);
            }
        }

        #region Regras por UF

        private static bool DoisDigitosDF_AC(int[] d)
        {
            // The first check digit covers 11 digits, and the second covers 12, including the
            // first.
            return d[11] == OnzeMenosResto(Soma(d, 11, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2))
                && d[12] == OnzeMenosResto(Soma(d, 12, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
        }

        private bool ValidarModulo11Padrao(int[] d)
        {
            // Tocantins' old 11-digit form carries a two-digit company type (01, 02, 03 or 99) in
            // the 3rd and 4th positions, which the check digit skips.
            if (_uf == "TO" && d.Length == 11)
            {
                int tipo = d[2] * 10 + d[3];
                if (tipo != 1 && tipo != 2 && tipo != 3 && tipo != 99)
                    return false;
                // Removes positions 3 and 4, so the remaining nine digits follow the common rule
                // below.
                d = d.Take(2).Concat(d.Skip(4)).ToArray();
            }
            // MA requires prefix 12 and PA requires prefix 15. ES, SC and TO get no prefix check
            // here.
            if (d.Length != 9 || (_uf == "MA" && !Inicia(d, 1, 2)) || (_uf == "PA" && !Inicia(d, 1, 5)))
                return false;
            return d[8] == RestoMenorQue2(Soma(d, 8, 9));
        }

        private static bool ValidarAP(int[] d)
        {
            long numero = long.Parse(string.Concat(d.Take(8)));
            int p = 0, dv = 0;
            // Outside both ranges, p and dv stay 0.
            if (numero >= 3000001 && numero <= 3017000) { p = 5; dv = 0; }
            else if (numero >= 3017001 && numero <= 3019022) { p = 9; dv = 1; }

            int resultado = 11 - (p + Soma(d, 8, 9)) % 11;
            // 11 − r ranges from 1 to 11. A result of 10 becomes 0, and 11 becomes the dv chosen
            // for the range.
            if (resultado == 10) resultado = 0;
            else if (resultado == 11) resultado = dv;
            return d[8] == resultado;
        }

        private static int ValidarAM(int soma)
        {
            // For example, a sum of 7 gives 4. From 11 upward the RestoMenorQue2 rule applies.
            if (soma < 11)
                return 11 - soma;
            return RestoMenorQue2(soma);
        }

        /// <summary>
        /// Bahia: the second check digit is computed first, then the first over the base plus the
        /// second. Modulo 10 or 11 depends on the first digit (2nd for 9-digit numbers).
        /// </summary>
        private static bool ValidarBA(int[] d)
        {
            int n = d.Length;
            int digitoModulo = n == 8 ? d[0] : d[1];
            bool modulo10 = new[] { 0, 1, 2, 3, 4, 5, 8 }.Contains(digitoModulo);
            int[] baseNumeros = d.Take(n - 2).ToArray();

            // Weights descend from the base length + 1 down to 2. For an 8-digit number that is
            // 7..2, then 8..2 once dv2 is appended.
            int dv2 = DigitoBA(Soma(baseNumeros, baseNumeros.Length, baseNumeros.Length + 1), modulo10);
            int[] comDv2 = baseNumeros.Concat(new[] { dv2 }).ToArray();
            int dv1 = DigitoBA(Soma(comDv2, comDv2.Length, comDv2.Length + 1), modulo10);

            return d[n - 2] == dv1 && d[n - 1] == dv2;
        }

        private static int DigitoBA(int soma, bool modulo10)
        {
            if (modulo10)
            {
                int r = soma % 10;
                // For example, sum 43 gives remainder 3 and digit 7, and a multiple of 10 gives 0.
                return r == 0 ? 0 : 10 - r;
            }
            return RestoMenorQue2(soma);
        }

        private static bool ValidarGO(int[] d)
        {
            int prefixo = d[0] * 10 + d[1];
            // The prefix must be 10, 11, 15 or 20 to 29.
            if (prefixo != 10 && prefixo != 11 && prefixo != 15 && (prefixo < 20 || prefixo > 29))
                return false;

            long numero = long.Parse(string.Concat(d.Take(8)));
            int r = Soma(d, 8, 9) % 11;
            // Remainder 0 gives 0. Remainder 1 gives 1 only inside the listed number range and 0
            // elsewhere. Any other remainder gives 11 − r.
            int dv = r == 0 ? 0 : r == 1 ? (numero >= 10103105 && numero <= 10119997 ? 1 : 0) : 11 - r;
            return d[8] == dv;
        }

        private static bool ValidarMT(int[] d)
        {
            return d[10] == RestoMenorQue2(Soma(d, 10, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
        }

        private static int ValidarMS(int soma)
        {
            int r = soma % 11;
            if (r == 0)
                return 0;
            // Remainder 1 would give 10, which becomes 0.
            return 11 - r > 9 ? 0 : 11 - r;
        }

        /// <summary>
        /// Minas Gerais: the first digit uses weights 1 and 2 over the number with a 0 after the
        /// municipality code, adding the digits of each product; the second is modulo 11.
        /// </summary>
        private static bool ValidarMG(int[] d)
        {
            // Builds 12 digits: the first three, a 0, then the next eight, which leaves out both
            // check digits.
            int[] comZero = d.Take(3).Concat(new[] { 0 }).Concat(d.Skip(3).Take(8)).ToArray();
            int soma = 0;
            for (int i = 0; i < comZero.Length; i++)
            {
                int produto = comZero[i] * (i % 2 == 0 ? 1 : 2);
                // Adds the digits of the product, so 8 × 2 = 16 adds 7.
                soma += produto / 10 + produto % 10;
            }
            // For example, sum 43 gives 7, and a sum ending in 0 gives 0.
            int dv1 = (10 - soma % 10) % 10;
            if (d[11] != dv1)
                return false;

            // The second check digit runs over all 12 leading digits, including the first check
            // digit.
            return d[12] == RestoMenorQue2(Soma(d, 12, 3, 2, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2));
        }

        private static bool ValidarPE(int[] d)
        {
            if (d.Length == 9)
                return d[7] == RestoMenorQue2(Soma(d, 7, 8)) && d[8] == RestoMenorQue2(Soma(d, 8, 9));

            // Old 14-digit registration (CACEPE).
            if (d.Length == 14)
            {
                int dv = 11 - Soma(d, 13, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                // A result of 10 becomes 0 and 11 becomes 1.
                return d[13] == (dv > 9 ? dv - 10 : dv);
            }
            return false;
        }

        private static bool ValidarRO(int[] d)
        {
            int dv;
            // For 9 digits, only the five digits after the first three are weighted, with weights
            // 6..2.
            if (d.Length == 14)
                dv = 11 - Soma(d, 13, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
            else if (d.Length == 9)
                dv = 11 - Soma(d.Skip(3).ToArray(), 5, 6) % 11;
            else
                return false;

            // dv ranges from 1 to 11, and 10 and 11 fold to 0 and 1.
            return d[d.Length - 1] == (dv >= 10 ? dv - 10 : dv);
        }

        private static bool ValidarSP(int[] d)
        {
            // The first check digit covers eight digits with fixed weights and the second covers
            // eleven. Each is the sum mod 11, with 10 folded to 0.
            return d[8] == Soma(d, 8, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10
                && d[11] == Soma(d, 11, 3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2) % 11 % 10;
        }

        private static bool ValidarSPProdutorRural(int[] d)
        {
            // Only the digit after the first eight is checked. The digits after it are not.
            return d[8] == Soma(d, 8, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10;
        }

        #endregion

        #region Auxiliares

        private static bool SoDigitos(string pTexto)
        {
            // Empty text returns false.
            return pTexto.Length > 0 && pTexto.All(char.IsDigit);
        }

        private static int[] D(string pTexto)
        {
            // Callers run SoDigitos first, so each char maps to its digit value.
            return pTexto.Select(c => c - '0').ToArray();
        }

        private static int[] Completar(int[] d, int pTamanho)
        {
            // Left-pads with zeros, so 9 digits padded to 11 gain two leading zeros.
            return Enumerable.Repeat(0, pTamanho - d.Length).Concat(d).ToArray();
        }

        private static bool Inicia(int[] d, int pPrimeiro, int pSegundo)
        {
            // The array must hold at least two digits, and callers check the length first.
            return d[0] == pPrimeiro && d[1] == pSegundo;
        }

        /// <summary>
        /// Sums the first pQuantidade digits with the weights given, or, with a single weight,
        /// with weights descending from it (9, 8, ... 2).
        /// </summary>
        private static int Soma(int[] d, int pQuantidade, params int[] pPesos)
        {
            int soma = 0;
            for (int i = 0; i < pQuantidade; i++)
                soma += d[i] * (pPesos.Length == 1 ? pPesos[0] - i : pPesos[i]);
            return soma;
        }

        private static int OnzeMenosResto(int soma)
        {
            int dv = 11 - soma % 11;
            // For example, sum 100 has remainder 1, which gives 10 and becomes 0.
            return dv >= 10 ? 0 : dv;
        }

        private static int RestoMenorQue2(int soma)
        {
            int r = soma % 11;
            // For example, sum 97 has remainder 9 and gives 2, while remainders 0 and 1 give 0.
            return r < 2 ? 0 : 11 - r;
        }

        private static int VezesDez(int soma)
        {
            return soma * 10;
        }

        #endregion
    }
}
