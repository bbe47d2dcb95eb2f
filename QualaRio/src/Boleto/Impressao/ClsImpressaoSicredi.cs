/*
 * Produces the Sicredi-specific text for a printed boleto: the 25-digit free field, the 44-digit
 * barcode and the typed line (linha digitável), all built from the boleto and its bank account.
 * CodigoBarras calls CampoLivre, and LinhaDigitavel calls both CampoLivre and CodigoBarras, so the
 * free field is rebuilt on each call. When the boleto has no due date, both CodigoBarras and
 * LinhaDigitavel use the issue date plus 15 days. This keeps the due-date factor in the typed line
 * and the barcode the same.
 */
using QualaRio.Padroes.BDPostgreSQL;
using QualaRio.Padroes;
using FenvoVex.Componentes;
using System;
using System.Drawing;

namespace QualaRio.Boleto.Impressao
{
    public class ClsImpressaoSicredi : ClsImpressao
    {
        public override string InformacaoAdicional { get { return ""; } }

        public override string LocalPagamento => "PAGÁVEL PREFERECIALMENTE NAS COOP. DE CRÉDITO DO SICREDI";

        public override bool ExibirCarteira { get { return false; } }

        public override string Carteira { get { return ""; } }

        /// <summary>
        /// Shows agency, post and company code joined by dots, with the company code padded to five
        /// digits. For example, company 123 becomes "00123".
        /// </summary>
        public override string AgenciaCodigoCedenteDisplay { get { return Agencia + "." + CodigoPosto + "." + CodigoEmpresa.ToString("00000"); } }

        public override string InformacaoReciboPagador { get => "Recibo do Pagador"; }

        public ClsImpressaoSicredi(ClsBoletoFull pBoleto) : base(pBoleto) { }

        public override string CampoLivre()
        {
            // Concatenates collection type, wallet code, nosso número, agency, post, five-digit
            // company code, then "1" if the value is positive or "0" if not, and a fixed "0". The
            // order defines the position of each field inside the free field.
            string vCampoLivre = ((int)this.GetBoleto().TipoCobranca).ToString() + this.GetBoleto().TipoCarteira.Codigo.ToString() + GetBoleto().GetNossoNumeroSemFormatacao() + this.GetBoleto().GetContaBancaria().Agencia + this.GetBoleto().GetContaBancaria().CodigoPosto + this.GetBoleto().GetContaBancaria().CodigoEmpresa.ToString("00000") + (GetBoleto().ValorDocumento > 0 ? "1" : "0") + "0";
            // Appends the mod-11 check digit computed over the 24 characters built so far.
            vCampoLivre += FenvoVex.ClsStatica.CalculaDVModulo11(vCampoLivre, 0, false);
            // Any field with an unexpected width changes the total. This check throws instead of
            // letting shifted positions reach the barcode.
            if (vCampoLivre.Length != 25) { throw new Exception("Campo livre inválido."); }
            return vCampoLivre;
        }

        public override string LinhaDigitavel()
        {
            string vCampoLivre = "";
            string vCodBarraDV1 = "";
            string vCodBarraDV2 = "";
            string vCodBarraDV3 = "";
            string vCodBarraFator = "";
            string vCodBarraValor = "";
            int vDV;

            //gerar campo livre
            vCampoLivre = this.CampoLivre();

            //código do banco - 3 posições
            //código da moeda - 1 posição
            //5 primeiras posições do campo livre - 5 posições
            vCodBarraDV1 = GetBoleto().GetContaBancaria().CodigoBanco + 9.ToString() + vCampoLivre.Substring(0, 5);
            // First field: bank code, currency "9", then the first 5 free-field digits. With a
            // 3-digit bank code that is 9 characters, plus a mod-10 digit makes 10, and the dot is
            // placed after the fifth.
            vDV = FenvoVex.ClsStatica.CalculaDVModulo10(vCodBarraDV1);
            vCodBarraDV1 += vDV.ToString();
            vCodBarraDV1 = vCodBarraDV1.Substring(0, 5) + "." + vCodBarraDV1.Substring(5, 5);

            //6-15 posições do campo livre - 10 posições
            vCodBarraDV2 = vCampoLivre.Substring(5, 10);
            // Second field: free-field positions 6 to 15 plus a mod-10 digit make 11 characters,
            // printed as 5 and 6 digits around a dot.
            vDV = FenvoVex.ClsStatica.CalculaDVModulo10(vCodBarraDV2);
            vCodBarraDV2 += vDV.ToString();
            vCodBarraDV2 = vCodBarraDV2.Substring(0, 5) + "." + vCodBarraDV2.Substring(5, 6);

            //16-25 posições do campo livre - 10 posições
            vCodBarraDV3 = vCampoLivre.Substring(15, 10);
            // Third field: free-field positions 16 to 25, handled the same way as the second
            // field.
            vDV = FenvoVex.ClsStatica.CalculaDVModulo10(vCodBarraDV3);
            vCodBarraDV3 += vDV.ToString();
            vCodBarraDV3 = vCodBarraDV3.Substring(0, 5) + "." + vCodBarraDV3.Substring(5, 6);

            //Dito verificador do código de barras - 1 posição
            vCodBarraFator = CodigoBarras().Substring(4, 1);

            //Vencimento - 4 posições
            DateTime dataVencimento = GetBoleto().HasVencimento ? GetBoleto().DataVencimento : GetBoleto().DataEmissao.AddDays(+15);
            // The due-date factor is padded to four digits and followed by the value padded to
            // ten. These are the same two pieces that CodigoBarras places after its check digit.
            string fatorVencimento = QualaRio.Padroes.ClsStatica.FatorVencimento(dataVencimento).ToString("0000");

            //Valor do boleto - 10 posições
            string valorBoleto = QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);

