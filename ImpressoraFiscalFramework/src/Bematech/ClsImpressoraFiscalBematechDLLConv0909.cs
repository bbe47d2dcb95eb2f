/*
 * Adapts the abstract Bematech DLL printer to the ICMS 09/09 agreement by sending its printer
 * operations to the CV0909 entry points of the singleton declarations object, and passing each
 * return code to AnalisarRetornoFuncao with a short description of the operation. Reads set up a
 * space-filled string of fixed length, let the DLL fill it by reference, and then clean or parse
 * it. Writes first turn framework values into the text the DLL takes: padded indexes, one-letter
 * flags, tax codes built from printer-side positions that Ecf maps through GetIndiceImpressora,
 * and quantities rounded to the decimal places set in Ecf. Ecf comes from the base class and
 * supplies the payment forms, tax rates, cut option, rounding mode and logging.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Linq;
using static FenvoVex.ClsStatica.ClsEnums;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Chosen for printers under the Convenio0909 agreement, which is what ConvenioIcms reports;
    /// the constructor only hands the printer object to the base class.
    /// </summary>
    public class ClsImpressoraFiscalBematechDLLConv0909: ClsImpressoraFiscalBematechDLL
    {
        public override EnumConvenioIcms ConvenioIcms
        { get { return EnumConvenioIcms.Convenio0909; } }
        public override long COOImpressora
        {
            get
            {
                // The DLL writes the COO into this 9-character buffer by reference; nul characters
                // and padding are removed before conversion, and the cleaned text goes into the
                // field label so a parse failure shows what the printer returned.
                string retorno = new String(' ', 9);
                int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroCupomCV0909(ref retorno);
                AnalisarRetornoFuncao(i, "Ler COO");
                return retorno.Replace("\0", "").Trim().ToInt64(campo: "COO \"" + retorno.Replace("\0", "").Trim() + "\"");
            }
        }
        public override long GNFImpressora
        {
            get
            {
                // Unlike the COO, this buffer is given to ToInt64 as returned, without removing
                // nul characters or spaces.
                string retorno = new String(' ', 9);
                int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroOperacoesNaoFiscaisCV0909(ref retorno);
                AnalisarRetornoFuncao(i, "Ler GNF");
                return retorno.ToInt64(campo: "GNF");
            }
        }
        public ClsImpressoraFiscalBematechDLLConv0909(ClsImpressoraFiscalBematech pECF)
            : base(pECF)
        {
        }
        internal override void NomeiaRelatorioGerencial(int pIndice, string pDescricao)
        {
            // The index is sent with no padding, so 3 becomes "3".
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NomeiaRelatorioGerencialCV0909(pIndice.ToString(), pDescricao);
            AnalisarRetornoFuncao(retorno, "Programar relatório gerencial");
        }
        internal override void NomeiaTotalizadorNaoSujeitoIcms(int pIndice, string pDescricao, bool pEntradaOuSaida)
        {
            // The last argument is "E" when pEntradaOuSaida is true and "S" otherwise.
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NomeiaTotalizadorNaoSujeitoIcmsCV0909(pIndice, pDescricao, (pEntradaOuSaida ? "E" : "S"));
            AnalisarRetornoFuncao(i, "Programa comprovante não fiscal");
        }
        internal override void ProgramaFormaPagamento(string pDescricao, bool pPermiteOperacaoTEF)
        {
            // The new form takes the position after the highest one already in
            // Ecf.FormasPagamento, so positions up to 4 give 5; with no forms registered, Max
            // throws InvalidOperationException.
            int i = (Ecf.FormasPagamento.Max(fp => fp.Posicao) + 1);
            // That framework position is converted to the printer's own index and sent as two
            // digits (7 becomes "07"); the TEF flag goes as 1 or 0.
            int indice = Ecf.GetIndiceImpressora(i);
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ProgramaFormaPagamentoCV0909(indice.ToString("00"), pDescricao, (pPermiteOperacaoTEF ? 1 : 0));
            AnalisarRetornoFuncao(retorno, "Programa forma de pagamento");
        }
        internal override void AbreCupom()
        {
            // The receipt is opened with null for all three arguments.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreCupomCV0909(null, null, null);
            AnalisarRetornoFuncao(retorno, "Abrir cupom fiscal");
        }
        internal override void TerminaFechamentoCupom(string pMensagem)
        {
            // The second argument is fixed at 0; the third is 0 for EnumOpcaoCorteECF.CorteTotal
            // and 1 for any other cut option.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().TerminaFechamentoCupomCV0909(pMensagem, 0, (Ecf.OpcaoCorte == EnumOpcaoCorteECF.CorteTotal ? 0 : 1));
            AnalisarRetornoFuncao(retorno, "Fechar cupom fiscal");
        }
        internal override void CancelaCupom(ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            // Cancelling needs the receipt's COO, so a missing receipt is rejected before the DLL
            // is called.
            if (pCupomFiscal == null)
                throw new ExcImpressoraFiscalBematech("Último documento não é um Cupom Fiscal.");

            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CancelaCupomCV0909(pCupomFiscal.COO.ToString());
            AnalisarRetornoFuncao(retorno, "Cancelar Cupom");
        }
        internal override void VendeItem(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, bool pIsProdutoOuServico)
        {
            // The code must be 3 to 14 characters, and the description and unit must be present; a
            // description or unit that is too long is cut to 233 or 3 characters rather than
            // rejected.
            if (string.IsNullOrWhiteSpace(pCodigo))
                throw new ExcImpressoraFiscalBematech("Código não informado.");
            if (pCodigo.Length < 3 || pCodigo.Length > 14)
                throw new ExcImpressoraFiscalBematech("Código '" + pCodigo + "' inválido. Código deve ter de 3 a 14 caracteres.");
            if (string.IsNullOrWhiteSpace(pDescricao))
                throw new ExcImpressoraFiscalBematech("Descrição não informada.");
            if (pDescricao.Length > 233)
                pDescricao = pDescricao.Substring(0, 233);
            if (string.IsNullOrWhiteSpace(pUnidadeMedida))
                throw new ExcImpressoraFiscalBematech("Unidade não informada.");
            if (pUnidadeMedida.Length > 3)
                pUnidadeMedida = pUnidadeMedida.Substring(0, 3);

            // Products use "T" plus the two-digit printer index of the matching ICMS rate, or F1,
            // I1 or N1; services use "S" plus the ISS index, or FS1, IS1 or NS1. A rate not
            // registered in Ecf, or any other EnumTributacao value, throws a plain Exception.
            string tributacaoECF = null;
            if (pIsProdutoOuServico)
            {
                switch (pTributacao)
                {
                    case EnumTributacao.Tributado:
                        var r = Ecf.FindAliquotaICMS(pAliquota);
                        if (r == null)
                            throw new Exception(string.Format("Alíquota {0}% não cadastrada.", pAliquota.ToString("0.00")));
                        // For example, an ICMS rate whose position the printer maps to index 3
                        // gives "T03".
                        tributacaoECF = "T" + Ecf.GetIndiceImpressora(r.Posicao).ToString("00");
                        break;
                    case EnumTributacao.SubstituicaoTributaria:
                        tributacaoECF = "F1";
                        break;
                    case EnumTributacao.Isencao:
                        tributacaoECF = "I1";
                        break;
                    case EnumTributacao.NaoIncidencia:
                        tributacaoECF = "N1";
                        break;
                    default:
                        throw new Exception(string.Format("Tipo tributação '{0}' não identificado.", ObterDescricao(pTributacao)));
                }
            }
            else
            {
                switch (pTributacao)
                {
                    case EnumTributacao.Tributado:
                        var r = Ecf.FindAliquotaISS(pAliquota);
                        if (r == null)
                            throw new Exception(string.Format("Alíquota {0}% não cadastrada.", pAliquota.ToString("0.00")));
                        tributacaoECF = "S" + Ecf.GetIndiceImpressora(r.Posicao).ToString("00");
                        break;
                    case EnumTributacao.SubstituicaoTributaria:
                        tributacaoECF = "FS1";
                        break;
                    case EnumTributacao.Isencao:
                        tributacaoECF = "IS1";
                        break;
                    case EnumTributacao.NaoIncidencia:
                        tributacaoECF = "NS1";
                        break;
                    default:
                        throw new Exception(string.Format("Tipo tributação '{0}' não identificado.", ObterDescricao(pTributacao)));
                }
            }

            // The quantity is rounded half-to-even to Ecf.CasasDecimaisQtd places; with 0 places
            // the mask stays null and the default format gives a whole number. With 2 places,
            // 1.245 becomes 1.24 and 1.255 becomes 1.26.
            int casasDecimaisQtd = Ecf.CasasDecimaisQtd;
            string mascara = null;
            if (casasDecimaisQtd > 0)
                mascara = "0." + new string('0', casasDecimaisQtd);
            string qtd = Math.Round(pQtd, casasDecimaisQtd, MidpointRounding.ToEven).ToString(mascara);
            // decimal.Equals compares values, so trailing zeros (1.5 against 1.50) do not count as
            // a change; a real change is only logged, and the rounded quantity is still sold.
            if (!decimal.Parse(qtd).Equals(pQtd))
            {
                Ecf.EscreverLog(string.Format("Qtd. vendida ficou diferente após formatação para o número de casas decimais configurado no ECF. Número de casas decimais ECF: {0}. Quantidade antes da formatação: {1}. Quantidade após formatação: {2}", casasDecimaisQtd, pQtd, qtd));
            }

            // Besides the item data, the DLL gets the formatted quantity with its number of
            // decimal places, the unit price as text from DecimalToString, a fixed "2", and "A"
            // when Ecf.ArredondamentoOuTruncamento is true or "T" otherwise.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VendeItemCV0909(
                pCodigo,
                pDescricao,
                tributacaoECF,
                qtd,
                casasDecimaisQtd,
                ClsImpressoraFiscalFramework.DecimalToString(pValorUnitario),
                pUnidadeMedida,
                2.ToString(),
                Ecf.ArredondamentoOuTruncamento ? "A" : "T"
                );
            AnalisarRetornoFuncao(retorno, "Vender item");
        }
        internal override void AcrescimoDescontoItem(int pNumeroItem, bool pDescontoOuAcrescimo, decimal pDescontoAcrescimo)
        {
            // The value is rounded half-to-even to two decimals (2.345 becomes 2.34), the item
            // number is padded to three digits (7 becomes "007"), "D" marks a discount and "A" an
            // increase, and "$" is passed as a fixed value.
            string v = Math.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AcrescimoDescontoItemCV0909(pNumeroItem.ToString("000"), pDescontoOuAcrescimo ? "D" : "A", "$", v);
            AnalisarRetornoFuncao(retorno, "Vender item");
        }
        internal override string NumeroSerie()
        {
            // The read methods below follow one pattern: the DLL fills a space-filled buffer of
            // the given length through ref. This one strips nul characters and padding before
            // returning.
            string retorno = new string(' ', 20);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroSerieCV0909(ref retorno);
            AnalisarRetornoFuncao(i, "Ler número de série");
            return retorno.Replace("\0", "").Trim();
        }
        internal override string RetornoAliquotas()
        {
            // The buffer is returned untrimmed for the caller to parse, and the failure
            // description includes its contents and the return code.
            string retorno = new string(' ', 299);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().RetornoAliquotasCV0909(ref retorno);
            AnalisarRetornoFuncao(i, "Ler alíquotas ICMS.\nAlíquotas: " + retorno + "\nRetorno: " + i.ToString());
            return retorno;
        }
        internal override string VerificaIndiceAliquotasIss()
        {
            // Returned as filled, padding included.
            string retorno = new string(' ', 89);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaIndiceAliquotasIssCV0909(ref retorno);
            AnalisarRetornoFuncao(i, "Ler indices ISS.");
            return retorno;
        }
        internal override string VersaoFirmware()
        {
            string retorno = new string(' ', 6);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VersaoFirmwareCV0909(ref retorno);
            AnalisarRetornoFuncao(i, "Ler versao firmware");
            // Cleaned the same way as the serial number.
            return retorno.Replace("\0", "").Trim();
        }
        internal override string VerificaTotalizadoresNaoFiscais()
        {
            // Returned raw, like the tax-rate buffers.
            string retorno = new string(' ', 599);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaTotalizadoresNaoFiscaisCV0909(ref retorno);
            AnalisarRetornoFuncao(i, "Ler comprovantes não fiscais");
            return retorno;
        }
        internal override void AbreRelatorioGerencial(int pIndiceRelatorioGerencial)
        {
            // The report index goes as two digits, so 1 becomes "01".
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreRelatorioGerencialCV0909(pIndiceRelatorioGerencial.ToString("00"));
            AnalisarRetornoFuncao(retorno, "Abrir relatório gerencial");
        }
        internal override void AbreRecebimentoNaoFiscal(string pCpfCnpj, string pNome, string pEndereco)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreRecebimentoNaoFiscalCV0909(pCpfCnpj, pNome, pEndereco);
            AnalisarRetornoFuncao(retorno, "Abrir comprovante não fiscal");
        }
        internal override void EfetuaRecebimentoNaoFiscal(string pIndice, string pValor)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EfetuaRecebimentoNaoFiscalCV0909(pIndice, pValor);
            AnalisarRetornoFuncao(retorno, "Inserir item cupom não fiscal");
        }
        internal override void FechaRecebimentoNaoFiscal(string pMensagem)
        {
            // Uses the same cut mapping as TerminaFechamentoCupom: 0 for a full cut and 1
            // otherwise.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().FechaRecebimentoNaoFiscalCV0909(pMensagem, Ecf.OpcaoCorte == EnumOpcaoCorteECF.CorteTotal ? 0 : 1);
            AnalisarRetornoFuncao(retorno, "Fechar cupom não fiscal");
        }
        internal override void EstornoNaoFiscalVinculado(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            // Three empty strings come first, then the COO of the CCD being reversed as the last
            // argument.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EstornoNaoFiscalVinculadoCV0909("", "", "", pCOOCCD.ToString());
            AnalisarRetornoFuncao(retorno, "Estornar CCD");
        }
        internal override void Suprimento(decimal pValor, string pObs)
        {
            // The amount goes through DecimalToString, and the observation is passed unchanged.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().SuprimentoCV0909(ClsImpressoraFiscalFramework.DecimalToString(pValor), pObs);
            AnalisarRetornoFuncao(retorno, "Suprimento");
        }
        internal override void Sangria(decimal pValor, string pObs)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().SangriaCV0909(ClsImpressoraFiscalFramework.DecimalToString(pValor), pObs);
            AnalisarRetornoFuncao(retorno, "Sangria");
        }
        internal override void LeituraMemoriaFiscalReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta)
        {
            // Reduction numbers are sent unpadded; a true pSimplificadaOuCompleta sends "S" and
            // false sends "C".
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalReducaoCV0909(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "S" : "C");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalSerialReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalSerialReducaoCV0909(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "S" : "C");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta)
        {
            // Dates go as ddMMyyyy: two-digit day and month and a four-digit year, with no
            // separators.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalDataCV0909(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "S" : "C");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalSerialData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalSerialDataCV0909(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "S" : "C");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void AcionaGuilhotina(bool pCorteParcial)
        {
            // A partial cut sends 1 and a full cut sends 0, the same 0 that CorteTotal maps to
            // when closing.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AcionaGuilhotinaCV0909(pCorteParcial ? 1 : 0);
            AnalisarRetornoFuncao(retorno, "Cortar papel");
        }
    }
}
