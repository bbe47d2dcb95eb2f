using QualaRio.Cliente;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using FenvoVex.Extensions;
using System;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    /// <summary>
    /// Writes the Bradesco 400-column collection file: header, one type-1 record per slip and the
    /// trailer, each exactly 400 characters.
    /// </summary>
    class ClsGerarRemessa400Bradesco : ClsGerarRemessa
    {
        public ClsGerarRemessa400Bradesco(ClsRemessa remessa) : base(remessa) { }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            string header = "0"                                                         //[001] IDENTIFICAÇÃO DO REGISTRO
                + "1"                                                                   //[002] IDENTIFICAÇÃO DO ARQUIVO REMESSA
                + "REMESSA"                                                             //[003-009] LITERAL REMESSA
                + "01"                                                                  //[010-011] CÓDIGO DO SERVIÇO
                + 15.Filler("COBRANCA")                                                 //[012-026] LITERAL SERVIÇO
                + 20.FillerLeft(Remessa.ContaBancaria.CodigoEmpresa.ToString(), '0')    //[027-046] CÓDIGO DA EMPRESA
                + 30.FillerOrSubstring(dadosEmpresa.RazaoSocial.ToUpper())              //[047-076] NOME DA EMPRESA
                + "237"                                                                 //[077-079] NÚMERO DO BRADESCO
                + 15.Filler("BRADESCO")                                                 //[080-094] NOME DO BANCO
                + DateTime.Now.ToString("ddMMyy")                                       //[095-100] DATA DA GRAVAÇÃO
                + 8.Filler()                                                            //[101-108] BRANCOS
                + "MX"                                                                  //[109-110] IDENTIFICAÇÃO DO SISTEMA
                + 7.FillerLeft(Remessa.NroRemessa.ToString(), '0')                      //[111-117] Nº SEQUENCIAL DE REMESSA
                + 277.Filler()                                                          //[118-394] BRANCOS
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

            // NossoNumero is "número-DV"; the file takes the 11 digits and the digit apart.
            string[] nossoNumero = boleto.NossoNumero.Split('-');
            string cep = boleto.GetCliente().Endereco.CEP.RemoverMascaraCpfCnpj();

            string detalhe = "1"                                                        //[001] IDENTIFICAÇÃO DO REGISTRO
                + 5.FillerZeros()                                                       //[002-006] AGÊNCIA DE DÉBITO
                + "0"                                                                   //[007] DÍGITO DA AGÊNCIA DE DÉBITO
                + 5.FillerZeros()                                                       //[008-012] RAZÃO DA CONTA CORRENTE
                + 7.FillerZeros()                                                       //[013-019] CONTA CORRENTE
                + "0"                                                                   //[020] DÍGITO DA CONTA CORRENTE
                + "0"                                                                   //[021-037] IDENTIFICAÇÃO DA EMPRESA: ZERO,
                + 3.FillerLeft(boleto.TipoCarteira.CodigoRemessa, '0')                  //          CARTEIRA,
                + 5.FillerLeft(boleto.GetContaBancaria().Agencia, '0')                  //          AGÊNCIA,
                + 7.FillerLeft(boleto.GetContaBancaria().ContaCorrente, '0')            //          CONTA
                + 1.FillerOrSubstring(boleto.GetContaBancaria().DigitoContaCorrente)    //          E DÍGITO
                + 25.FillerOrSubstring(boleto.NumeroDocumento)                          //[038-062] Nº CONTROLE DO PARTICIPANTE
                + "000"                                                                 //[063-065] CÓDIGO DO BANCO (DÉBITO AUTOMÁTICO)
                + (boleto.PercMulta > 0 ? "2" : "0")                                    //[066] CAMPO DE MULTA
                + boleto.PercMulta.DecimalToString(4)                                   //[067-070] PERCENTUAL DE MULTA
                + 11.FillerLeft(nossoNumero[0], '0')                                    //[071-081] NOSSO NÚMERO
                + nossoNumero[1]                                                        //[082] DÍGITO DO NOSSO NÚMERO
                + 10.FillerZeros()                                                      //[083-092] DESCONTO BONIFICAÇÃO POR DIA
                + "2"                                                                   //[093] EMISSÃO DO BOLETO: CLIENTE EMITE
                + "N"                                                                   //[094] BOLETO DE DÉBITO AUTOMÁTICO
                + 10.Filler()                                                           //[095-104] OPERAÇÃO NO BANCO
                + 1.Filler()                                                            //[105] INDICADOR DE RATEIO
                + "2"                                                                   //[106] AVISO DE DÉBITO AUTOMÁTICO
                + 2.Filler()                                                            //[107-108] QUANTIDADE DE PAGAMENTOS
                + GetIdentificacaoOcorrencia(boleto)                                    //[109-110] IDENTIFICAÇÃO DA OCORRÊNCIA
                + 10.FillerOrSubstring(boleto.NumeroDocumento)                          //[111-120] Nº DO DOCUMENTO
                + boleto.DataVencimento.ToString("ddMMyy")                              //[121-126] VENCIMENTO
                + boleto.ValorDocumento.DecimalToString(13)                             //[127-139] VALOR DO TÍTULO
                + 3.FillerZeros()                                                       //[140-142] BANCO ENCARREGADO
                + 5.FillerZeros()                                                       //[143-147] AGÊNCIA DEPOSITÁRIA
                + 2.FillerLeft(boleto.EspecieDocumento.Codigo, '0')                     //[148-149] ESPÉCIE DO TÍTULO
                + "N"                                                                   //[150] IDENTIFICAÇÃO
                + boleto.DataEmissao.ToString("ddMMyy")                                 //[151-156] DATA DE EMISSÃO
                + (boleto.Protestar ? "06" : "00")                                      //[157-158] 1ª INSTRUÇÃO: PROTESTAR
                + (boleto.Protestar ? 2.FillerLeft(boleto.NumeroDiasProtestar.ToString(), '0') : "00") //[159-160] 2ª INSTRUÇÃO: DIAS
                + boleto.MoraDiaria.DecimalToString(13)                                 //[161-173] VALOR POR DIA DE ATRASO
                + (boleto.PercDesconto > 0 ? boleto.DataDesconto.ToString("ddMMyy") : 6.FillerZeros()) //[174-179] DATA LIMITE DESCONTO
                + Math.Round(boleto.PercDesconto * boleto.ValorDocumento / 100, 2).DecimalToString(13) //[180-192] VALOR DO DESCONTO
                + 13.FillerZeros()                                                      //[193-205] VALOR DO IOF
                + boleto.ValorAbatimento.DecimalToString(13)                            //[206-218] VALOR DO ABATIMENTO
                + (boleto.GetCliente().TipoPessoa == TipoPessoa.Juridica ? "02" : "01") //[219-220] TIPO DE INSCRIÇÃO DO PAGADOR
                + 14.FillerLeft(boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') //[221-234] Nº DE INSCRIÇÃO DO PAGADOR
                + 40.FillerOrSubstring(boleto.GetCliente().Nome.ToUpper())              //[235-274] NOME DO PAGADOR
                + 40.FillerOrSubstring(boleto.GetCliente().Endereco.EnderecoCompletoSemCEP.ToUpper()) //[275-314] ENDEREÇO
                + 12.Filler()                                                           //[315-326] 1ª MENSAGEM
                + ClsStatica.FillerLeftOrSubstring(8, cep, '0')                                     //[327-334] CEP E SUFIXO
                + 60.Filler()                                                           //[335-394] SACADOR/AVALISTA OU 2ª MENSAGEM
                + 6.FillerLeft(nroSequencialLinha.ToString(), '0');                     //[395-400] Nº SEQUENCIAL DO REGISTRO

            return detalhe.SubstituiCaracteresEspeciais();
        }

        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            return "9" + 393.Filler() + 6.FillerLeft(nroSequencialLinha.ToString(), '0');
        }

        private static string GetIdentificacaoOcorrencia(ClsBoletoFull pBoleto)
        {
            switch (pBoleto.GetSituacao())
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada: return "01";             //REMESSA
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa: return "02";         //PEDIDO DE BAIXA
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento: return "06"; //ALTERAÇÃO DE VENCIMENTO
                case SituacaoBoleto.AguardandoConfirmacaoProtesto: return "09";            //PEDIDO DE PROTESTO
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto: return "18";    //SUSTAR PROTESTO E BAIXAR TÍTULO
                default: throw new Exception("Situação não suportada.\nBoleto: " + pBoleto.NumeroDocumento);
            }
        }
    }
}
