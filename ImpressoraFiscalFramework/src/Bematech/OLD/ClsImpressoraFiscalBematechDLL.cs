/*
 * Defines an abstract contract for a Bematech fiscal printer driver, with one member per printer
 * command or query, for concrete subclasses to implement. Every operation reports its outcome as
 * an Int32 status. Commands take their arguments, including money and quantities, as strings.
 * Queries hand data back through ref parameters: strings marked VBByRefStr act as writable
 * buffers, and the status queries receive integers through ref or out parameters. The class has no
 * fields and checks no call order, so any state, sequencing or port handling is left to whatever
 * implements it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Npgsql;

namespace ImpressoraFiscalFramework.Bematech.OLD {
    /// <summary>
    /// Passing true as the second Obsolete argument makes every reference to this type fail to
    /// compile instead of only warning, whether that reference is a subclass declaration, a
    /// variable or a call. Any non-abstract subclass would also have to override every abstract
    /// member declared below.
    /// </summary>
    [Obsolete("(09/10/15) Carlos/Pedro: Bematech OLD.", true)]
    public abstract class ClsImpressoraFiscalBematechDLL {

        /// <summary>
        /// Se o sistema operacional é 32 ou 64-bits.
        /// </summary>
        public abstract Boolean Is32bitsOu64bits { get; }

        /// <summary>
        /// Unlike most members, the selector here is an Int32, while the rate itself is text, so
        /// the rate is never handled as a number in this contract.
        /// </summary>
        public abstract Int32 ProgramaAliquota(String Aliquota, Int32 ICMS_ISS);

        /// <summary>
        /// Algumas impressoras Bematech mantém definido por 3 totalizadores/campos não sujeitos a
        /// substituição tributária. Outras impressoras só mantém definido um totalizador/campo não sujeito a substituição tributária (esse totalizador/campo nesse sentido é tratado como um só. 
        /// Embora haja N totalizadores. o que definiria se "NF" or 1, 2 ou 3. é simplesmente um dos N não ter sido nomeado(usado/atualizdo)). Carregar totalizadores: GT(grande total), 60, NF 
        /// </summary>
        /// <param name="Indice">
        /// 1 para NF1, 2 para NF2, 3 para NF3, e que esse NF só vai ser usado um de cada vez.
        /// </param>
        public abstract Int32 NomeiaTotalizadorNaoSujeitoIcms(Int32 Indice, String Totalizador);

        /// <summary>
        /// Retorno:
        /// -1: Erro na execução da função
        /// 0: Parametro inválido
        /// Impressora selecionada inválida
        /// 1: Ok
        /// </summary>
        public abstract Int32 AbreCupom(String CGC_CPF);

        /// <summary>
        /// Quantity and unit price arrive as strings, while CasasDecimais is the only integer
        /// argument, so the number of decimal places is a separate argument and is not part of the
        /// quantity text.
        /// </summary>
        public abstract Int32 VendeItem(
            String Codigo,
            String Descricao,
            String Aliquota,
            String TipoQuantidade,
            String Quantidade,
            Int32 CasasDecimais,
            String ValorUnitario,
            String TipoDesconto,
            String Desconto);

        /// <summary>
        /// This is a second item-sale form with a different parameter set. It adds surcharge,
        /// department index and unit of measure, drops the decimal count and the type flags, and
        /// takes every argument as a string, the index included.
        /// </summary>
        public abstract Int32 VendeItemDepartamento(
            String Codigo,
            String Descricao,
            String Aliquota,
            String ValorUnitario,
            String Quantidade,
            String Acrescimo,
            String Desconto,
            String IndiceDepartamento,
            String UnidadeMedida);

        /// <summary>
        /// The item number is a string, so callers format it themselves, and nothing in this
        /// signature ties it to the items sold through VendeItem or VendeItemDepartamento.
        /// </summary>
        public abstract Int32 CancelaItemGenerico(String NumeroItem);

        public abstract Int32 CancelaCupom();

        /// <summary>
        /// Only the signature is declared here. Whether a coupon was opened or items were sold
        /// before this call is not checked by this contract.
        /// </summary>
        public abstract Int32 IniciaFechamentoCupom(
            String AcrescimoDesconto,
            String TipoAcrescimoDesconto,
            String ValorAcrescimoDesconto);

        /// <summary>
        /// Retorno:
        /// -1: Erro na execução da função
        /// 0: Parametro inválido
        /// Alíquota informada inválida
        /// 1: Ok
        /// </summary>
        public abstract Int32 EfetuaFormaPagamento(
            String FormaPagamento,
            String ValorFormaPagamento);

        /// <summary>
        /// It takes the same payment and amount arguments as EfetuaFormaPagamento plus a free-text
        /// Descricao. Because the two are separate abstract members, every concrete subclass must
        /// implement both.
        /// </summary>
        public abstract Int32 EfetuaFormaPagamentoDescricaoForma(
            String FormaPagamento, 
            String ValorFormaPagamento, 
            String Descricao);

        public abstract Int32 TerminaFechamentoCupom(String Mensagem);

        public abstract Int32 LeituraX();

        /// <summary>
        /// Faz apenas 1 redução.
        /// </summary>
        public abstract Int32 ReducaoZ(String Data, String Hora);

        public abstract Int32 RelatorioGerencial(String Texto);

        public abstract Int32 FechaRelatorioGerencial();

        /// <summary>
        /// Four memory reads are declared: by date range or by reduction range, each in a plain
        /// form and a Serial form, all with both bounds as strings. The MFD versions further down
        /// add a FlagLeitura string to each.
        /// </summary>
        public abstract Int32 LeituraMemoriaFiscalData(String DataInicial, String DataFinal);

        public abstract Int32 LeituraMemoriaFiscalReducao(String ReducaoInicial, String ReducaoFinal);

        public abstract Int32 LeituraMemoriaFiscalSerialData(String DataInicial, String DataFinal);

        public abstract Int32 LeituraMemoriaFiscalSerialReducao(String ReducaoInicial, String ReducaoFinal);

        /// <summary>
        /// The payment form, amount and coupon number are all strings.
        /// UsaComprovanteNaoFiscalVinculadoTEF takes one text argument and
        /// FechaComprovanteNaoFiscalVinculado takes none, so no parameter links the three calls to
        /// one another.
        /// </summary>
        public abstract Int32 AbreComprovanteNaoFiscalVinculado(
            String FormaPagamento,
            String Valor,
            String NumeroCupom);

        public abstract Int32 UsaComprovanteNaoFiscalVinculadoTEF(String Texto);

        public abstract Int32 FechaComprovanteNaoFiscalVinculado();

        /// <summary>
        /// Retorno:
        /// -1: Erro na execução da função
        /// 0: Parametro inválido
        /// Valor informado inválido
        /// 1: Ok
        /// </summary>
        public abstract Int32 Sangria(String Valor);

        /// <summary>
        /// Retorno:
        /// -1: Erro na execução da função
        /// 0: Parametro inválido
        /// Valor informado inválido
        /// 1: Ok
        /// </summary>
        public abstract Int32 Suprimento(
            String Valor,
            String FormaPagamento);

        /// <summary>
        /// Both outputs are VBByRefStr ref strings, which the marshaller passes as writable buffers
        /// by reference. The results are read from the caller's own variables after the call, while
        /// the Int32 return is the status code.
        /// </summary>
        public abstract Int32 CGC_IE(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String CGC,
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String IE);

        public abstract Int32 DadosUltimaReducao(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String DadosReducao);

        public abstract Int32 DataMovimento(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String DataMovimento);

        /// <summary>
        /// Unlike the string queries, this one reads its flag into a plain ref Int32. The caller
        /// must assign the variable before the call and reads the new value afterwards.
        /// </summary>
        public abstract Int32 FlagsFiscais3MFD(ref Int32 Flag);

        public abstract Int32 ModeloImpressora(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Modelo);

        /// <summary>
        /// Three VBByRefStr buffers come back from one call. Because each is ref, all three caller
        /// variables must be declared and assigned even when only one value is wanted.
        /// </summary>
        public abstract Int32 DataHoraGravacaoUsuarioSWBasicoMFAdicional(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String dataUsuario,
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String dataSWBasico,
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String MFAdicional);

        public abstract Int32 VersaoFirmware(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String VersaoFirmware);

        public abstract Int32 VersaoFirmwareMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String VersaoFirmware);

        public abstract Int32 NumeroCaixa(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String NumeroCaixa);

        public abstract Int32 NumeroCupom(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String NumeroCupom);

        public abstract Int32 NumeroOperacoesNaoFiscais(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String GNF);

        public abstract Int32 NumeroSubstituicoesProprietario(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String NumeroSubstituicoes);

        public abstract Int32 RetornoAliquotas(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Aliquotas);

        public abstract Int32 VerificaFormasPagamento(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Formas);

        public abstract Int32 VerificaIndiceAliquotasIss(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Flag);

        public abstract Int32 VerificaTotalizadoresNaoFiscais(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Totalizadores);

        /// <summary>
        /// Retorna GT.
        /// </summary>
        public abstract Int32 GrandeTotal(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String GrandeTotal);

        /// <summary>
        /// The status comes back as text in a VBByRefStr buffer rather than as an integer, so
        /// callers compare or parse the returned string themselves.
        /// </summary>
        public abstract Int32 VerificaZPendente(
            [MarshalAs(UnmanagedType.VBByRefStr)] 
            ref String StatusRZ);

        /// <summary>
        /// Retorna 1 se sucesso. Aciona a gaveta se tiver ligada no serial da impressora.
        /// </summary>
        public abstract Int32 AcionaGaveta();

        /// <summary>
        /// Retorno
        /// 0 : aberta 
        /// 1: fechada 
        /// -1: erro na execução da função 
        /// </summary>
        public abstract Int32 VerificaEstadoGaveta(out Int32 EstadoGaveta);

        /// <summary>
        /// AbrePortaSerial and FechaPortaSerial take no arguments, so the port to open is not
        /// chosen through this contract.
        /// </summary>
        public abstract Int32 AbrePortaSerial();

        public abstract Int32 FechaPortaSerial();

        /// <summary>
        /// Three status integers come back by ref. RetornoImpressoraMFD and
        /// VerificaEstadoImpressoraMFD take a fourth, ST3, so code that moves between the two forms
        /// must supply that extra variable.
        /// </summary>
        public abstract Int32 RetornoImpressora(
            ref Int32 ACK,
            ref Int32 ST1,
            ref Int32 ST2);
     
        public abstract Int32 VerificaTotalizadoresNaoFiscaisMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Totalizadores);
        
        /// <summary>
        /// The cut type is an Int32 code. AtivaDesativaGuilhotinaMFD and AtivaDesativaCorteTotalMFD
        /// also take Int32 flags, while most other MFD commands pass their options as strings.
        /// </summary>
        public abstract Int32 AcionaGuilhotinaMFD(Int32 iTipoCorte);

        /// <summary>
        /// Opening and cancelling a non-fiscal receipt take the same three string arguments, so a
        /// caller can keep one set of values and pass it to both.
        /// </summary>
        public abstract Int32 AbreRecebimentoNaoFiscalMFD(
            String CGC,
            String Nome,
            String Endereco);

        public abstract Int32 AbreRelatorioGerencialMFD(String Indice);

        public abstract Int32 CancelaRecebimentoNaoFiscalMFD(
            String CGC,
            String Nome,
            String Endereco);

        public abstract Int32 ContadorCupomFiscalMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String CuponsEmitidos);

        public abstract Int32 ContadorRelatoriosGerenciaisMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String GRG);

        public abstract Int32 ContadorComprovantesCreditoMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String CDC);

        public abstract Int32 DadosUltimaReducaoMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String DadosReducao);

        public abstract Int32 DataHoraUltimoDocumentoMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String DataHora);

        /// <summary>
        /// The totalizer index is a string here, unlike the Int32 Indice of
        /// NomeiaTotalizadorNaoSujeitoIcms, so the two members cannot share an index variable
        /// without conversion.
        /// </summary>
        public abstract Int32 EfetuaRecebimentoNaoFiscalMFD(
            String IndiceTotalizador,
            String ValorRecebimento);

        public abstract Int32 EstornoNaoFiscalVinculadoMFD(
            String CGC,
            String Nome,
            String Endereco);

        /// <summary>
        /// ver manual
        /// </summary>
        public abstract Int32 EstornoNaoFiscalVinculadoPosteriorMFD(
           String cFormaPagamento,
           String cValorPago,
           String cCOOCupom,
           String cCOOCDC,
           String cCPF,
           String cNomeCliente,
           String cEnderecoCliente);

        public abstract Int32 FechaRecebimentoNaoFiscalMFD(String Mensagem);

        /// <summary>
        /// FlagRetorno is a string, not a Boolean or Int32, so the values it accepts are settled by
        /// the implementation, not by the type.
        /// </summary>
        public abstract Int32 HabilitaDesabilitaRetornoEstendidoMFD(String FlagRetorno);

        /// <summary>
        /// This differs from IniciaFechamentoCupom by taking surcharge and discount as two separate
        /// value strings instead of one combined value.
        /// </summary>
        public abstract Int32 IniciaFechamentoRecebimentoNaoFiscalMFD(
            String AcrescimoDesconto,
            String TipoAcrescimoDesconto,
            String ValorAcrescimo,
            String ValorDesconto);

        /// <summary>
        /// Each MFD memory read repeats the two bounds of its plain counterpart and adds a
        /// FlagLeitura string as the third argument.
        /// </summary>
        public abstract Int32 LeituraMemoriaFiscalDataMFD(
            String DataInicial,
            String DataFinal,
            String FlagLeitura);

        public abstract Int32 LeituraMemoriaFiscalReducaoMFD(
            String ReducaoInicial,
            String ReducaoFinal,
            String FlagLeitura);

        public abstract Int32 LeituraMemoriaFiscalSerialDataMFD(
            String DataInicial,
            String DataFinal,
            String FlagLeitura);

        public abstract Int32 LeituraMemoriaFiscalSerialReducaoMFD(
            String ReducaoInicial,
            String ReducaoFinal,
            String FlagLeitura);

        public abstract Int32 NomeiaRelatorioGerencialMFD(
            String Indice,
            String Descricao);

        public abstract Int32 NumeroSerieMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String NumeroSerie);

        public abstract Int32 ProgramaFormaPagamentoMFD(
            String FormaPagto,
            String OperacaoTef);

        /// <summary>
        /// The remaining count comes back as text in the buffer, so callers parse it before any
        /// arithmetic.
        /// </summary>
        public abstract Int32 ReducoesRestantesMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Reducoes);

        public abstract Int32 ReimpressaoNaoFiscalVinculadoMFD();

        /// <summary>
        /// It has the same ACK, ST1 and ST2 as RetornoImpressora plus ST3. All four are ref, so
        /// each variable needs a value before the call.
        /// </summary>
        public abstract Int32 RetornoImpressoraMFD(
            ref Int32 ACK,
            ref Int32 ST1,
            ref Int32 ST2,
            ref Int32 ST3);

        public abstract Int32 SegundaViaNaoFiscalVinculadoMFD();

        public abstract Int32 VendaBruta(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String VendaBruta);

        /// <summary>
        /// It declares the same four ref integers as RetornoImpressoraMFD. The two are separate
        /// abstract slots, so an implementation may fill them in different ways.
        /// </summary>
        public abstract Int32 VerificaEstadoImpressoraMFD(
            ref Int32 ACK,
            ref Int32 ST1,
            ref Int32 ST2,
            ref Int32 ST3);

        public abstract Int32 VerificaFormasPagamentoMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String FormasPagamento);

        public abstract Int32 VerificaRelatorioGerencialMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Relatorios);

        /// <summary>
        /// Retorna Marca, Modelo e Tipo da impressora.
        /// 
        /// Marca: BEMATECH 
        /// Modelo: MP-4200 TH FI MFD
        /// </summary>
        public abstract Int32 MarcaModeloTipoImpressoraMFD(
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Marca,
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Modelo,
            [MarshalAs(UnmanagedType.VBByRefStr)]
            ref String Tipo);

        /// <summary>
        /// Ativa ou desativa o uso da guilhotina.
        /// </summary>
        public abstract Int32 AtivaDesativaGuilhotinaMFD(Int32 Tipo);

        /// <summary>
        /// Ativa ou desativa o corte total do papel. Se desativado, faz corte parcial.
        /// </summary>
        public abstract Int32 AtivaDesativaCorteTotalMFD(Int32 iFlag);

        /// <summary>
        /// Origin, destination, date range, profile and tax values are all strings, and nothing in
        /// this contract checks the dates or rates before an implementation receives them.
        /// </summary>
        public abstract Int32 GeraRegistrosSpedMFD(
            String cOrigem,
            String cDestino,
            String cDataInicial,
            String cDataFinal,
            String cPerfil,
            String cCFOP,
            String cCodObsLancFiscal,
            String cAliquotaPis,
            String cAliquotaCofins);

        /// <summary>
        /// Every argument is a string, the download type and the range bounds included.
        /// ArquivoMFDPath takes this same set and adds more.
        /// </summary>
        public abstract Int32 DownloadMFD(
            String cArquivo,
            String cTipoDownload,
            String cDadoInicial,
            String cDadoFinal,
            String cUsuario);

        /// <summary>
        /// Eight strings are mixed with two Int32 parameters, TipoGeracao and UnicoArquivo, so
        /// those two options are chosen by number, while the files, range and keys stay as text.
        /// </summary>
        public abstract Int32 ArquivoMFDPath(
            String ArquivoOrigem,
            String ArquivoDestino,
            String DadoInicial,
            String DadoFinal,
            String TipoDownload,
            String Usuario,
            Int32 TipoGeracao,
            String ChavePublica,
            String ChavePrivada,
            Int32 UnicoArquivo);

        /// <summary>
        /// Comando de impressora fiscal MP-2500/4200 TH versão 09/09. Nomear um NF 1, 2 ou 3.
        /// </summary>
        public abstract Int32 NomeiaRelatorioGerencialCV0909(
            String Indice,
            String Descricao);

        /// <summary>
        /// Comando de impressora fiscal MP-2500/4200 TH versão 09/09
        /// </summary>
        public abstract Int32 VerificaFormasPagamentoCV0909(
            [MarshalAs(UnmanagedType.VBByRefStr)] 
            ref String Formas);

    }

}
