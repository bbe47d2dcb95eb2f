/*
 * Adapts the abstract Bematech DLL printer to the ICMS 85/01 agreement by sending each operation
 * to the unsuffixed or MFD-suffixed entry points of the singleton declarations object, and passing
 * their return codes to AnalisarRetornoFuncao. As in the 09/09 class, reads fill fixed-length
 * space buffers by reference, but buffer sizes, text formats and arguments differ. The tax code
 * comes from the base class's TipoTributacao and AliquotaToString rather than from printer
 * indexes, quantities always use three decimals, and the memory-reading flags are lower-case. Ecf
 * is used only to find the card payment form for reversals.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Reports Convenio8501 through ConvenioIcms; the constructor only passes the printer object on
    /// to the base class.
    /// </summary>
    public class ClsImpressoraFiscalBematechDLLConv8501: ClsImpressoraFiscalBematechDLL
    {
        public override EnumConvenioIcms ConvenioIcms
        { get { return EnumConvenioIcms.Convenio8501; } }
        public override long COOImpressora
        {
            get
            {
                // The COO is read into a 7-character buffer and given to ToInt64 as returned,
                // without removing nul characters or padding.
                string retorno = new String(' ', 7);
                int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroCupom(ref retorno);
                AnalisarRetornoFuncao(i, "Ler COO");
                return retorno.ToInt64(campo: "COO");
            }
        }
        public override long GNFImpressora
        {
            get
            {
                // Same buffer handling as the COO.
                string retorno = new String(' ', 7);
                int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroOperacoesNaoFiscais(ref retorno);
                AnalisarRetornoFuncao(i, "Ler GNF");
                return retorno.ToInt64(campo: "GNF");
            }
        }
        public ClsImpressoraFiscalBematechDLLConv8501(ClsImpressoraFiscalBematech pECF)
            : base(pECF)
        {
        }
        internal override void NomeiaRelatorioGerencial(int pIndice, string pDescricao)
        {
            // The index is sent unpadded.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NomeiaRelatorioGerencialMFD(pIndice.ToString(), pDescricao);
            AnalisarRetornoFuncao(retorno, "Programar relatório gerencial");
        }
        internal override void ProgramaFormaPagamento(string pDescricao, bool pPermiteOperacaoTEF)
        {
            // No position is worked out here; only the description and the TEF flag, as "1" or
            // "0", are sent.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().ProgramaFormaPagamentoMFD(pDescricao, pPermiteOperacaoTEF ? "1" : "0");
            AnalisarRetornoFuncao(retorno, "Programa forma de pagamento");
        }
        internal override void NomeiaTotalizadorNaoSujeitoIcms(int pIndice, string pDescricao, bool pEntradaOuSaida)
        {
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NomeiaTotalizadorNaoSujeitoIcms(pIndice, pDescricao);
            AnalisarRetornoFuncao(i, "Programa comprovante não fiscal");
        }
        internal override void AbreCupom()
        {
            // The receipt is opened with an empty string as the only argument.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreCupom("");
            AnalisarRetornoFuncao(retorno, "Abrir cupom fiscal");
        }
        internal override void TerminaFechamentoCupom(string pMensagem)
        {
            // Only the message is passed, with no cut option.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().TerminaFechamentoCupom(pMensagem);
            AnalisarRetornoFuncao(retorno, "Fechar cupom fiscal");
        }
        internal override void CancelaCupom(ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().CancelaCupom();
            AnalisarRetornoFuncao(retorno, "Cancelar Cupom");
        }
        internal override void VendeItem(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, bool pIsProdutoOuServico)
        {
            // The code must be present and at most 49 characters; the description and unit must be
            // present, and are cut to 201 and 2 characters when longer.
            if (string.IsNullOrWhiteSpace(pCodigo))
                throw new ExcImpressoraFiscalBematech("Código não informado.");
            if (pCodigo.Length > 49)
                throw new ExcImpressoraFiscalBematech("Código '" + pCodigo + "' inválido. Código deve ter até 49 caracteres.");
            if (string.IsNullOrWhiteSpace(pDescricao))
                throw new ExcImpressoraFiscalBematech("Descrição não informada.");
            if (pDescricao.Length > 201)
                pDescricao = pDescricao.Substring(0, 201);
            if (string.IsNullOrWhiteSpace(pUnidadeMedida))
                throw new ExcImpressoraFiscalBematech("Unidade não informada.");
            if (pUnidadeMedida.Length > 2)
                pUnidadeMedida = pUnidadeMedida.Substring(0, 2);

            string tributacaoECF = null;
            // Taxed items add the rate text from AliquotaToString to the type code from
            // TipoTributacao; every other type sends the type code alone. Both helpers come from
            // the base class.
            if (pTributacao == EnumTributacao.Tributado)
            {
                tributacaoECF = TipoTributacao(pTributacao) + AliquotaToString(pAliquota);
            }
            else
            {
                tributacaoECF = TipoTributacao(pTributacao);
            }

            // The quantity is always rounded half-to-even to three places: 2.0005 becomes 2.000
            // and 2.0015 becomes 2.002.
            string qtd = Math.Round(pQtd, 3, MidpointRounding.ToEven).ToString("0.000");
            // The arguments go in this order: code, description, tax code, unit price, quantity,
            // three fixed "0" strings, and the unit.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VendeItemDepartamento(pCodigo, pDescricao, tributacaoECF, ClsImpressoraFiscalFramework.DecimalToString(pValorUnitario), qtd, "0", "0", "0", pUnidadeMedida);
            AnalisarRetornoFuncao(retorno, "Vender item");
        }
        internal override void AcrescimoDescontoItem(int pNumeroItem, bool pDescontoOuAcrescimo, decimal pDescontoAcrescimo)
        {
            // Two decimals half-to-even, a three-digit item number, "D" for a discount or "A" for
            // an increase, and a fixed "$".
            string v = Math.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AcrescimoDescontoItemMFD(pNumeroItem.ToString("000"), pDescontoOuAcrescimo ? "D" : "A", "$", v);
            AnalisarRetornoFuncao(retorno, "Vender item");
        }
        internal override void LeituraMemoriaFiscalReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta)
        {
            // The reading mode goes in lower case: "s" when pSimplificadaOuCompleta is true and
            // "c" otherwise. Reduction numbers are unpadded.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalSerialReducao(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalSerialReducaoMFD(pReducaoInicial.ToString(), pReducaoFinal.ToString(), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta)
        {
            // Dates use ddMMyyyy with no separators.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void LeituraMemoriaFiscalSerialData(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().LeituraMemoriaFiscalSerialDataMFD(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), pSimplificadaOuCompleta ? "s" : "c");
            AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
        }
        internal override void AbreRelatorioGerencial(int pIndiceRelatorioGerencial)
        {
            // The report index is sent unpadded, so 1 stays "1".
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreRelatorioGerencialMFD(pIndiceRelatorioGerencial.ToString());
            AnalisarRetornoFuncao(retorno, "Abrir relatório gerencial");
        }
        internal override void AbreRecebimentoNaoFiscal(string pCpfCnpj, string pNome, string pEndereco)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AbreRecebimentoNaoFiscalMFD(pCpfCnpj, pNome, pEndereco);
            AnalisarRetornoFuncao(retorno, "Abrir comprovante não fiscal");
        }
        internal override void EfetuaRecebimentoNaoFiscal(string pIndice, string pValor)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EfetuaRecebimentoNaoFiscalMFD(pIndice, pValor);
            AnalisarRetornoFuncao(retorno, "Inserir item cupom não fiscal");
        }
        internal override void FechaRecebimentoNaoFiscal(string pMensagem)
        {
            // Only the message is passed, with no cut option.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().FechaRecebimentoNaoFiscalMFD(pMensagem);
            AnalisarRetornoFuncao(retorno, "Fechar cupom não fiscal");
        }
        internal override void Suprimento(decimal pValor, string pObs)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().Suprimento(ClsImpressoraFiscalFramework.DecimalToString(pValor), null);
            AnalisarRetornoFuncao(retorno, "Suprimento");
        }
        internal override void Sangria(decimal pValor, string pObs)
        {
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().Sangria(ClsImpressoraFiscalFramework.DecimalToString(pValor));
            AnalisarRetornoFuncao(retorno, "Sangria");
        }
        internal override void EstornoNaoFiscalVinculado(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            // Looks up the card payment form in Ecf and sends its name, then the amount with two
            // decimals, the fiscal receipt's COO, the CCD's COO, and three empty strings.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().EstornoNaoFiscalVinculadoPosteriorMFD(Ecf.FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, pValorPago.ToString("0.00"), pCOOCupomFiscal.ToString(), pCOOCCD.ToString(), "", "", "");
            AnalisarRetornoFuncao(retorno, "Estornar CCD");
        }
        internal override string NumeroSerie()
        {
            // The read methods below fill a space buffer of the given length through ref. The
            // serial number and firmware version have nul characters removed and are trimmed,
            // while the tax-rate, ISS index and non-fiscal totalizer buffers are returned as
            // filled.
            string retorno = new string(' ', 21);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().NumeroSerieMFD(ref retorno);
            AnalisarRetornoFuncao(i, "Ler número de série");
            return retorno.Replace("\0", "").Trim();
        }
        internal override string RetornoAliquotas()
        {
            string retorno = new string(' ', 79);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().RetornoAliquotas(ref retorno);
            // The failure description carries the buffer contents and the return code.
            AnalisarRetornoFuncao(i, "Ler alíquotas ICMS.\nAlíquotas: " + retorno + "\nRetorno: " + i.ToString());
            return retorno;
        }
        internal override string VerificaIndiceAliquotasIss()
        {
            string retorno = new string(' ', 49);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaIndiceAliquotasIss(ref retorno);
            AnalisarRetornoFuncao(i, "Ler indices ISS.");
            return retorno;
        }
        internal override string VersaoFirmware()
        {
            string retorno = new string(' ', 7);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VersaoFirmwareMFD(ref retorno);
            AnalisarRetornoFuncao(i, "Ler versao firmware");
            return retorno.Replace("\0", "").Trim();
        }
        internal override string VerificaTotalizadoresNaoFiscais()
        {
            string retorno = new string(' ', 600);
            int i = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().VerificaTotalizadoresNaoFiscaisMFD(ref retorno);
            AnalisarRetornoFuncao(i, "Ler comprovantes não fiscais");
            return retorno;
        }
        internal override void AcionaGuilhotina(bool pCorteParcial)
        {
            // A partial cut sends 0 and a full cut sends 1.
            int retorno = ClsImpressoraFiscalBematechDLLDeclaracoes.GetInstancia().AcionaGuilhotinaMFD(pCorteParcial ? 0 : 1);
            AnalisarRetornoFuncao(retorno, "Cortar papel");
        }
    }
}
