/*
 * Two concrete classes implement the abstract ClsSitefDllDeclaracoes base. Each one turns the
 * base's *_DLL calls into P/Invoke calls on a native client library: one class binds to the 32-bit
 * library file and the other to the 64-bit file. Neither class has fields, and all imports are
 * static, so an instance holds no state and any number of them share the same loaded library.
 * Every override is a single pass-through, so call order, argument sizes and result codes are left
 * entirely to the code that holds the base reference. The only real choice is which subclass to
 * create, and it must match the bitness of the running process.
 */
using System;
using System.Runtime.InteropServices;

namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// Bridges the base class's abstract calls to the 32-bit client library, so a process that runs
    /// as 32-bit must use this class and never the 64-bit one.
    /// </summary>
    public class ClsSitefDllDeclaracoes32Bits : ClsSitefDllDeclaracoes
    {
        #region Construtores

        #endregion

        #region Métodos

        /// <summary>
        /// The library name is resolved only at the first call, so a missing file or a bitness
        /// mismatch shows up then as DllNotFoundException or BadImageFormatException, not at
        /// construction.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ConfiguraIntSiTefInterativo
        (
          byte[] pEnderecoIP,
          byte[] pCodigoLoja,
          byte[] pNumeroTerminal,
          Int16 ConfiguraResultado
        );

        /// <summary>
        /// The signature is the non-Ex import plus a trailing byte[] of extra parameters. It binds
        /// its own export name, so a library file without this export fails with
        /// EntryPointNotFoundException on the first call here, while the other import still works.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ConfiguraIntSiTefInterativoEx
        (
          byte[] pEnderecoIP,
          byte[] pCodigoLoja,
          byte[] pNumeroTerminal,
          Int16 ConfiguraResultado,
          byte[] ParametrosAdicionais
        );

        /// <summary>
        /// Text arguments are passed as byte arrays rather than strings, so CharSet.Auto has no
        /// effect on them, and each caller must supply the bytes already encoded and terminated the
        /// way the library expects.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int IniciaFuncaoSiTefInterativo
        (
          int Funcao,
          byte[] pValor,
          byte[] pCupomFiscal,
          byte[] pDataFiscal,
          byte[] pHorario,
          byte[] pOperador,
          byte[] pParametrosAdicionais
        );

        /// <summary>
        /// The four ref arguments are written back by the library on every call. pBuffer is read
        /// and filled in place, and TamBuffer must not exceed pBuffer.Length, because the library
        /// trusts that size when it writes.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ContinuaFuncaoSiTefInterativo
        (
          ref int pComando,
          ref int pTipoCampo,
          ref short pTamMinimo,
          ref short pTamMaximo,
          byte[] pBuffer,
          int TamBuffer,
          int Continua
        );

        /// <summary>
        /// Declared void, so this call gives the caller no result code to check.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void FinalizaFuncaoSiTefInterativo
        (
          Int16 Confirma,
          byte[] CupomFiscal,
          byte[] DataFiscal,
          byte[] HoraFiscal,
          byte[] ParamAdic
        );

        /// <summary>
        /// TamDadosTx and TamMaxDadosRx are Int16, so a buffer longer than 32767 bytes cannot be
        /// described. pDadosRx must be at least TamMaxDadosRx bytes long.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int EnviaRecebeSiTefDireto
        (
        Int16 RedeDestino,
        Int16 FuncaoSiTef,
        Int16 OffsetCartao,
        byte[] pDadosTx,
        Int16 TamDadosTx,
        byte[] pDadosRx,
        Int16 TamMaxDadosRx,
        Int16[] pCodigoResposta,
        Int16 TempoEsperaRx,
        byte[] pNumeroCupon,
        byte[] pDataFiscal,
        byte[] pHorario,
        byte[] pOperador,
        Int16 TipoTransacao
        );

        /// <summary>
        /// SetLastError = true makes the runtime save the thread's last-error value straight after
        /// each call, so Marshal.GetLastWin32Error, read by the caller, reflects this import and
        /// not later runtime work. The int result is returned without being read.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int LeSimNaoPinPad
        (
        byte[] pMsgDisplay
        );

        /// <summary>
        /// This import takes no parameters, so nothing is marshaled and the int result is the only
        /// output.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int AbrePinPad();

        /// <summary>
        /// Like AbrePinPad, this import takes no parameters and returns only an int. This layer
        /// does not check that it follows an open.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int FechaPinPad();

        /// <summary>
        /// No length travels with InfoPinPad, so the array must already be as large as anything the
        /// library writes into it.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ObtemInformacoesPinPad
        (
        byte[] InfoPinPad
        );

        /// <summary>
        /// The int result is the only output and reaches the caller unchanged through the override.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int VerificaPresencaPinPad();

        /// <summary>
        /// Mensagem is sent as raw bytes, so any encoding or terminator must already be inside the
        /// array.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int EscreveMensagemPermanentePinPad
        (
        byte[] Mensagem
        );

        /// <summary>
        /// Three buffers go in and no length comes with any of them. trilha1 and trilha2 must each
        /// be allocated large enough beforehand.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int LeCartaoDireto
        (
          byte[] pMsgDisplay,
          byte[] trilha1,
          byte[] trilha2
        );

        /// <summary>
        /// Both arguments are byte arrays with no sizes. The count, or an error code, comes back
        /// only as the int result.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ObtemQuantidadeTransacoesPendentes
        (
        byte[] DataFiscal,
        byte[] CupomFiscal
        );

        /// <summary>
        /// This import shares its five trailing arguments with the A variant below. Only that
        /// variant also takes a pResultado buffer.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CorrespondenteBancarioSiTefInterativo
        (
        byte[] CupomFiscal,
        byte[] DataFiscal,
        byte[] HoraFiscal,
        byte[] pOperador,
        byte[] ParametrosAdicionais
        );

        /// <summary>
        /// The leading pResultado buffer is the sole difference from the previous import's
        /// signature. No length is given for it.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CorrespondenteBancarioSiTefInterativoA
        (
        byte[] pResultado,
        byte[] CupomFiscal,
        byte[] DataFiscal,
        byte[] HoraFiscal,
        byte[] pOperador,
        byte[] ParametrosAdicionais
        );

        /// <summary>
        /// ref Int16 Tipo passes the address of the caller's short, so the library can read it and
        /// overwrite it in the same call.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ValidaCampoCodigoEmBarras
        (
        byte[] Dados,
        ref Int16 Tipo
        );

        /// <summary>
        /// This variant takes the same Dados and ref Tipo as the one above, plus a leading
        /// pResultado buffer with no length argument.
        /// </summary>
        [DllImport("CliSiTef32I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ValidaCampoCodigoEmBarrasA
        (
        byte[] pResultado,
        byte[] Dados,
        ref Int16 Tipo
        );

        #endregion

        #region Eventos
        
        /// <summary>
        /// Each override below only forwards to the matching import, so any argument checking has
        /// to happen in the caller.
        /// </summary>
        public override int ConfiguraIntSiTefInterativo_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado)
        {
            // ConfiguraResultado is passed on as a short, and the int result goes back as is. A
            // non-zero result is not turned into an exception here.
            return ConfiguraIntSiTefInterativo(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado);
        }
        /// <summary>
        /// The Ex override can replace the plain configuration call only if the loaded library
        /// exports the Ex name.
        /// </summary>
        public override int ConfiguraIntSiTefInterativoEx_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado, byte[] ParametrosAdicionais)
        {
            // A null ParametrosAdicionais is passed on as-is, and the marshaler sends it as a null
            // pointer.
            return ConfiguraIntSiTefInterativoEx(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado, ParametrosAdicionais);
        }
        /// <summary>
        /// Funcao is forwarded with no range check, so any int, including negatives, reaches the
        /// library.
        /// </summary>
        public override int IniciaFuncaoSiTefInterativo_DLL(int Funcao, byte[] pValor, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, byte[] pParametrosAdicionais)
        {
            // The result of this call is passed back untouched, so the caller must decide from it
            // whether to start the ContinuaFuncao loop.
            return IniciaFuncaoSiTefInterativo(Funcao, pValor, pCupomFiscal, pDataFiscal, pHorario, pOperador, pParametrosAdicionais);
        }
        /// <summary>
        /// The ref values are the same variables the caller passed, so whatever the library writes
        /// reaches the caller directly.
        /// </summary>
        public override int ContinuaFuncaoSiTefInterativo_DLL(ref int pComando, ref int pTipoCampo, ref short pTamMinimo, ref short pTamMaximo, byte[] pBuffer, int TamBuffer, int Continua)
        {
            // TamBuffer is an int here, so a mismatch with pBuffer.Length is not caught at this
            // layer. For example, a 20000-byte array with TamBuffer 30000 is passed through
            // unchanged.
            return ContinuaFuncaoSiTefInterativo(ref pComando, ref pTipoCampo, ref pTamMinimo, ref pTamMaximo, pBuffer, TamBuffer, Continua);
        }
        /// <summary>
        /// Being void, this override has nothing to return. A caller that needs an outcome can only
        /// read Marshal.GetLastWin32Error or catch an exception.
        /// </summary>
        public override void FinalizaFuncaoSiTefInterativo_DLL(short Confirma, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] ParamAdic)
        {
            // Confirma is forwarded unchanged, so whatever short the caller picks is what the
            // library receives.
            FinalizaFuncaoSiTefInterativo(Confirma, CupomFiscal, DataFiscal, HoraFiscal, ParamAdic);
        }
        /// <summary>
        /// The sizes are shorts in the override as well, so a caller that takes an array's int
        /// Length must cast it. In unchecked code, a 40000-byte array casts to -25536.
        /// </summary>
        public override int EnviaRecebeSiTefDireto_DLL(short RedeDestino, short FuncaoSiTef, short OffsetCartao, byte[] pDadosTx, short TamDadosTx, byte[] pDadosRx, short TamMaxDadosRx, short[] pCodigoResposta, short TempoEsperaRx, byte[] pNumeroCupon, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, short TipoTransacao)
        {
            // pCodigoResposta is a short[] rather than ref short, so the native side gets a
            // pointer to the array's first element. The caller keeps the array to read what was
            // written.
            return EnviaRecebeSiTefDireto(RedeDestino, FuncaoSiTef, OffsetCartao, pDadosTx, TamDadosTx, pDadosRx, TamMaxDadosRx, pCodigoResposta, TempoEsperaRx, pNumeroCupon, pDataFiscal, pHorario, pOperador, TipoTransacao);
        }
        /// <summary>
        /// The message buffer goes straight through. No copy or encoding happens here.
        /// </summary>
        public override int LeSimNaoPinPad_DLL(byte[] pMsgDisplay)
        {
            return LeSimNaoPinPad(pMsgDisplay);
        }
        /// <summary>
        /// Nothing at this layer stops a second open, because each call goes straight to the
        /// library.
        /// </summary>
        public override int AbrePinPad_DLL()
        {
            return AbrePinPad();
        }
        /// <summary>
        /// A close is forwarded even if no open came before it. Any pairing rule lives in the
        /// callers.
        /// </summary>
        public override int FechaPinPad_DLL()
        {
            return FechaPinPad();
        }
        /// <summary>
        /// The caller's InfoPinPad array is the one the library sees, so it must be allocated
        /// before this call.
        /// </summary>
        public override int ObtemInformacoesPinPad_DLL(byte[] InfoPinPad)
        {
            return ObtemInformacoesPinPad(InfoPinPad);
        }
        /// <summary>
        /// This override returns the library's int with no mapping to bool, so callers compare
        /// against the library's own codes.
        /// </summary>
        public override int VerificaPresencaPinPad_DLL()
        {
            return VerificaPresencaPinPad();
        }
        /// <summary>
        /// Mensagem is forwarded unchanged. A null array becomes a null pointer.
        /// </summary>
        public override int EscreveMensagemPermanentePinPad_DLL(byte[] Mensagem)
        {
            return EscreveMensagemPermanentePinPad(Mensagem);
        }
        /// <summary>
        /// The two track arrays are the caller's own, so their contents after the call are whatever
        /// the library left in them.
        /// </summary>
        public override int LeCartaoDireto_DLL(byte[] pMsgDisplay, byte[] trilha1, byte[] trilha2)
        {
            return LeCartaoDireto(pMsgDisplay, trilha1, trilha2);
        }
        /// <summary>
        /// DataFiscal and CupomFiscal are forwarded in this order. Swapping them at a call site is
        /// not caught, because both are byte[].
        /// </summary>
        public override int ObtemQuantidadeTransacoesPendentes_DLL(byte[] DataFiscal, byte[] CupomFiscal)
        {
            return ObtemQuantidadeTransacoesPendentes(DataFiscal, CupomFiscal);
        }
        /// <summary>
        /// All five arrays are forwarded in declaration order. Their contents are not checked here.
        /// </summary>
        public override int CorrespondenteBancarioSiTefInterativo_DLL(byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais)
        {
            return CorrespondenteBancarioSiTefInterativo(CupomFiscal, DataFiscal, HoraFiscal, pOperador, ParametrosAdicionais);
        }
        /// <summary>
        /// pResultado is the first argument in both the override and the import, so their positions
        /// line up one to one.
        /// </summary>
        public override int CorrespondenteBancarioSiTefInterativoA_DLL(byte[] pResultado, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais)
        {
            return CorrespondenteBancarioSiTefInterativoA(pResultado, CupomFiscal, DataFiscal, HoraFiscal, pOperador, ParametrosAdicionais);
        }
        /// <summary>
        /// Tipo is passed by ref through both layers, so the value the library writes lands in the
        /// caller's variable.
        /// </summary>
        public override int ValidaCampoCodigoEmBarras_DLL(byte[] Dados, ref short Tipo)
        {
            return ValidaCampoCodigoEmBarras(Dados, ref Tipo);
        }
        /// <summary>
        /// The A override differs from the one above only by the extra pResultado array in front.
        /// </summary>
        public override int ValidaCampoCodigoEmBarrasA_DLL(byte[] pResultado, byte[] Dados, ref short Tipo)
        {
            return ValidaCampoCodigoEmBarrasA(pResultado, Dados, ref Tipo);
        }

        #endregion
    }

    /// <summary>
    /// Same entry points as the 32-bit class, bound to the 64-bit library; the two import lists
    /// must be kept in step when either one changes.
    /// </summary>
    public class ClsSitefDllDeclaracoes64Bits : ClsSitefDllDeclaracoes
    {
        #region Construtores

        #endregion

        #region Métodos

        /// <summary>
        /// This name resolves only inside a 64-bit process. A 32-bit process that picks this class
        /// fails on its first call.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ConfiguraIntSiTefInterativo
        (
          byte[] pEnderecoIP,
          byte[] pCodigoLoja,
          byte[] pNumeroTerminal,
          Int16 ConfiguraResultado
        );

        /// <summary>
        /// This import has the same shape as the 32-bit Ex import. A signature change in one list
        /// has to be repeated here.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ConfiguraIntSiTefInterativoEx
        (
          byte[] pEnderecoIP,
          byte[] pCodigoLoja,
          byte[] pNumeroTerminal,
          Int16 ConfiguraResultado,
          byte[] ParametrosAdicionais
        );

        /// <summary>
        /// The argument order matches the 32-bit import exactly. A mismatch would surface only in
        /// processes of the bitness that uses the wrong list.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int IniciaFuncaoSiTefInterativo
        (
          int Funcao,
          byte[] pValor,
          byte[] pCupomFiscal,
          byte[] pDataFiscal,
          byte[] pHorario,
          byte[] pOperador,
          byte[] pParametrosAdicionais
        );

        /// <summary>
        /// Same buffer rule as the 32-bit import: TamBuffer must not exceed pBuffer.Length.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ContinuaFuncaoSiTefInterativo
        (
          ref int pComando,
          ref int pTipoCampo,
          ref short pTamMinimo,
          ref short pTamMaximo,
          byte[] pBuffer,
          int TamBuffer,
          int Continua
        );

        /// <summary>
        /// This import is void in the 64-bit binding too, so neither class returns a result code
        /// for this call.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void FinalizaFuncaoSiTefInterativo
        (
          Int16 Confirma,
          byte[] CupomFiscal,
          byte[] DataFiscal,
          byte[] HoraFiscal,
          byte[] ParamAdic
        );

        /// <summary>
        /// The same Int16 size limits and receive-buffer rule as the 32-bit import apply here.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int EnviaRecebeSiTefDireto
        (
        Int16 RedeDestino,
        Int16 FuncaoSiTef,
        Int16 OffsetCartao,
        byte[] pDadosTx,
        Int16 TamDadosTx,
        byte[] pDadosRx,
        Int16 TamMaxDadosRx,
        Int16[] pCodigoResposta,
        Int16 TempoEsperaRx,
        byte[] pNumeroCupon,
        byte[] pDataFiscal,
        byte[] pHorario,
        byte[] pOperador,
        Int16 TipoTransacao
        );

        /// <summary>
        /// SetLastError = true works here as it does in the 32-bit class, so
        /// Marshal.GetLastWin32Error after the call reflects this import.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int LeSimNaoPinPad
        (
        byte[] pMsgDisplay
        );

        /// <summary>
        /// This import takes no parameters, so the int result is its only output.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int AbrePinPad();

        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int FechaPinPad();

        /// <summary>
        /// As in the 32-bit import, no length is passed with InfoPinPad, so the array must be sized
        /// beforehand.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ObtemInformacoesPinPad
        (
        byte[] InfoPinPad
        );

        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int VerificaPresencaPinPad();

        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int EscreveMensagemPermanentePinPad
        (
        byte[] Mensagem
        );

        /// <summary>
        /// The track buffers follow the same sizing rule as in the 32-bit declaration.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int LeCartaoDireto
        (
          byte[] pMsgDisplay,
          byte[] trilha1,
          byte[] trilha2
        );

        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ObtemQuantidadeTransacoesPendentes
        (
        byte[] DataFiscal,
        byte[] CupomFiscal
        );

        /// <summary>
        /// These argument lists must stay identical to the 32-bit imports of the same name for the
        /// two classes to be interchangeable.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CorrespondenteBancarioSiTefInterativo
        (
        byte[] CupomFiscal,
        byte[] DataFiscal,
        byte[] HoraFiscal,
        byte[] pOperador,
        byte[] ParametrosAdicionais
        );

        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CorrespondenteBancarioSiTefInterativoA
        (
        byte[] pResultado,
        byte[] CupomFiscal,
        byte[] DataFiscal,
        byte[] HoraFiscal,
        byte[] pOperador,
        byte[] ParametrosAdicionais
        );

        /// <summary>
        /// ref Int16 Tipo passes the caller's variable by address, the same as in the 32-bit
        /// import.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ValidaCampoCodigoEmBarras
        (
        byte[] Dados,
        ref Int16 Tipo
        );

        /// <summary>
        /// As in the 32-bit list, this variant adds a leading pResultado buffer to
        /// ValidaCampoCodigoEmBarras.
        /// </summary>
        [DllImport("CliSiTef64I.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int ValidaCampoCodigoEmBarrasA
        (
        byte[] pResultado,
        byte[] Dados,
        ref Int16 Tipo
        );

        #endregion

        #region Eventos

        /// <summary>
        /// These overrides forward unchanged, so the 64-bit class behaves the same as the 32-bit
        /// one apart from the library it loads.
        /// </summary>
        public override int ConfiguraIntSiTefInterativo_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado)
        {
            // The result is returned unchanged, exactly as in the 32-bit override.
            return ConfiguraIntSiTefInterativo(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado);
        }
        public override int ConfiguraIntSiTefInterativoEx_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado, byte[] ParametrosAdicionais)
        {
            return ConfiguraIntSiTefInterativoEx(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado, ParametrosAdicionais);
        }
        /// <summary>
        /// Funcao reaches the 64-bit library with no range check.
        /// </summary>
        public override int IniciaFuncaoSiTefInterativo_DLL(int Funcao, byte[] pValor, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, byte[] pParametrosAdicionais)
        {
            return IniciaFuncaoSiTefInterativo(Funcao, pValor, pCupomFiscal, pDataFiscal, pHorario, pOperador, pParametrosAdicionais);
        }
        /// <summary>
        /// The ref arguments flow back to the caller as they do in the 32-bit override. TamBuffer
        /// must still not exceed pBuffer.Length.
        /// </summary>
        public override int ContinuaFuncaoSiTefInterativo_DLL(ref int pComando, ref int pTipoCampo, ref short pTamMinimo, ref short pTamMaximo, byte[] pBuffer, int TamBuffer, int Continua)
        {
            return ContinuaFuncaoSiTefInterativo(ref pComando, ref pTipoCampo, ref pTamMinimo, ref pTamMaximo, pBuffer, TamBuffer, Continua);
        }
        /// <summary>
        /// This override is void here as well, so a failure shows up only through last-error or an
        /// exception.
        /// </summary>
        public override void FinalizaFuncaoSiTefInterativo_DLL(short Confirma, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] ParamAdic)
        {
            FinalizaFuncaoSiTefInterativo(Confirma, CupomFiscal, DataFiscal, HoraFiscal, ParamAdic);
        }
        /// <summary>
        /// The same short-length limit applies: array lengths above 32767 cannot be described in
        /// TamDadosTx or TamMaxDadosRx.
        /// </summary>
        public override int EnviaRecebeSiTefDireto_DLL(short RedeDestino, short FuncaoSiTef, short OffsetCartao, byte[] pDadosTx, short TamDadosTx, byte[] pDadosRx, short TamMaxDadosRx, short[] pCodigoResposta, short TempoEsperaRx, byte[] pNumeroCupon, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, short TipoTransacao)
        {
            return EnviaRecebeSiTefDireto(RedeDestino, FuncaoSiTef, OffsetCartao, pDadosTx, TamDadosTx, pDadosRx, TamMaxDadosRx, pCodigoResposta, TempoEsperaRx, pNumeroCupon, pDataFiscal, pHorario, pOperador, TipoTransacao);
        }
        public override int LeSimNaoPinPad_DLL(byte[] pMsgDisplay)
        {
            return LeSimNaoPinPad(pMsgDisplay);
        }
        /// <summary>
        /// Open and close are not paired at this layer in the 64-bit class either.
        /// </summary>
        public override int AbrePinPad_DLL()
        {
            return AbrePinPad();
        }
        public override int FechaPinPad_DLL()
        {
            return FechaPinPad();
        }
        public override int ObtemInformacoesPinPad_DLL(byte[] InfoPinPad)
        {
            return ObtemInformacoesPinPad(InfoPinPad);
        }
        /// <summary>
        /// The int status is passed back unmapped.
        /// </summary>
        public override int VerificaPresencaPinPad_DLL()
        {
            return VerificaPresencaPinPad();
        }
        public override int EscreveMensagemPermanentePinPad_DLL(byte[] Mensagem)
        {
            return EscreveMensagemPermanentePinPad(Mensagem);
        }
        public override int LeCartaoDireto_DLL(byte[] pMsgDisplay, byte[] trilha1, byte[] trilha2)
        {
            return LeCartaoDireto(pMsgDisplay, trilha1, trilha2);
        }
        /// <summary>
        /// The order DataFiscal, then CupomFiscal, must match the import, because both are byte[]
        /// and a swap is not caught.
        /// </summary>
        public override int ObtemQuantidadeTransacoesPendentes_DLL(byte[] DataFiscal, byte[] CupomFiscal)
        {
            return ObtemQuantidadeTransacoesPendentes(DataFiscal, CupomFiscal);
        }
        public override int CorrespondenteBancarioSiTefInterativo_DLL(byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais)
        {
            return CorrespondenteBancarioSiTefInterativo(CupomFiscal, DataFiscal, HoraFiscal, pOperador, ParametrosAdicionais);
        }
        /// <summary>
        /// The extra pResultado array is forwarded first, matching the import.
        /// </summary>
        public override int CorrespondenteBancarioSiTefInterativoA_DLL(byte[] pResultado, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais)
        {
            return CorrespondenteBancarioSiTefInterativoA(pResultado, CupomFiscal, DataFiscal, HoraFiscal, pOperador, ParametrosAdicionais);
        }
        public override int ValidaCampoCodigoEmBarras_DLL(byte[] Dados, ref short Tipo)
        {
            return ValidaCampoCodigoEmBarras(Dados, ref Tipo);
        }
        /// <summary>
        /// Tipo is written back through the ref chain to the caller's variable, so it holds the
        /// library's value after the call.
        /// </summary>
        public override int ValidaCampoCodigoEmBarrasA_DLL(byte[] pResultado, byte[] Dados, ref short Tipo)
        {
            return ValidaCampoCodigoEmBarrasA(pResultado, Dados, ref Tipo);
        }
        #endregion
    }
}
