using System;
using System.Drawing;
using Microsoft.VisualBasic;
using QualaRio.Padroes;

namespace QualaRio.Boleto.Impressao
{
    /// <summary>
    /// Slip print data for this bank. The free field is assembled in CodigoBarras, and the typed
    /// line is rebuilt from the same parts.
    /// </summary>
    public class ClsImpressaoBanrisul :  ClsImpressao
    {
        public override string InformacaoAdicional
        {
            get { return "SAC BANRISUL: 0800 646 1515\nOUVIDORIA BANRISUL: 0800 644 2200"; }
        }
        public override string Aceite
        {
            get { return (GetBoleto().Aceite ? "S" : "N"); }
        }

        public override string LocalPagamento
        {
            get
            {
                return "PAGÁVEL PREFERENCIALMENTE NAS AGÊNCIAS DO BANRISUL";
            }
        }

        public override bool ExibirCarteira
        {
            get
            {
                return false;
            }
        }

        public override string Carteira
        {
            get
            {
                return (GetBoleto().TipoCarteira == null ? "" : GetBoleto().TipoCarteira.CodigoRemessa);
            }
        }
        public override string AgenciaCodigoCedenteDisplay
        {
            get
            {
                string dvAG = "";
                // The agency digit is added with a dot only when it is not blank, as in "1234.5
                // 000012345".
                if (!string.IsNullOrWhiteSpace(GetBoleto().GetContaBancaria().DigitoAgencia)) dvAG = "." + GetBoleto().GetContaBancaria().DigitoAgencia;
                return GetBoleto().GetContaBancaria().Agencia + dvAG
                  + " "
                  + GetBoleto().GetContaBancaria().CodigoEmpresa.ToString().PadLeft(9, '0');

              
            }
        }

        public override string InformacaoReciboPagador
        {
            get { return InformacaoAdicional; }
        }

        #region Construtor

        public ClsImpressaoBanrisul(ClsBoletoFull pBoleto) : base(pBoleto)
        {
        }

        #endregion

        /// <summary>
        /// Barcode cache. After the first CodigoBarras call, later changes to the slip are not
        /// reflected.
        /// </summary>
        private string _codigoBarras = null;

        /// <summary>
        /// Appends a two-digit NC: the Mod10 digit followed by the Mod11 digit. The "00" format
        /// keeps a leading zero, since Mod11 returns 05 as the int 5.
        /// </summary>
        private string CalcularNCNossoNumero(string nossoNumero)
        {
            var DAC_NN = Mod10(nossoNumero);
            var NC = Mod11(nossoNumero, DAC_NN);
            return nossoNumero + NC.ToString("00");
        }

        private string CalcularNCCodBarras(string seq)
        {
            var DV1 = Mod10(seq);
            return Mod11(seq, DV1).ToString("00");
        }


        // No caso do banrisul a linha digitavel
        // é gerada a partir do código de barras porem alguns campos precisam ser manipulados.
        public override string CampoLivre() {
            throw new System.NotSupportedException();
        }

