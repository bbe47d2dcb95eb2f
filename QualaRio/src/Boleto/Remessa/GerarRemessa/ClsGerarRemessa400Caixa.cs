using QualaRio.Cliente;
using QualaRio.Configuracoes;
using QualaRio.Padroes;
using FenvoVex.Extensions;
using System;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    /// <summary>
    /// Writes the 400-column collection file for Caixa. The header, detail and trailer are each one
    /// line; no separate fine record is written.
    /// </summary>
    class ClsGerarRemessa400Caixa : ClsGerarRemessa
    {
        public ClsGerarRemessa400Caixa(ClsRemessa remessa) : base(remessa)
        {
        }

        public override string GerarHeaderRemessa(DadosEmpresa.IDadosEmpresa dadosEmpresa)
        {
            string HeaderRemessa = "";
            // A six-character company code marks a personalised operation. That changes how the
            // code is padded here and in the detail record, and it blanks the three-character
            // field that otherwise holds "007".
            bool operacaoPersonalizada = Remessa.ContaBancaria.CodigoEmpresa.ToString().Trim().Length == 6;

            HeaderRemessa =
                "0"                                                                                 //ID DO REGISTRO HEADER
                + "1"                                                                               //ID DO ARQUIVO REMESSA
                + "REMESSA"                                                                         //LITERAL REMESSA
                + "01"                                                                              //CÓDIGO DO SERVIÇO - "01" COBRANÇA
                + "COBRANCA".Filler(15)     //LITERAL SERVIÇO
                + Remessa.ContaBancaria.Agencia.FillerZeros(4)                              //CÓDIGO DA AGÊNCIA
                + (operacaoPersonalizada ? Remessa.ContaBancaria.CodigoEmpresa.ToString().PadRight(7, ' ') : Remessa.ContaBancaria.CodigoEmpresa.ToString().PadLeft(7, '0'))     //CÓDIGO DA EMPRESA - OPERAÇÂO.  
                + "".Filler(9)              //FILLER branco
                + dadosEmpresa.RazaoSocial.FillerOrSubstring(30) //Nome Empresa Beneficiaria
                + "104"                                             //LITERAL BANCO
                + "C ECON FEDERAL "                          //LITERAL BANCO
                + DateTime.Now.ToString("ddMMyy")                                   //DATA GRAVAÇÃO
                + (operacaoPersonalizada ? 3.Filler() : "007")
                + "".Filler(286)            //FILLER branco
                + Remessa.NroRemessa.ToString("00000")                                      //NUMERO SEQUENCIAL REMESSA
                + "000001";                                                         //NRO SEQUÊNCIAL DO REGISTRO

            HeaderRemessa = HeaderRemessa.SubstituiCaracteresEspeciais();
            return HeaderRemessa;
        }

        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");

            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            if (String.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            bool operacaoPersonalizada = Remessa.ContaBancaria.CodigoEmpresa.ToString().Trim().Length == 6;
            string detalhe = "1"; //Tipo de registro,    
            detalhe += "02"; //Tipo de incricao = CNPJ
            detalhe += boleto.GetDadosEmpresa().CNPJ.RemoverMascaraCpfCnpj().PadLeft(14, '0'); // N cnpj mandante = CNPJ cedente, Se for Cpf começa com 3 zeros antes   
            detalhe += "000";  //C Cedente 1
            
            // The same personalised rule is applied here, but the code is right-aligned with
            // blanks instead of left-aligned, and then cut to seven characters.
            detalhe += operacaoPersonalizada ? boleto.GetContaBancaria().CodigoEmpresa.ToString().PadLeft(7, ' ').Substring(0, 7)
                        : boleto.GetContaBancaria().CodigoEmpresa.ToString().PadLeft(7, '0').Substring(0, 7); // c cedente 2 (conta sem digito)
            detalhe += "2"; // D TPosicao 111: tipo de cobranca: 2 = remanejamento.
            detalhe += "0"; // ZERO (Desconto 1 codigo) fica “0” quando Não Possui desconto
            detalhe += "00"; // Desconto de 1 Valor Unidade – “01” para Porcentual e “02” para Desconto em Valor.
            detalhe += boleto.NumeroDocumento.PadRight(25, ' ').Substring(0, 25); //Numero de Controle do Participante 
            // Takes the first 17 characters of the "nosso número". A shorter value throws at this
            // point.
            detalhe += boleto.NossoNumero.Substring(0, 17);
            //Nosso numero truncado, pois tem 17 posicoes. Onze (11) posicoes base mais as seis primeiras (6 primeiras) do 
            //digito verificador.            
            detalhe += "  "; // ZERO – Desconto de 2 COD: Instrução Alterada – Formulário Carnê em 04/2010.  Não foi possível validar 
            //SIGCB1666, referente ao inciso XXXIV, do artigo 1º da Resolução nº 3.115/2004.
            detalhe += " ";    // V Tipo de emissão 3 =  Cliente emite		2 = GERENCIAL (BRADESCO EMITE)
            detalhe += " "; // Srv Brancos
            detalhe += "000000"; // Tipo de emissao 6 pos branco
            detalhe += "0"; // ZERO – Desconto de 3 COD: Instrução Alterada – Formulário Carnê em 04/2010.  Não foi possível validar 
            detalhe += 22.Filler();// Branco (Desconto 3 em valor: branco)
            // Slips without registration are refused here, partway through building the line.
            detalhe += boleto.TipoCobranca == TipoCobrancaBoleto.Com_Registro ? "01" : throw new Exception("Não é permitido selecionar o tipo de cobrança sem registro.");  // a tipo emissao boleto (3 = sem registro)
            // The movement code comes from the situation. Protest-stop and any other situation not
            // listed throw.
            detalhe += GetSituacao(boleto);  // 2 - Cod de baixa, (02), 10, 99

            detalhe += boleto.NumeroDocumento.PadRight(10, ' ').Substring(0, 10); // Seu numero
            detalhe += boleto.DataVencimento.ToString("ddMMyy");
            // Amounts are written in cents with no separator, e.g. 1234.5 becomes "123450" and
            // then 13 digits. Taking Substring(0, 13) after padding drops trailing digits of any
            // value longer than 13.
            detalhe += boleto.ValorDocumento.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(13, '0').Substring(0, 13); //pos 131 **TAMANHO 13 S
            detalhe += "104"; //Código do Banco na Câmara de Compensação - 104		
            detalhe += "00000"; // Branco tipo s
            detalhe += "01"; // .						
            detalhe += boleto.Aceite ? "A" : "N"; //U Aceite≠N/A (14)
            detalhe += boleto.DataEmissao.ToString("ddMMyy");
            detalhe += (boleto.Protestar ? "01" : "02"); // ZERO - 1 Instruções 
            detalhe += "00"; // ZERO - 2 Instruções
            //q 13 (13) 0,00 v Valor de Mora ao dia (calculo 1%)
            if (boleto.PercMoraDiaria > 0)
                detalhe += boleto.PercMoraDiaria.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(13, '0').Substring(0, 13);
            else
                detalhe += 13.FillerZeros();
            //r   (06) DDMMAA W Data Limite Concessão Desconto (Data de hoje por padrao*) Somente se tiver Desconto na msg 3
            if (boleto.PercDesconto > 0)
                detalhe += boleto.DataDesconto.ToString("ddMMyy");
            else
                detalhe += 6.FillerZeros();
            //t (13) 0,00 s Valor do Desconto Concedido ou fica zero
            if (boleto.PercDesconto > 0)
                detalhe += boleto.PercDesconto.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(13, '0').Substring(0, 13);
            else
                detalhe += 13.FillerZeros();
            detalhe += 13.FillerZeros(); //X Valor IOF = Q0
            //v (13) 0,00 s Valor Abatimento permitido (zero)
            if (boleto.ValorAbatimento > 0)
                detalhe += boleto.ValorAbatimento.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(13, '0').Substring(0, 13);
            else
                detalhe += 13.FillerZeros();

            //w Tipo de Inscrição Sacado 01 = CPF, 02 = CNPJ, 06 = código Nesp
            switch (boleto.GetCliente().TipoPessoa)
            {
                case TipoPessoa.Fisica:
                    detalhe += "01";
                    break;
                case TipoPessoa.Juridica:
                    detalhe += "02";
                    break;
                // Only natural or legal person is accepted. Any other unlisted value writes no
                // code at all, and the line ends up two columns short.
                case TipoPessoa.Outro:
                    throw new Exception("Opção de pessoa Física ou Jurídica deve ser escolhida.");
            }
            detalhe += boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj().PadLeft(14, '0').Substring(0, 14); //Nr Inscrição N   
            detalhe += boleto.GetCliente().Nome.RemoverAcentos().PadRight(40, ' ').Substring(0, 40).ToUpper();  // nome beneficiario X
            detalhe += boleto.GetCliente().Endereco.EnderecoCompletoSemCEP.RemoverAcentos().PadRight(40, ' ').Substring(0, 40).ToUpper();  // endereco beneficiario X
            detalhe += boleto.GetCliente().Endereco.Bairro.RemoverAcentos().PadRight(12, ' ').Substring(0, 12).ToUpper();
            // The postal code is written as eight digits, with the mask removed and zeros padded
            // on the left.
            detalhe += boleto.GetCliente().Endereco.CEP.Replace("-", "").Replace(".", "").Trim().PadLeft(8, '0').Substring(0, 8);
            detalhe += boleto.GetCliente().Endereco.Cidade.DescricaoCidade.RemoverAcentos().PadRight(15, ' ').Substring(0, 15).ToUpper();
            detalhe += boleto.GetCliente().Endereco.Cidade.SiglaEstado;
            // The instruction date is fixed at one day after the due date, e.g. due 31/01 gives
            // 010224-style "0102yy".
            detalhe += boleto.DataVencimento.AddDays(1).ToString("ddMMyy"); //Esta e a data intrucoes. 1 dia apos o vencimento
            if (boleto.Multa > 0)
                detalhe += boleto.Multa.ToString("0.00").Replace(",", "").Replace(".", "").PadLeft(10, '0').Substring(0, 10);
            else
                detalhe += 10.FillerZeros();
            detalhe += boleto.GetCliente().Nome.RemoverAcentos().PadRight(22, ' ').Substring(0, 22);
            detalhe += 2.FillerZeros();
            // The protest-days field is written only when protest is set, and only its first two
            // digits are kept.
            if (boleto.Protestar)
                detalhe += boleto.NumeroDiasProtestar.ToString().PadLeft(2, '0').Substring(0, 2);
            else
                detalhe += 2.FillerZeros();
            detalhe += "1"; //Numero de ordem NTipo de registro (nova regra, vertical)
            detalhe += nroSequencialLinha.ToString().PadLeft(6, '0').Substring(0, 6);

            return detalhe;
        }

        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            string TrailerRemessa = "";

            TrailerRemessa = "9";
            TrailerRemessa += new string(' ', 393);
            TrailerRemessa += nroSequencialLinha.ToString().PadLeft(6, '0').Substring(0, 6);

            return TrailerRemessa;

        }

        private static string GetSituacao(ClsBoletoFull pBoleto)
        {
            switch (pBoleto.GetSituacao())
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada:
                    return "01";        //ENTRADA
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa:
                    return "02";        //BAIXA. Solicitar manual pois alguns bancos não permitem (Caixa)
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento:
                    return "05";        //ALTERAÇÃO DE DADOS
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto:
                    throw (new Exception("Situação não suportada.\nBoleto: " + pBoleto.NumeroDocumento));
                default:
                    throw (new Exception("Situação não suportada.\nBoleto: " + pBoleto.NumeroDocumento));

            }
        }
    }
}
