using QualaRio.Cliente;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using FenvoVex.Extensions;
using System;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    /// <summary>
    /// Writes the Banrisul 400-column collection file: header, one detail record per slip and the
    /// trailer with the total of the slips, each exactly 400 characters.
    /// </summary>
    class ClsGerarRemessa400Banrisul : ClsGerarRemessa
    {
        private decimal _valorTotal;

        public ClsGerarRemessa400Banrisul(ClsRemessa remessa) : base(remessa) { }

        /// <summary>
        /// Agency (4) and company code (9) as the bank registered them.
        /// </summary>
        private string CodigoBeneficiario
        {
            get { return 4.FillerLeft(Remessa.ContaBancaria.Agencia, '0') + 9.FillerLeft(Remessa.ContaBancaria.CodigoEmpresa.ToString(), '0'); }
        }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            _valorTotal = 0;
            string header = "0"                                                         //[001] TIPO DE REGISTRO
                + "1"                                                                   //[002] CÓDIGO DA REMESSA
                + "REMESSA"                                                             //[003-009] LITERAL REMESSA
                + 17.Filler()                                                           //[010-026] BRANCOS
                + CodigoBeneficiario                                                    //[027-039] CÓDIGO DO BENEFICIÁRIO
                + 7.Filler()                                                            //[040-046] BRANCOS
                + 30.FillerOrSubstring(dadosEmpresa.RazaoSocial.ToUpper())              //[047-076] NOME DO BENEFICIÁRIO
                + "041BANRISUL"                                                         //[077-087] CÓDIGO E NOME DO BANCO
                + 7.Filler()                                                            //[088-094] BRANCOS
                + DateTime.Now.ToString("ddMMyy")                                       //[095-100] DATA DE GRAVAÇÃO
                + 294.Filler()                                                          //[101-394] BRANCOS
                + "000001";                                                             //[395-400] Nº SEQUENCIAL DO REGISTRO

            return header.SubstituiCaracteresEspeciais();
        }

        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");
            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");
            if (string.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            _valorTotal += boleto.ValorDocumento;
            string detalhe = "1"                                                        //[001] TIPO DE REGISTRO
                + 16.Filler()                                                           //[002-017] BRANCOS
                + CodigoBeneficiario                                                    //[018-030] CÓDIGO DO BENEFICIÁRIO
                + 7.Filler()                                                            //[031-037] BRANCOS
                + 25.FillerOrSubstring(boleto.NumeroDocumento)                          //[038-062] IDENTIFICAÇÃO DO TÍTULO PARA O BENEFICIÁRIO
                + 10.FillerLeft(boleto.NossoNumero, '0')                                //[063-072] NOSSO NÚMERO COM OS DOIS DÍGITOS
                + 32.FillerOrSubstring(boleto.Mensagem)                                 //[073-104] MENSAGEM NO BOLETO
                + 3.Filler()                                                            //[105-107] BRANCOS
                + boleto.TipoCarteira.CodigoRemessa                                     //[108] TIPO DE CARTEIRA
                + GetCodigoOcorrencia(boleto)                                           //[109-110] CÓDIGO DE OCORRÊNCIA
                + 10.FillerOrSubstring(boleto.NumeroDocumento)                          //[111-120] SEU NÚMERO
                + boleto.DataVencimento.ToString("ddMMyy")                              //[121-126] DATA DE VENCIMENTO
                + boleto.ValorDocumento.DecimalToString(13)                             //[127-139] VALOR DO TÍTULO
                + "041"                                                                 //[140-142] BANCO COBRADOR
                + 5.Filler()                                                            //[143-147] BRANCOS
                + 2.FillerLeft(boleto.EspecieDocumento.Codigo, '0')                     //[148-149] TIPO DE DOCUMENTO
                + (boleto.Aceite ? "A" : "N")                                           //[150] ACEITE
                + boleto.DataEmissao.ToString("ddMMyy")                                 //[151-156] DATA DE EMISSÃO
                + (boleto.Protestar ? "09" : "00")                                      //[157-158] 1ª INSTRUÇÃO: PROTESTAR
                + (boleto.PercMulta > 0 ? "18" : "00")                                  //[159-160] 2ª INSTRUÇÃO: MULTA
                + "0"                                                                   //[161] CÓDIGO DE MORA: VALOR AO DIA
                + boleto.MoraDiaria.DecimalToString(12)                                 //[162-173] VALOR DE MORA AO DIA
                + (boleto.PercDesconto > 0 ? boleto.DataDesconto.ToString("ddMMyy") : 6.FillerZeros()) //[174-179] DATA DO DESCONTO
                + Math.Round(boleto.PercDesconto * boleto.ValorDocumento / 100, 2).DecimalToString(13) //[180-192] VALOR DO DESCONTO
                + 13.FillerZeros()                                                      //[193-205] VALOR DO IOF
                + boleto.ValorAbatimento.DecimalToString(13)                            //[206-218] VALOR DO ABATIMENTO
                + (boleto.GetCliente().TipoPessoa == TipoPessoa.Juridica ? "02" : "01") //[219-220] TIPO DE INSCRIÇÃO DO PAGADOR
                + 14.FillerLeft(boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') //[221-234] Nº DE INSCRIÇÃO DO PAGADOR
                + 35.FillerOrSubstring(boleto.GetCliente().Nome.ToUpper())              //[235-269] NOME DO PAGADOR
                + 5.Filler()                                                            //[270-274] BRANCOS
                + 40.FillerOrSubstring(boleto.GetCliente().Endereco.EnderecoCompletoSemCEP.ToUpper()) //[275-314] ENDEREÇO
                + 7.Filler()                                                            //[315-321] BRANCOS
                + (boleto.PercMulta * 10).ToString("000").Substring(0, 3)               //[322-324] TAXA DE MULTA (1 DECIMAL)
                + (boleto.PercMulta > 0 ? "01" : "00")                                  //[325-326] DIAS PARA A MULTA
                + ClsStatica.FillerLeftOrSubstring(8, boleto.GetCliente().Endereco.CEP.RemoverMascaraCpfCnpj(), '0') //[327-334] CEP
                + 15.FillerOrSubstring(boleto.GetCliente().Endereco.Cidade.DescricaoCidade.ToUpper()) //[335-349] CIDADE
                + 2.FillerOrSubstring(boleto.GetCliente().Endereco.Cidade.SiglaEstado)  //[350-351] UF
                + 4.FillerZeros()                                                       //[352-355] TAXA DE DESCONTO AO DIA
                + 1.Filler()                                                            //[356] BRANCO
                + 13.FillerZeros()                                                      //[357-369] VALOR PARA CÁLCULO DO DESCONTO
                + (boleto.Protestar ? 2.FillerLeft(boleto.NumeroDiasProtestar.ToString(), '0') : "00") //[370-371] DIAS PARA PROTESTO
                + 23.Filler()                                                           //[372-394] BRANCOS
                + 6.FillerLeft(nroSequencialLinha.ToString(), '0');                     //[395-400] Nº SEQUENCIAL DO REGISTRO

            return detalhe.SubstituiCaracteresEspeciais();
        }

        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            return "9"                                                                  //[001] TIPO DE REGISTRO
                + 26.Filler()                                                           //[002-027] BRANCOS
                + _valorTotal.DecimalToString(13)                                       //[028-040] VALOR TOTAL DOS TÍTULOS
                + 354.Filler()                                                          //[041-394] BRANCOS
                + 6.FillerLeft(nroSequencialLinha.ToString(), '0');                     //[395-400] Nº SEQUENCIAL DO REGISTRO
        }

        private static string GetCodigoOcorrencia(ClsBoletoFull pBoleto)
        {
            switch (pBoleto.GetSituacao())
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada: return "01";             //REMESSA
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa: return "02";         //PEDIDO DE BAIXA
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento: return "06"; //ALTERAÇÃO DE VENCIMENTO
                case SituacaoBoleto.AguardandoConfirmacaoProtesto: return "09";            //PROTESTAR
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto: return "10";    //SUSTAR PROTESTO
                default: throw new Exception("Situação não suportada.\nBoleto: " + pBoleto.NumeroDocumento);
            }
        }
    }
}