        public override string LinhaDigitavel()
        {
            var linDig = string.Empty;
            var Campo1 = string.Empty;
            var Campo2 = string.Empty;
            var Campo3 = string.Empty;
            var Campo4 = string.Empty;
            var Campo5 = string.Empty;
            // Strings.Mid is 1-based and returns a shorter string instead of throwing when the
            // source is short.
            var AgenciaBanco = Strings.Mid(GetBoleto().GetContaBancaria().Agencia, 1, 3);
            // Retorna os 3 primeiros números da agência do cliente e formata
            var Dv = "9";
            // Bank "041", currency "9" and "2" must match apiBanco, Moeda and Carteira in
            // CodigoBarras, or this line no longer agrees with the barcode.
            var Seq1 = "041" + Dv + "2"; 
            // The leading "1" matches ContCorrente in CodigoBarras.
            var Seq2 = "1" + AgenciaBanco;
            int NumConta1 = Mod10(Seq1 + Seq2);
            Seq2 = Seq2 + NumConta1.ToString();
            Campo1 = Seq1 + "." + Seq2;
            // Monta Primeira numeração do Boleto na linha digitavel onde "Campo1"


            // No segundo campo é a ultima casa da agencia,
            // code animal do cliente com 7 posições
            // 2 ultimas casas do Nosso Numero
            // E o calculo do primeiro digito verificador
            var Agencia2 = Strings.Mid(GetBoleto().GetContaBancaria().Agencia, 4, 1);
            // These are the same first seven digits of the nine-digit padded code that
            // CodigoBarras uses, split four and three.
            var AgenciaBanco2 = Strings.Mid(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString().PadLeft(9, '0').Substring(0, 9), 1, 4);
            var CodCli = Strings.Mid(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString().PadLeft(9, '0').Substring(0, 9), 5, 3);
            // NossoNumero characters 1–2 go here and 3–8 go into the third field, the same eight
            // the barcode uses.
            var NossoNumero8 = Strings.Mid(NossoNumero, 1, 2);
            int SeqDV1 = 0;
            SeqDV1 = Mod10(Agencia2 + AgenciaBanco2 + CodCli + NossoNumero8);
            Campo2 = Agencia2 + AgenciaBanco2 + "." + CodCli + NossoNumero8 + SeqDV1.ToString();
            // Monta Segunda numeração do Boleto na linha digitavel onde "Campo2"


            // O Terceiro Campo é resto do numero do nosso numerom
            // uma casa do código do Banco que é o 8 de sete casas
            // Mais um 40 que faz parte do campo livre do Banrisul
            // Os dois ultimos digitos do calculo do digito verificador
            // Que é o mesmo do código de barras
            var NosssoNumero3 = Strings.Mid(NossoNumero, 3, 5);
            var NossoNumero9 = Strings.Mid(NossoNumero, 8, 1);
            // The last two barcode digits, which are the NC of the free field.
            var DV = CodigoBarrasBoleto.Substring(42, 2);
            int Seq4 = 0;
            Seq4 = Mod10(NosssoNumero3 + NossoNumero9 + "40" + DV);
            Campo3 = NosssoNumero3 + "." + NossoNumero9 + "40" + DV + Seq4.ToString();
            // Monta Terceira numeração do Boleto na linha digitavel onde "Campo3"


            // Dv geral da linha digitavel é o mesmo do código de barras
            Campo4 = Strings.Mid(CodigoBarrasBoleto, 5, 1);
            var Campo5g = CodigoBarrasBoleto.Substring(5, 4);
            var Campo5a = CodigoBarrasBoleto.Substring(9, 10);
            Campo5 = Campo5g + Campo5a;
            // Marca quarta e quinta parte da linha digitavel onde "Campo4" e "Campo5"
            

            // retorna a linha digitavel formatada para impressao.
            return Campo1 + "  " + Campo2 + "  " + Campo3 + "  " + Campo4 + "  " + Campo5;
        }


        public override string CodigoBarras()
        {

            // Preenchimentos do Código de Barras
            if (_codigoBarras != null) return _codigoBarras;
            var apiBanco = "041";
            var Moeda = "9";
            string DV;
            var Vencimento = ClsStatica.FatorVencimento(GetBoleto().DataVencimento).ToString() ;
            // The culture's decimal separator is stripped whichever it is: 1234.5 gives "123450",
            // padded to "0000123450". Values from 100,000,000.00 up give more than 10 digits and
            // shift every later position.
            var Valor = GetBoleto().ValorDocumento.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(10, '0');
            var Carteira = "2";
            var ContCorrente = "1";
            var Agencia = FenvoVex.ClsStatica.Converter.ToInt32(GetBoleto().GetContaBancaria().Agencia, "Agência").ToString("0000");
            // FormatCode never truncates, so padding to 7 leaves the nine-digit string unchanged,
            // and Mid keeps its first seven: 12345 gives "0000123".
            var Codigo_Cliente = Strings.Mid(FormatCode(GetBoleto().GetContaBancaria().CodigoEmpresa.ToString().PadLeft(9, '0'), 7), 1, 7);
            var NossoNumero = this.NossoNumero.Substring(0, 8);
            var cte = "40";
            // Free field: 1 + 1 + 4 + 7 + 8 + 2 = 23 characters, plus the two-digit NC gives 25.
            var DV3 = CalcularNCCodBarras(Carteira + ContCorrente + Agencia + Codigo_Cliente + NossoNumero + cte);
            var compCodeBaranco = Carteira + ContCorrente + Agencia + Codigo_Cliente + NossoNumero + cte + DV3;

            // Realiza calculo para chegar a quarta casa do código de Barras onde DV
            var Sequencia1 = apiBanco + Moeda + Vencimento + Valor + compCodeBaranco;
            // Computed over 43 digits and then placed after the currency.
            DV = Mod11Peso2a9(Sequencia1).ToString();
            // Marca quarta casa do código de Barras que é o DV


            // Junta as sequencias para formar o Código de Barras
            _codigoBarras = apiBanco + Moeda + DV + Vencimento + Valor + compCodeBaranco;
            return _codigoBarras;

        }

