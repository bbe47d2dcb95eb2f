/*
 * Drives an Epson fiscal printer through the native calls in ClsImpressoraFiscalEpsonDLL and fills
 * in the printer-specific overrides of ClsImpressoraFiscalFramework. Most native calls return an
 * int that goes to AnalisarRetornoFuncao. On a non-zero result that method asks the printer for
 * its status and turns the printer's error code into a typed exception, which some callers catch
 * to retry or to take another path. Printer data comes back in fixed-width StringBuilder buffers
 * that are sliced by character offset. Amounts are sent as digit strings with the decimal
 * separator removed, plus a separate count of decimals. A fiscal coupon goes through open, sell,
 * subtotal, pay and close, and consumer text waits in _dadosConsumidor between identification and
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using FenvoVex;

namespace ImpressoraFiscalFramework.Epson
{
	class ClsImpressoraFiscalEpson : ClsImpressoraFiscalFramework
	{
		/// <summary>
		/// Output-kind codes for the memory-reading call. LeituraMemoriaFiscalImpressora and
		/// CarregarTipoImpressaoLMF add 0 to 3 to one of them to choose complete or simplified and
		/// a CRZ or date range. For example, Arquivo 16 plus 2 gives 18, a simplified CRZ range
		/// written to file. BufferArquivo 24 is numerically Buffer 8 plus Arquivo 16.
		/// </summary>
		enum TipoImpressaoLMF
		{
			Imprime = 4,
			Buffer = 8,
			Arquivo = 16,
			BufferArquivo = 24,
		}

		/// <summary>
		/// Return value of the native calls that means success. AnalisarRetornoFuncao does nothing
		/// for it, and any other value starts a status query.
		/// </summary>
		const int FUNC_SUCESSO = 0;

		/// <summary>
		/// Both text printers are built in the constructor around LinhaRelatorioGerencial with the
		/// value 512. They are returned by GetImprimirTextoCCDImpressora and
		/// GetImprimirTextoRelatorioGerencialImpressora.
		/// </summary>
		ImpressoraFiscalFramework.ImprimirTexto.ClsImprimirTexto _imprimirTextoCCD;
		ImpressoraFiscalFramework.ImprimirTexto.ClsImprimirTexto _imprimirTextoRelatorioGerencial;

		/// <summary>
		/// Reads the 70-character journey buffer and treats character 65 equal to '1' as a pending
		/// Z reduction. GetJornadaAberta reads the neighbouring character 64 of the same buffer.
		/// </summary>
		public override bool RequerZImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(70, 70);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Jornada(vstbRetorno);
				char vchrRequerZ;
				try
				{
					this.AnalisarRetornoFuncao(vintRetorno);
				}
				catch (Exceptions.ExcImpressoraFiscalRequerZ)
				{
					// A failed call whose status code maps to ExcImpressoraFiscalRequerZ is
					// answered as true instead of being thrown. Any other exception from
					// AnalisarRetornoFuncao propagates to the caller.
					return true;
				}
				vchrRequerZ = vstbRetorno[65];
				return vchrRequerZ == '1';
			}
		}

		public override EnumImpressoraFiscal Impressora
		{
			get
			{
				return EnumImpressoraFiscal.Epson;
			}
		}

		protected internal override string ModeloImpressora
		{
			get
			{
				// The 108-character printer-data buffer holds fixed 20-character fields. The
				// serial is at 0-19, the brand at 40-59, the model at 60-79 and the type at 80-99.
				// The serial, brand and type properties below slice the same layout.
				StringBuilder vstbModelo = new StringBuilder(108);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Impressora(vstbModelo);
				this.AnalisarRetornoFuncao(vintRetorno);
				return vstbModelo.ToString().Substring(60, 20).Trim();
			}
		}

		protected internal override string CodigoNacionalImpressora
		{
			get
			{
				StringBuilder vstbSecaoCodWeb = new StringBuilder(7);
				StringBuilder vstbRetorno = new StringBuilder(33);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Codigo_Nacional_ECF(vstbSecaoCodWeb, vstbRetorno);
				AnalisarRetornoFuncao(vintRetorno);
				// Only the first six characters of the section buffer form the code.
				return vstbSecaoCodWeb.ToString().Substring(0, 6);
			}
		}

		protected internal override string NumSerieFabricacaoImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(108);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Impressora(vstbRetorno);
				this.AnalisarRetornoFuncao(vintRetorno);
				String numSerie = vstbRetorno.ToString().Substring(0, 20);
				// When a debugger is attached and the trimmed serial equals either of the two
				// fixed values, a fixed serial is returned in its place. Otherwise the 20
				// characters are returned untrimmed.
				if (Debugger.IsAttached && (numSerie.Trim().Equals("EP081300000000000001") || numSerie.Trim().Equals("EP081100000000000001")))
					return "EP999999999999999999";
				return numSerie;
			}
		}

		#region _imprimirTextoCCD
		/// <summary>
		/// Prints one line in the non-fiscal document that is currently open, using the same native
		/// call as LinhaRelatorioGerencial.
		/// </summary>
		private void ImprimirTextoCCD(string pTexto)
		{
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Imprimir_LinhaEX(pTexto);
			this.AnalisarRetornoFuncao(vintRetorno);
		}
		#endregion
		public override bool GavetaAbertaImpressora
		{
			get
			{
				// Uses the same four status buffers, with the same sizes, as
				// AnalisarRetornoFuncao. The drawer flag is character 3 of the first buffer, and
				// '1' means open.
				StringBuilder vstbRetorno1 = new StringBuilder(17, 17);
				StringBuilder vstbRetorno2 = new StringBuilder(17, 17);
				StringBuilder vstbRetorno3 = new StringBuilder(5, 5);
				StringBuilder vstbRetorno4 = new StringBuilder(101, 101);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Estado_ImpressoraEX(vstbRetorno1, vstbRetorno2, vstbRetorno3, vstbRetorno4);
				this.AnalisarRetornoFuncao(vintRetorno);
				return vstbRetorno1[3] == '1';
			}
		}

		internal override ClsCNPJ CNPJImpressora
		{
			get
			{
				// The CNPJ is taken from the first 18 characters of the 50-character user-data
				// buffer. An exception from the call, from the status check or from building
				// ClsCNPJ is logged and yields null.
				StringBuilder vstbRetorno = new StringBuilder(50, 50);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Usuario(vstbRetorno);
					this.AnalisarRetornoFuncao(vintRetorno);
					return new ClsCNPJ(vstbRetorno.ToString().Substring(0, 18));
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return null;
				}
			}
		}

		protected internal override string MFAdicionalImpressora
		{
			get
			{
				return "";
			}
		}

		protected internal override string TipoImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(108);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Impressora(vstbRetorno);
					this.AnalisarRetornoFuncao(vintRetorno);
					// Reads the type field, characters 80-99, trimmed. A failure is logged and an
					// empty string is returned, so callers cannot tell an error from a blank
					// field.
					return vstbRetorno.ToString().Substring(80, 20).Trim();
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return "";
				}
			}
		}

		protected internal override string MarcaImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(108);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Impressora(vstbRetorno);
					this.AnalisarRetornoFuncao(vintRetorno);
					// Reads the brand field, characters 40-59, trimmed. A failure is logged and
					// yields an empty string.
					return vstbRetorno.ToString().Substring(40, 20).Trim();
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return "";
				}
			}
		}

		protected internal override string VersaoSBImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(9);
				StringBuilder vstbRetorno2 = new StringBuilder(9);
				StringBuilder vstbRetorno3 = new StringBuilder(7);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Versao_SWBasicoEX(vstbRetorno, vstbRetorno2, vstbRetorno3);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The version is the digits pulled out of the first buffer of the
					// basic-software call. A failure is logged and yields an empty string.
					return ClsStatica.ExtrairNumeros(vstbRetorno.ToString(), 0);
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return "";
				}
			}
		}

		protected internal override DateTime DataInstalacaoSBImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(9);
				StringBuilder vstbRetorno2 = new StringBuilder(8);
				StringBuilder vstbRetorno3 = new StringBuilder(7);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Versao_SWBasicoEX(vstbRetorno, vstbRetorno2, vstbRetorno3);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The second buffer is parsed as ddMMyyyy. ParseExact throws on any other
					// text, and that exception is caught, logged and turned into
					// DateTime.MinValue.
					return DateTime.ParseExact(vstbRetorno2.ToString(), "ddMMyyyy", CultureInfo.InvariantCulture);
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return DateTime.MinValue;
				}
			}
		}

		protected internal override TimeSpan HoraInstalacaoSBImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(9);
				StringBuilder vstbRetorno2 = new StringBuilder(9);
				StringBuilder vstbRetorno3 = new StringBuilder(7);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Versao_SWBasicoEX(vstbRetorno, vstbRetorno2, vstbRetorno3);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The third buffer is parsed as six digits of hours, minutes and seconds. A
					// parse or call failure is logged and yields TimeSpan.MinValue.
					return TimeSpan.ParseExact(vstbRetorno3.ToString(), "hhmmss", CultureInfo.InvariantCulture);
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return TimeSpan.MinValue;
				}
			}
		}

		protected internal override int NumeroSequencialImpressora
		{
			get
			{
				StringBuilder vstbBuffer = new StringBuilder(7);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Numero_ECF_Loja(vstbBuffer);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The store's printer number is the first three characters of the 7-character
					// buffer. Any failure is logged and yields 0.
					return ClsStatica.Converter.ToInt(vstbBuffer.ToString().Substring(0, 3), "Número Sequencial");
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return 0;
				}
			}
		}

		protected internal override string IEUsuarioECFImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(50, 50);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Usuario(vstbRetorno);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The state registration sits at characters 18-32 of the user-data buffer,
					// just after the 18-character CNPJ, and only its digits are kept.
					return FenvoVex.ClsStatica.ExtrairNumeros(vstbRetorno.ToString().Substring(18, 15), 0);
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return "";
				}
			}
		}
		protected internal override int NumeroUsuarioECFImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(2);
				try
				{
					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Numero_Usuario(vstbRetorno);
					this.AnalisarRetornoFuncao(vintRetorno);
					// The 2-character buffer is converted as a whole. A failure is logged and
					// yields 0.
					return ClsStatica.Converter.ToInt(vstbRetorno.ToString(), "Número Usuário");
				}
				catch (Exception ex)
				{
					this.EscreverLog(ex.Message);
					return 0;
				}
			}
		}

		public override long CCFImpressora
		{
			get
			{
				// Every counter comes from one 84-character buffer. CCF is at 42-47, COO at 0-5,
				// GNF at 18-23, CDC at 24-29 and GRG at 36-41, each range inclusive of both ends.
				return GetContadorEpson(42, 47);
			}
		}

		public override long COOImpressora
		{
			get
			{
				return GetContadorEpson(0, 5);
			}
		}

		public override DateTime DataMovimentoImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(14);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Data_Hora_Jornada(vstbRetorno);
				this.AnalisarRetornoFuncao(vintRetorno);
				// The journey date and time arrive as 14 characters in the form ddMMyyyyHHmmss.
				return DateTime.ParseExact(vstbRetorno.ToString(), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);
			}
		}

		public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(31);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Informacao_Ultimo_Documento(vstbRetorno);
				this.AnalisarRetornoFuncao(vintRetorno);
				// Characters 2-15 of the last-document buffer hold its end time as ddMMyyyyHHmmss.
				// The close methods return this value right after their close call.
				return DateTime.ParseExact(vstbRetorno.ToString().Substring(2, 14), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);
			}
		}

		public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(14);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Hora_Relogio(vstbRetorno);
				this.AnalisarRetornoFuncao(vintRetorno);
				// This reads the printer clock, not a document record. It gives the document start
				// only because the open methods read it right after their open call.
				return DateTime.ParseExact(vstbRetorno.ToString(), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);
			}
		}

		public override long GNFImpressora
		{
			get
			{
				return GetContadorEpson(18, 23);
			}
		}

		public override long GRGImpressora
		{
			get
			{
				return GetContadorEpson(36, 41);
			}
		}

		public override long CDCImpressora
		{
			get
			{
				return GetContadorEpson(24, 29);
			}
		}

		public override decimal GTImpressora
		{
			get
			{
				StringBuilder vstbRetorno = new StringBuilder(19, 19);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_GT(vstbRetorno);
				this.AnalisarRetornoFuncao(vintRetorno);
				// The grand total arrives as an integer count of cents. For example, "12345"
				// becomes 123.45. decimal.Parse throws on non-numeric text.
				decimal vdecGrandeTotal = decimal.Parse(vstbRetorno.ToString()) / 100;
				return vdecGrandeTotal;
			}
		}

		public ClsImpressoraFiscalEpson(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte, bool pInformarConsumidorEmMensagemPromocional)
			: base(pArredondamentoOuTruncamento, pOpcaoCorte)
		{
			// The CCD printer is also wired to LinhaRelatorioGerencial, so card-receipt text and
			// report text go through the same native line call.
			this._imprimirTextoCCD = new ImpressoraFiscalFramework.ImprimirTexto.ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 512);
			this._imprimirTextoRelatorioGerencial = new ImpressoraFiscalFramework.ImprimirTexto.ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 512);

			this._informarConsumidorEmMensagemPromocional = pInformarConsumidorEmMensagemPromocional;
		}

		protected internal override void IdentificarOperadorImpressora(string pNomeOperador)
		{
			// The length test uses the trimmed name, but the cut is made on the untrimmed string,
			// so leading spaces count toward the 20 characters kept. A null name is passed on to
			// the native call unchanged.
			if (pNomeOperador != null && pNomeOperador.Trim().Length > 20)
				pNomeOperador = pNomeOperador.Substring(0, 20);

			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Operador(pNomeOperador);
			this.AnalisarRetornoFuncao(vintRetorno);
			// After the operator is set, the paper is cut according to the cut option held by the
			// base class.
			CortaPapel(base.OpcaoCorte);
		}

		public bool GetJornadaAberta()
		{
			StringBuilder vstbRetorno = new StringBuilder(70, 70);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Jornada(vstbRetorno);
			this.AnalisarRetornoFuncao(vintRetorno);
			// Character 64 of the journey buffer is '1' while a fiscal journey is open.
			char vchrRetorno = vstbRetorno[64];
			return vchrRetorno == '1';
		}

		public void AbrirJornadaFiscal()
		{
			// Opens the fiscal journey. ConfigurarImpressora, AbreCupomImpressora and
			// LeituraXImpressora call this only after GetJornadaAberta reports the journey closed.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_Abrir_Jornada();
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		private void VerificarCupomAberto()
		{
			// Maps the coupon-state character at index 1 to an exception for the kind of document
			// that is open. Any other character, such as '0', returns normally. It does not go
			// through AnalisarRetornoFuncao, so AnalisarRetornoFuncao can call it without looping
			// back into itself.
			StringBuilder vstbRetorno = new StringBuilder(57, 57);

			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Estado_Cupom(vstbRetorno);

			char vchrEstado = vstbRetorno[1];

			switch (vchrEstado)
			{
				case '1':
					throw new Exceptions.DocumentoAberto.ExcImpressoraFiscalCupomFiscalAberto();
				case '2':
					throw new Exceptions.DocumentoAberto.ExcImpressoraFiscalCCDAberto("Comprovante de Credito ou Debito aberto.");
				case '3':
					throw new Exceptions.DocumentoAberto.ExcImpressoraFiscalComprovanteNaoFiscalAberto("Cupom de cancelamento de CCD aberto.");
				case '4':
					// A report open is signalled with an Epson-specific exception that
					// CancelaNaoFiscalImpressora catches so that it closes the report instead.
					throw new ExcImpressoraFiscalEpsonRelatorioGerencialAberto();
				case '5':
					throw new Exceptions.DocumentoAberto.ExcImpressoraFiscalComprovanteNaoFiscalAberto("Cupom Não-Fiscal aberto.");
			}
		}

		private void AnalisarRetornoFuncao(int pRetorno)
		{
			// Turns a native return code into either a normal return or a typed exception. Success
			// returns at once. Otherwise the status call fills a 4-character code, and if that
			// status call itself fails, a communication error is thrown instead.
			if (pRetorno != FUNC_SUCESSO)
			{
				StringBuilder vstbEstadoImpressora = new StringBuilder(17, 17);
				StringBuilder vstbEstado2Impressora = new StringBuilder(17, 17);
				StringBuilder vstbEstadoRetorno = new StringBuilder(5, 5);
				StringBuilder vstbMsg = new StringBuilder(101, 101);
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Estado_ImpressoraEX(vstbEstadoImpressora, vstbEstado2Impressora, vstbEstadoRetorno, vstbMsg);
				if (vintRetorno == FUNC_SUCESSO)
				{
					String vstrEstado2 = vstbEstado2Impressora.ToString();
					String pszErro = vstbEstadoRetorno.ToString().ToUpper();
					// A status code of "0000" makes the method return without throwing, even
					// though pRetorno was not a success.
					if (pszErro != "0000")
					{
						switch (pszErro)
						{
							case "0A02":
								throw new Exceptions.DocumentoAberto.ExcImpressoraFiscalFormaPagamentoAberta();
							// VerificarCupomAberto first throws the exception for any open
							// document. If none is open, a last four characters of "0000" in the
							// second status string means no document is open. Anything else
							// becomes ComandoInvalidoDocAtual with the printer's message, which
							// FechaCupomImpressora turns into NaoEmFaseDeFinalizacao.
							case "0102":
								this.VerificarCupomAberto();
								if (vstrEstado2.Substring(vstbEstado2Impressora.Length - 4, 4) == "0000")
									throw new Exceptions.DocumentoNaoAberto.ExcImpressoraFiscalDocumentoNaoAberto("Documento não aberto");
								throw new ExcImpressoraFiscalEpsonComandoInvalidoDocAtual(vstbMsg.ToString());
							// Throws only if some document is open. Otherwise the code leaves the
							// switch and the failed call is treated as success.
							case "0A28":
								this.VerificarCupomAberto();
								break;
							case "0801":
								// AbreCupomImpressora catches this exception to open the journey
								// and retry, and ConfigurarImpressora catches it to continue.
								throw new ExcImpressoraFiscalEpsonRequerAberturaJornada();
							case "080D":
								// RequerZImpressora answers true on this exception, and
								// ConfigurarImpressora swallows it.
								throw new Exceptions.ExcImpressoraFiscalRequerZ();
							case "080E":
								throw new ExcImpressoraFiscalReducaoZEmitidaJornadaFiscalAtual();
							case "0702":
								throw new ExcImpressoraFiscalEpsonValorInvalidoNumItem();
							case "050D":
								throw new Exceptions.ExcImpressoraFiscalMeioPagamentoJaCadastrado();
							default:
								// Any code not listed here becomes a generic Epson exception that
								// carries the printer's own message text.
								throw new ExcImpressoraFiscalEpson(vstbMsg.ToString());
						}
					}
				}
				else
					throw new ExcImpressoraFiscalEpson("Não foi possível se comunicar com a impressora fiscal.");
			}
		}

		protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor)
		{
			// The coupon-state character at index 1 picks the native call. '1' sends a
			// fiscal-coupon payment, and any other state sends a non-fiscal payment.
			StringBuilder vstbRetorno = new StringBuilder(57, 57);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Estado_Cupom(vstbRetorno);
			char vstrEstado = vstbRetorno[1];
			if (vstrEstado == '1')
			{
				// For example, 12.345 rounds half to even to 12.34, formats as "12.34" and is sent
				// as "1234" with 2 decimals. Removing both ',' and '.' keeps this the same under
				// any culture.
				vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Pagamento(pFormaPagamento, Decimal.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2, "", "");
				this.AnalisarRetornoFuncao(vintRetorno);
			}
			else
			{
				vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Pagamento(pFormaPagamento, Decimal.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2, "", "");
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos)
		{
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Sys_Log(pLocalArquivos, 2);
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		/// <summary>
		/// Turns a zero-based list position into the printer's one-based index, for example 0 into
		/// 1. It is used for report and non-fiscal totalizer indexes.
		/// </summary>
		internal override int GetIndiceImpressora(int pPosicao)
		{
			return pPosicao + 1;
		}

		protected internal override void AtivarImpressora()
		{
			// The port is opened only when the state check returns a non-success code. A port that
			// is already open is left as it is.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Serial_Obter_Estado_Com();
			if (vintRetorno != FUNC_SUCESSO)
			{
				int vintRetorno2 = ClsImpressoraFiscalEpsonDLL.EPSON_Serial_Abrir_PortaEX();
				this.AnalisarRetornoFuncao(vintRetorno2);
			}
		}

		protected internal override void ConfigurarImpressora()
		{
			// Turns off automatic paper cutting and EAD, and then opens the fiscal journey if it
			// is closed.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Corte_Papel(false);
			this.AnalisarRetornoFuncao(vintRetorno);

			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Habilita_EAD(false);
			this.AnalisarRetornoFuncao(vintRetorno);

			if (!GetJornadaAberta())
			{
				try
				{
					this.AbrirJornadaFiscal();
				}
				catch (ExcImpressoraFiscalEpsonRequerAberturaJornada) { }
				catch (ExcImpressoraFiscalReducaoZEmitidaJornadaFiscalAtual) { }
				catch (Exceptions.ExcImpressoraFiscalRequerZ) { }
			}
		}

		public override void DesativarImpressora()
		{
			// Closes the serial port that AtivarImpressora opens.
			ClsImpressoraFiscalEpsonDLL.EPSON_Serial_Fechar_Porta();
		}

		protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco)
		{
			// In promotional-message mode nothing is sent to the printer now. The text is kept in
			// _dadosConsumidor and printed by FechaCupomImpressora. A blank CPF/CNPJ is refused in
			// this mode only.
			if (_informarConsumidorEmMensagemPromocional)
			{
				if (pCpfCnpj == null || pCpfCnpj.Trim().Length == 0)
					throw new ExcImpressoraFiscalEpson("CPF/CNPJ do consumidor não informado.");

				// A new builder on each call replaces any consumer text left from an earlier
				// identification. AppendLine puts Environment.NewLine between the lines.
				_dadosConsumidor = new StringBuilder();
				_dadosConsumidor.Append("CPF/CNPJ: ");
				_dadosConsumidor.Append(pCpfCnpj);

				if (pNome != null && pNome.Trim().Length > 0)
				{
					_dadosConsumidor.AppendLine();
					_dadosConsumidor.Append("Nome: ");
					_dadosConsumidor.Append(pNome);
				}

				if (pEndereco != null && pEndereco.Trim().Length > 0)
				{
					_dadosConsumidor.AppendLine();
					_dadosConsumidor.Append("Endereco: ");
					_dadosConsumidor.Append(pEndereco);
				}
			}
			else
			{
				// In direct mode the name is cut to 30 characters, and the address is split into
				// up to 40 and 39 characters.
				if (pNome != null && pNome.Length > 30)
					pNome = pNome.Substring(0, 30);

				string endereco1 = "";
				string endereco2 = "";
				if ((pEndereco != null) && (pEndereco.Length > 40))
				{
					// For example, a 100-character address gives characters 0-39 and 40-78, and
					// the last 21 characters are dropped. An address of 40 or fewer characters
					// goes whole into endereco1.
					endereco1 = pEndereco.Substring(0, 40);
					endereco2 = pEndereco.Substring(40, pEndereco.Length - 40);

					if (endereco2.Length > 39)
						endereco2 = endereco2.Substring(0, 39);
				}
				else if (pEndereco != null)
					endereco1 = pEndereco;

				// The CPF/CNPJ mask is removed before sending. A null name is passed as null.
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Dados_Consumidor(ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj), pNome, endereco1, endereco2, 3);
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		/// <summary>
		/// Consumer text waiting for the coupon close. IdentificaConsumidorImpressora sets it, and
		/// FechaCupomImpressora and CancelaCupomImpressora clear it.
		/// </summary>
		private StringBuilder _dadosConsumidor;
		/// <summary>
		/// Chooses between printing consumer data in the closing message and sending it straight to
		/// the printer. It is set only by the constructor.
		/// </summary>
		private bool _informarConsumidorEmMensagemPromocional;

		protected override ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal AbreCupomImpressora()
		{
			try
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Abrir_Cupom("", "", "", "", 1);
				AnalisarRetornoFuncao(vintRetorno);
			}
			catch (ExcImpressoraFiscalEpsonRequerAberturaJornada)
			{
				if (!GetJornadaAberta())
				{
					this.AbrirJornadaFiscal();

					int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Abrir_Cupom("", "", "", "", 1);
					AnalisarRetornoFuncao(vintRetorno);
				}
				else
					throw;
			}
			// The start time is read from the clock right after the open, and then the COO,
			// journey date and CCF are read to build the movement record.
			DateTime vdtInicioCupom = DataHoraInicioEmissaoUltimoDocumentoImpressora;

			return new ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal(this.GetECF(), this.COOImpressora, vdtInicioCupom, this.DataMovimentoImpressora, this.CCFImpressora);
		}

		protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida,
			EnumTributacao pTributacao, decimal pAliquota,
			decimal pQtd, decimal pValorUnitario,
			decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
		{
			// A taxed item sends its rate as digits. For example, 18 becomes "18.00" and then
			// "1800". Other taxation kinds send the letter code from TipoTributacao.
			string vstrTributo = null;
			if (pTributacao == EnumTributacao.Tributado)
			{
				vstrTributo = pAliquota.ToString("0.00").Replace(",", "").Replace(".", "");
			}
			else
			{
				vstrTributo = TipoTributacao(pTributacao, pIsProdutoOuServico);
			}

			int vintCasasDecimaisQtd = this.CasasDecimaisQtd;
			string vstrFormatoQtd = null;
			// With 0 decimals the format stays null, and ToString(null) uses the default format.
			if (vintCasasDecimaisQtd > 0)
				vstrFormatoQtd = "0." + new string('0', vintCasasDecimaisQtd);

			// With 3 decimals, 1.5 becomes "1.500" and then "1500". A quantity of 1.2345 rounds
			// half to even to 1.234 and becomes "1234".
			string vstrQtd = Decimal.Round(pQtd, vintCasasDecimaisQtd, MidpointRounding.ToEven).ToString(vstrFormatoQtd).Replace(",", "").Replace(".", "");
			// Rebuilds the quantity from the sent digits, so 1234 / 10^3 = 1.234. Any difference
			// from pQtd is only logged, and the rounded value is still sold.
			decimal qtdCalculada = Decimal.Parse(vstrQtd) / (decimal)Math.Pow(10, this.CasasDecimaisQtd);
			if (qtdCalculada != pQtd)
			{
				EscreverLog(String.Format("Qtd. vendida ficou diferente após formatação para o número de casas decimais configurado no ECF. Número de casas decimais ECF: {0}. Quantidade antes da formatação: {1}. Quantidade após formatação: {2}", vintCasasDecimaisQtd.ToString(), pQtd.ToString(), vstrQtd));
			}

			// The unit price goes through DecimalToString with its separators removed and is sent
			// with 2 decimals.
			string vstrValorUnitario = ImpressoraFiscalFramework.ClsImpressoraFiscalFramework.DecimalToString(pValorUnitario).Replace(",", "").Replace(".", "");

			// The "²" sign in the unit is replaced with "2" before sending.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Vender_Item(pCodigo, pDescricao, vstrQtd, vintCasasDecimaisQtd, pUnidadeMedida.Replace("²", "2"), vstrValorUnitario, 2, vstrTributo, 2);
			this.AnalisarRetornoFuncao(vintRetorno);

			// Any non-zero value, positive or negative, is sent with 3 decimals. For example, 1.5
			// becomes "1500", and pDescontoOuAcrescimo tells discount from increase.
			if (pDescontoAcrescimo != 0)
			{
				vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Desconto_Acrescimo_Item(Decimal.Round(pDescontoAcrescimo, 3, MidpointRounding.ToEven).ToString("0.000").Replace(",", "").Replace(".", ""), 3, pDescontoOuAcrescimo, false);
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
		{
			// Only positive values reach the printer. A zero or negative value makes no call.
			if (pValorDescontoAcrescimo > 0)
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Desconto_Acrescimo_Subtotal(Decimal.Round(pValorDescontoAcrescimo, 3, MidpointRounding.ToEven).ToString("0.000").Replace(",", "").Replace(".", ""), 3, pDescontoOuAcrescimo, false);
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		protected override DateTime FechaCupomImpressora(string pMensagem)
		{
			try
			{
				// Consumer text is added as its own line after the message, or it becomes the
				// whole message when pMensagem is null.
				if (_dadosConsumidor != null && _dadosConsumidor.Length > 0)
				{
					if (pMensagem == null)
						pMensagem = _dadosConsumidor.ToString();
					else
						pMensagem = pMensagem + "\n" + _dadosConsumidor.ToString();
					// The stored text is cleared before the printing starts, so it is dropped even
					// if the message or the close then fails.
					_dadosConsumidor = null;
				}

				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Imprimir_MensagemEX(pMensagem);
				AnalisarRetornoFuncao(vintRetorno);

				// The close comes after the message, and the returned time is the last document's
				// end time read right after the close.
				vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Fechar_Cupom(false, false);
				this.AnalisarRetornoFuncao(vintRetorno);
				return DataHoraFinalEmissaoUltimoDocumentoImpressora;
			}
			catch (ExcImpressoraFiscalEpsonComandoInvalidoDocAtual e)
			{
				throw new Exceptions.ExcImpressoraFiscalNaoEmFaseDeFinalizacao(e.Message);
			}
		}

		protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao)
		{
			// The CCF is read before the cancel, while the COO is read after it, so
			// pCOOCancelamento is the COO after the cancellation.
			pCCF = this.CCFImpressora;

			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Cancelar_CupomEX();
			this.AnalisarRetornoFuncao(vintRetorno);
			_dadosConsumidor = null;

			pCOOCancelamento = this.COOImpressora;

			pDataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
		}

		protected override void CancelaItemVendidoImpressora(int pNumItem)
		{
			// The item number is sent as plain decimal text.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Fiscal_Cancelar_Item(pNumItem.ToString());
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		public override void LeituraXImpressora()
		{
			// When the journey is closed, this call only opens it, and no X reading is printed.
			if (!GetJornadaAberta())
			{
				AbrirJornadaFiscal();
			}
			else
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_LeituraX();
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		protected override ECF.ReducaoZ.ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao)
		{
			// Builds the Z record in three stages. It reads the payment totals, issues the Z, and
			// then reads the last-Z summary and the tax and non-fiscal totalizers. pNotificacao is
			// optional and gets a progress message before each stage.
			if (pNotificacao != null)
				pNotificacao("Preparando Emissão da Redução Z\nNão desligue o computador ou o ECF");

			int vintRetorno;

			ClsECFReducaoZ vobjReducaoZ = new ClsECFReducaoZ(this.GetECF(), false);

			#region Meios Pagamento

			// Payment table: 20 slots of 44 characters, which use 880 of the 881-character buffer.
			StringBuilder vstbDadosImpressora = new StringBuilder(881, 881);
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_Pagamentos(vstbDadosImpressora);
			this.AnalisarRetornoFuncao(vintRetorno);

			string vstrRetorno = vstbDadosImpressora.ToString();
			for (int i = 0; i < 20; i++)
			{
				int vintInicioSecao = i * 44;
				string pszSecao = vstrRetorno.Substring(vintInicioSecao, 44);
				// The amount is 13 characters at offset 17, in cents. For example, "0000000012345"
				// becomes 123.45. Slots that fail to parse or hold zero are skipped.
				string vstrValor = pszSecao.Substring(17, 13);
				decimal vdecValorPagamento;
				if (Decimal.TryParse(vstrValor, out vdecValorPagamento))
				{
					if (vdecValorPagamento > 0)
					{
						vdecValorPagamento = vdecValorPagamento / 100;

						// The payment is matched by table slot i in FormasPagamento, not by its
						// name.
						vobjReducaoZ.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, vobjReducaoZ, FormasPagamento[i], vdecValorPagamento));
					}
				}
			}

			#endregion

			if (pNotificacao != null)
				pNotificacao("Emitindo Redução Z\nNão desligue o computador ou o ECF");

			// The Z is issued only after the payment totals have been read, so those totals are
			// the values the printer held before the reduction.
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_RZEX(3);
			this.AnalisarRetornoFuncao(vintRetorno);

			if (pNotificacao != null)
				pNotificacao("Obtendo informações da Redução Z\nNão desligue o computador ou o ECF");

			StringBuilder vstbVendaBruta = new StringBuilder(15, 15);
			StringBuilder vstbGT = new StringBuilder(15, 15);
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Venda_Bruta(vstbVendaBruta, vstbGT);
			this.AnalisarRetornoFuncao(vintRetorno);

			// Gross sales arrive in cents in a 15-character buffer. decimal.Parse throws on
			// non-numeric text, and nothing in this method catches it.
			decimal vdecVB = decimal.Parse(vstbVendaBruta.ToString()) / 100;

			#region Totalizadores Parciais

			StringBuilder vstbDadosUltimaRZ = new StringBuilder(1168, 1168);
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Ultima_RZ(vstbDadosUltimaRZ);
			this.AnalisarRetornoFuncao(vintRetorno);

			string vstrDadosUltimaRZ = vstbDadosUltimaRZ.ToString();

			// Last-Z layout used here: the movement date as ddMMyyyy at 1159, COO at 20-25, CRZ at
			// 26-31, CRO at 32-37, and the grand total in 18 characters at 86.
			vobjReducaoZ.DataMovimento = DateTime.ParseExact(vstrDadosUltimaRZ.Substring(1159, 8), "ddMMyyyy", CultureInfo.InvariantCulture);
			vobjReducaoZ.DataHoraEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
			vobjReducaoZ.Cro = Int64.Parse(vstrDadosUltimaRZ.Substring(32, 6));
			vobjReducaoZ.Crz = Int64.Parse(vstrDadosUltimaRZ.Substring(26, 6));
			vobjReducaoZ.Coo = Int64.Parse(vstrDadosUltimaRZ.Substring(20, 6));
			vobjReducaoZ.ValorGrandeTotal = decimal.Parse(vstrDadosUltimaRZ.Substring(86, 18)) / 100;
			vobjReducaoZ.ValorVendaBruta = vdecVB;
			vobjReducaoZ.Manual = false;

			// Nine 17-character totals in cents start at offset 104, in the order CAN-T, CAN-S,
			// CAN-O, DT, DS, DO, AT, AS and AO. Each is added only when it is positive.
			decimal vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(104, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "CAN-T", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(121, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "CAN-S", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(138, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "CAN-O", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(155, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "DT", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(172, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "DS", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(189, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "DO", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(206, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "AT", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(223, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "AS", vdecValor));
			}

			vdecValor = decimal.Parse(vstrDadosUltimaRZ.Substring(240, 17)) / 100;
			if (vdecValor > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "AO", vdecValor));
			}

			var vlstBaseAliquotasICMS = GetAliquotas(EnumTipoAliquotaTrib.Todas);
			// There are 24 tax totalizers of 17 characters each (24 × 17 = 408) starting at offset
			// 383. Slot i is paired with entry i of GetAliquotas(Todas), and a slot past the end
			// of that list is ignored.
			string pszTotalizadores = vstrDadosUltimaRZ.Substring(383, 408);
			for (int i = 0; i < 24; i++)
			{
				int vintBase = i * 17;
				vdecValor = decimal.Parse(pszTotalizadores.Substring(vintBase, 17)) / 100;

				if (vdecValor > 0 && vlstBaseAliquotasICMS.Count > i)
				{
					#region Aliquotas
					// The six special codes are stored with a "1" suffix, such as F1. Any other
					// code keeps the name built by GetAliquotas, such as a first letter plus four
					// rate digits.
					switch (vlstBaseAliquotasICMS[i].Nome)
					{
						case "F":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "F1", vdecValor));
							break;
						case "I":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "I1", vdecValor));
							break;
						case "N":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "N1", vdecValor));
							break;
						case "FS":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "FS1", vdecValor));
							break;
						case "IS":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "IS1", vdecValor));
							break;
						case "NS":
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "NS1", vdecValor));
							break;
						default:
							vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, vlstBaseAliquotasICMS[i].Nome, vdecValor));
							break;
					}
					#endregion
				}
			}

			#region Nao Fiscais

			decimal vdecTotalNaoFiscais = 0;
			// There are 20 non-fiscal totalizers of 17 characters each starting at 817. Only the
			// first 13 characters of each are read, and all are summed into a single OPNF total
			// when the sum is positive.
			string pszTotalizadoresNaoFiscal = vstrDadosUltimaRZ.Substring(817, 340);
			for (int i = 0; i < 20; i++)
			{
				int vintBase = i * 17;
				decimal vdecValorNF = decimal.Parse(pszTotalizadoresNaoFiscal.Substring(vintBase, 13)) / 100;
				vdecTotalNaoFiscais += vdecValorNF;
			}

			if (vdecTotalNaoFiscais > 0)
			{
				vobjReducaoZ.TotaisParciais.Add(new ClsECFReducaoZTotPar(vobjReducaoZ, "OPNF", vdecTotalNaoFiscais));
			}
			#endregion

			#endregion

			return vobjReducaoZ;
		}

		public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
		{
			// Reads the fiscal memory for a CRZ range formatted to four digits, for example 5 as
			// "0005". Printing adds 2 to Imprime for a simplified report, giving 6 or 4. The file
			// variant gives 18 or 16.
			if (pImpressaOuArquivo)
			{
				int vintTamanhoBuffer = 0;
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_Leitura_MF(pReducaoInicial.ToString("0000"),
					pReducaoFinal.ToString("0000"),
					pSimplificadaOuCompleta ? (int)TipoImpressaoLMF.Imprime + 2 : (int)TipoImpressaoLMF.Imprime,
					new StringBuilder(),
					"",
					ref vintTamanhoBuffer,
					0);
				AnalisarRetornoFuncao(vintRetorno);
				return null;
			}
			else
			{
				// The file name is built from two separate reads of DateTime.Now, one for the date
				// and one for the time, and is placed in LocalArquivosECF. The full path is
				// returned.
				string vstrNomeArquivoCompleto = "MF_RZ_EPSON_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("HHmmss");
				string vstrArq = Path.Combine(LocalArquivosECF, vstrNomeArquivoCompleto);

				int vintTamanhoBuffer = 0;
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_Leitura_MF(pReducaoInicial.ToString("0000"),
					pReducaoFinal.ToString("0000"),
					pSimplificadaOuCompleta ? (int)TipoImpressaoLMF.Arquivo + 2 : (int)TipoImpressaoLMF.Arquivo,
					new StringBuilder(),
					vstrArq,
					ref vintTamanhoBuffer,
					0);

				AnalisarRetornoFuncao(vintRetorno);

				return vstrArq;
			}
		}

		public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
		{
			if (pImpressaOuArquivo)
			{
				int vintTamanhoBuffer = 0;
				// The date variant adds 3 for simplified and 1 for complete, so printing uses mode
				// 7 or 5.
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_RelatorioFiscal_Leitura_MF(pDataInicial.ToString("ddMMyyyy"),
					pDataFinal.ToString("ddMMyyyy"),
					pSimplificadaOuCompleta ? (int)TipoImpressaoLMF.Imprime + 3 : (int)TipoImpressaoLMF.Imprime + 1,
					new StringBuilder(),
					"",
					ref vintTamanhoBuffer,
					0);
				AnalisarRetornoFuncao(vintRetorno);
				return null;
			}
			else
			{
				string vstrNomeArquivoCompleto = "ATO_MF_DATA_EPSON_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("HHmmss");
				string vstrArq = Path.Combine(LocalArquivosECF, vstrNomeArquivoCompleto);

				// The file output for a date range uses the combined MF/MFD call instead of the
				// memory-reading call. The returned name gets the "_CTP.txt" suffix added to it.
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_MF_MFD(pDataInicial.ToString("ddMMyyyy"),
					pDataFinal.ToString("ddMMyyyy"),
					0, 0, 1, 0,
					vstrArq);
				AnalisarRetornoFuncao(vintRetorno);
				if (vintRetorno != FUNC_SUCESSO)
					throw new ExcImpressoraFiscalEpson("Não foi possível gerar o Arquivo pelo ECF.");

				return vstrArq + "_CTP.txt";
			}
		}

		private int CarregarTipoImpressaoLMF(bool pSimplificada, bool pCrzOuData, TipoImpressaoLMF pTipoImpressao)
		{
			// Builds the same mode codes as the inline expressions. Simplified is 2 for CRZ and 3
			// for date, complete is 0 or 1, and the output kind is added on. For example, a
			// simplified date range to file gives 3 + 16 = 19. An unknown kind throws.
			int vintTipo = 0;
			int tipoImpressao = (int)TipoImpressaoLMF.Imprime;
			if (pSimplificada)
			{
				if (pCrzOuData) vintTipo = 2;
				else vintTipo = 3;
			}
			else
			{
				if (pCrzOuData) vintTipo = 0;
				else vintTipo = 1;
			}

			switch (pTipoImpressao)
            {
				case TipoImpressaoLMF.Imprime:
					tipoImpressao = (int)TipoImpressaoLMF.Imprime;
					break;
				case TipoImpressaoLMF.Buffer:
					tipoImpressao = (int)TipoImpressaoLMF.Buffer;
					break;
				case TipoImpressaoLMF.Arquivo:
					tipoImpressao = (int)TipoImpressaoLMF.Arquivo;
					break;
				case TipoImpressaoLMF.BufferArquivo:
					tipoImpressao = (int)TipoImpressaoLMF.BufferArquivo;
					break;
				default:
					throw new ExcImpressoraFiscalEpson("Tipo de impressão da LMF não identificado.");
			}
			return vintTipo + tipoImpressao;
		}

		public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
		{
			// Entry type 0 selects a date range given as ddMMyyyy.
			return GerarArquivoMemoria(pDataInicial.ToString("ddMMyyyy"), pDataFinal.ToString("ddMMyyyy"), 0, pTipoArquivo, out pArquivoAssinado); // 0 Data
		}

		public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
		{
			// Entry type 2 selects a COO range sent as plain decimal text.
			return GerarArquivoMemoria(pCOOInicial.ToString(), pCOOFinal.ToString(), 2, pTipoArquivo, out pArquivoAssinado); // 2 = COO
		}

		private string GerarArquivoMemoria(string pszInicio, string pszFinal, int dwTipoEntrada, EnumTipoArquivo pTipoArquivo, out bool pArquivoAssinado)
		{
			// The signed flag is set to false here and is never changed in this method.
			pArquivoAssinado = false;

			int vintRetorno;
			string vstrArqCtp = Path.Combine(LocalArquivosECF, GerarNomeArquivoMemoria());
			// The .mf and .mfd files share the base name of the generated file, in the same
			// folder.
			string vstrArqMf = Path.Combine(LocalArquivosECF, Path.GetFileNameWithoutExtension(vstrArqCtp) + ".mf");
			string vstrArqMfd = Path.Combine(LocalArquivosECF, Path.GetFileNameWithoutExtension(vstrArqCtp) + ".mfd");
			int vintArquivos = 0;
			switch (pTipoArquivo)
			{
				case EnumTipoArquivo.MF:
					// Maps the requested file kind to the code 1, 2 or 3. Any other kind throws
					// before anything is read from the printer.
					vintArquivos = 1;
					break;
				case EnumTipoArquivo.MFD:
					vintArquivos = 2;
					break;
				case EnumTipoArquivo.TDM:
					vintArquivos = 3;
					break;
				default:
					throw new ExcImpressoraFiscalEpson("Tipo do arquivo não identificado: " + pTipoArquivo.ToString());
			}

			// Both binary memories are downloaded first, and the data call then reads from those
			// two files to write the output.
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Arquivo_Binario_MF(vstrArqMf);
			AnalisarRetornoFuncao(vintRetorno);
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Arquivo_Binario_MFD(vstrArqMfd);
			AnalisarRetornoFuncao(vintRetorno);
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_Arquivos_MF_MFD(pszInicio, pszFinal, dwTipoEntrada, 0, vintArquivos, 0, vstrArqCtp, vstrArqMf, vstrArqMfd);
			AnalisarRetornoFuncao(vintRetorno);
			if (vintRetorno != FUNC_SUCESSO)
				throw new ExcImpressoraFiscalEpson("Não foi possível gerar o Arquivo pelo ECF.");

			// The printer writes its output under the given name with "_CTP.txt" appended, and
			// that full name is returned.
			return vstrArqCtp + "_CTP.txt";
		}

		public override string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
		{
			pArquivoAssinado = false;

			string vstrArq = Path.Combine(LocalArquivosECF, GerarNomeArquivoEspelhoMFD(null));
			// Mirror of the MFD memory for a date range (entry type 0), written under the name
			// from GerarNomeArquivoEspelhoMFD with "_ESP.txt" appended.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_MF_MFD(pDataInicial.ToString("ddMMyyyy"),
				pDataFinal.ToString("ddMMyyyy"),
				0, 0xFF, 0, 0,
				vstrArq);
			AnalisarRetornoFuncao(vintRetorno);
			if (vintRetorno != FUNC_SUCESSO)
				throw new ExcImpressoraFiscalEpson("Não foi possível gerar o Arquivo pelo ECF.");
			return vstrArq + "_ESP.txt";
		}

		public override string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado)
		{
			pArquivoAssinado = false;

			string vstrArq = Path.Combine(LocalArquivosECF, GerarNomeArquivoEspelhoMFD(null));
			// Same as the date overload, but with entry type 2 for a COO range.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_MF_MFD(pCOOInicial.ToString(),
				pCOOFinal.ToString(),
				2, 0xFF, 0, 0,
				vstrArq);
			AnalisarRetornoFuncao(vintRetorno);
			if (vintRetorno != FUNC_SUCESSO)
				throw new ExcImpressoraFiscalEpson("Não foi possível gerar o Arquivo pelo ECF.");
			return vstrArq + "_ESP.txt";
		}

		public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
		{
			int vintRetorno = 0;

			// PIS/COFINS
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Dados_SPED("5102", pAliquotaPis.ToString("0.00"), pAliquotaCofins.ToString("0.00"), "", pSiglaEstado);
			AnalisarRetornoFuncao(vintRetorno);

			// The file name joins EPSON, both period dates and the profile name with underscores.
			// Profile 0 uses flag 256, and any other profile uses 512.
			string vstrArq = string.Join("_", "EPSON", pPeriodo.DataInicial.ToString("ddMMyyyy"), pPeriodo.DataFinal.ToString("ddMMyyyy"), pPerfil.ToString());
			vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Dados_MF_MFD(
				pPeriodo.DataInicial.ToString("ddMMyyyy"),
				pPeriodo.DataFinal.ToString("ddMMyyyy"),
				0, 0, 0, (int)pPerfil == 0 ? 256 : 512,
				Path.Combine(pPath, vstrArq)
			);
			AnalisarRetornoFuncao(vintRetorno);
		}

		protected internal override List<ECF.ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
		{
			// Report table: 421 / 21 = 20 slots, each with a 15-character name at offset 2. Blank
			// names are skipped, so Posicao counts only the named reports.
			StringBuilder vstbTabelaRG = new StringBuilder(421, 421);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_Relatorios_Gerenciais(vstbTabelaRG);
			AnalisarRetornoFuncao(vintRetorno);

			List<ECF.ClsECFRegistro> vlstRetornar = new List<ECF.ClsECFRegistro>();

			string pszTabRelGeren = vstbTabelaRG.ToString();
			int vintTAMTOTCAD = pszTabRelGeren.Length / 21;

			for (int i = 0; i < vintTAMTOTCAD; i++)
			{
				int vintInicioSecao = (i * 21);

				string vstrNome = pszTabRelGeren.Substring(vintInicioSecao + 2, 15).Trim();
				if (vstrNome.Length > 0)
				{
					ClsECFRegistro vobjRG = new ClsECFRegistro();
					vobjRG.Nome = vstrNome;//Nome
					vobjRG.Posicao = vlstRetornar.Count;
					vlstRetornar.Add(vobjRG);
				}
			}

			return vlstRetornar;
		}

		protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
		{
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Relatorio_Gerencial(pDescricao);
			AnalisarRetornoFuncao(vintRetorno);
		}

		protected override ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
		{
			// pPosicao becomes the one-based report index, so position 2 is sent as "3".
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Abrir_Relatorio_Gerencial(this.GetIndiceImpressora(pPosicao).ToString());
			AnalisarRetornoFuncao(vintRetorno);
			DateTime vdtInicioRG = DataHoraInicioEmissaoUltimoDocumentoImpressora;

			long vlngGRGCaptura = 0;
			try
            {
				StringBuilder vstbTabelaRG = new StringBuilder(421, 421);
				vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_Relatorios_Gerenciais(vstbTabelaRG);
				AnalisarRetornoFuncao(vintRetorno);
				// The CER counter is the 4 characters at pPosicao × 21 + 17 of the report table.
				// For position 2 that is characters 59-62. A failure is only logged, and the
				// counter stays 0.
				vlngGRGCaptura = FenvoVex.ClsStatica.Converter.ToInt64(vstbTabelaRG.ToString().Substring((pPosicao * 21) + 17, 4), "CER");
			}
			catch (Exception ex)
            {
				EscreverLog("Erro ao ler CER: " + ex.Message);
            }

			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, vdtInicioRG, this.DataMovimentoImpressora, ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.RG, this.GNFImpressora, this.GRGImpressora, 0, vlngGRGCaptura);
		}

		protected override ImprimirTexto.ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora()
		{
			return this._imprimirTextoRelatorioGerencial;
		}

		private void LinhaRelatorioGerencial(string pTexto)
		{
			// The line callback used by both text printers. Each line goes to the open non-fiscal
			// document.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Imprimir_LinhaEX(pTexto);
			AnalisarRetornoFuncao(vintRetorno);
		}

		protected override DateTime FecharRelatorioGerencialImpressora()
		{
			// Closes the report and returns the last document's end time, read right after the
			// close.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Fechar_Relatorio_Gerencial(false);
			this.AnalisarRetornoFuncao(vintRetorno);
			return DataHoraFinalEmissaoUltimoDocumentoImpressora;
		}

		protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora()
		{
			return GetAliquotas(EnumTipoAliquotaTrib.ICMS);
		}

		protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora()
		{
			return GetAliquotas(EnumTipoAliquotaTrib.ISS);
		}

		private List<ClsECFRegistro> GetAliquotas(EnumTipoAliquotaTrib pTipoAliquota)
		{
			// Tax table: 553 / 23 = 24 slots, each with a 2-character code followed by 4 rate
			// digits. Blank codes are skipped, and Posicao is the index within the filtered list,
			// not the table slot.
			StringBuilder vstbTabelaAliquotas = new StringBuilder(553, 553);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_Aliquotas(vstbTabelaAliquotas);
			this.AnalisarRetornoFuncao(vintRetorno);

			List<ClsECFRegistro> vlstRetornar = new List<ClsECFRegistro>();

			string pszTabAliq = vstbTabelaAliquotas.ToString();
			int vintTotalItens = pszTabAliq.Length / 23;
			for (int i = 0; i < vintTotalItens; i++)
			{
				int vintInicioSecao = i * 23;

				string nome = pszTabAliq.Substring(vintInicioSecao, 2).Trim();
				string aliquota = pszTabAliq.Substring(vintInicioSecao + 2, 4).Trim();
				if (nome.Length > 0)
				{
					// For ISS, the F, I, N, FS, IS and NS codes are skipped. For Todas they are
					// kept under their plain code. Only an ICMS query goes further with them.
					if ((pTipoAliquota != EnumTipoAliquotaTrib.ICMS) &&
						(nome.Equals("F") ||
						 nome.Equals("I") ||
						 nome.Equals("N") ||
						 nome.Equals("FS") ||
						 nome.Equals("IS") ||
						 nome.Equals("NS")))
					{
						//Não Capturar Alíquotas de ICMS
						if (pTipoAliquota == EnumTipoAliquotaTrib.Todas)
						{
							ClsECFRegistro vobjRG = new ClsECFRegistro();
							vobjRG.Nome = nome;//Nome
							vobjRG.Posicao = vlstRetornar.Count;
							vlstRetornar.Add(vobjRG);
						}
					}
					else
					{
						// A code containing 'S' counts as ISS. A code that starts with 'S' keeps
						// only that letter and its rate, while other codes keep both characters
						// before the rate.
						if (nome.ToUpper().Contains('S'))
						{
							if ((pTipoAliquota == EnumTipoAliquotaTrib.ISS) || (pTipoAliquota == EnumTipoAliquotaTrib.Todas))
							{
								ClsECFRegistro vobjRG = new ClsECFRegistro();
								if (nome[0].Equals('S'))
								{
									vobjRG.Nome = nome[0].ToString() + aliquota;//Nome
									vobjRG.Posicao = vlstRetornar.Count;
								}
								else
								{
									vobjRG.Nome = nome + aliquota;//Nome
									vobjRG.Posicao = vlstRetornar.Count;
								}
								vlstRetornar.Add(vobjRG);
							}
						}
						else
						{
							if ((pTipoAliquota == EnumTipoAliquotaTrib.ICMS) || (pTipoAliquota == EnumTipoAliquotaTrib.Todas))
							{
								ClsECFRegistro vobjRG = new ClsECFRegistro();
								// An ICMS name is the code's first letter followed by the four
								// rate digits. For example, a code "T1" with "1800" becomes
								// "T1800".
								vobjRG.Nome = nome[0].ToString() + aliquota;//Nome
								vobjRG.Posicao = vlstRetornar.Count;
								vlstRetornar.Add(vobjRG);
							}
						}
					}
				}
			}

			return vlstRetornar;
		}

		protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota)
		{
			ProgramaAliquotaImpressoraFiscal(pAliquota, true);
		}

		protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota)
		{
			ProgramaAliquotaImpressoraFiscal(pAliquota, false);
		}

		private void ProgramaAliquotaImpressoraFiscal(decimal pAliquota, bool pIcmsOuIss)
		{
			// Rates are sent as four digits. For example, 7 becomes "07.00" and then "0700". The
			// second argument is true for ISS.
			string vstrAliquotaArredondada = Decimal.Round(pAliquota, 2, MidpointRounding.ToEven).ToString("00.00").Replace(",", "").Replace(".", "");
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Aliquota(vstrAliquotaArredondada, !pIcmsOuIss);
			AnalisarRetornoFuncao(vintRetorno);
		}

        public override bool ExisteAliquotaICMSImpressora(decimal pAliquota)
        {
			return ExisteAliquota(pAliquota, true);
        }

		public override bool ExisteAliquotaISSImpressora(decimal pAliquota)
		{
			return ExisteAliquota(pAliquota, false);
		}

		private bool ExisteAliquota(decimal pAliquota, bool pIcmsOuIss)
		{
			// Compares against the ICMS list or the ISS list from GetAliquotas.
			EnumTipoAliquotaTrib vobjTipoAliquotaICMS = EnumTipoAliquotaTrib.ICMS;
			if (!pIcmsOuIss)
			{
				vobjTipoAliquotaICMS = EnumTipoAliquotaTrib.ISS;
			}
			List<ClsECFRegistro> vlstAliquota = GetAliquotas(vobjTipoAliquotaICMS);
			foreach (ClsECFRegistro item in vlstAliquota)
			{
				// Only names longer than 2 characters are checked, which leaves out bare codes
				// such as "F".
				if (item != null && item.Nome.Trim().Length > 2)
				{
					decimal vdecAliquotaCheck;
					// The first letter is dropped and the rest is read as hundredths. For example,
					// "T1800" gives 1800 / 100 = 18.00, and that equals 18 because decimal
					// equality ignores scale.
					if (Decimal.TryParse(item.Nome.Remove(0, 1), out vdecAliquotaCheck))
					{
						vdecAliquotaCheck /= 100;
						// Primeiro elemento do nome da aliquota corresponde ao tipo.
						// O valor da aliquota está a partir do segundo elemento.
						if (vdecAliquotaCheck == pAliquota)
						{
							return true;
						}
					}
				}
			}
			return false;
		}


		protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
		{
			// Payment table: 881 / 44 = 20 slots, each with a 15-character name at offset 2. Blank
			// names are skipped.
			StringBuilder vstbTabelaPagamentos = new StringBuilder(881, 881);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_Pagamentos(vstbTabelaPagamentos);
			this.AnalisarRetornoFuncao(vintRetorno);

			List<ClsECFRegistro> vlstRetornar = new List<ClsECFRegistro>();

			string pszTabPagamento = vstbTabelaPagamentos.ToString();
			int vintTAMTOTCAD = pszTabPagamento.Length / 44;

			for (int i = 0; i < vintTAMTOTCAD; i++)
			{
				int vintInicioSecao = (i * 44);
				string vstrNome = pszTabPagamento.Substring(vintInicioSecao + 2, 15).Trim();
				if (vstrNome.Length > 0)
				{
					ClsECFRegistro vobjRG = new ClsECFRegistro();
					vobjRG.Nome = vstrNome;//Nome
					vobjRG.Posicao = vlstRetornar.Count;
					vlstRetornar.Add(vobjRG);
				}
			}
			return vlstRetornar;
		}

		protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
		{
			// Registers a payment form, with pPermiteOperacaoTEF passed as the first argument.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Forma_PagamentoEX(pPermiteOperacaoTEF, pDescricao);
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		protected internal override List<ECF.ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
		{
			// Non-fiscal table: 681 / 34 = 20 slots, each with a 15-character name at offset 2.
			// Blank names are skipped.
			StringBuilder vstbTabelaCompNaoFiscal = new StringBuilder(681, 681);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Tabela_NaoFiscais(vstbTabelaCompNaoFiscal);
			this.AnalisarRetornoFuncao(vintRetorno);

			List<ECF.ClsECFRegistro> vlstRetornar = new List<ECF.ClsECFRegistro>();

			string pszTabCompRecebimentoNaoFiscal = vstbTabelaCompNaoFiscal.ToString();
			int vintTAMTOTCAD = pszTabCompRecebimentoNaoFiscal.Length / 34;
			for (int i = 0; i < vintTAMTOTCAD; i++)
			{
				int vintInicioSecao = (i * 34);
				string vstrNome = pszTabCompRecebimentoNaoFiscal.Substring(vintInicioSecao + 2, 15).Trim();
				if (vstrNome.Length > 0)
				{
					ClsECFRegistro vobjCNF = new ClsECFRegistro();
					vobjCNF.Nome = vstrNome;//Nome
					vobjCNF.Posicao = vlstRetornar.Count;
					vlstRetornar.Add(vobjCNF);
				}
			}
			return vlstRetornar;
		}

		protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
		{
			int pTotalizador = 0;
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Config_Totalizador_NaoFiscal(pDescricao, ref pTotalizador);
			this.AnalisarRetornoFuncao(vintRetorno);

			// The returned number is the count of the ComprovantesNaoFiscal property after the
			// native call succeeds.
			return this.ComprovantesNaoFiscal.Count;
		}

		protected override ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
		{
			// Throws if any document is already open, before anything is sent to the printer.
			this.VerificarCupomAberto();

			if (!String.IsNullOrWhiteSpace(pCpfCnpj))
			{
				// With a consumer, a CPF/CNPJ over 20 characters is refused and the name is cut to
				// 30. The open uses a final argument of 2, while the open without a consumer uses
				// 1.
				if (pCpfCnpj.Length > 20)
					throw new Exception("CPF/CNPJ não pode ter mais de 20 caracteres.\nCPF/CNPJ: " + pCpfCnpj);

				if (pNome != null && pNome.Length > 30)
					pNome = pNome.Substring(0, 30);

				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Abrir_Comprovante(pCpfCnpj, pNome, pEndereco, "", 2);
				this.AnalisarRetornoFuncao(vintRetorno);
			}
			else
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Abrir_Comprovante("", "", "", "", 1);
				this.AnalisarRetornoFuncao(vintRetorno);
			}

			DateTime vdtInicioCupom = DataHoraInicioEmissaoUltimoDocumentoImpressora;

			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, vdtInicioCupom, this.DataMovimentoImpressora, ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.CN, this.GNFImpressora, 0, 0, 0);
		}

		protected override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
		{
			var vobjComprovanteNaoFiscal = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);
			if (vobjComprovanteNaoFiscal != null)
			{
				// The receipt is looked up by its enum value, and its list position is sent as a
				// one-based index. The amount is sent with 2 decimals.
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Vender_Item(this.GetIndiceImpressora(vobjComprovanteNaoFiscal.Posicao).ToString(), Decimal.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2);
				AnalisarRetornoFuncao(vintRetorno);
			}
			else
				throw new ExcImpressoraFiscalEpson("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal.ToString());
		}

		public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
		{
			// Only positive values are sent, here with 2 decimals, while the fiscal coupon's
			// subtotal uses 3.
			if (pValorDescontoAcrescimo > 0)
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal(Decimal.Round(pValorDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2, pDescontoOuAcrescimo, false);
				this.AnalisarRetornoFuncao(vintRetorno);
			}
		}

		protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
		{
			// Closes the non-fiscal document and returns the last document's end time, read right
			// after the close.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Fechar_Comprovante(false);
			this.AnalisarRetornoFuncao(vintRetorno);
			return DataHoraFinalEmissaoUltimoDocumentoImpressora;
		}

		protected override ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
		{
			// The GNF is read before the cancel, and the record below reads the counters again
			// after it.
			pGNFCancelado = this.GNFImpressora;

			try
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Cancelar_ComprovanteEX();
				this.AnalisarRetornoFuncao(vintRetorno);
			}
			catch (ExcImpressoraFiscalEpsonRelatorioGerencialAberto)
			{
				int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Fechar_Relatorio_Gerencial(true);
				this.AnalisarRetornoFuncao(vintRetorno);
			}

			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataHoraFinalEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.NC, this.GNFImpressora, 0, 0, 0);
		}

		protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string pObs)
		{
			// Supply amounts are rounded to 2 decimals and sent as digits. The returned record
			// reads COO, times and GNF after the operation.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Fundo_Troco(Decimal.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2);
			this.AnalisarRetornoFuncao(vintRetorno);

			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataHoraFinalEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.CN, this.GNFImpressora, 0, 0, 0);
		}

		protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs)
		{
			// Withdrawals are formatted like supplies, so 50 becomes "5000" with 2 decimals.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Sangria(Decimal.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(",", "").Replace(".", ""), 2);
			this.AnalisarRetornoFuncao(vintRetorno);

			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(), this.COOImpressora, this.DataHoraInicioEmissaoUltimoDocumentoImpressora, this.DataHoraFinalEmissaoUltimoDocumentoImpressora, this.DataMovimentoImpressora, ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.CN, this.GNFImpressora, 0, 0, 0);
		}


		public override void AbreGavetaImpressora()
		{
			// Opens the cash drawer. A native failure is turned into an exception by
			// AnalisarRetornoFuncao.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Impressora_Abrir_Gaveta();
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		protected internal override void CortaPapelImpressora(bool pCorteParcial)
		{
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Impressora_Cortar_Papel();
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal)
		{
			// The card slip is tied to the payment form found for EnumFormaPagamento.Cartao, and
			// the amount goes through DecimalToString with its separators removed.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Abrir_CCD(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome,
				ClsImpressoraFiscalFramework.DecimalToString(pValor).Replace(",", "").Replace(".", ""), 2, "1");
			this.AnalisarRetornoFuncao(vintRetorno);

			// The start time, COO, GNF and CDC are read right after the open to build the CC
			// record.
			DateTime vdtInicioCCD = DataHoraInicioEmissaoUltimoDocumentoImpressora;
			return new ECF.Movimentacao.ClsECFMovimentacaoDemaisDocumentos(this.GetECF(),
				this.COOImpressora,
				vdtInicioCCD,
				this.DataMovimentoImpressora,
				ECF.Movimentacao.EnumDenominacaoDocNaoFiscalECF.CC,
				this.GNFImpressora, 0, this.CDCImpressora, 0);
		}

		protected override ImprimirTexto.ClsImprimirTexto GetImprimirTextoCCDImpressora()
		{
			return this._imprimirTextoCCD;
		}

		protected override DateTime FechaCCDImpressora()
		{
			// Closes the card slip and returns the last document's end time, read right after the
			// close.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Fechar_CCD(false);
			this.AnalisarRetornoFuncao(vintRetorno);
			return DataHoraFinalEmissaoUltimoDocumentoImpressora;
		}

		protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
		{
			// The reversal sends the same card payment name and the amount paid, plus the CCD's
			// COO as text.
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_NaoFiscal_Cancelar_CCD(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome,
				ClsImpressoraFiscalFramework.DecimalToString(pValorPago).Replace(",", "").Replace(".", ""), 2, "1", pCOOCCD.ToString());
			this.AnalisarRetornoFuncao(vintRetorno);
		}

		private static long GetContadorEpson(int pByteInicial, int pByteFinal)
		{
			// The range is inclusive, so 0 to 5 gives 6 characters. For example, "000123" becomes
			// 123. Any slicing or conversion error is wrapped in an Epson exception.
			int vintTamanho = pByteFinal - pByteInicial + 1;
			StringBuilder vstbBuffer = new StringBuilder(84);
			int vintRetorno = ClsImpressoraFiscalEpsonDLL.EPSON_Obter_Contadores(vstbBuffer);
			try
			{
				return (long)Convert.ChangeType(vstbBuffer.ToString().Substring(pByteInicial, vintTamanho), typeof(long));
			}
			catch (Exception e)
			{
				throw new ExcImpressoraFiscalEpson("Erro ao converter informação.", e);
			}
		}

		private static string TipoTributacao(EnumTributacao pTipoTributacao, bool pIsProdutoOuServico)
		{
			// Maps the taxation kind to the printer's code, with the goods codes first and the
			// service codes in the else branch. A kind not listed throws.
			if (pIsProdutoOuServico)
			{
				switch (pTipoTributacao)
				{
					case EnumTributacao.Tributado:
						return "T";
					case EnumTributacao.SubstituicaoTributaria:
						return "FF";
					case EnumTributacao.Isencao:
						return "II";
					case EnumTributacao.NaoIncidencia:
						return "NN";
					default:
						throw new ExcImpressoraFiscalEpson("Tributação não identificada.");
				}
			}
			else
			{
				switch (pTipoTributacao)
				{
					case EnumTributacao.Tributado:
						return "S";
					case EnumTributacao.SubstituicaoTributaria:
						return "FS";
					case EnumTributacao.Isencao:
						return "ISS";
					case EnumTributacao.NaoIncidencia:
						return "NS";
					default:
						throw new ExcImpressoraFiscalEpson("Tributação não identificada.");
				}
			}
		}
	}
}
