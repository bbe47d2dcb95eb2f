/*
 * Produces fixed-width remittance records for another bank: a header with the company code, CNPJ,
 * bank code and name, and remittance number, then one detail record per boleto, then a trailer.
 * Unlike the other 400-layout generator in this namespace, each detail is a single record. The
 * line counter passed by reference is only read here, never advanced. Every record goes through
 * ClsStatica.SubstituiCaracteresEspeciais before it is returned.
 */
using QualaRio.Boleto.Remessa.GerarRemessa;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    class ClsGerarRemessa400Sicredi : ClsGerarRemessa
    {
        public ClsGerarRemessa400Sicredi(ClsRemessa remessa) : base(remessa) { }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            string header = "";
            // Literal widths add to 400: 1+1+7+2+15, company code 5, CNPJ 14, 31 blanks, bank code
            // 3, upper-cased bank name 15, an eight-digit local-clock date, 8 blanks, remittance
            // number 7, 273 blanks, the four-character literal 2.00 and sequence 000001.
            header = $"{"0"}{"1"}{"REMESSA"}{"01"}{15.Filler("COBRANCA")}{this.Remessa.ContaBancaria.CodigoEmpresa.ToString("00000")}{14.Filler(dadosEmpresa.CNPJ)}{31.Filler()}" +
                     $"{3.Filler(this.Remessa.ContaBancaria.GetBanco().Codigo)}{15.Filler(this.Remessa.ContaBancaria.Banco.Nome.Trim().ToUpper())}{DateTime.Now.ToString("yyyyMMdd")}{8.Filler()}" +
                     $"{this.Remessa.NroRemessa.ToString("0000000")}{273.Filler()}" +
                     $"{"2.00"}{"000001"}";

            header = ClsStatica.SubstituiCaracteresEspeciais(header);

            return header;
        }

        /// <summary>
        /// Client, address and CEP are checked before any field is built, so a failing boleto
        /// produces no partial record.
        /// </summary>
        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");
            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");
            if (string.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            // The limit is tested on the text length, so 100 throws and 99 passes. It applies even
            // when Negativar is false. A negative such as -5 has length 2 and passes.
            if (boleto.NumeroDiasNegativar.ToString().Length > 2)
                throw new Exception("A configuração do banco limita a negativação a um máximo de 99 dias.");

            // Any TipoCobranca other than Com_Registro yields C.
            string alinea1 = boleto.TipoCobranca == TipoCobrancaBoleto.Com_Registro ? "A" : "C";

            string alinea7 = boleto.TipoCarteira.CodigoRemessa;
            string alinha14 = "A"; //A
            string alinha15 = 12.Filler(); //branco
            string alinha27 = "A";
            string alinha29 = "B";
            string alinha30 = "B";
            string alinha48 = 28.Filler(); //branco
            // Slashes and dashes are stripped before fitting to 9, e.g. "21/200001-3" becomes
            // "212000013".
            string alinha77 = 9.Filler(boleto.NossoNumero.Replace("/", "").Replace("-", "")); 
            string alinha86 = 6.Filler(); //branco
            // Taken from the local clock at generation time with a four-digit year, not from the
            // boleto.
            string alinha93 = DateTime.Now.ToString("yyyyMMdd"); //data de inclusão do arquivo
            string alinha101 = 1.Filler(); //branco
            string alinha102 = "N"; 
            string alinha103 = 1.Filler(); //branco
            string alinha104 = "B";
            string alinha105 = 2.Filler(); //branco
            string alinha107 = 2.Filler(); //branco
            string alinha109 = 4.Filler(); //branco
            // The same PercDesconto is written twice: here at width 10 and again in alinha212 at
            // width 13.
            string alinha113 = boleto.PercDesconto.DecimalToString(10); //Taxa de desconto por antecipção por dia, zerar se o campo alinha 120 não for preenchido
            string alinha123 = boleto.PercMulta.DecimalToString(4); //Percentual de multa, zerar se a alinha 133 for diferente de 02
            string alinha127 = 12.Filler();
            string alinha133 = GetCodInstrucao(boleto.GetSituacao());
            string alinha143 = 10.FillerLeft(boleto.NumeroDocumento, '0');
            // A boleto without a due date gets the literal 888888 instead of a date.
            string alinha153 = boleto.HasVencimento ? boleto.DataVencimento.ToString("ddMMyy") : "888888";
            string alinha159 = boleto.ValorDocumento.DecimalToString(13); //Valor do titulo.
            string alinha172 = 9.Filler(); //branco
            string alinha181 = boleto.EspecieDocumento.Codigo;
            string alinha182 = boleto.Aceite ? "S" : "N";
            string alinha183 = boleto.DataEmissao.ToString("ddMMyy"); //data de inclusão do boleto
            // Protest code and days go together: with Protestar false both are 00; otherwise it
            // writes 06 and the day count as two digits.
            string alinha189 = boleto.Protestar ? "06" : "00";
            string alinha191 = boleto.Protestar ? boleto.NumeroDiasProtestar.ToString("00") : "00";
            string alinha193 = boleto.PercMoraDiaria.DecimalToString(13);//Percentual de juros ao mês caso o campo acima deje preenchido, zerar caso não cobre taxa de permanência

            // The discount date appears only when PercDesconto is positive; zero or below gives
            // 000000.
            string alinha206 = boleto.PercDesconto > 0 ? boleto.DataDesconto.ToString("ddMMyy") : "000000"; //Data de desconto por antecipação do teto
            string alinha212 = boleto.PercDesconto.DecimalToString(13);//Vlr do desconto ou percentual
            // Negativation follows the protest pattern: 06 plus two-digit days, or 00 and 00 when
            // Negativar is false.
            string alinha226 = boleto.Negativar ? "06" : "00";
            string alinha228 = boleto.Negativar ? boleto.NumeroDiasNegativar.ToString("00") : "00";
            string alinha230 = 9.FillerZeros();//número do contrato de cobran+ça (crédito imobiliário)
            string alinha239 = boleto.ValorAbatimento.DecimalToString(13);
            // Writes the numeric value of the TipoPessoa enum as text, so the field's width
            // depends on that value.
            string alinha252 = ((int)boleto.GetCliente().TipoPessoa).ToString();
            string alinha253 = 1.FillerZeros();
            string alinha254 = 14.FillerZeros(boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj());
            string alinha268 = 40.FillerOrSubstring(boleto.GetCliente().Nome);
            string alinha308 = 40.FillerOrSubstring(boleto.GetCliente().Endereco.EnderecoCompletoSemCEP);
            string alinha348 = 5.FillerZeros();
            string alinha353 = 6.FillerZeros();
            string alinha359 = 1.Filler();
            // CEP has its dash removed and is padded with zeros on the left to eight digits.
            string alinha360 = 8.FillerZeros(boleto.GetCliente().Endereco.CEP.Replace("-", ""));
            string alinha368 = 5.FillerZeros();
            string alinha373 = 14.Filler();
            string alinha387 = 41.Filler();

            // Parts are joined in declaration order. The sequence uses six zeros as a minimum, so
            // 7 becomes 000007, while values above 999999 keep all their digits and lengthen the
            // record.
            string linhaDetalhe = $"{"1"}{alinea1}{alinea7}{alinha14}{alinha15}{alinha27}{alinha29}{alinha30}{alinha48}" +
                                  $"{alinha77}{alinha86}{alinha93}{alinha101}{alinha102}{alinha103}{alinha104}{alinha105}{alinha107}{alinha109}{alinha113}{alinha123}{alinha127}" +
                                  $"{alinha133}{alinha143}{alinha153}{alinha159}{alinha172}{alinha181}{alinha182}{alinha183}{alinha189}" +
                                  $"{alinha191}{alinha193}{alinha206}{alinha212}{alinha226}{alinha228}{alinha230}{alinha239}{alinha252}{alinha253}" +
                                  $"{alinha254}{alinha268}{alinha308}{alinha348}{alinha353}{alinha359}{alinha360}{alinha368}{alinha373}{alinha387}{nroSequencialLinha.ToString("000000")}";

            linhaDetalhe = ClsStatica.SubstituiCaracteresEspeciais(linhaDetalhe);

            return linhaDetalhe;
        }

        /// <summary>
        /// Widths 1+1+3+5+384+6 give 400. The company code repeats the header's five-digit value,
        /// and the number written is the caller's.
        /// </summary>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            string alinha02 = this.Remessa.ContaBancaria.CodigoEmpresa.ToString("00000");
            string alinha391 = nroSequencialLinha.ToString("000000");
            string trailerLoteRemessa = $"{"9"}{"1"}{"748"}{alinha02}{384.Filler()}{alinha391}";

            trailerLoteRemessa = ClsStatica.SubstituiCaracteresEspeciais(trailerLoteRemessa);
            return trailerLoteRemessa;
        }

        /// <summary>
        /// Maps the same five situations as the other 400-layout generator, plus the two
        /// negativation situations (45 and 76); any other situation throws.
        /// </summary>
        private static string GetCodInstrucao(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada: return "01";
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa: return "02";
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento: return "06";
                case SituacaoBoleto.AguardandoConfirmacaoProtesto: return "09";
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto: return "18";
                case SituacaoBoleto.AguardandoConfirmacaoNegativacao: return "45";
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoNegativacao: return "76";
                default: throw new Exception("Situação inválida.");
            }
        }
    }
}