        // Para o Banrisul o calculo é basicamente o mesmo do da Febraban
        // Porem nao usa o fator ZERO quando o resto da divisao é 1, 0 ou 10
        private int Mod11Peso2a9(string seq)
        {
            int TProd;
            int modulo;
            var Tot = 0;
            var peso = 2;
            int PesoLimite = 9;
            // Weights run 2 to 9 from the rightmost digit, then restart at 2.
            for (int I = seq.Length - 1; I >= 0; I--)
            {
                // Calcula do ultimo para o primeiro
                int BaseMultiplicacao = Convert.ToInt32(seq.Substring(I, 1));
                Tot += (BaseMultiplicacao * peso);
                if (peso < PesoLimite) peso++; else peso = 2;
            }

            // Remainders 0, 1 and 10 give 1. Otherwise the result is 11 minus the remainder, so
            // remainder 4 gives 7.
            modulo = Tot % 11;
            switch (modulo)
            {
                case 0:
                case 1:
                case 10:
                case 11:
                    TProd = 1;
                    break;
                default:
                    TProd = (11 - modulo);
                    break;
            }
            return TProd;

        }
        public override Bitmap GetLogo()
        {
            return QualaRio.Properties.Resources._041;
        }

        /// <summary>
        /// Weighted digit sum from the right, with weights 2 to 7 repeating.
        /// </summary>
        private int CalculaSoma(string Numero)
        {
            int I;
            int Cont;
            int Seq;
            int Prod;
            int Total = 0;
            int Seq2 = 2;
            int Uc = Strings.Len(Numero);
            int F = 1;
            for (; F <= Strings.Len(Numero); F++)
            {
                if (Seq2 == 8)
                    Seq2 = 2;
                {
                    Cont = Convert.ToInt32(Strings.Mid(Numero, Uc, 1));
                    Prod = Cont * Seq2;
                    Total = Total + Prod;
                    Seq2 = Seq2 + 1;
                    Uc = Uc - 1;
                }
                ;
            }

            return Total;
        }

  private int Mod10(string seq)
{
        int DVMod10;
        int Total = 0;
        int peso = 2;
        int prod;
        int bs, DVNum;
        int res;
        // From the rightmost digit, weights alternate 2, 1, and products above 9 lose 9. For
        // "261533": 6+3+1+1+3+2 = 16, check digit 4.
        for (int I = seq.Length - 1; I >= 0; I--)
        {
            bs = Convert.ToInt32(seq.Substring(I, 1));
            res = bs * peso > 9 ? bs * peso - 9 : bs * peso;
            Total += res;
            if (peso == 2) peso = 1; else peso = 2;
        }

        if (Total < 10) DVNum = Total; else DVNum = Total % 10;
        // A total that is a multiple of 10 gives 0.
        if (DVNum == 0) DVMod10 = 0; else DVMod10 = 10 - DVNum;

        return DVMod10;
    }

        /// <summary>
        /// Returns dv1 and the Mod11 digit as one number, with dv1 in the tens: dv1 3 with digit 6
        /// gives 36.
        /// </summary>
        private int Mod11(string seq,int dv1)
        {
            int peso = 2;
            int calc;
            int totalProd = 0;
            int DV;
            int limite = 7;
            // Acrescenta o 1º dígito no final da seq
            seq += dv1.ToString();

            // Weights 2 to 7 from the right, over seq with dv1 appended.
            for (int I = seq.Length - 1; I >= 0; I--)
            {
                int bs = Convert.ToInt32(seq.Substring(I, 1));
                calc = bs * peso;
                totalProd += calc;
                if (peso < limite) peso += 1;
                else peso = 2;
            }

            seq = seq.Substring(0, seq.Length - 1);
            int modulo = totalProd < 11 ? totalProd : totalProd % 11;
            bool erro01 = false;
            if (modulo == 1) erro01 = true;
            // Remainder 1 means dv1 cannot be used. It is raised by one (9 wraps to 0) and the
            // whole calculation repeats; the recursive result already holds the new dv1.
            if (erro01)
            {
                // Chama recursivo
                int Final = dv1 == 9 ? 0 : dv1 + 1;
                DV = Mod11(seq, Final);
            }
            else
            {
                DV = modulo == 0 ? 0 : 11 - modulo;
            }
            if (!erro01)
            {
                string DV2 = dv1.ToString() + DV.ToString();
                return Convert.ToInt32(DV2);
            }
            else
            {
                return DV;
            }

        }


        /// <summary>
        /// Pads with `with` until length is reached. Text that is already as long or longer is
        /// returned unchanged.
        /// </summary>
        private static string FormatCode(string text, string with, int length, bool left)
        {

            length -= text.Length;

            if (left)
            {
                for (int i = 0; i < length; i++)
                {
                    text = with + text;
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    text = text + with;
                }
            }

            return (text);
        }

        private static string FormatCode(string text, int length)
        {
            return FormatCode(text, "0", length, true);
        }

    }
}
