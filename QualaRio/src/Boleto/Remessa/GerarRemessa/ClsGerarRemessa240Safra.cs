using System;
using System.Linq;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using FenvoVex.Extensions;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    public class ClsGerarRemessa240Safra : ClsGerarRemessa
    {
        public ClsGerarRemessa240Safra(ClsRemessa remessa) : base(remessa)
        {
        }

        public override string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa)
        {
            // Every piece is concatenated first and SubstituiCaracteresEspeciais runs over the
            // whole line. The 240-position layout holds only if that call keeps the length
            // unchanged, and no length check is made afterwards.
            var headerArquivo = ClsStatica.SubstituiCaracteresEspeciais(
                  this.Remessa.ContaBancaria.Banco.Codigo  //[001 - 003] 003 Código do banco na compensação
                + "0000"                                    //[004 - 007] 004 Lote de Serviço (Preencher com “0000”)
                + "0"                                       //[008 - 008] 001 Tipo de Registro (Preencher com “0”)
                + ClsStatica.Filler(9)                      //[009 - 017] 009 Uso Exclusivo FEBRABAN/CNAB
                + "2"                                       //[018 - 018] 001 Tipo de Inscrição da Empresa ("2" para CNPJ)
                + dadosEmpresa.CNPJ                         //[019 - 032] 014 Número de Inscrição da Empresa
                + ClsStatica.Filler(20)                     //[033 - 052] 020 Código do Convênio no Banco
                + this.Remessa.ContaBancaria.Agencia        //[053 - 057] 005 Agência Mantenedora da Conta
                .PadRight(5, '0')
                + ClsStatica.FillerLeft(1, this.Remessa.ContaBancaria.DigitoAgencia, ' ')     //[058 - 058] 001 Dígito Verificador da Agência
                + ClsStatica.FillerLeft(12, this.Remessa.ContaBancaria.ContaCorrente, '0')   //[059 - 070] 012 Número da Conta Corrente
                + ClsStatica.FillerLeft(1, this.Remessa.ContaBancaria.DigitoContaCorrente, ' ') //[071 - 071] 001 Dígito Verificador da Conta
                + "0"                                       //[072 - 072] 001 Dígito Verificador da Ag/Conta
                + ClsStatica.FillerOrSubstring(30, dadosEmpresa.RazaoSocial) //[073 - 102] Nome da Empresa
                + ClsStatica.Filler(30, this.Remessa.ContaBancaria.Banco.Nome.ToUpper())  //[103 - 132] 030 Nome da instituição
                + ClsStatica.Filler(10)                     //[133 - 142] 010 Uso Exclusivo FEBRABAN/CNAB
                + "1"                                       //[143 - 143] Código Remessa (1)
                + DateTime.Now.ToString("ddMMyyyy")         //[144 - 151] Data de geração do arquivo
                + DateTime.Now.ToString("HHmmss")           //[152 - 157] Hora de geração do arquivo
                + ClsStatica.FillerLeft(6, this.Remessa.NroRemessa.ToString(), '0') //[158 - 163] 006 Número Remessa
                + this.Remessa.ContaBancaria.Banco.VersaoLayoutArquivoCNACB240 //[164 - 166] 003 Versão
                + "00000"                                    //[167 - 171] 005 Densidade de gravação do arquivo
                + ClsStatica.Filler(20)                     //[172 - 191] 020 Reservado (uso banco)
                + ClsStatica.Filler(20)                     //[192 - 211] 020 Reservado (uso empresa)
                + ClsStatica.Filler(29));                   //[212 - 240] 029 Cam /A

            // The batch number "0001" must equal the one written in every detail segment and in
            // the batch trailer, since the file always carries exactly one batch. The file trailer
            // reports that with "000001".
            var headerLote = ClsStatica.SubstituiCaracteresEspeciais(
                  this.Remessa.ContaBancaria.Banco.Codigo //[001 - 003] 003 Código do banco na compensação
                + "0001"                                  //[004 - 007] 004 Lote de Serviço
                + "1"                                     //[008 - 008] 001 Tipo de Registro
                + "R"                                     //[009 - 009] 001 Tipo de Operação
                + "01"                                    //[010 - 011] 002 Tipo de Serviço
                + ClsStatica.Filler(2)                    //[012 - 013] 002 Uso exclusivo FEBRABAN/CNAB
                + this.Remessa.ContaBancaria.Banco.VersaoLayoutLoteCNACB240
                + ClsStatica.Filler(1)                    //[016 - 016] 001 Uso exclusivo FEBRABAN/CNAB
                + "2"                                     //[017 - 017] 001 Tipo de Inscrição da Empresa
                + ClsStatica.FillerLeft(15, dadosEmpresa.CNPJ, '0') //[018 - 032] 015 Número de Inscrição da Empresa
                + ClsStatica.Filler(20)                   //[033 - 052] 020 Código do Convênio no Banco
                + this.Remessa.ContaBancaria.Agencia      //[053 - 057] 005 Agência Mantenedora da Conta
                    .PadRight(5, '0')
                + ClsStatica.FillerLeft(1, this.Remessa.ContaBancaria.DigitoAgencia, ' ') //[058 - 058] 001 Dígito Verificador da Agência
                + ClsStatica.FillerLeft(12, this.Remessa.ContaBancaria.ContaCorrente, '0') //[059 - 070] 012 Número da Conta Corrente
                + ClsStatica.FillerLeft(1, this.Remessa.ContaBancaria.DigitoContaCorrente, ' ') //[071 - 071] 001 Dígito Verificador da Conta
                + ClsStatica.Filler(1)                    //[072 - 072] 001 Dígito Verificador da Agência/Conta [em branco]
                + ClsStatica.FillerOrSubstring(30, dadosEmpresa.RazaoSocial) //[073 - 102] Nome da Empresa
                + ClsStatica.Filler(40)                   //[103 - 142] Mensagem 1
                + ClsStatica.Filler(40)                   //[143 - 182] Mensagem 2
                + ClsStatica.FillerLeft(8, this.Remessa.NroRemessa.ToString(), '0') //[183 - 190] 008 Número Remessa/Retorno
                + DateTime.Now.ToString("ddMMyyyy")       //[191 - 198] 008 Data de Gravação Remessa/Retorno
                + "00000000"                              //[199 - 206] 008 Data do Crédito (zeros)
                + ClsStatica.Filler(33));                 //[207 - 240] 033 Cam /C Uso

            // The header returns two lines, file header then batch header, so it fills positions 1
            // and 2 of the file. GetLinhaDetalhe relies on this when it resets the counter.
            return string.Join(Environment.NewLine, headerArquivo, headerLote);
        }

        /// <summary>
        /// Builds the three detail lines for one slip, and the segment order P, Q, R is fixed.
        /// Segment P reads the agency from the remittance account but the rest of the account and
        /// check digits from the slip's own account.
        /// </summary>
        public override string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha)
        {
            // Both headers fill positions 2 and 1 of the file, so a counter still at 2 means this
            // is the first slip and detail numbering restarts at 1 inside the batch. Any other
            // value is taken as already pointing past the previous slip's segment R. The rule
            // assumes the caller hands in 2 before the first slip; a different start gives a
            // different sequence.
            nroSequencialLinha = (nroSequencialLinha == 2) ? 1 : nroSequencialLinha;
            var segmentoP = ClsStatica.SubstituiCaracteresEspeciais(
                  this.Remessa.ContaBancaria.Banco.Codigo                                                       //[001 - 003] 003 Código Banco
                    + "0001"                                                                                    //[004 - 007] 004 Número do lote remessa
                    + "3"                                                                                       //[008 - 008] 001 Tipo de registro (detalhe)
                    + ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0')                              //[009 - 013] 005 Número sequencial do registro no lote
                    + "P"                                                                                       //[014 - 014] 001 Código do Segmento do registro detalhe
                    + ClsStatica.Filler(1)                                                                      //[015 - 015] 001 Uso exclusivo FEBRABAN/CNAB
                    + GetCodigoMovimentoRemessa(boleto.GetSituacao())                                     //[016 - 017] 002 Código do movimento remessa

                    + this.Remessa.ContaBancaria.Agencia.PadRight(5, '0')       //[018 - 022] 005 Agência do Cedente
                    + ClsStatica.Filler(1, boleto.GetContaBancaria().DigitoAgencia)         //[023 - 023] 001 DAC da agência do Cedente
                    + ClsStatica.FillerLeft(12, boleto.GetContaBancaria().ContaCorrente, '0')    //[024 - 035] 012 Conta corrente
                    + ClsStatica.Filler(2, boleto.GetContaBancaria().DigitoContaCorrente)   //[036 - 037] 002 DAC da conta corrente
                    + ClsStatica.FillerLeft(9, this.Remessa.ContaBancaria.Banco.GeraNossoNumeroRemessa(boleto.GetNossoNumeroSemFormatacao(), boleto), '0') //[038 - 046] 009 Número bancário
                    + ClsStatica.Filler(11, " ")                                                                    //[047 - 057] 011 Carteira + Variação (em branco no código de remessa 31)
                    + boleto.TipoCarteira.Codigo                   //[058 - 058] 001 - Código da Carteira ("I" Cobrança Caucionada Eletrônica, "S" Cobrança Caucionada Convencional)
                    + "1"                                          //[059 - 059] 001 Forma de Cadastramento ("1" Cob. com Cadastramento (COBRANÇA NORMAL))
                    + "2"                                       //[060 - 060] 001 Tipo de Documento ("2" Escritural)
                    + "2"                                       //[061 - 061] 001 Identificação da Emissão ("1" (Cliente Emite) ou "2" (Banco Emite), ver observação abaixo "Emissão do boleto")
                    + "2"                                       //[062 - 062] 001 Identificação da Distribuição ("2" Banco distribui, ver observação abaixo "Emissão do boleto")
                    + ClsStatica.Filler(15, boleto.NumeroDocumento)  //[063 - 077] 015 Número do documento
                    + boleto.DataVencimento.ToString("ddMMyyyy") //[078 - 085] 008 Data de Vencimento
                    + ClsStatica.DecimalToString(boleto.ValorDocumento, 15)        //[086 - 100] 015 Valor nominal do título
                    + "00000"                                                                                       //[101 - 105] 005 Agência encarregada da cobrança (zeros)  - NÃO OBRIGATORIO
                    + ClsStatica.Filler(1)                                          //[106 - 106] 001 DV da agência cobradora                  - NÃO OBRIGATORIO
                    + boleto.EspecieDocumento.Codigo //[107 - 108] 002 Espécie de Documento
                    + (boleto.Aceite ? "A" : "N")                        //[109 - 109] 001 Aceite do título ("A" Aceito, "N" Não Aceito)
                    + boleto.DataEmissao.ToString("ddMMyyyy")                    //[110 - 117] 008 Data de emissão do título
                    + ((boleto.MoraDiaria > 0)
                        ? "1"
                        : "3")                                                    //[118 - 118] 001 Código de Juros de Mora ("1" Valor por Dia, "2" Taxa Mensal, "3" Isento )
                    + (boleto.MoraDiaria > 0
                        ? boleto.DataVencimento.AddDays(1).ToString("ddMMyyyy")
                        : "00000000")                                             //[119 - 126] 008 Data de mora/juros de mora
                    + ClsStatica.DecimalToString(boleto.MoraDiaria, 15)                    //[127 - 141] 015 Valor/Taxa de mora
                    + ((boleto.PercDesconto > 0)
                        ? "2"
                        : "0")                                                    //[142 - 142] 001 Código do desconto
                    + (boleto.PercDesconto > 0
                        ? boleto.DataDesconto.ToString("ddMMyyyy")
                        : "00000000")                                             //[143 - 150] 008 Data do desconto
                    + ClsStatica.DecimalToString(boleto.PercDesconto, 15)                  //[151 - 165] 015 Valor/Percentual a ser concedido
                    + ClsStatica.FillerZeros(15)                   //[166 - 180] 015 Valor Máximo de Desconto
                    + ClsStatica.DecimalToString(boleto.ValorAbatimento, 15)       //[181 - 195] 015 Valor do abatimento
                    + ClsStatica.Filler(25, boleto.NumeroDocumento)  //[196 - 220] 025 Uso da empresa (seu número)
                    + (boleto.Protestar ? "1" : "3") //[221 - 221] 001 Código para protesto ("1" Protestar, "3" Não protestar, ou outros códigos da documentação)
                    + boleto.NumeroDiasProtestar.ToString("00")                  //[222 - 223] 002 Número de dias para protesto
                    + "2"                                                      //[224 - 224] Código para Baixa/Devolução ("2" Não baixar/Não devolver)
                    + "000"                                                    //[225 - 227] Prazo para Baixa/Devolução (zeros)
                    + "09"                                         //[228 - 229] 002 Código da moeda (09 Real)
                    + "0000000000"                                                //[230 - 239] 010 Reservado (uso Banco)
                    + ClsStatica.Filler(1)                         //[240 - 240] 001 Uso exclusivo FEBRABAN/CNAB
            );
            // P, Q and R of one slip take three consecutive sequence numbers. P uses n, Q uses n+1
            // and R uses n+2, and the caller must bump the counter once more before the next slip.
            // For example, the first slip numbers 1, 2, 3 and the second 4, 5, 6.
            nroSequencialLinha++;

            // The address joins street, number and complement with ", " and skips blank parts. For
            // example, "Rua A", "10" and an empty complement give "Rua A, 10". The result is cut
            // or padded to 40 positions.
            var segmentoQ = ClsStatica.SubstituiCaracteresEspeciais(
                this.Remessa.ContaBancaria.Banco.Codigo                       //[001 - 003] 003 Código Banco
                    + "0001"                                                    //[004 - 007] 004 Número do lote remessa
                    + "3"                                                       //[008 - 008] 001 Tipo de registro (detalhe)
                    + ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0') //[009 - 013] 005 Número sequencial do registro no lote
                    + "Q"                                                       //[014 - 014] 001 Código do Segmento do registro detalhe
                    + ClsStatica.Filler(1)                                      //[015 - 015] 001 Uso exclusivo FEBRABAN/CNAB
                    + GetCodigoMovimentoRemessa(boleto.GetSituacao())     //[016 - 017] 002 Código do movimento remessa

                    //Sacado
                    + (boleto.GetCliente().TipoPessoa == Cliente.TipoPessoa.Fisica ? "1" : "2") //[018 - 018] 001 Tipo de Inscrição do Sacado
                    + ClsStatica.FillerLeft(15, boleto.GetCliente().CpfCnpj.RemoverMascaraCpfCnpj(), '0') //[019 - 033] 015 Número de Inscrição do Sacado
                    + ClsStatica.FillerOrSubstring(40, boleto.GetCliente().Nome) //[034 - 073] 040 Nome do Sacado
                    + ClsStatica.FillerOrSubstring(40, string.Join(", ", new[] { boleto.GetCliente().Endereco.Logradouro, boleto.GetCliente().Endereco.Numero, boleto.GetCliente().Endereco.Complemento }.Where(it => !String.IsNullOrWhiteSpace(it)))) //[074 - 113] 040 Endereço do Sacado
                    + ClsStatica.FillerOrSubstring(15, boleto.GetCliente().Endereco.Bairro) //[114 - 128] 015 Bairro do Sacado
                    + ClsStatica.FillerLeftOrSubstring(8, boleto.GetCliente().Endereco.CEP, '0') //[129 - 136] 008 CEP
                    + ClsStatica.FillerOrSubstring(15, boleto.GetCliente().Endereco.Cidade.DescricaoCidade) //[137 - 151] 015 Cidade do Sacado
                    + boleto.GetCliente().Endereco.Cidade.SiglaEstado                            //[152 - 153] 002 Unidade Federativa do Sacado

                    //Avalista / Sacador
                    + "0"                                                       //[154 - 154] 001 Tipo de Inscrição do Sacador / Avalista
                    + ClsStatica.FillerZeros(15)                                //[155 - 169] 015 Número de Inscrição do Sacador / Avalista
                    + ClsStatica.Filler(40)                                     //[170 - 209] 040 Nome do Sacador / Avalista

                    //Código de Bancos Correspondentes
                    + "000"                                                     //[210 - 212] 003 Código Banco Correspondente Compensação
                    + ClsStatica.Filler(20)                                     //[213 - 232] 020 Nosso Número do Banco correspondente
                    + ClsStatica.Filler(8)                                      //[233 - 240] 008 Uso exclusivo FEBRABAN/CNAB: Brancos
            );
            // This is the second and last increment inside the method, so on return the counter
            // still holds segment R's number and not the next free one.
            nroSequencialLinha++;

    		// Only the fine fields carry data here. Discounts 2 and 3 are always zero, so any
    		// second or third discount on the slip is never sent.
    		var segmentoR = ClsStatica.SubstituiCaracteresEspeciais(
                this.Remessa.ContaBancaria.Banco.Codigo                       //[001 - 003] 003 Código Banco
                    + "0001"                                                    //[004 - 007] 004 Número do lote remessa
                    + "3"                                                       //[008 - 008] 001 Tipo de registro (Detalhe)
                    + ClsStatica.FillerLeft(5, nroSequencialLinha.ToString(), '0') //[009 - 013] 005 Número sequencial do registro no lote
                    + "R"                                                       //[014 - 014] 001 Código do Segmento do Registro Detalhe
                    + ClsStatica.Filler(1)                                      //[015 - 015] 001 Uso exclusivo FEBRABAN/CNAB
                    + GetCodigoMovimentoRemessa(boleto.GetSituacao())     //[016 - 017] 002 Código do movimento remessa
                    + ClsStatica.FillerZeros(1)                                 //[018 - 018] 001 Código de Desconto 2
    				+ ClsStatica.FillerZeros(8)                                 //[019 - 026] 008 Data de Desconto 2
                    + ClsStatica.FillerZeros(15)                                //[027 - 041] 015 Valor Percentual a ser concedido
                    + ClsStatica.FillerZeros(1)                                 //[042 - 042] 001 Código de Desconto 3
                    + ClsStatica.FillerZeros(8)                                 //[043 - 050] 008 Data de Desconto 3
                    + ClsStatica.FillerZeros(15)                                //[051 - 065] 015 Valor Percentual a ser concedido
            		+ ((boleto.PercMulta > 0) ? "2" : "0") //[066 - 066] 001 Código da Multa ("1" Valor Fixo, "2" Percentual)
                    + (boleto.PercMulta > 0
                        ? boleto.DataVencimento.AddDays(1).ToString("ddMMyyyy")
                        : "00000000")                                             //[067 - 074] 008 Data da Multa
                    + ClsStatica.DecimalToString(boleto.PercMulta, 15)           //[075 - 089] 015 Valor/Percentual a ser aplicado
                    + ClsStatica.Filler(10)                       				//[090 - 099] 010 Nro Inscrição Sacador Avalista
                	+ ClsStatica.Filler(40)                       				//[100 - 139] 040 Nro Inscrição Sacador Avalista
	                + ClsStatica.Filler(40)						                //[140 - 179] 040 Mensagem 3    
                    + ClsStatica.Filler(20)                     				//[180 - 199] 020 Outros Códigos
                    + ClsStatica.FillerZeros(8)                                 //[200 - 207] 008 Data de Pagamento
                    + ClsStatica.Filler(3, "000")                               //[208 - 210] 003 Reservado
            		+ ClsStatica.FillerZeros(5)                                 //[211 - 215]  005 Reservado
                    + ClsStatica.Filler(1)                                      //[216 - 216] 001 Uso Exclusivo FEBRABAN/Cnab
                    + ClsStatica.Filler(12, "000000000000")                     //[217 - 228] 012 Aviso ao Sacado
                    + ClsStatica.Filler(1)                                      //[229 - 229] 001 Desconsiderar Tabela Débito Conta
                    + ClsStatica.Filler(1)                                      //[230 - 230] 001 Uso Exclusivo
                    + "0"                                                       //[231 - 231] 001 Código de Emissão da consulta
                    + ClsStatica.Filler(9)                                      //[232 - 240] 009 Uso Exclusivo Vans
            );

            return string.Join(Environment.NewLine, segmentoP, segmentoQ, segmentoR);
        }

        /// <summary>
        /// The counts here come from Remessa.Boletos and not from the sequence counter passed in.
        /// They agree with the detail lines only if every slip in that collection went through
        /// GetLinhaDetalhe and produced exactly three segments.
        /// </summary>
        public override string GetTrailerLoteRemessa(int nroSequencialLinha)
        {
            // TRAILER DO LOTE DE remessa
            var trailerLote =
                this.Remessa.ContaBancaria.Banco.Codigo     //[001 - 003] 003 Código Banco
                + "0001"                                    //[004 - 007] 004 Número do lote remessa
                + "5"                                       //[008 - 008] 001 Tipo de Registro
                + ClsStatica.Filler(9)                      //[009 - 017] 009 Uso Exclusivo FEBRABAN/CNAB
                + ClsStatica.FillerLeft(6, (this.Remessa.Boletos.Count * 3 + 2).ToString(), '0') //[018 - 023] 006 Quantidade de registros no lote         //Número de registros (3 x nº de boletos) + 2 (header e trailer do lote)

                + ClsStatica.FillerLeft(6, this.Remessa.Boletos.Count.ToString(), '0') //[024 - 029] 006 Qtd. de reg. de cobr. vinculados, quando houver. No caso de vinculação entre liquidação e Proposta pode ser utilizado para informar a quantidade de títulos de baixa.
                + ClsStatica.DecimalToString(this.Remessa.Boletos.Sum(it => it.ValorDocumento), 17) //[030 - 046] 017 Valor total dos títulos no lote
                + ClsStatica.FillerZeros(6)                 //[039 - 044] 006 Qtd. de títulos em cobrança no lote corresponde ao somatório Simples não Descontada, Caucionada, Caucionada Eletrônica, e tipo de operação Descontada, Caucionada, Caucionada Eletrônica
                + ClsStatica.FillerZeros(17)                //[045 - 061] 017 Valor total dos títulos em carteiras no lote(igual ao campo anterior se houver uma única carteira)
                + ClsStatica.FillerZeros(6)                 //[062 - 067] 006 Qtd. de títulos em cobrança no lote corresponde ao somatório da Cobrança na Carteira Simples não Descontada, Cobrança Caucionada, Cobrança Caucionada Eletrônica e tipo de operação Com Registro”, “Sem Registro
                + ClsStatica.FillerZeros(17)                //[068 - 084] 017 Valor total dos títulos em carteiras no lote (igual ao campo anterior se houver uma única carteira)
                + ClsStatica.FillerZeros(6)                 //[085 - 090] 006 Qtd. de títulos em cobrança no lote corresponde ao somatório da Cobrança na Carteira Simples não Descontada, Cobrança Caucionada, Cobrança Caucionada Eletrônica tipo operação Carteira Simples Não Descontada
                + ClsStatica.FillerZeros(17)                //[091 - 107] 017 Valor total dos títulos em carteiras no lote (igual ao campo anterior se houver uma única carteira)
                + ClsStatica.Filler(8)                      //[108 - 115] 008 Número do Aviso de Lançamento
                + ClsStatica.Filler(117);                   //[116 - 240] 117 Uso Exclusivo FEBRABAN/CNAB


            // The total of 3 x slips + 4 counts the file header, batch header, batch trailer and
            // file trailer. For example, 10 slips give 34 lines, written as "000034". The batch
            // trailer uses + 2 because it counts only its own batch header and trailer. Both
            // formulas must change together if a segment is added or removed per slip.
            var trailerArquivo =
                this.Remessa.ContaBancaria.Banco.Codigo 
                + "9999"                                    //[004 - 007] 004 Lote de Serviço (Preencher com “9999”)
                + "9"                                       //[008 - 008] 001 Tipo de Registro (Preencher com “9”)
                + ClsStatica.Filler(9)                      //[009 - 017] 009 Uso Exclusivo FEBRABAN/CNAB
                + "000001"                                  //[018 - 023] 006 Quantidade de Lotes
                // Número de registros (3 x nº de boletos) + 4 (headers e trailers do lote e do arquivo)
                + ClsStatica.FillerLeft(6, (this.Remessa.Boletos.Count * 3 + 4).ToString(), '0') //[024 - 029] 006 Qtd. de Linhas do Arquivo
                + "000000"                                  //[030 - 035] 006 Uso exclusivo FEBRABAN/CNAB
                + ClsStatica.Filler(205);                   //[036 - 240] 205 Uso exclusivo FEBRABAN/CNAB

            return string.Join(Environment.NewLine, trailerLote, trailerArquivo);
        }

        /// <summary>
        /// Maps the slip's pending state to the two-digit movement code written at positions 16-17
        /// of segments P, Q and R. Any state without a mapping throws, so one slip in an
        /// unsupported state aborts the whole file instead of emitting a line with an empty code.
        /// </summary>
        private static string GetCodigoMovimentoRemessa(SituacaoBoleto pSituacaoBoleto)
        {
            switch (pSituacaoBoleto)
            {
                case SituacaoBoleto.AguardandoConfirmacaoEntrada:
                    return "01";

                case SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa:
                    return "02";

                case SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento:
                    return "06";

                case SituacaoBoleto.AguardandoConfirmacaoProtesto:
                    return "09";

                case SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto:
                    return "10";
                default:
                    throw new Exception("Código de movimento da remessa não identificado para boleto na situação \"" + pSituacaoBoleto.GetDescription() + "\".");
            }
        }
    }
}
