/*
 * Builds the printed fields of one bank slip from a wrapped ClsBoletoFull, and each bank subclass
 * supplies the free field, the logo and the local wording. CodigoBarras joins the bank code,
 * currency code, due-date factor, amount and the 25-character free field, then inserts a modulo-11
 * check digit. LinhaDigitavelBoleto, CodigoBarrasBoleto and CodigoBarrasImagem all derive from
 * that one string, recomputed on every read. Instanciar checks the slip and its account and
 * chooses the subclass by bank. MensagemProtesto opens its own database connection whenever it is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BarcodeLib;
using Npgsql;
using FenvoVex.Extensions;
using QualaRio.Banco;
using QualaRio.Configuracoes;
using QualaRio.Padroes;
using FenvoVex;
using Img = System.Drawing.Image;

namespace QualaRio.Boleto.Impressao {
    /// <summary>
    /// Base printer for one slip. Its public properties are the fields the report binds to, and
    /// each bank subclass supplies the local rules.
    /// </summary>
    public abstract class ClsImpressao : IImpressao {
        /// <summary>
        /// LinhaDigitavel reads this as the character at index 3, so the bank code in front of it
        /// must be three characters long.
        /// </summary>
        public const int COD_MOEDA = 9;

        /// <summary>
        /// Set once in the constructor; every property reads through it on each access, so nothing
        /// is cached and later changes to the slip show up on the next read.
        /// </summary>
        private ClsBoletoFull _boleto;

        public abstract string LocalPagamento { get; }
        public abstract string InformacaoAdicional { get; }
        public abstract bool ExibirCarteira { get; }
        public abstract string Carteira { get; }
        public abstract string AgenciaCodigoCedenteDisplay { get; }
        public abstract string InformacaoReciboPagador { get; }
        /// <summary>
        /// Must return exactly 25 characters, or CodigoBarras throws and so do every barcode and
        /// line property that depend on it.
        /// </summary>
        public abstract string CampoLivre();
        /// <summary>
        /// May return null, in which case LogoBanco returns null instead of image bytes.
        /// </summary>
        public abstract System.Drawing.Bitmap GetLogo();

        public string NomeCedente {
            get {
                var enderecoCed = "";
                // For Bradesco only the name and CNPJ are shown; every other bank also gets the
                // company address, with empty parts left out.
                if (Banco != EnumBanco.Bradesco)
                    enderecoCed =
                    $" - {_boleto.GetDadosEmpresa().Logradouro}" +
                    $"{(_boleto.GetDadosEmpresa().Numero.IsNullOrWhiteSpace() ? "" : ", " + _boleto.GetDadosEmpresa().Numero)}" +
                    $"{(_boleto.GetDadosEmpresa().Bairro.IsNullOrWhiteSpace() ? "" : ", " + _boleto.GetDadosEmpresa().Bairro)}" +
                    $"{(_boleto.GetDadosEmpresa().Complemento.IsNullOrWhiteSpace() ? "" : ", " + _boleto.GetDadosEmpresa().Complemento)}" +
                    $"{(_boleto.GetDadosEmpresa().Cidade == null ? "" : ", " + _boleto.GetDadosEmpresa().Cidade.DescricaoCidade + ", " + _boleto.GetDadosEmpresa().Cidade.SiglaEstado)}" +
                    $"{(_boleto.GetDadosEmpresa().CEP.IsNullOrWhiteSpace() ? "" : " - CEP: " + _boleto.GetDadosEmpresa().CEP)}";
                return $"{_boleto.GetDadosEmpresa().RazaoSocial} - {FenvoVex.ClsStatica.FormatarCPFCNPJ(_boleto.GetDadosEmpresa().CNPJ)}{enderecoCed}";
            }
        }
        public DateTime DtDocumento {
            get { return _boleto.DataDocumento; }
        }
        public string NroDocumento {
            get { return _boleto.NumeroDocumento; }
        }
        public string EspecieDocumento {
            get { return _boleto.EspecieDocumento.Sigla; }
        }
        /// <summary>
        /// Virtual so a bank can replace the default "SIM" or "NÃO" wording.
        /// </summary>
        public virtual string Aceite {
            get { return _boleto.Aceite ? "SIM" : "NÃO"; }
        }
        public DateTime DtProcessamento {
            get { return _boleto.DataEmissao; }
        }
        public virtual string EspecieMoeda {
            get { return "REAL"; }
        }
        /// <summary>
        /// Returns an empty string, as does ValorMoeda, so the report leaves both currency boxes
        /// blank.
        /// </summary>
        public string QuantidadeMoeda {
            get { return ""; }
        }
        public string ValorMoeda {
            get { return ""; }
        }
        public DateTime DtVencimento {
            get { return _boleto.DataVencimento; }
        }
        /// <summary>
        /// Virtual so a bank subclass can reformat the raw number stored on the slip.
        /// </summary>
        public virtual string NossoNumero {
            get { return _boleto.NossoNumero; }
        }
        public decimal ValorDocumento {
            get { return _boleto.ValorDocumento; }
        }
        public string NomeSacado {
            get { return _boleto.GetCliente().Nome; }
        }
        public string CpfCpnjSacado {
            get {
                string vCpfCnpj = "";
                // Left empty when the CPF/CNPJ is null or blank, so nothing is formatted.
                if (_boleto.GetCliente().CpfCnpj != null && _boleto.GetCliente().CpfCnpj.Trim().Length > 0)
                    vCpfCnpj = FenvoVex.ClsStatica.FormatarCPFCNPJ(_boleto.GetCliente().CpfCnpj);
                return vCpfCnpj;
            }
        }
        public string EnderecoSacado {
            get { return _boleto.GetCliente().Endereco.EnderecoCompleto; }
        }
        /// <summary>
        /// Recomputed from CampoLivre on each read, so an invalid free field surfaces here as an
        /// exception.
        /// </summary>
        public string LinhaDigitavelBoleto {
            get { return LinhaDigitavel(); }
        }
        public string CodigoBarrasBoleto {
            get { return CodigoBarras(); }
        }
        public string Agencia {
            get { return _boleto.GetContaBancaria().Agencia; }
        }
        public string CodigoPosto {
            get { return _boleto.GetContaBancaria().CodigoPosto; }
        }
        public string CodigoBanco {
            // Joins the bank code and its check digit with a hyphen, e.g. code "123" and digit "4"
            // give "123-4".
            get { return _boleto.GetContaBancaria().Banco.Codigo + "-" + _boleto.GetContaBancaria().Banco.Digito; }
        }
        public string ContaCorrente {
            get { return _boleto.GetContaBancaria().ContaCorrente; }
        }
        public long CodigoEmpresa {
            get { return _boleto.GetContaBancaria().CodigoEmpresa; }
        }
        public byte[] LogoBanco {
            // Re-encodes the subclass logo as PNG bytes on every read, whatever format the bitmap
            // was loaded from.
            get {
                Image logoBanco = GetLogo();
                if (logoBanco != null) {
                    MemoryStream ms = new MemoryStream();
                    logoBanco.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                } else
                    return null;
            }
        }
        public byte[] CodigoBarrasImagem {
            get {
                // Builds the Interleaved 2 of 5 image at 316x150 and returns it as JPEG bytes;
                // CodigoBarras is worked out on every read.
                var vBarcode = new Barcode(this.CodigoBarras(), TYPE.Interleaved2of5);
                var vTeste = vBarcode.Encode(TYPE.Interleaved2of5, this.CodigoBarras(), 316, 150);
                return vBarcode.GetImageData(SaveTypes.JPG);
            }
        }
        public string MensagemMulta {
            get {
                // No fine message is shown when the fine percentage is zero, even if an amount is
                // set.
                if (_boleto.PercMulta == 0)
                    return "";
                else
                    return $"APÓS VENCIMENTO COBRAR MULTA DE R$ {_boleto.Multa.ToString("0.00").Replace(".", ",")}";
            }
        }
        public string MensagemMora {
            get {
                // Same rule as MensagemMulta: hidden when the daily percentage is zero. The amount
                // is printed with two decimals and a comma, e.g. 1.5 becomes "1,50".
                if (_boleto.PercMoraDiaria == 0)
                    return "";
                else 
                    return $"APÓS VENCIMENTO COBRAR MORA DIÁRIA DE R$ {_boleto.MoraDiaria.ToString("0.00").Replace(".", ",")}";
            }
        }
        /// <summary>
        /// Opens a database connection on each read to fetch the configured message; protest comes
        /// before negativation when both are set.
        /// </summary>
        public string MensagemProtesto {
            get {
                if (_boleto.Protestar) {
                    // The using block disposes the connection even though the value is returned
                    // from inside it.
                    using (NpgsqlConnection vConn = ClsQualaRio.GetInstancia().GetBDPostgreSQL().GetNewConnection(false)) {
                        vConn.Open();
                        // The message text comes from the configuration for the slip's tables,
                        // with the protest day count passed in.
                        return ClsConfiguracoes.Get(_boleto.tabelas, vConn).GetMensagemProtesto(_boleto.NumeroDiasProtestar);
                    }
                } else if (_boleto.Negativar) {
                    using (NpgsqlConnection vConn = ClsQualaRio.GetInstancia().GetBDPostgreSQL().GetNewConnection(false)) {
                        vConn.Open();
                        return ClsConfiguracoes.Get(_boleto.tabelas, vConn).GetMensagemNegativacao(_boleto.NumeroDiasNegativar);
                    }
                } else
                    return "";
            }
        }
        public string Instrucao {
            get {
                return _boleto.Mensagem;
            }
        }
        public EnumBanco Banco {
            // Resolved through the account on every read; NomeCedente uses it to choose the
            // Bradesco layout.
            get => GetBoleto().GetContaBancaria().Banco.GetBanco();
        }

        /// <summary>
        /// Stores the slip without checks; Instanciar rejects a null slip or account before a
        /// subclass is built.
        /// </summary>
        protected ClsImpressao(ClsBoletoFull pBoleto) {
            _boleto = pBoleto;
        }

        public ClsBoletoFull GetBoleto() {
            return _boleto;
        }
        /// <summary>
        /// Default line built from a 44-digit barcode: free field split 5/10/10 across fields 1 to
        /// 3, then the check digit, then factor plus amount.
        /// </summary>
        public virtual string LinhaDigitavel() {
            // Positions in the 44-digit barcode are 0-2 bank, 3 currency, 4 check digit, 5-8
            // factor, 9-18 amount and 19-43 free field.
            string vCodigoBarras = CodigoBarras();
            // Field 1 is bank, currency and free-field characters 0-4, nine digits shown as
            // "BBBMF.FFFF" plus a digit. Fields 2 and 3 are free-field characters 5-14 and 15-24.
            // The check digit follows alone, then factor and amount as 14 digits.
            return string.Join(" ",
                FormataCampoLinhaDigitavel(vCodigoBarras.Substring(0, 3) + vCodigoBarras.Substring(3, 1) + vCodigoBarras.Substring(19, 5)),
                FormataCampoLinhaDigitavel(vCodigoBarras.Substring(24, 10)),
                FormataCampoLinhaDigitavel(vCodigoBarras.Substring(34, 10)),
                vCodigoBarras.Substring(4, 1),
                vCodigoBarras.Substring(5, 4) + vCodigoBarras.Substring(9, 10));
        }
        /// <summary>
        /// Puts a dot after the fifth character and adds a modulo-10 digit, e.g. ten digits
        /// "1234567890" become "12345.67890" plus the digit.
        /// </summary>
        public string FormataCampoLinhaDigitavel(string campo) => $"{campo.Substring(0, 5)}.{campo.Remove(0, 5)}{FenvoVex.ClsStatica.CalculaDVModulo10(campo)}";
        /// <summary>
        /// Virtual so a bank can build its barcode differently. The default joins bank code,
        /// COD_MOEDA, the due-date factor, the amount padded to 10 digits and the free field:
        /// 3+1+4+10+25 = 43 digits. The check digit is computed over all 43, and the length check
        /// below covers only the free field.
        /// </summary>
        public virtual string CodigoBarras() {
            // Read once here, so a single call to the subclass feeds both the length check and the
            // barcode.
            string vCampoLivre = CampoLivre();
            // Any free field that is not exactly 25 characters is rejected, so the barcode is
            // always 44 digits long.
            if (vCampoLivre.Length != 25)
                throw new Exception(
                    "Campo livre inválido.\n" +
                    "O campo livre do boleto deve ter 25 caracteres.\n" +
                    "Valor informado: \"" + vCampoLivre + "\"."
                );
            // Takes the 43 digits, computes the modulo-11 check digit and places it after the
            // first 4 characters.
            return (GetBoleto().GetContaBancaria().GetBanco().Codigo + COD_MOEDA + QualaRio.Padroes.ClsStatica.FatorVencimento(GetBoleto().DataVencimento) + QualaRio.Padroes.ClsStatica.DecimalToString(GetBoleto().ValorDocumento, 10) + vCampoLivre)
                .Let(it => $"{it.Substring(0, 4)}{FenvoVex.ClsStatica.CalculaDVModulo11(it, strIgnorar: false)}{it.Remove(0, 4)}");
        }

        /// <summary>
        /// Picks the printer subclass for the bank of the slip's account; an unlisted bank throws.
        /// </summary>
        internal static ClsImpressao Instanciar(ClsBoletoFull pBoleto) {
            // Fails early with a clear message instead of failing later inside a subclass
            // constructor or a property read.
            if (pBoleto == null)
                throw new Exception("Boleto não informado.");
            if (pBoleto.GetContaBancaria() == null)
                throw new Exception("Conta bancária não informada.");
            // Banrisul and Banrisul240 are separate enum values, and each gets its own printer.
            switch (pBoleto.GetContaBancaria().GetBanco().GetBanco()) {
                case EnumBanco.Sicredi:
                    return new ClsImpressaoSicredi(pBoleto);
                case EnumBanco.Bradesco:
                    return new ClsImpressaoBradesco(pBoleto);
                case EnumBanco.Banrisul:
                    return new ClsImpressaoBanrisul(pBoleto);
                case EnumBanco.Caixa:
                    return new ClsImpressaoCaixa(pBoleto);
                case EnumBanco.Banrisul240:
                    return new ClsImpressaoBanrisul240(pBoleto);
                case EnumBanco.Itau:
                    return new ClsImpressaoItau(pBoleto);
                case EnumBanco.Brasil:
                    return new ClsImpressaoBrasil(pBoleto);
                case EnumBanco.Santander:
                    return new ClsImpressaoSantander(pBoleto);
                case EnumBanco.Sicoob:
                    return new ClsImpressaoSicoob(pBoleto);
                case EnumBanco.Safra:
                    return new ClsImpressaoSafra(pBoleto);
                // Any bank value not listed above, including new enum members, ends here and
                // throws.
                default:
                    throw new Exception("Banco não identificado.");
            }
        }
    }
}
