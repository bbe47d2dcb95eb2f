/*
 * Declares, as one abstract contract, every native fiscal-printer entry point the framework calls,
 * and hands out a single shared implementation chosen by the bitness of the running process. Each
 * member returns an int and takes text or int arguments. Results that are not the return value
 * come back through ref or out parameters. Callers get the object from GetInstancia. On first use
 * it builds either the 64-bit or the 32-bit subclass and caches it in a static field, so every
 * later call in the process reuses that object. This class holds no other state; the subclasses
 * supply all method bodies.
 */
using System;
using System.Runtime.InteropServices;

namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Abstract base whose concrete subclasses are picked at run time by GetInstancia. Because the
    /// constructor is protected, code outside the hierarchy cannot create one directly.
    /// </summary>
    public abstract class ClsImpressoraFiscalBematechDLLDeclaracoes
    {
        /// <summary>
        /// Cached implementation, null until the first GetInstancia call. Being static, it is
        /// shared by the whole process for its lifetime and is never reset here.
        /// </summary>
        private static ClsImpressoraFiscalBematechDLLDeclaracoes _instancia = null;

        /// <summary>
        /// Amounts, quantities, codes and dates are all typed as String in these members, so their
        /// text formatting is chosen by the caller and is not checked in this class.
        /// </summary>
        public abstract int ProgramaAliquota(String Aliquota, int ICMS_ISS);
        public abstract int NomeiaTotalizadorNaoSujeitoIcms(int Indice, String Totalizador);
        public abstract int AbreCupom(String CGC_CPF);
        public abstract int VendeItem(String Codigo, String Descricao, String Aliquota, String TipoQuantidade, String Quantidade, int CasasDecimais, String ValorUnitario, String TipoDesconto, String Desconto);
        public abstract int VendeItemDepartamento(String Codigo, String Descricao, String Aliquota, String ValorUnitario, String Quantidade, String Acrescimo, String Desconto, String IndiceDepartamento, String UnidadeMedida);
        public abstract int CancelaItemGenerico(String NumeroItem);
        public abstract int CancelaCupom();
        public abstract int IniciaFechamentoCupom(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        public abstract int EfetuaFormaPagamento(String FormaPagamento, String ValorFormaPagamento);
        public abstract int EfetuaFormaPagamentoDescricaoForma(String FormaPagamento, String ValorFormaPagamento, String Descricao);
        public abstract int TerminaFechamentoCupom(String Mensagem);
        public abstract int LeituraX();
        public abstract int ReducaoZ(String Data, String Hora);
        public abstract int RelatorioGerencial(String Texto);
        public abstract int FechaRelatorioGerencial();
        public abstract int LeituraMemoriaFiscalData(String DataInicial, String DataFinal);
        public abstract int LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal);
        public abstract int LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal);
        public abstract int LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal);
        public abstract int AbreComprovanteNaoFiscalVinculado(String FormaPagamento, String Valor, String NumeroCupom);
        public abstract int UsaComprovanteNaoFiscalVinculadoTEF(String Texto);
        public abstract int FechaComprovanteNaoFiscalVinculado();
        public abstract int Sangria(String Valor);
        public abstract int Suprimento(String Valor, String FormaPagamento);
        /// <summary>
        /// Parameters marked VBByRefStr, starting here, are outputs. With that marshaling, native
        /// code may change the string and the change is reflected back in the ref variable. The
        /// caller therefore reads results from the variables it passed in, not from the int return
        /// value.
        /// </summary>
        public abstract int CGC_IE([MarshalAs(UnmanagedType.VBByRefStr)]ref String CGC, [MarshalAs(UnmanagedType.VBByRefStr)]ref String IE);
        public abstract int DadosUltimaReducao([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao);
        public abstract int DataHoraImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Hora);
        public abstract int DataMovimento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Data);
        /// <summary>
        /// Unlike its neighbours, this query returns its flags through a ref int marked I4, a
        /// 4-byte signed integer, rather than through a string.
        /// </summary>
        public abstract int FlagsFiscais3MFD([MarshalAs(UnmanagedType.I4)]ref int Flag);
        public abstract int GrandeTotal([MarshalAs(UnmanagedType.VBByRefStr)]ref String GrandeTotal);
        public abstract int ModeloImpressora([MarshalAs(UnmanagedType.VBByRefStr)]ref String Modelo);
        public abstract int NumeroCupom([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCupom);
        public abstract int DataHoraGravacaoUsuarioSWBasicoMFAdicional([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataUsuario, [MarshalAs(UnmanagedType.VBByRefStr)]ref String DataSWBasico, [MarshalAs(UnmanagedType.VBByRefStr)]ref String MFAdicional);
        public abstract int MarcaModeloTipoImpressoraMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Marca, [MarshalAs(UnmanagedType.VBByRefStr)] ref String Modelo, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Tipo);
        public abstract int VersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware);
        public abstract int VersaoFirmwareMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String VersaoFirmware);
        public abstract int NumeroCaixa([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroCaixa);
        public abstract int NumeroOperacoesNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroOperacoes);
        public abstract int NumeroSubstituicoesProprietario([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSubstituicoes);
        public abstract int RetornoAliquotas([MarshalAs(UnmanagedType.VBByRefStr)]ref String Aliquotas);
        /// <summary>
        /// This one mixes both styles: the first argument is a plain input naming what to look up,
        /// and the value found is written into the VBByRefStr parameter. ValorTotalizadorNaoFiscal
        /// and the MFD versions further down follow the same shape.
        /// </summary>
        public abstract int ValorFormaPagamento(String Forma, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        public abstract int ValorTotalizadorNaoFiscal(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        public abstract int VerificaFormasPagamento([MarshalAs(UnmanagedType.VBByRefStr)]ref String Formas);
        public abstract int VerificaIndiceAliquotasIss([MarshalAs(UnmanagedType.VBByRefStr)]ref String Flag);
        public abstract int VerificaTotalizadoresNaoFiscais([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores);
        public abstract int VerificaZPendente([MarshalAs(UnmanagedType.VBByRefStr)]ref String StatusRZ);
        public abstract int AcionaGaveta();
        /// <summary>
        /// The drawer state comes back through an out parameter, so the caller need not initialise
        /// it. The ref int readers such as RetornoImpressora, by contrast, need definitely assigned
        /// variables before the call.
        /// </summary>
        public abstract int VerificaEstadoGaveta(out int EstadoGaveta);
        public abstract int AbrePortaSerial();
        public abstract int FechaPortaSerial();
        /// <summary>
        /// Fills three ref int values. RetornoImpressoraMFD and VerificaEstadoImpressoraMFD take a
        /// fourth, ST3, so code moving between these calls must supply the extra variable.
        /// </summary>
        public abstract int RetornoImpressora(ref int ACK, ref int ST1, ref int ST2);
        /// <summary>
        /// Members ending in MFD, from here on, often share a base name with earlier members, as
        /// this one does with VerificaTotalizadoresNaoFiscais. They are separate entry points, and
        /// this class gives no rule for choosing between the two.
        /// </summary>
        public abstract int VerificaTotalizadoresNaoFiscaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Totalizadores);
        public abstract int AbreRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        public abstract int AbreRelatorioGerencialMFD(String Indice);
        public abstract int CancelaRecebimentoNaoFiscalMFD(String CGC, String Nome, String Endereco);
        public abstract int ContadorComprovantesCreditoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Comprovantes);
        public abstract int ContadorCupomFiscalMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String CuponsEmitidos);
        public abstract int ContadorRelatoriosGerenciaisMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios);
        public abstract int DadosUltimaReducaoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DadosReducao);
        public abstract int DataHoraUltimoDocumentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String DataHora);
        public abstract int EfetuaRecebimentoNaoFiscalMFD(String IndiceTotalizador, String ValorRecebimento);
        public abstract int EstornoNaoFiscalVinculadoMFD(String CGC, String Nome, String Endereco);
        public abstract int EstornoNaoFiscalVinculadoPosteriorMFD(String cFormaPagamento, String cValorPago, String cCOOCupom, String cCOOCDC, String cCPF, String cNomeCliente, String cEnderecoCliente);
        public abstract int FechaRecebimentoNaoFiscalMFD(String Mensagem);
        public abstract int HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);
        public abstract int IniciaFechamentoRecebimentoNaoFiscalMFD(String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimo, String ValorDesconto);
        /// <summary>
        /// The MFD memory-reading calls take the same two range arguments as their earlier
        /// counterparts plus a third FlagLeitura string, so they are not drop-in replacements by
        /// signature.
        /// </summary>
        public abstract int LeituraMemoriaFiscalDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        public abstract int LeituraMemoriaFiscalReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        public abstract int LeituraMemoriaFiscalSerialDataMFD(String DataInicial, String DataFinal, String FlagLeitura);
        public abstract int LeituraMemoriaFiscalSerialReducaoMFD(String ReducaoInicial, String ReducaoFinal, String FlagLeitura);
        public abstract int NomeiaRelatorioGerencialMFD(String Indice, String Descricao);
        public abstract int NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String NumeroSerie);
        public abstract int ProgramaFormaPagamentoMFD(String FormaPagto, String OperacaoTef);
        public abstract int ReducoesRestantesMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Reducoes);
        public abstract int ReimpressaoNaoFiscalVinculadoMFD();
        public abstract int RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);
        public abstract int SegundaViaNaoFiscalVinculadoMFD();
        public abstract int ValorFormaPagamentoMFD(String FormaPagamento, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        public abstract int ValorTotalizadorNaoFiscalMFD(String Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)]ref String Valor);
        public abstract int VendaBruta([MarshalAs(UnmanagedType.VBByRefStr)]ref String VendaBruta);
        public abstract int VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3);
        public abstract int VerificaFormasPagamentoMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String FormasPagamento);
        public abstract int VerificaRelatorioGerencialMFD([MarshalAs(UnmanagedType.VBByRefStr)]ref String Relatorios);
        public abstract int AcionaGuilhotinaMFD(int iTipoCorte);
        public abstract int AtivaDesativaGuilhotinaMFD(int Tipo);
        public abstract int AtivaDesativaCorteTotalMFD(int iFlag);
        public abstract int CancelaCupomMFD(String CGC_CPF, String Nome, String Endereco);
        public abstract int AcrescimoDescontoItemMFD(String Item, String AcrescimoDesconto, String TipoAcrescimoDesconto, String ValorAcrescimoDesconto);
        public abstract int VerificaFlagCorteMFD(ref int iFlag);
        /// <summary>
        /// All arguments are plain String inputs, including the date range and rates. Nothing is
        /// written back to the caller except the int return.
        /// </summary>
        public abstract int GeraRegistrosSpedMFD(String cOrigem, String cDestino, String cDataInicial, String cDataFinal, String cPerfil, String cCFOP, String cCodObsLancFiscal, String cAliquotaPis, String cAliquotaCofins);
        public abstract int DownloadMFD(String cArquivo, String cTipoDownload, String cDadoInicial, String cDadoFinal, String cUsuario);
        /// <summary>
        /// Mixes String paths and ranges with two int flags, TipoGeracao and UnicoArquivo. The key
        /// arguments are inputs here, whereas GenkKeySignBema returns its keys through VBByRefStr.
        /// </summary>
        public abstract int ArquivoMFDPath(String ArquivoOrigem, String ArquivoDestino, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, int TipoGeracao, String ChavePublica, String ChavePrivada, int UnicoArquivo);
        /// <summary>
        /// Members ending in CV0909 form another parallel set. For example,
        /// ProgramaFormaPagamentoCV0909 takes Indice, Descricao and an int Vinculo, while
        /// ProgramaFormaPagamentoMFD takes two strings. Variants of the same base name are
        /// therefore not interchangeable by signature.
        /// </summary>
        public abstract int NomeiaRelatorioGerencialCV0909(String Indice, String Descricao);
        public abstract int ProgramaFormaPagamentoCV0909(String Indice, String Descricao, int Vinculo);
        public abstract int NomeiaTotalizadorNaoSujeitoIcmsCV0909(int Indice, String Totalizador, String Situacao);
        public abstract int AbreCupomCV0909(String CnpjCpfCliente, String NomeCliente, String EnderecoCliente);
        public abstract int CancelaCupomCV0909(String COO);
        /// <summary>
        /// Adds two int arguments to the single Mensagem taken by TerminaFechamentoCupom.
        /// </summary>
        public abstract int TerminaFechamentoCupomCV0909(String Mensagem, int ImprimeCupomAdicional, int Guilhotina);
        public abstract int VendeItemCV0909(String Codigo, String Descricao, String Aliquota, String Quantidade, int CasasDecimaisQuantidade, String Valor, String UnidadeMedida, String CasasDecimaisValor, String ModoCalculo);
        public abstract int AcrescimoDescontoItemCV0909(String Item, String Tipo, String Formato, String Valor);
        public abstract int LeituraMemoriaFiscalDataCV0909(String DataInicial, String DataFinal, String Tipo);
        public abstract int LeituraMemoriaFiscalReducaoCV0909(String ReducaoInicial, String ReducaoFinal, String Tipo);
        public abstract int LeituraMemoriaFiscalSerialDataCV0909(String DataInicial, String DataFinal, String Tipo);
        public abstract int LeituraMemoriaFiscalSerialReducaoCV0909(String ReducaoInicial, String ReducaoFinal, String Tipo);
        public abstract int NumeroCupomCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String cNumero);
        public abstract int NumeroOperacoesNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String cNumero);
        public abstract int NumeroSerieCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String Numero);
        public abstract int RetornoAliquotasCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String aliquotas);
        public abstract int VerificaFormasPagamentoCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String Formas);
        public abstract int VerificaIndiceAliquotasIssCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String indicesISS);
        public abstract int VersaoFirmwareCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String versaoFirmware);
        public abstract int VerificaTotalizadoresNaoFiscaisCV0909([MarshalAs(UnmanagedType.VBByRefStr)]ref String totalizadoresNaoFiscais);
        public abstract int AbreRelatorioGerencialCV0909(String IndiceRelatorioGerencial);
        public abstract int EfetuaRecebimentoNaoFiscalCV0909(String IndiceRecebimento, String Valor);
        public abstract int SangriaCV0909(String Valor, String Comentario);
        public abstract int SuprimentoCV0909(String Valor, String Comentario);
        public abstract int AbreRecebimentoNaoFiscalCV0909(String CnpjCpfCliente, String NomeCliente, String EnderecoCliente);
        /// <summary>
        /// Takes a Guilhotina int that FechaRecebimentoNaoFiscalMFD does not have.
        /// </summary>
        public abstract int FechaRecebimentoNaoFiscalCV0909(String Mensagem, int Guilhotina);
        public abstract int EstornoNaoFiscalVinculadoCV0909(String CpfCliente, String NomeCliente, String EnderecoCliente, String COO);
        public abstract int AcionaGuilhotinaCV0909(int Modo);
        /// <summary>
        /// Public and private keys are passed in as plain strings, the same inputs that
        /// ArquivoMFDPath takes.
        /// </summary>
        public abstract int EspelhoMFD(String NomeArquivo, String DadoInicial, String DadoFinal, String TipoDownload, String Usuario, String ChavePublica, String ChavePrivada);
        /// <summary>
        /// Writes a key pair into the two ref strings. These are the same kind of values that
        /// EspelhoMFD, ArquivoMFDPath, GenerateEADSignBema and ValidateFileSignBema accept as
        /// inputs.
        /// </summary>
        public abstract int GenkKeySignBema([MarshalAs(UnmanagedType.VBByRefStr)]ref String cChavePublica, [MarshalAs(UnmanagedType.VBByRefStr)]ref String cChavePrivada);
        public abstract int SetLibTypeSignBema(int iTipo);
        /// <summary>
        /// Reads the named file with the given keys and writes the produced record into
        /// cRegistroEAD. The iGrava int is passed through as a separate flag.
        /// </summary>
        public abstract int GenerateEADSignBema(String cNomeArquivo, String cChavePublica, String cChavePrivada, [MarshalAs(UnmanagedType.VBByRefStr)]ref String cRegistroEAD, int iGrava);
        public abstract int ValidateFileSignBema(String cNomeArquivo, String cChavePublica, String cChavePrivada);
        /// <summary>
        /// Computes an MD5 digest of the named file and writes it into cMD5 rather than returning
        /// it.
        /// </summary>
        public abstract int Md5FromFileSignBema(String cNomeArquivo, [MarshalAs(UnmanagedType.VBByRefStr)]ref String cMD5);
        
        /// <summary>
        /// Returns the process-wide implementation, creating it on the first call. For example, in
        /// a 64-bit process the first call builds ClsImpressoraFiscalBematechDLLDeclaracoes64Bits
        /// and stores it in _instancia. Every later call returns that same object without checking
        /// bitness again.
        /// </summary>
        public static ClsImpressoraFiscalBematechDLLDeclaracoes GetInstancia()
        {
            // The null check is the only gate, so the subclass is chosen once. A later change in
            // conditions cannot switch the cached object.
            if (_instancia == null)
            {
                // Environment.Is64BitProcess reflects the running process, not the operating
                // system. A 32-bit process on 64-bit Windows therefore still gets the 32bits
                // subclass. That matters because a process can only load native DLLs built for its
                // own bitness.
                if (System.Environment.Is64BitProcess)
                    _instancia = new ClsImpressoraFiscalBematechDLLDeclaracoes64Bits();
                else
                    _instancia = new ClsImpressoraFiscalBematechDLLDeclaracoes32bits();
            }

            // Returned as the abstract type, so callers use only the declared members and need not
            // know which subclass was built.
            return _instancia;
        }

        /// <summary>
        /// Protected so that only subclasses can construct an instance; other code goes through
        /// GetInstancia. The body is empty, so subclass constructors get no base setup to rely on.
        /// </summary>
        protected ClsImpressoraFiscalBematechDLLDeclaracoes()
        {
            
        }



    }
}
