/*
 * Wraps the SiTef client library behind one abstract set of calls, with one concrete subclass for
 * 32-bit processes and one for 64-bit processes. Callers get the object through GetInstancia,
 * which picks the subclass from Environment.Is64BitProcess on first use and then returns that same
 * object. Text arguments travel as byte arrays.
 */
using System;

namespace JalneRo.TEF.SiTef
{
	/// <summary>
	/// Chamadas a biblioteca cliente do SiTef; GetInstancia escolhe a declaracao de 32 ou de 64
	/// bits conforme o processo.
	/// </summary>
	public abstract class ClsSitefDllDeclaracoes
	{
		/// <summary>
		/// Created lazily on the first GetInstancia call and kept for the life of the process,
		/// since a process's bitness cannot change.
		/// </summary>
		private static ClsSitefDllDeclaracoes _instancia;

		public static ClsSitefDllDeclaracoes GetInstancia()
		{
			if (_instancia == null)
				_instancia = Environment.Is64BitProcess ? new ClsSitefDllDeclaracoes64Bits() : new ClsSitefDllDeclaracoes32Bits();
			return _instancia;
		}

		public abstract int ConfiguraIntSiTefInterativo_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado);
		public abstract int ConfiguraIntSiTefInterativoEx_DLL(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado, byte[] ParametrosAdicionais);
		public abstract int IniciaFuncaoSiTefInterativo_DLL(int Funcao, byte[] pValor, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, byte[] pParametrosAdicionais);
		/// <summary>
		/// The command, the field type and the minimum and maximum lengths come back through the
		/// ref arguments. pBuffer carries data both ways, and TamBuffer tells the library how many
		/// bytes it may use.
		/// </summary>
		public abstract int ContinuaFuncaoSiTefInterativo_DLL(ref int pComando, ref int pTipoCampo, ref short pTamMinimo, ref short pTamMaximo, byte[] pBuffer, int TamBuffer, int Continua);
		public abstract void FinalizaFuncaoSiTefInterativo_DLL(short Confirma, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] ParamAdic);
		/// <summary>
		/// pDadosRx is a receive buffer whose size goes in TamMaxDadosRx, and pCodigoResposta is an
		/// array the library can write into.
		/// </summary>
		public abstract int EnviaRecebeSiTefDireto_DLL(short RedeDestino, short FuncaoSiTef, short OffsetCartao, byte[] pDadosTx, short TamDadosTx, byte[] pDadosRx, short TamMaxDadosRx, short[] pCodigoResposta, short TempoEsperaRx, byte[] pNumeroCupon, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, short TipoTransacao);
		public abstract int LeSimNaoPinPad_DLL(byte[] pMsgDisplay);
		public abstract int AbrePinPad_DLL();
		public abstract int FechaPinPad_DLL();
		public abstract int ObtemInformacoesPinPad_DLL(byte[] InfoPinPad);
		public abstract int VerificaPresencaPinPad_DLL();
		public abstract int EscreveMensagemPermanentePinPad_DLL(byte[] Mensagem);
		public abstract int LeCartaoDireto_DLL(byte[] pMsgDisplay, byte[] trilha1, byte[] trilha2);
		public abstract int ObtemQuantidadeTransacoesPendentes_DLL(byte[] DataFiscal, byte[] CupomFiscal);
		public abstract int CorrespondenteBancarioSiTefInterativo_DLL(byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais);
		public abstract int CorrespondenteBancarioSiTefInterativoA_DLL(byte[] pResultado, byte[] CupomFiscal, byte[] DataFiscal, byte[] HoraFiscal, byte[] pOperador, byte[] ParametrosAdicionais);
		/// <summary>
		/// Tipo is passed by reference so the library can write a value back into it.
		/// </summary>
		public abstract int ValidaCampoCodigoEmBarras_DLL(byte[] Dados, ref short Tipo);
		public abstract int ValidaCampoCodigoEmBarrasA_DLL(byte[] pResultado, byte[] Dados, ref short Tipo);
	}
}
