using QualaRio.Cliente;
using QualaRio.Configuracoes;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Linq;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    /// <summary>
    /// Writes the 400-column collection file for Banco do Brasil: a header, one detail record per
    /// slip, a fine record after each registration, and a trailer.
    /// </summary>
    class ClsGerarRemessa400Brasil : ClsGerarRemessa
    {
        public ClsGerarRemessa400Brasil(ClsRemessa remessa) : base(remessa)
        {
        }

        /// <summary>
        /// Builds the header record. It always carries record number 000001, so detail numbering
        /// has to continue from 2.
        /// </summary>
        public override string GerarHeaderRemessa(DadosEmpresa.IDadosEmpresa dadosEmpresa)
        {
            // The agreement number is read from the configuration tied to the remittance tables,
            // not to any single slip.
            ClsConfiguracoes Config = ClsConfiguracoes.Get(Remessa.Tabelas);

            // Several fields are appended without padding (the agreement number, and the sequence
            // number if it is longer than seven digits). Their actual lengths therefore decide
            // whether the record comes out 400 columns wide.
            string HeaderRemessa =
                "0"                                                                         //ID DO REGISTRO HEADER
                + "1"                                                                       //ID DO ARQUIVO REMESSA
                + "REMESSA"                                                                 //LITERAL REMESSA
                + "01"                                                                      //CODIGO DO SERVICO
                + "COBRANCA"                                                                //LITERAL SERVICO
                + 7.Filler()                                                                //FILLER BRANCO
                + Remessa.ContaBancaria.Agencia.FillerLeft(4)                       //AGENCIA COBRADORA
                + Remessa.ContaBancaria.DigitoAgencia.FillerLeft(1, ' ')                 //DIGITO
                + Remessa.ContaBancaria.ContaCorrente.FillerLeft(8)                 //CONTA CORRENTE
                + Remessa.ContaBancaria.DigitoContaCorrente.FillerLeft(1, ' ')           //DIGITO
                + "000000"                                                                  //FILLER
                + dadosEmpresa.RazaoSocial.FillerOrSubstring(30)                    //NOME EMPRESA
                + "001BANCODOBRASIL".Filler(18)                                         //CODIGO BANCO + BANCO DO BRASIL
                + DateTime.Now.ToString("ddMMyy")                                           //DATA GRAVACAO
                + Remessa.NroRemessa.ToString().FillerLeft(7, '0')                  //NRO SEQUENCIA
                + "".Filler(22)                                                         //FILLER BRANCO
                + Config.NumeroConvenio.ToString()                                      //NUMERO CONVENIO LIDER ou NUMERO INTERNO DA EMPRESA NO BB
                + "".Filler(258)
                + "000001";                                                                 //NRO SEQUENCIA DO REGISTRO


            // Special characters are replaced last, after every field is in place. That way the
            // value the bank receives is the one that was padded.
            HeaderRemessa = HeaderRemessa.SubstituiCaracteresEspeciais();
            return HeaderRemessa;
        }

        /// <summary>
        /// Metodo para obter a linha de detalhe do arquivo de remessa
        /// </summary>
        /// <param name="boleto">Dados do boleto para a serem adicionados na linha</param>
        /// <param name="nroSequencialLinha"></param>
        /// <returns></returns>
        public override string GetLinhaDetalhe(
            ClsBoletoFull boleto,
            ref int nroSequencialLinha)
        {
            // These three checks run before any text is built. A slip with no client, no address
            // or a blank postal code fails with the client's name instead of producing a partial
            // record.
            if (boleto.GetCliente() == null)
                throw new Exception("Cliente não informado.");

            if (boleto.GetCliente().Endereco == null)
                throw new Exception("Endereço do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            if (String.IsNullOrWhiteSpace(boleto.GetCliente().Endereco.CEP))
                throw new Exception("CEP do cliente \"" + boleto.GetCliente().Nome + "\" não informado.");

            // The configuration is read from the slip's own tables here, while the header reads it
            // from the remittance tables.
            ClsConfiguracoes Config = ClsConfiguracoes.Get(boleto.tabelas);
            // The command code is computed once and reused. It decides the protest-days field and
            // whether a fine record follows. An unsupported slip situation throws here, before any
            // text is built.
            var stringCodigoComando = GetCodigoComando(boleto.GetSituacao());
            var stringCodigoInstrucao1 = GetCodigoInstrucao1(boleto);
            var stringCodigoInstrucao2 = GetCodigoInstrucao2(boleto);
            // The field order is fixed by the bank layout. Changing the width of one field shifts
            // every field after it.
            var registroDetalhe = "7" //IDENTIFICAÇÃO DO REGISTRO DETALHE
                                                                                       + "02" //CPF RECEITA FEDERAL
                                                                                       + boleto.GetDadosEmpresa().CNPJ.RemoverMascaraCpfCnpj().FillerLeft(14, '0') //CNPJ
                                                                                       + boleto.GetContaBancaria().Agencia.FillerLeft(4, '0') //AGENCIA
                                                                                       + boleto.GetContaBancaria().DigitoAgencia.FillerLeft(1, ' ') //DIGITO
                                                                                       + boleto.GetContaBancaria().ContaCorrente.FillerLeft(8, '0') //CONTA CORRENTE
                                                                                       + boleto.GetContaBancaria().DigitoContaCorrente.FillerLeft(1, ' ') //DIGITO
                                                                                       + Config.NumeroConvenio.ToString() //CONVENIO
                                                                                       + boleto.NumeroDocumento.Filler(25) //SEU NUMERO
                                                                                       + boleto.GetNossoNumeroSemFormatacao() //NOSSO NUMERO
                                                                                       + "00" //DESCONTO 2
                                                                                       + "00" //DESCONTO 3
                                                                                       + "".Filler(3) //MENSAGEM ou DADOS DE PERCENTUAL DE MULTA...
                                                                                       + "".Filler(1) //CODIGO MOVIMENTO 31/12/2007
                                                                                       + "".Filler(3) //PRAZO
                                                                                       + Config.VariacaoCarteira.ToString().FillerLeft(3, '0') //VARIAÇÃO CARTEIRA
                                                                                       + "0" //CONTA CAUÇÃO 0 (Se não usar conta caução), 1 (Se cliente for cadastrado no Banco e possuir Conta caução)
                                                                                       + "000000" //NUMERO BORDERÔ
                                                                                       + "".Filler(5) //FILLER BRANCOS
                                                                                       + boleto.TipoCarteira.CodigoRemessa //CARTEIRA
                                                                                       + stringCodigoComando //CODIGO DE INSTRUÇÃO/COMANDO
                                                                                       + boleto.NumeroDocumento.Filler(10) //SEU NUMERO
                                                                                       + boleto.DataVencimento.ToString("ddMMyy") //DATA VENCIMENTO DO TITULO
                                                                                       + boleto.ValorDocumento.DecimalToString(13) //VALOR DO TITULO
                                                                                       + Remessa.ContaBancaria.Banco.Codigo //BANCO RECEBIMENTO
                                                                                       + "0000" //AGENCIA COBRADORA
                                                                                       + "".Filler(1) //DIGITO
                                                                                       + boleto.EspecieDocumento.Codigo //ESPECIE DO TITULO
                                                                                       + (boleto.Aceite ? "A" : "N") //ACEITE
                                                                                       + boleto.DataEmissao.ToString("ddMMyy") //DATA EMISSAO
                                                                                       + stringCodigoInstrucao1 //INSTRUÇÃO PRIMEIRO
                                                                                       + stringCodigoInstrucao2 //INSTRUÇÃO SEGUNDO
                                                                                       + boleto.MoraDiaria.DecimalToString(13) //JUROS AO DIA
                                                                                       + (boleto.HasDesconto
                                                                                       ? boleto.DataDesconto.ToString("ddMMyy")
                                                                                       : "000000") //DESCONTO ATÉ
                                                                                       + boleto.PercDesconto.DecimalToString(13) //VALOR DO DESCONTO
                                                                                       + 13.FillerZeros() //VALOR DO PERCENTUAL +/- DO IOF OU ACERTO
                                                                                       + boleto.ValorAbatimento.DecimalToString(13) //VALOR ABATIMENTO
                                                                                       + (boleto.GetCliente().TipoPessoa == TipoPessoa.Fisica ? "01" : "02") //INSCRIÇÃO PESSOA TIPO FISICA / JURIDICA
                                                                                       + boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj().FillerLeft(14, '0') //CPF
                                                                                       + boleto.GetCliente().Nome.FillerOrSubstring(37) //NOME ENTIDADE
                                                                                       + "".Filler(3) //COMPLEMENTO NOME ENTIDADE
                                                                                       + String.Join(", ", (new[] { boleto.GetCliente().Endereco.Logradouro,
                                                                                       boleto.GetCliente().Endereco.Numero,
                                                                                       boleto.GetCliente().Endereco.Complemento }).Where(it => !String.IsNullOrWhiteSpace(it))).FillerOrSubstring(40)    //ENDEREÇO ENTIDADE
                                                                                       + boleto.GetCliente().Endereco.Bairro.FillerOrSubstring(12) //BAIRRO ENTIDADE
                                                                                       + boleto.GetCliente().Endereco.CEP.FillerLeft(8, '0')   //CEP
                                                                                       + boleto.GetCliente().Endereco.Cidade.DescricaoCidade.FillerOrSubstring(15) //CIDADE
                                                                                       + boleto.GetCliente().Endereco.Cidade.SiglaEstado //ESTADO
                                                                                       + "".Filler(40) //OBSERVAÇÃO - IMPRIMI NO BOLETO
                                                                                       + ((stringCodigoComando == "01" && stringCodigoInstrucao1 == "06") //Nro dias para baixa e devolução...
                                                                                       ? boleto.NumeroDiasProtestar.ToString().FillerLeft(2, '0')
                                                                                       : "".Filler(2)) //BAIXA / DEVOLUÇÃO
                                                                                       + "".Filler(1) //FILLER BRANCOS
                                                                                       + nroSequencialLinha.ToString().FillerLeft(6, '0'); //NUMERO REGISTRO

            // Only registrations ("01") get a fine record. It is joined with a newline and takes
            // the next sequence number, so one slip can use two lines and raise the counter by
            // two.
            if (stringCodigoComando == "01")
                registroDetalhe += Environment.NewLine + RegistroDetalheMulta(boleto, ref nroSequencialLinha);

            // Special characters are replaced over the whole text, including the appended fine
            // line.
            registroDetalhe = registroDetalhe.SubstituiCaracteresEspeciais();
            return registroDetalhe;
        }

        /// <summary>
        /// Metodo para detalhes da Multa do boleto
        /// </summary>
        /// <param name="boleto">Boleto</param>
        /// <param name="nroSequencialLinha"></param>
        /// <returns></returns>
        public string RegistroDetalheMulta(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            // The counter is incremented through the ref parameter before it is written. The
            // caller's next record then continues from this number, e.g. a detail at 2 puts the
            // fine at 3 and the next slip at 4.
            nroSequencialLinha = nroSequencialLinha + 1;
            // Record type 5 carries the fine. With no percentage, code 9, a zero date and zero
            // value are written so the layout still holds.
            var registroDetalheMulta = "5"                                                      //IDENTIFICAÇÃO DO REGISTRO DETALHE
                   + "99" //CPF RECEITA FEDERAL ou 99 - SEM MULTA
                   + (boleto.PercMulta > 0 ? "2" : "9")                          //CÓDIGO DA MULTA 2 - PERCENTUAL OU 9 - SEM MULTA
                   + ((boleto.PercMulta > 0) ? boleto.DataVencimento.ToString("ddMMyy") : "000000") //DATA DA MULTA DO BOLETO 
                   + ((boleto.PercMulta > 0) ? boleto.PercMulta.DecimalToString(12) : 12.FillerZeros()) //VALOR DA MULTA
                   + "   " //CPF CLIENTE
                   + 369.Filler() //FILLER ESPAÇO VAZIO COM 369 caracteres
                   + nroSequencialLinha.ToString().FillerLeft(6, '0');

            registroDetalheMulta = registroDetalheMulta.SubstituiCaracteresEspeciais();
            return registroDetalheMulta;
        }

        /// <summary>
        /// Metodo para gerar o trailer do lote do arquivo de remessa
        /// </summary>
        /// <param name="nroSequencialLinha"></param>
        /// <returns></returns>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            // The trailer is a "9", 393 blanks and the last sequence number, for 400 columns. The
            // caller must pass the number after the last detail or fine line.
            var registroTrailerRemessa =
                "9" + 393.Filler() + nroSequencialLinha.ToString().FillerLeft(6, '0');

            return registroTrailerRemessa;
        }

        /// <summary>
        /// Maps the slip situation to the bank command. Any other situation throws, so the whole
        /// detail line is refused.
        /// </summary>
        private static string GetCodigoComando(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada:
                    return "01";
                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa:
                    return "02";
                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento:
                    // A due-date change uses command 06 here. The Caixa generator maps the same
                    // situation to 05.
                    return "06";     //Alteração de Vencimento (com juros e multa)
                case SituacaoBoleto.AguardandoConfirmacaoProtesto:
                    return "09";
                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto:
                    return "10";
                default:
                    throw (new Exception("Comando não identificado para a situação " + ClsEnums.ObterDescricao(pSituacaoBoleto)));
            }
        }


        /// <summary>
        /// Chooses the first instruction. It is recomputed from the situation, so it always agrees
        /// with the command written in the record.
        /// </summary>
        private static string GetCodigoInstrucao1(ClsBoletoFull pBoleto)
        {
            string Comando = GetCodigoComando(pBoleto.GetSituacao());

            switch (Comando)
            {
                case "01":
                    // Protest takes precedence over negative listing, and both take precedence
                    // over the discount instruction.
                    if (pBoleto.Protestar)
                    {
                        // Only 3, 4, 5, 10, 15, 20, 30 and 45 days map to their own code. Any
                        // other count falls back to "06", which also switches on the two-digit
                        // days field in the detail record.
                        switch (pBoleto.NumeroDiasProtestar)
                        {
                            case 3:     //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "03";
                            case 4:     //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "04";
                            case 5:     //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "05";
                            case 10:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "10";
                            case 15:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "15";
                            case 20:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "20";
                            case 30:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "30";
                            case 45:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "45";
                            default:    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                                return "06";
                        }
                    }
                    else if (pBoleto.Negativar)
                        return "88";    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                    else
                    {
                        if (pBoleto.HasDesconto)                   //INSTRUÇÕES/ALEGAÇÕES (PRIMEIRA INSTRUÇÃO - 2 DIGITOS)
                            return "22";  //CONCEDER DESC. SE PAGAR ATÉ DATA //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)

                        return "07";    //INSTRUÇÕES/ALEGAÇÕES (CÓDIGO AVISOS - OBRIGATÓRIO 03 ou 05) (CÓDIGO CONTRATO - OPCIONAL 07)
                    }
                case "02":              //Pedido de Baixa
                    return "44";        //INSTRUÇÕES/ALEGAÇÕES 02 - Pedido de baixa.
                case "09":
                    return "00";        //INSTRUÇÕES/ALEGAÇÕES 09 - Instrução para autorizar baixa de título em cartório.
                default:
                    return "00";
            }
        }

        /// <summary>
        /// The second instruction is "01" for a registration that has a daily interest value above
        /// zero. Cancellations get "44"; every other command gets "00".
        /// </summary>
        private static string GetCodigoInstrucao2(ClsBoletoFull pBoleto)
        {
            string Comando = GetCodigoComando(pBoleto.GetSituacao());

            switch (Comando)
            {
                default:
                    return "00";
                case "01":
                    return pBoleto.MoraDiaria > 0 ? "01" : "00";    //CONCEDER JUROS OU NÃO CONCEDER JUROS
                case "02":              //Pedido de Baixa
                    return "44";        //INSTRUÇÕES/ALEGAÇÕES 02 - Pedido de baixa.
                case "09":
                    return "00";        //INSTRUÇÕES/ALEGAÇÕES 09 - Instrução para autorizar baixa de título em cartório.
            }
        }
    }
}
