using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ImpressoraFiscalFramework.Bematech;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.Exceptions;
using static FenvoVex.ClsStatica;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Classe base para comunicação com a DLL da Bematech
    /// </summary>
    public abstract class ClsImpressoraFiscalBematechDLL
    {
        #region Atributos

        private ClsImpressoraFiscalBematech _ecf;

        #endregion


        #region Propriedades

        /// <summary>
        /// Impressora fiscal utilizada
        /// </summary>
        internal ClsImpressoraFiscalBematech Ecf
        {
            get { return _ecf; }
            set { _ecf = value; }
        }

        /// <summary>
        /// Recupera o convênio icms utilizado na impressora
        /// </summary>
        public abstract EnumConvenioIcms ConvenioIcms { get; }

        /// <summary>
        /// Recupera a data do movimento da impressora
        /// </summary>
        public DateTime DataMovimentoImpressora
        {
            get
            {
                //Ler a data do movimento da impressora
                string lRetorno = new string(' ', 6);
                // The buffer must be pre-sized to the 6 characters ddMMyy that the library fills
                // in place; a shorter string would not hold the result.
                int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataMovimento(ref lRetorno);
                AnalisarRetornoFuncao(lRetornoFuncao, "Ler data do movimento");

                //Caso esteja 000000 tenta buscar a data do último documento
                if (lRetorno.Equals("000000"))
                {
                    // This call fills 12 characters ddMMyyHHmmss, so the buffer is sized to 12
                    // and only the six date characters ddMMyy are kept for ParseExact below.
                    lRetorno = new string(' ', 12);
                    lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraUltimoDocumentoMFD(ref lRetorno);
                    AnalisarRetornoFuncao(lRetornoFuncao, "Ler data/hora último documento");
                    lRetorno = lRetorno.Substring(0, 6);
                }

                //Converte o retorno para Datetime
                return DateTime.ParseExact(lRetorno, "ddMMyy", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Número de série da impressora fiscal
        /// </summary>
        internal abstract string NumeroSerie();

        /// <summary>
        /// Retorno das alíquotas configuradas na impressora fiscal
        /// Primeiro icms 16 bytes + Ultimo iss 16 bytes
        /// </summary>
        internal abstract string RetornoAliquotas();

        /// <summary>
        /// Verifica o index da última aliquota de iss configurada na impressora fiscal
        /// </summary>
        internal abstract string VerificaIndiceAliquotasIss();

        /// <summary>
        /// Versão do firmware da impressora fiscal
        /// </summary>
        internal abstract string VersaoFirmware();

        /// <summary>
        /// Verifica os totalizadores não fiscais configurados na impressora
        /// </summary>
        internal abstract string VerificaTotalizadoresNaoFiscais();

        /// <summary>
        /// Recupera o COO da impressora fiscal
        /// </summary>
        public abstract long COOImpressora { get; }

        /// <summary>
        /// Recupera o GNF da impressora fiscal
        /// </summary>
        public abstract long GNFImpressora { get; }

        #endregion


        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pECF">ECF a ser utilizada</param>
        public ClsImpressoraFiscalBematechDLL(ClsImpressoraFiscalBematech pECF)
        {
            // A null ECF is rejected here because FindFormaPagamento is later called on it without
            // a check.
            if (pECF == null) throw new Exception("ECF não informada.");
            _ecf = pECF;
        }

        #endregion


        #region Métodos

        /// <summary>
        /// Programa uma aliquota na impressora
        /// </summary>
        /// <param name="pAliquota">Percentual da aliquota</param>
        /// <param name="pIcmsOuIss">Icms ou Iss (true/false)</param>
        internal void ProgramaAliquota(decimal pAliquota, bool pIcmsOuIss)
        {
            //Converte o decimal para string no formato necessário
            string lAliquota = AliquotaToString(pAliquota);

            //Envia o comando e analisa o retorno
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ProgramaAliquota(lAliquota, pIcmsOuIss ? 0 : 1);
            AnalisarRetornoFuncao(lRetornoFuncao, "Programar alíquota");
        }

        /// <summary>
        /// Programa uma forma de pagamento na impressora
        /// </summary>
        /// <param name="pDescricao">Descrição da forma de pagamento a ser programada</param>
        /// <param name="pPermiteOperacaoTEF">Permite a execução da operação TEF?</param>
        internal abstract void ProgramaFormaPagamento(string pDescricao, bool pPermiteOperacaoTEF);

        /// <summary>
        /// Programa um totalizador não fiscal na impressora fiscal
        /// </summary>
        /// <param name="pIndice">Indice do totalizador que está sendo programado</param>
        /// <param name="pDescricao">Descrição que está sendo programada</param>
        /// <param name="pEntradaOuSaida">Indica se é entrada ou saída de caixa</param>
        internal abstract void NomeiaTotalizadorNaoSujeitoIcms(int pIndice, string pDescricao, bool pEntradaOuSaida);

        /// <summary>
        /// Programa um relatório gerencial na impressora fiscal
        /// </summary>
        /// <param name="pIndice">Indice do totalizador que está sendo programado</param>
        /// <param name="pDescricao">Descrição que está sendo programada</param>
        internal abstract void NomeiaRelatorioGerencial(int pIndice, string pDescricao);

        /// <summary>
        /// Abre um cupom fiscal na impressora
        /// </summary>
        internal abstract void AbreCupom();

        /// <summary>
        /// Inicia o fechamento do cupom na impressora fiscal
        /// </summary>
        /// <param name="pValorDescontoAcrescimo">Valor do desconto ou acréscimo</param>
        /// <param name="pDescontoOuAcrescimo">Desconto(true) ou Acréscimo(false)</param>
        internal void IniciaFechamentoCupom(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // "D" or "A" selects discount or surcharge and "$" marks the value as money rather
            // than a percentage.
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().IniciaFechamentoCupom(pDescontoOuAcrescimo ? "D" : "A", "$", ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo));
            AnalisarRetornoFuncao(lRetornoFuncao, "Inicia Fechamento Cupom");
        }

        /// <summary>
        /// Efetua um pagamento no fechamento do cupom
        /// </summary>
        /// <param name="pFormaPagamento">Forma de pagamento cadastrada na impressora</param>
        /// <param name="pValor">Valor do pagamento</param>
        internal void EfetuaFormaPagamento(string pFormaPagamento, decimal pValor)
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EfetuaFormaPagamento(pFormaPagamento, ClsImpressoraFiscalFramework.DecimalToString(pValor));
            AnalisarRetornoFuncao(lRetornoFuncao, "Efetuar pagamento");
        }

        /// <summary>
        /// Termina o fechamento do cupom na impressora
        /// </summary>
        /// <param name="pMensagem">Mensagem gerencial</param>
        internal abstract void TerminaFechamentoCupom(string pMensagem);

        /// <summary>
        /// Cancela um cupom aberto na impressora fiscal
        /// </summary>
        /// <param name="pCupomFiscal">Cupom a ser cancelado</param>
        internal abstract void CancelaCupom(ClsECFMovimentacaoCupomFiscal pCupomFiscal);

        /// <summary>
        /// Vende um item na impressora fiscal
        /// </summary>
        /// <param name="pCodigo">Código do produto</param>
        /// <param name="pDescricao">Descrição do produto</param>
        /// <param name="pUnidadeMedida">Uniadde de medida do produto</param>
        /// <param name="pTributacao">Tipo de tributaçao do produto para venda</param>
        /// <param name="pAliquota">Aliquota de venda do produto</param>
        /// <param name="pQtd">Quantidade a ser vendida</param>
        /// <param name="pValorUnitario">Valor unitário do produto</param>
        /// <param name="pIsProdutoOuServico">Indica se a finalizador é ICMS ou ISSQN</param>
        internal abstract void VendeItem(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, bool pIsProdutoOuServico);

        /// <summary>
        /// Cancela um item vendido na impressora
        /// </summary>
        /// <param name="pNumItem">Número do item vendido na impressora fiscal</param>
        internal void CancelaItemGenerico(int pNumItem)
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CancelaItemGenerico(pNumItem.ToString());
            AnalisarRetornoFuncao(lRetornoFuncao, "Cancelar item vendido");
        }

        /// <summary>
        /// Realiza um acréscimo ou desconto em um item vendido
        /// </summary>
        /// <param name="pNumeroItem">Número do item vendido</param>
        /// <param name="pDescontoOuAcrescimo">Desconto(true) ou Acréscimo(false)</param>
        /// <param name="pDescontoAcrescimo">Valor do acréscimo ou desconto</param>
        internal abstract void AcrescimoDescontoItem(int pNumeroItem, bool pDescontoOuAcrescimo, decimal pDescontoAcrescimo);

        /// <summary>
        /// Recupera a memória fiscal do ecf a partir das reduções Z informadas
        /// </summary>
        /// <param name="pReducaoInicial">Primeira redução a ser verificada</param>
        /// <param name="pReducaoFinal">Ultima redução a ser verificada</param>
        /// <param name="pSimplificadaOuCompleta">Indica se é para recuperar a memória fiscal simplificada</param>
        internal abstract void LeituraMemoriaFiscalReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta);

        /// <summary>
        /// Recupera a memória fiscal do ecf a partir dos serias informados
        /// </summary>
        /// <param name="pReducaoInicial">Primeira redução a ser verificada</param>
        /// <param name="pReducaoFinal">Ultima redução a ser verificada</param>
        /// <param name="pSimplificadaOuCompleta">Indica se é para recuperar a memória fiscal simplificada</param>
        internal abstract void LeituraMemoriaFiscalSerialReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta);

        /// <summary>
        /// Recupera a memória fiscal do ecf a partir das datas informadas
        /// </summary>
        /// <param name="pDataInicial">Primeira data a ser verificada</param>
        /// <param name="pDataFinal">Ultima data a ser verificada</param>
        /// <param name="pSimplificadaOuCompleta">Indica se é para recuperar a memória fiscal simplificada</param>
        internal abstract void LeituraMemoriaFiscalData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta);

        /// <summary>
        /// Recupera a memória fiscal do ecf a partir da serial informada
        /// </summary>
        /// <param name="pDataInicial">Primeira data a ser verificada</param>
        /// <param name="pDataFinal">Ultima data a ser verificada</param>
        /// <param name="pSimplificadaOuCompleta">Indica se é para recuperar a memória fiscal simplificada</param>
        internal abstract void LeituraMemoriaFiscalSerialData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta);

        /// <summary>
        /// Realiza uma leitura X na impressora
        /// </summary>
        internal void LeituraX()
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraX();
            AnalisarRetornoFuncao(lRetornoFuncao, "Leitura X");
        }

        /// <summary>
        /// Realiza uma redução Z na impressora
        /// </summary>
        internal void ReducaoZ()
        {
            // Empty date and time leave the Z reduction to use the printer's own clock.
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ReducaoZ("", "");
            AnalisarRetornoFuncao(lRetornoFuncao, "Redução Z");
        }

        /// <summary>
        /// Abre um relatório gerencial na impressora
        /// </summary>
        /// <param name="pIndiceRelatorioGerencial">Indice do relatório que será aberto</param>
        internal abstract void AbreRelatorioGerencial(int pIndiceRelatorioGerencial);

        /// <summary>
        /// Abre um suprimento na impressora fiscal
        /// </summary>
        /// <param name="pValor">Valor do Suprimento</param>
        /// <param name="pObs">Observacao do suprimento</param>
        internal abstract void Suprimento(decimal pValor, string pObs);

        /// <summary>
        /// Abre uma sangria na impressora fiscal
        /// </summary>
        /// <param name="pValor">Valor da Sangria</param>
        /// <param name="pObs">Observacao da sangria</param>
        internal abstract void Sangria(decimal pValor, string pObs);

        /// <summary>
        /// Gera os registros do Sped da impressora
        /// </summary>
        /// <param name="pPath">Pasta onde será salvo o SPED</param>
        /// <param name="pPeriodo">Período que está sendo gerado</param>
        /// <param name="pPerfil">Perfil do SPED</param>
        /// <param name="pAliquotaPis">Aliquota Pis vigente no período</param>
        /// <param name="pAliquotaCofins">Aliquota Cofins vigente no período </param>
        internal void GeraRegistrosSped(string pPath, FenvoVex.ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            //Monta o nome do arquivo a ser salvo
            string lPerfil = pPerfil.ToString();
            // Example: a period from 1 to 31 March 2023 with perfil A gives
            // "SPED_BEMA_01032023_31032023_A.txt".
            string lNomeArquivo = string.Join("_", new string[] { "SPED", "BEMA", pPeriodo.DataInicial.ToString("ddMMyyyy"), pPeriodo.DataFinal.ToString("ddMMyyyy"), lPerfil }) + ".txt";

            //Envia o comando para a dll
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().GeraRegistrosSpedMFD(null,
                                                                                                               Path.Combine(pPath, lNomeArquivo),
                                                                                                               pPeriodo.DataInicial.ToString("dd/MM/yyyy"),
                                                                                                               pPeriodo.DataFinal.ToString("dd/MM/yyyy"),
                                                                                                               lPerfil,
                                                                                                               "5102",
                                                                                                               null,
                                                                                                               pAliquotaPis.ToString("0.00").Replace(",", ""),
                                                                                                               pAliquotaCofins.ToString("0.00").Replace(",", ""));

            AnalisarRetornoFuncao(lRetornoFuncao, "Gerar Sped Fiscal");
        }

        /// <summary>
        /// Abre um Comprovante não Fiscal Vinculado
        /// </summary>
        /// <param name="pFormaPagamento">Forma de Pagamento do Comprovante não Fiscal Vinculado</param>
        /// <param name="pValor">Valor Efetivo do pagamento</param >
        /// <param name="pCOOCupomFiscal">COO do Cupom Fiscal vinculado</param>
        internal void AbreComprovanteNaoFiscalVinculado(EnumFormaPagamento pFormaPagamento, decimal pValor, long pCOOCupomFiscal)
        {
            // The payment name comes from the ECF's registered forms, so the enum must map to a
            // form already programmed on the printer; the value is formatted under the current
            // culture.
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreComprovanteNaoFiscalVinculado(_ecf.FindFormaPagamento(pFormaPagamento).Nome, pValor.ToString("0.00"), pCOOCupomFiscal.ToString());
            AnalisarRetornoFuncao(lRetornoFuncao, "Abrir CCD");
        }

        /// <summary>
        /// Fecha o Comprovante não Fiscal Vinculado
        /// </summary>
        internal void FechaComprovanteNaoFiscalVinculado()
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().FechaComprovanteNaoFiscalVinculado();
            AnalisarRetornoFuncao(lRetornoFuncao, "Encerrar CCD");
        }

        /// <summary>
        /// Imprime um texto no relatório gerencial aberto
        /// </summary>
        /// <param name="pTexto">Texto a ser impresso</param>
        internal void RelatorioGerencial(string pTexto)
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().RelatorioGerencial(pTexto);
            AnalisarRetornoFuncao(lRetornoFuncao, "Relatório Gerencial");
        }

        /// <summary>
        /// Fecha o relatório gerencial aberto
        /// </summary>
        internal void FechaRelatorioGerencial()
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().FechaRelatorioGerencial();
            AnalisarRetornoFuncao(lRetornoFuncao, "Fechar relatório gerencial");
        }

        /// <summary>
        /// Abre recebimento não fiscal do ECF
        /// </summary>
        /// <param name="pCpfCnpj">CPF/CNPJ do usuario</param>
        /// <param name="pNome">Nome do cliente</param>
        /// <param name="pEndereco">Endereco do cliente</param>
        internal abstract void AbreRecebimentoNaoFiscal(string pCpfCnpj, string pNome, string pEndereco);

        /// <summary>
        /// Efetua um recebimento não fiscal do ECF
        /// </summary>
        /// <param name="pIndice">Indice do totalizador não fiscal no ECF</param>
        /// <param name="pValor">Valor a ser lançado no totalizador</param>
        internal abstract void EfetuaRecebimentoNaoFiscal(string pIndice, string pValor);

        /// <summary>
        /// Fecha recebimento não fiscal do ECF
        /// </summary>
        /// <param name="pMensagem">Mensagem a ser impressa no final do documento</param>
        internal abstract void FechaRecebimentoNaoFiscal(string pMensagem);

        /// <summary>
        /// Inicia o fechamento do recebimento não fiscal na impressora fiscal
        /// </summary>
        /// <param name="pValorDescontoAcrescimo">Valor do desconto ou acréscimo</param>
        /// <param name="pDescontoOuAcrescimo">Desconto(true) ou Acréscimo(false)</param>
        internal void IniciaFechamentoRecebimentoNaoFiscalMFD(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // Only one of the surcharge and discount arguments carries the value; the other is
            // "0", chosen by the same flag as "D"/"A".
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().IniciaFechamentoRecebimentoNaoFiscalMFD(pDescontoOuAcrescimo ? "D" : "A", "$", !pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0", pDescontoOuAcrescimo ? ClsImpressoraFiscalFramework.DecimalToString(pValorDescontoAcrescimo) : "0");
            AnalisarRetornoFuncao(lRetornoFuncao, "Subtotalizar conprovante não fiscal");
        }

        /// <summary>
        /// Cancela um recebimento não fiscal do ECF
        /// </summary>
        internal void CancelaRecebimentoNaoFiscal()
        {
            // Empty arguments leave the customer fields blank in the cancellation.
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CancelaRecebimentoNaoFiscalMFD("", "", "");
            AnalisarRetornoFuncao(lRetornoFuncao, "Cancelar cupom não fiscal");
        }

        /// <summary>
        /// Efetua um estorno de um CCD
        /// </summary>
        /// <param name="pCOOCCD">Coo do cupom vínculado</param>
        /// <param name="pCOOCupomFiscal">Coo do cupom fiscal vínculado</param>
        /// <param name="pValorPago">Valor refetente ao pagamento</param>
        internal abstract void EstornoNaoFiscalVinculado(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago);

        /// <summary>
        /// Efetua um estorno de um ccd
        /// </summary>
        internal void EstornoNaoFiscalVinculado()
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EstornoNaoFiscalVinculadoMFD("", "", "");
            AnalisarRetornoFuncao(lRetornoFuncao, "Estornar CCD");
        }

        /// <summary>
        /// Efetua o acionamento da gaveta do ECF
        /// </summary>
        internal void AcionaGaveta()
        {
            //Envia o comando e analisa o retorno
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AcionaGaveta();
            AnalisarRetornoFuncao(lRetornoFuncao, "Abrir gaveta");
        }

        /// <summary>
        /// Verifica o estado da gaveta do ecf
        /// </summary>
        /// <returns>Indica `se a gaveta está aberta(true) ou fechada (false)</returns>
        internal bool VerificaEstadoGaveta()
        {
            int lRetorno;
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaEstadoGaveta(out lRetorno);
            AnalisarRetornoFuncao(lRetornoFuncao, "Gaveta Aberta");

            // The library reports 0 for an open drawer, so 0 maps to true.
            return (lRetorno == 0 ? true : false);
        }

        /// <summary>
        /// CNPJ do Usuário da Impressora Fiscal
        /// </summary>
        internal FenvoVex.ClsCNPJ CGC()
        {
            //Ler o número CGC do ECF
            string uCGC = new string(' ', 19);
            string uIE = new string(' ', 16);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CGC_IE(ref uCGC, ref uIE);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler CNPJ do ECF");

            // Both CNPJ and IE are read by the same call; this method keeps only the CNPJ.
            return new FenvoVex.ClsCNPJ(uCGC.Replace("\0", "").Trim());
        }

        /// <summary>
        /// Inscrição Estadual do Usuário da Impressora Fiscal
        /// </summary>
        internal string IE()
        {
            //Ler a IE do ECF
            string uCGC = new string(' ', 19);
            string uIE = new string(' ', 16);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CGC_IE(ref uCGC, ref uIE);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler IE do ECF");

            return uIE.Replace("\0", "").Trim();
        }

        /// <summary>
        /// CCF da Impressora Fiscal
        /// </summary>
        internal long ContadorCupomFiscal()
        {
            // Counters come back as fixed-width numeric text; the converter reports a bad value
            // under the given label.
            string idContador = new string(' ', 7);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ContadorCupomFiscalMFD(ref idContador);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler CCF");

            return Converter.ToInt64(idContador, "CCF");
        }

        /// <summary>
        /// GRG da Impressora Fiscal
        /// </summary>
        internal long ContadorRelatoriosGerenciaisMFD()
        {
            string idContador = new string(' ', 7);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ContadorRelatoriosGerenciaisMFD(ref idContador);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler GRG");

            return Converter.ToInt64(idContador, "GRG");
        }

        /// <summary>
        /// CDC da Impressora Fiscal
        /// </summary>
        internal long ContadorComprovantesCredito()
        {
            //Ler o CDC do ECF
            string idContador = new string(' ', 5);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ContadorComprovantesCreditoMFD(ref idContador);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler CDC");

            return Converter.ToInt64(idContador, "CDC");
        }

        /// <summary>
        /// Dados da última redução Z retornado da impressora fiscal
        /// </summary>
        internal string DadosUltimaReducaoMFD()
        {
            // 0x4ff is 1279 characters; the raw buffer, padding included, is returned to the
            // caller for parsing.
            string lRetornoFuncao = new string(' ', 0x4ff);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DadosUltimaReducaoMFD(ref lRetornoFuncao);
            AnalisarRetornoFuncao(lRetornoDLL, "DadosUltimaReducaoZ");

            return lRetornoFuncao;
        }

        /// <summary>
        /// Recupera a ultima data e hora que algo foi impresso na impressora fiscal
        /// </summary>
        internal DateTime DataHoraUltimoDocumentoMFD()
        {
            string idDataHoraUltDOc = new string(' ', 12);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraUltimoDocumentoMFD(ref idDataHoraUltDOc);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler data/hora último documento");

            // The 12 characters must be digits in ddMMyyHHmmss order or ParseExact throws.
            return DateTime.ParseExact(idDataHoraUltDOc, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Data e hora da troca do usuário da impressora fiscal
        /// </summary>
        internal string DataHoraUsuario()
        {
            string uSWB = new string(' ', 21);
            string uDHM = new string(' ', 21);
            string uMFA = new string(' ', 2);

            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref uSWB, ref uDHM, ref uMFA);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler MF adicional");

            return uSWB.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Data do software básico da impressora fiscal
        /// </summary>
        internal DateTime DataSWBasico()
        {
            string uSWB = new string(' ', 21);
            string uDHM = new string(' ', 21);
            string uMFA = new string(' ', 2);

            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref uSWB, ref uDHM, ref uMFA);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler MF adicional");

            // Slashes are removed first so that "dd/MM/yyyy" shrinks to the 8 characters ddMMyyyy;
            // the time that follows is cut off.
            uDHM = uDHM.Replace("/","").Replace("\0","").Trim().Substring(0, 8);
            return DateTime.ParseExact(uDHM, "ddMMyyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Hora do equipamento fiscal
        /// </summary>
        internal TimeSpan HoraSWBasico()
        {
            string uSWB = new string(' ', 21);
            string uDHM = new string(' ', 21);
            string uMFA = new string(' ', 2);

            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref uSWB, ref uDHM, ref uMFA);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler hora sb");


            uDHM = uDHM.Trim();
            // After removing separators, the first 8 characters are the date; the next 6 are
            // HHmmss. Example: "01/02/2020 10:20:30" gives "102030".
            uDHM = uDHM.Replace("/","").Replace(":","").Remove(0,8).Trim().Substring(0,6);
            // The "hh" in a TimeSpan format is the hours part from 0 to 23, not a 12-hour clock.
            return TimeSpan.ParseExact(uDHM, "hhmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Grande total da impressora fiscal
        /// </summary>
        internal decimal GrandeTotal()
        {
            string idGT = new string(' ', 19);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().GrandeTotal(ref idGT);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler grande total");

            // The library returns whole cents, so "12345" becomes 123.45; the same division by 100
            // applies to the other totals below.
            return Converter.ToDecimal(idGT, "GT") / 100;
        }

        /// <summary>
        /// Recupera a identificação do usuário da impressora fiscal
        /// </summary>
        internal string MFAdicional()
        {
            string uSWB = new string(' ', 21);
            string uDHM = new string(' ', 21);
            string uMFA = new string(' ', 2);

            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().DataHoraGravacaoUsuarioSWBasicoMFAdicional(ref uSWB, ref uDHM, ref uMFA);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler MF adicional");


            return uMFA.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Número sequencial do usuário da impressora fiscal
        /// </summary>
        internal int NumeroCaixa()
        {
            string uNumSeqUsuario = new string(' ', 5);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroCaixa(ref uNumSeqUsuario);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler numero sequencial");

            return Converter.ToInt(uNumSeqUsuario.Replace("\0", "").Trim(), "Número sequencial");
        }

        /// <summary>
        /// Marca da impressora fiscal
        /// </summary>
        internal string Marca()
        {
            string lMarca = new string(' ', 16);
            string lModelo = new string(' ', 21);
            string lTipo = new string(' ', 8);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().MarcaModeloTipoImpressoraMFD(ref lMarca, ref lModelo, ref lTipo);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler marca");

            return lMarca.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Modelo da impressora fiscal
        /// </summary>
        internal string Modelo()
        {
            string lMarca = new string(' ', 16);
            string lModelo = new string(' ', 21);
            string lTipo = new string(' ', 8);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().MarcaModeloTipoImpressoraMFD(ref lMarca, ref lModelo, ref lTipo);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler modelo");

            return lModelo.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Tipo da impressora fiscal
        /// </summary>
        internal string Tipo()
        {
            string lMarca = new string(' ', 16);
            string lModelo = new string(' ', 21);
            string lTipo = new string(' ', 8);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().MarcaModeloTipoImpressoraMFD(ref lMarca, ref lModelo, ref lTipo);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler tipo");

            return lTipo.Replace("\0", "").Trim();
        }

        /// <summary>
        /// Retorna o valor total de uma forma de pagamento na impressora fiscal
        /// </summary>
        /// <param name="pNomeFormaPagamento">Forma de pagamento a ser recuperado o valor</param>
        internal decimal ValorFormaPagamento(string pNomeFormaPagamento)
        {
            string lTotalFormaPagamento = new string(' ', 15);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ValorFormaPagamento(pNomeFormaPagamento, ref lTotalFormaPagamento);
            AnalisarRetornoFuncao(lRetornoDLL, "Valor Forma Pagamento");

            return Converter.ToDecimal(lTotalFormaPagamento, "Valor Forma Pagamento") / 100;
        }

        /// <summary>
        /// Retorna o valor total de um totalizador não fiscal na impressora fiscal
        /// </summary>
        /// <param name="pNomeTotalizadorNaoFiscal">Nome do totalizador não fiscal</param>
        internal decimal ValorTotalizadorNaoFiscal(string pNomeTotalizadorNaoFiscal)
        {
            string lTotalTotalizador = new string(' ', 15);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ValorTotalizadorNaoFiscalMFD(pNomeTotalizadorNaoFiscal, ref lTotalTotalizador);
            AnalisarRetornoFuncao(lRetornoDLL, "Valor Totalizador Não Fiscal");

            return Converter.ToDecimal(lTotalTotalizador, "Valor Totalizador Não Fiscal") / 100;
        }

        /// <summary>
        /// Retorna valor da venda bruta
        /// </summary>
        internal decimal VendaBruta()
        {
            string lValorVendaBruta = new string(' ', 19);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VendaBruta(ref lValorVendaBruta);
            AnalisarRetornoFuncao(lRetornoDLL, "Venda Bruta");

            return Converter.ToDecimal(lValorVendaBruta, "Venda Bruta") / 100;
        }

        /// <summary>
        /// Retorna o valor total de um relatório gerencial na impressora fiscal
        /// </summary>
        internal string VerificaRelatorioGerencial()
        {
            string lTotalRelatorioGerencial = new string(' ', 659);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaRelatorioGerencialMFD(ref lTotalRelatorioGerencial);
            AnalisarRetornoFuncao(lRetornoDLL, "Ler relatórios gerenciais");

            return lTotalRelatorioGerencial;
        }

        /// <summary>
        /// Verifica se a impressora está com a rediução Z pendente
        /// </summary>
        internal bool VerificaZPendente()
        {
            string lRetorno = new string(' ', 1);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaZPendente(ref lRetorno);

            // A pending-Z error from the check itself also means a Z is pending, so it is turned
            // into true instead of being thrown.
            try { AnalisarRetornoFuncao(lRetornoFuncao, "Requer Z"); }
            catch (ExcImpressoraFiscalRequerZ) { return true; }

            // Otherwise the one-character flag "1" means pending.
            return lRetorno == "1";
        }

        /// <summary>
        /// Número Substituições Proprietárias
        /// </summary>
        internal int NumeroSubstituicoesProprietario()
        {
            string uNumSubstituicao = new string(' ', 5);
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroSubstituicoesProprietario(ref uNumSubstituicao);
            AnalisarRetornoFuncao(lRetornoFuncao, "Ler CNPJ do ECF");

            return Converter.ToInt(uNumSubstituicao.Replace("\0", "").Trim(), "Número Usuário");
        }

        /// <summary>
        /// Retorna as formas de pagamento que a impressora possui
        /// </summary>
        internal List<ClsECFRegistro> GetFormasPagamento()
        {
            //Recupera a string com o nome das formas de pagamento
            string lFormasPagamentoRetorno = new string(' ', 920);
            int lRetornoDLL = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaFormasPagamentoMFD(ref lFormasPagamentoRetorno);
            AnalisarRetornoFuncao(lRetornoDLL, "Ler formas de pagamento");

            //Converte as formas de pagamento
            if (lFormasPagamentoRetorno != null && lFormasPagamentoRetorno.Trim().Length > 0)
            {
                // The list is comma-separated and each entry starts with a 16-character name
                // field; an entry shorter than 16 characters makes Substring throw.
                string[] lFormasPagamento = lFormasPagamentoRetorno.Split(',');
                List<ClsECFRegistro> lRegistros = new List<ClsECFRegistro>();
                int lIndice = 0;

                foreach (string lFormaPagamento in lFormasPagamento)
                {
                    if (!string.IsNullOrWhiteSpace(lFormaPagamento))
                    {
                        string lNome = lFormaPagamento.Substring(0, 16).Trim();

                        if (lNome.Length > 0)
                        {
                            ClsECFRegistro lRegistro = new ClsECFRegistro();
                            lRegistro.Nome = lNome;
                            // The position counts every entry, empty ones too, so it stays aligned
                            // with the printer's slot number even when names are skipped.
                            lRegistro.Posicao = lIndice;

                            lRegistros.Add(lRegistro);
                        }
                    }

                    lIndice++;
                }

                return lRegistros;
            }
            else return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// Usa comprovante não fiscal vinculado TEF
        /// </summary>
        /// <param name="pTexto">Texto a ser impresso contendo a forma de pagamento na impressora fiscal e outras informações</param>
        internal void UsaComprovanteNaoFiscalVinculadoTEF(string pTexto)
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().UsaComprovanteNaoFiscalVinculadoTEF(pTexto);
            AnalisarRetornoFuncao(lRetornoFuncao, "CCD");
        }

        /// <summary>
        /// Gera o arquivo MFD através do caminho informado
        /// </summary>
        internal void ArquivoMFDPath(string pArquivoOrigem, string pathArquivoNovo, string pDadoInicial, string pDadoFinal, string pTipoDownload, string pUsuario, int tipoGeracao, string pChavePublica, string pChavePrivada, int pUnicoArquivo)
        {
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ArquivoMFDPath(pArquivoOrigem, pathArquivoNovo, pDadoInicial, pDadoFinal, pTipoDownload, pUsuario, tipoGeracao, pChavePublica, pChavePrivada, pUnicoArquivo);
            AnalisarRetornoFuncao(lRetornoFuncao, "Gerar arquivo MFD");
        }

        /// <summary>
        /// Gera o espelho da MFD da impressora fiscal.
        /// </summary>
        /// <param name="pNomeArquivo">Nome do arquivo a ser gerado.</param>
        /// <param name="pDadoInicial">Dados iniciais para a integração.</param>
        /// <param name="pDadoFinal">Dados finais para a integração.</param>
        /// <param name="pTipoDownload">Tipo de download a realizar.</param>
        /// <param name="pUsuario">Usuário da integração.</param>
        /// <param name="pChavePublica">Chave publica da integração.</param>
        /// <param name="pChavePrivada">Chave privada da integração.</param>
        public void EspelhoMFD(string pNomeArquivo, string pDadoInicial, string pDadoFinal, string pTipoDownload, string pUsuario, string pChavePublica, string pChavePrivada)
        {
            int resultado = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EspelhoMFD(pNomeArquivo, pDadoInicial, pDadoFinal, pTipoDownload, pUsuario, pChavePublica, pChavePrivada);
            AnalisarRetornoFuncao(resultado, "Espelho MFD");
        }

        /// <summary>
        /// Abre a comunicação com a porta serial
        /// </summary>
        internal void AbrePortaSerial()
        {
            int lRetorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbrePortaSerial();
            // A return of 1 skips analysis, so opening the port never triggers the extended-status
            // check.
            if (lRetorno != 1) AnalisarRetornoFuncao(lRetorno, "Ativar impressora");
        }

        /// <summary>
        /// Fecha a comunicação com a porta serial
        /// </summary>
        internal void FechaPortaSerial()
        {
            int lRetorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().FechaPortaSerial();
            AnalisarRetornoFuncao(lRetorno, "Desativar impressora");
        }

        /// <summary>
        /// Habilita o retorno estendido da impressora fiscal
        /// </summary>
        /// <param name="pHabilitar">Habilitar o retorno estados? (true)-Habilitado (false)-Desabilitado</param>
        internal void HabilitaDesabilitaRetornoEstendidoMFD(bool pHabilitar)
        {
            //Executa o comando na impressora fiscal
            int lRetorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().HabilitaDesabilitaRetornoEstendidoMFD(pHabilitar ? "1" : "0");
            AnalisarRetornoFuncao(lRetorno, "Habilita/Desabilita Retorno Estendido MFD");
        }

        /// <summary>
        /// Converte o tipo de tributação desejado
        /// </summary>
        /// <param name="pTipoTributacao">Tipo de tributação</param>
        protected static string TipoTributacao(EnumTributacao pTipoTributacao)
        {
            switch (pTipoTributacao)
            {
                // Taxed items send an empty code, since the rate itself selects the ICMS slot.
                case EnumTributacao.Tributado: return "";
                case EnumTributacao.SubstituicaoTributaria: return "FF";
                case EnumTributacao.Isencao: return "II";
                case EnumTributacao.NaoIncidencia: return "NN";
                default: throw new ExcImpressoraFiscalBematech("Tributação não identificada.");
            }
        }

        /// <summary>
        /// Converte a aliquota para o formato usado pelo framework
        /// </summary>
        /// <param name="pAliquota">Percentual da aliquota</param>
        protected static string AliquotaToString(decimal pAliquota)
        {
            // Rounded half-to-even to two places, then separators are removed. Example: 7.005
            // rounds to 7.00 and becomes "0700"; 18 becomes "1800".
            return Math.Round(pAliquota, 2, MidpointRounding.ToEven).ToString("00.00").Replace(",", "").Replace(".", "");
        }

        /// <summary>
        /// Analisa o retorno da função executada na impressora
        /// </summary>
        /// <param name="pRetorno">Retorno da função</param>
        internal void AnalisarRetornoFuncao(int pRetorno, string pMetodo)
        {
            string lMensagem = "";

            switch (pRetorno)
            {
                // 0 is treated as a communication failure, not as success.
                case 0: lMensagem = "Erro de Comunicação!\nMétodo: " + pMetodo; break;
                // Success runs the extended status check only when the setting enables it; that
                // check can still throw.
                case 1: if (Properties.Settings.Default.HabilitarAnaliseRetornoExtendido) AnalisarRetornoEstendido(pMetodo); break;
                case -1: lMensagem = "Erro de Execução na Função. Verifique!\nMétodo: " + pMetodo; break;
                case -2: lMensagem = "Parâmetro Inválido!\nMétodo: " + pMetodo; break;
                // Codes not listed here, such as -9 to -17, produce no message and are treated as
                // success.
                case -3: lMensagem = "Alíquota não programada!"; break;
                case -4: lMensagem = "Arquivo BemaFI32.INI/BemaFI64.INI não encontrado. Verifique!"; break;
                case -5: lMensagem = "Erro ao Abrir a Porta de Comunicação"; break;
                case -6: lMensagem = "Impressora Desligada ou Desconectada."; break;
                case -7: lMensagem = "Banco Não Cadastrado no Arquivo BemaFI32.ini/BemaFI64.ini"; break;
                case -8: lMensagem = "Erro ao Criar ou Gravar no Arquivo Retorno.txt ou Status.txt."; break;
                case -18: lMensagem = "Não foi possível abrir arquivo INTPOS.001!"; break;
                case -19: lMensagem = "Parâmetros diferentes!"; break;
                case -20: lMensagem = "Transação cancelada pelo Operador!"; break;
                case -21: lMensagem = "A Transação não foi aprovada!"; break;
                case -22: lMensagem = "Não foi possível terminar a Impressão!"; break;
                case -23: lMensagem = "Não foi possível terminar a Operação!"; break;
                case -24: lMensagem = "Forma de Pagamento não programada"; break;
                case -25: lMensagem = "Totalizador não fiscal não programado."; break;
                case -26: lMensagem = "Transação já Efetuada!"; break;
                // -27 always runs the extended check, whatever the setting, so the printer status
                // decides whether to throw.
                case -27: AnalisarRetornoEstendido(pMetodo); break;
                case -28: lMensagem = "Não há Informações para serem Impressas!"; break;
            }

            if (lMensagem.Length > 0) throw new ExcImpressoraFiscalBematech(lMensagem);
        }

        /// <summary>
        /// Analisa o retorno estendido da impressora fiscal
        /// </summary>
        internal void AnalisarRetornoEstendido(string pMetodo)
        {
            //Recupera o estado da impressora fiscal
            int uRetornoImpressora = 0;
            int uComandoGenerico = 0;
            int uStatusGaveta = 0;
            int uRetornoST3 = 0;
            int lRetornoFuncao = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().RetornoImpressoraMFD(ref uRetornoImpressora, ref uComandoGenerico, ref uStatusGaveta, ref uRetornoST3);

            //Analisa o retorno da função
            if (lRetornoFuncao == -8) throw new ExcImpressoraFiscalBematech("Erro ao gravar o arquivo STATUS.TXT");

            //Analisa o estado
            ClsImpressoraFiscalFramework.AnalisarRetornoST3(uRetornoST3);
        }

        /// <summary>
        /// Efetua o corte do papel na impressora
        /// </summary>
        /// <param name="pCorteParcial">true para corte parcial</param>
        internal abstract void AcionaGuilhotina(bool pCorteParcial);

        #endregion
    }
}