            vCodBarraValor = fatorVencimento + valorBoleto;

            //Monta a linha digitável do código de barras
            string vLinhaDig = vCodBarraDV1 + "  " + vCodBarraDV2 + "  " + vCodBarraDV3 + "  " + vCodBarraFator + "  " + vCodBarraValor;

            return vLinhaDig;
        }

        public override string CodigoBarras()
        {
            //Valor do boleto - 10 posições
            string valorBoleto = QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10);

            //Monta o campo livre do código de barras
            string campoLivre = CampoLivre();

            DateTime dataVencimento = GetBoleto().HasVencimento ? GetBoleto().DataVencimento : GetBoleto().DataEmissao.AddDays(+15);
            // Lays out bank (3), currency (1), placeholder "X" (1), due-date factor (4), value
            // (10) and free field (25), giving 44 characters. The "X" marks where the general
            // check digit goes.
            string ret = GetBoleto().GetContaBancaria().CodigoBanco + 9.ToString() + "X" + QualaRio.Padroes.ClsStatica.FatorVencimento(dataVencimento).ToString("0000") + valorBoleto + campoLivre;

            // The check digit is computed over the 43 characters without the placeholder, then put
            // in the placeholder's place.
            int vDV = FenvoVex.ClsStatica.CalculaDVModulo11(ret.Replace("X", ""), 1, false);

            // The digit must fit in one character, so a result above 9 throws instead of making a
            // 45-character code.
            if (vDV > 9) throw new Exception("Erro ao gerar código de barras. Dígito inválido.");

            ret = ret.Replace("X", vDV.ToString());

            //Validar código de barras
            ValidarCodigoBarrags(ret);

            return ret;
        }

        private void ValidarCodigoBarrags(string pCodigoBarra)
        {
            // Only the length is checked: any 44-character string passes.
            if (pCodigoBarra.Length != 44) { throw new Exception("Código de barras inválido"); }
        }

        [Obsolete("Marcos: Não está sendo usado porque o código de barras é gerado pelo BarcodLib.dll. Deixar até que o mesmo seja testado.", true)]
        private static string CodificarCodigoBarras(string pCodigoBarra)
        {
            string ret = "";
            string cod = pCodigoBarra;
            for (int i = 0; i < cod.Length; i++)
            {
                char ch = cod[i];
                switch (ch)
                {
                    case '0':
                        ret += "00110";
                        break;
                    case '1':
                        ret += "10001";
                        break;
                    case '2':
                        ret += "01001";
                        break;
                    case '3':
                        ret += "11000";
                        break;
                    case '4':
                        ret += "00101";
                        break;
                    case '5':
                        ret += "10100";
                        break;
                    case '6':
                        ret += "01100";
                        break;
                    case '7':
                        ret += "00011";
                        break;
                    case '8':
                        ret += "10010";
                        break;
                    case '9':
                        ret += "01010";
                        break;
                    default:
                        throw new Exception("Código de barras inválido.");
                }
            }
            return ret;
        }

        public override Bitmap GetLogo()
        {
            return Properties.Resources._748;
        }
    }
}
