/*
 * Implements the fiscal printer operations of ClsImpressoraFiscalFramework by calling a native
 * wrapper reached through ClsImpressoraFiscalElginDLL.GetInstancia(). Most device calls return an
 * int status that is handed to AnalisarRetornoFuncao, which throws for 0 and for the listed
 * negative codes and lets any other value through. On 0 it first queries the device status to pick
 * a more specific exception. Identification getters log failures and return default values, while
 * counter and date getters throw. Document methods open a document on the device, then read COO,
 * dates and counters back to build movement records. The Z reduction slices fixed-offset text
 * buffers into totals, and some settings are persisted through ClsImpressoraFiscalElginConfig.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Exceptions.DocumentoAberto;
using ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto;
using ImpressoraFiscalFramework.ImprimirTexto;
using FenvoVex;

namespace ImpressoraFiscalFramework.Elgin
{
  /// <summary>
  /// Keeps no device state of its own beyond the two text wrappers. Every property read goes to the
  /// device again, so reading several counters costs several round trips, and values can change
  /// between reads.
  /// </summary>
  public class ClsImpressoraFiscalElgin : ClsImpressoraFiscalFramework
  {
    #region Propriedades

    /// <summary>
    /// Asks the device whether a Z reduction is pending. A RequerZ exception raised while the
    /// status code is analysed also counts as pending, so callers get true instead of an exception;
    /// any other exception from the analysis propagates. Otherwise the answer is true only when the
    /// device writes exactly 1.
    /// </summary>
    public override bool RequerZImpressora
    {
      get
      {
        short iRetorno = 0;
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaZPendente(ref iRetorno);

        try
        {
          AnalisarRetornoFuncao(i, "Requer Z");
        }
        catch (ExcImpressoraFiscalRequerZ)
        {
          return true;
        }

        return iRetorno == 1;
      }
    }

    /// <summary>
    /// Decides whether a document is open from the 1024 bit of the indicator word. The higher flags
    /// are subtracted from the top down, so afterwards the value is below 2048 and the &gt;= 1024
    /// test sees only that bit. Example: 3584 (2048 + 1024 + 512) loses 2048, leaving 1536, which
    /// gives true; 2560 (2048 + 512) leaves 512 and gives false.
    /// </summary>
    private bool PossuiDocumentoAberto
    {
      get
      {
        short iRetorno = 0;
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeIndicadores(ref iRetorno);

        AnalisarRetornoFuncao(i, "Possui documento aberto");

        #region Verifica status de Documento Aberto e Estado da Gaveta - byte 1

        if (iRetorno >= 16384) // Impressora esta em Miniz Basculante
          iRetorno = Convert.ToInt16(iRetorno - 16384);

        if (iRetorno >= 8192) // Impressora esta em Bobina Reserva
          iRetorno = Convert.ToInt16(iRetorno - 8192);

        if (iRetorno >= 4096) // Impressora esta em Bobina cabeçote
          iRetorno = Convert.ToInt16(iRetorno - 4096);

        if (iRetorno >= 2048) // Gaveta Aberta
          iRetorno = Convert.ToInt16(iRetorno - 2048);

        return iRetorno >= 1024; //Documento aberto
        #endregion Verifica status de Documento Aberto e Estado da Gaveta - byte 1
      }
    }

    public override EnumImpressoraFiscal Impressora
    {
      get { return EnumImpressoraFiscal.Elgin; }
    }

    /// <summary>
    /// Unlike most identification getters here, a failing status code propagates as an exception
    /// instead of being logged.
    /// </summary>
    protected internal override string ModeloImpressora
    {
      get
      {
        var modelo = new StringBuilder();
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().ModeloImpressora(modelo);

        AnalisarRetornoFuncao(i, "Ler Modelo");
        return modelo.ToString().Trim();
      }
    }


    /// <summary>
    /// Any failure, including a status exception, yields an empty string, and nothing is logged,
    /// unlike the getters below that call EscreverLog.
    /// </summary>
    protected internal override string CodigoNacionalImpressora
    {
      get
      {
        try
        {
          var r = new StringBuilder();
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeCodigoNacionalIdentificacaoECF(r);

          AnalisarRetornoFuncao(i, "Ler Codigo Nacional de Identificação do ECF");
          return r.ToString().Trim();
        }
        catch
        {
          return "";
        }
      }
    }

	  /// <summary>
	  /// When a debugger is attached and the device reports nine nines, a fixed 20-character serial
	  /// is returned instead. Otherwise the trimmed buffer is returned, and status failures
	  /// propagate.
	  /// </summary>
	  protected internal override string NumSerieFabricacaoImpressora
	  {
		  get
		  {
			  var iNumeroSerie = new StringBuilder(20);
			  int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroSerie(iNumeroSerie);

			  AnalisarRetornoFuncao(i, "Ler número de série.");

			  if(Debugger.IsAttached && iNumeroSerie.ToString().Trim().Equals("999999999"))
				  return "EL999999999999999999";

			  return iNumeroSerie.ToString().Trim();
		  }
	  }

    /// <summary>
    /// Returns true when the device writes 0 into gavetaAberta, and false for any other value.
    /// </summary>
    public override bool GavetaAbertaImpressora
    {
      get
      {
        short gavetaAberta = 0;

        int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaEstadoGaveta(ref gavetaAberta);

        AnalisarRetornoFuncao(i, "Gaveta Aberta");

        return gavetaAberta == 0;
      }
    }

    /// <summary>
    /// Returns null both when the buffer is blank and when reading or building ClsCNPJ throws; in
    /// the second case the exception message is logged first.
    /// </summary>
    internal override ClsCNPJ CNPJImpressora
    {
      get
      {
        try
        {
          var cnpj = new StringBuilder(20);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().CNPJMFD(cnpj);

          AnalisarRetornoFuncao(i, "Ler o cnpj do ECF");

          if(cnpj != null && cnpj.ToString().Trim().Length > 0)
            return new ClsCNPJ(cnpj.ToString());

          return null;
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return null;
        }
      }
    }

    /// <summary>
    /// Returns the last character of the serial only when it is not a digit. Convert.ToInt32 on
    /// that one-character string serves as the digit test: a serial ending in 7 parses and yields
    /// an empty string, while one ending in A throws FormatException and yields A. Read or analysis
    /// failures are logged and also give an empty string.
    /// </summary>
    protected internal override string MFAdicionalImpressora
    {
      get
      {
        try
        {
          var numeroSerie = new StringBuilder(21);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroSerie(numeroSerie);

          AnalisarRetornoFuncao(i, "Ler número de série.");

          if(numeroSerie != null && numeroSerie.ToString().Trim().Length > 0)
          {
            string ultimoCaractere = numeroSerie.ToString().Substring(numeroSerie.ToString().Length - 1, 1);

            try
            {
              Convert.ToInt32(ultimoCaractere);

              return "";
            }
            catch
            {
              return ultimoCaractere;
            }
          }

          return "";
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return "";
        }
      }
    }

    /// <summary>
    /// Reads brand, model and type in one call and keeps only the type. MarcaImpressora makes the
    /// same call and keeps the brand instead.
    /// </summary>
    protected internal override string TipoImpressora
    {
      get
      {
        try
        {
          var marca = new StringBuilder(15);
          var modelo = new StringBuilder(20);
          var tipo = new StringBuilder(7);

          int i = ClsImpressoraFiscalElginDLL.GetInstancia().MarcaModeloTipoImpressoraMFD(marca, modelo, tipo);

          AnalisarRetornoFuncao(i, "Ler tipo do ECF");

          if(tipo != null && tipo.ToString().Trim().Length > 0)
            return tipo.ToString().Trim();

          return "";
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return "";
        }
      }
    }

    protected internal override string MarcaImpressora
    {
      get
      {
        try
        {
          var marca = new StringBuilder(15);
          var modelo = new StringBuilder(20);
          var tipo = new StringBuilder(7);

          int i = ClsImpressoraFiscalElginDLL.GetInstancia().MarcaModeloTipoImpressoraMFD(marca, modelo, tipo);

          AnalisarRetornoFuncao(i, "Ler a marca do ECF");

          if(marca != null && marca.ToString().Trim().Length > 0)
            return marca.ToString().Trim();

          return "";
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return "";
        }
      }
    }

    /// <summary>
    /// The trimmed-or-not firmware text is post-processed by ClsStatica.ExtrairNumeros with 0
    /// before being returned; blank text or any failure gives an empty string after logging.
    /// </summary>
    protected internal override string VersaoSBImpressora
    {
      get
      {
        try
        {
          var versao = new StringBuilder(8);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().VersaoFirmware(versao);

          AnalisarRetornoFuncao(i, "Ler a versão do software básico do ECF");

          if(versao != null && versao.ToString().Trim().Length > 0)
            return ClsStatica.ExtrairNumeros(versao.ToString(), 0);

          return "";
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return "";
        }
      }
    }

    /// <summary>
    /// The device date must be exactly six characters in ddMMyy form under the invariant culture.
    /// Anything else throws inside the try and ends as a logged DateTime.MinValue, which callers
    /// must treat as unknown.
    /// </summary>
    protected internal override DateTime DataInstalacaoSBImpressora
    {
      get
      {
        try
        {
          var data = new StringBuilder(6);
          var hora = new StringBuilder(6);

          int i = ClsImpressoraFiscalElginDLL.GetInstancia().DataHoraSoftwareBasico(data, hora);

          AnalisarRetornoFuncao(i, "Ler a data de instalação do software básico do ECF");

          if(data != null && data.ToString().Trim().Length > 0)
            return DateTime.ParseExact(data.ToString().Trim(), "ddMMyy", CultureInfo.InvariantCulture);

          return DateTime.MinValue;
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return DateTime.MinValue;
        }
      }
    }

    /// <summary>
    /// In a TimeSpan custom format, hh accepts hours 00 to 23, so 143005 parses to 14:30:05.
    /// TimeSpan.MinValue is the failure value, returned after logging.
    /// </summary>
    protected internal override TimeSpan HoraInstalacaoSBImpressora
    {
      get
      {
        try
        {
          var data = new StringBuilder(6);
          var hora = new StringBuilder(6);

          int i = ClsImpressoraFiscalElginDLL.GetInstancia().DataHoraSoftwareBasico(data, hora);

          AnalisarRetornoFuncao(i, "Ler a hora de instalação do software básico do ECF");

          if(hora != null && hora.ToString().Trim().Length > 0)
            return TimeSpan.ParseExact(hora.ToString().Trim(), "hhmmss", CultureInfo.InvariantCulture);

          return TimeSpan.MinValue;
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return TimeSpan.MinValue;
        }
      }
    }

    /// <summary>
    /// The cash register number arrives as text and is converted by ClsStatica.Converter.ToInt,
    /// which is given a label for its messages. Blank text or any failure gives 0.
    /// </summary>
    protected internal override int NumeroSequencialImpressora
    {
      get
      {
        try
        {
          var numeroCaixa = new StringBuilder(4);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroCaixa(numeroCaixa);

          AnalisarRetornoFuncao(i, "Ler o número sequencial do ECF");

          if(numeroCaixa != null && numeroCaixa.ToString().Trim().Length > 0)
            return ClsStatica.Converter.ToInt(numeroCaixa.ToString().Trim(), "Número Sequencial");

          return 0;
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return 0;
        }
      }
    }

    protected internal override string IEUsuarioECFImpressora
    {
      get
      {
        try
        {
          var inscricao = new StringBuilder(20);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().InscricaoEstadualMFD(inscricao);

          AnalisarRetornoFuncao(i, "Ler a inscricao estadual do ECF");

          if(inscricao != null && inscricao.ToString().Trim().Length > 0)
            return ClsStatica.ExtrairNumeros(inscricao.ToString(), 0);

          return "";
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return "";
        }
      }
    }

    /// <summary>
    /// The owner-substitution counter read from the device serves as the user order number; blank
    /// or failing reads give 0.
    /// </summary>
    protected internal override int NumeroUsuarioECFImpressora
    {
      get
      {
        try
        {
          var numeroUsuario = new StringBuilder(4);
          int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroSubstituicoesProprietario(numeroUsuario);

          AnalisarRetornoFuncao(i, "Ler o número de ordem de usuário do ECF");

          if(numeroUsuario != null && numeroUsuario.ToString().Trim().Length > 0)
            return ClsStatica.Converter.ToInt(numeroUsuario.ToString().Trim(), "Número Usuário");

          return 0;
        }
        catch (Exception ex)
        {
          EscreverLog(ex.Message);
          return 0;
        }
      }
    }

    /// <summary>
    /// Counter getters have no catch, unlike the identification ones. A bad status code throws, and
    /// so does text that long.TryParse rejects, with the raw buffer in the message.
    /// </summary>
    public override long CCFImpressora
    {
      get
      {
        var sr = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().ContadorCupomFiscalMFD(sr);

        AnalisarRetornoFuncao(i, "Ler CCF");

        long ccf;
        if(long.TryParse(sr.ToString(), out ccf))
          return ccf;

        throw new ExcImpressoraFiscalElgin("CCF inválido: " + sr);
      }
    }

    public override long COOImpressora
    {
      get
      {
        var sr = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroCupom(sr);

        AnalisarRetornoFuncao(i, "Ler COO");

        long coo;
        if(long.TryParse(sr.ToString(), out coo))
          return coo;

        throw new ExcImpressoraFiscalElgin("COO inválido: " + sr);
      }
    }

    /// <summary>
    /// ParseExact throws FormatException when the buffer is not exactly ddMMyy, and there is no
    /// fallback value.
    /// </summary>
    public override DateTime DataMovimentoImpressora
    {
      get
      {
        var data = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().DataMovimento(data);

        AnalisarRetornoFuncao(i, "Ler Data Movimento");

        return DateTime.ParseExact(data.ToString(), "ddMMyy", CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// The six-character date and six-character time buffers are joined into one twelve-character
    /// ddMMyyHHmmss string before parsing; HH is the 24-hour clock.
    /// </summary>
    public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
    {
      get
      {
        var data = new StringBuilder(6);
        var hora = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().DataHoraImpressora(data, hora);

        AnalisarRetornoFuncao(i, "Ler Data/Hora Inicio Emissao");

        string dtInicio = data.ToString() + hora;
        return DateTime.ParseExact(dtInicio, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Here the device returns date and time already joined in one twelve-character buffer. Most
    /// closing and cancelling methods call this right after the device command to stamp the final
    /// emission time.
    /// </summary>
    public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
    {
      get
      {
        var dt = new StringBuilder(12);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().DataHoraUltimoDocumentoMFD(dt);

        AnalisarRetornoFuncao(i, "Ler Data/Hora Final Emissao");

        return DateTime.ParseExact(dt.ToString(), "ddMMyyHHmmss", CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// GNF is read from the device's non-fiscal operations counter and parsed like the other
    /// counters.
    /// </summary>
    public override long GNFImpressora
    {
      get
      {
        var gnf = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().NumeroOperacoesNaoFiscais(gnf);

        AnalisarRetornoFuncao(i, "Ler CCF");

        long ccf;
        if(long.TryParse(gnf.ToString(), out ccf))
          return ccf;

        throw new ExcImpressoraFiscalElgin("GNF inválido: " + gnf);
      }
    }

    public override long GRGImpressora
    {
      get
      {
        var grg = new StringBuilder(6);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().ContadorRelatoriosGerenciaisMFD(grg);

        AnalisarRetornoFuncao(i, "Ler GRG");

        long grg_;
        if(long.TryParse(grg.ToString(), out grg_))
          return grg_;

        throw new ExcImpressoraFiscalElgin("GRG inválido: " + grg);
      }
    }

    /// <summary>
    /// The credit voucher counter is parsed like the others; its messages use the CCD label.
    /// </summary>
    public override long CDCImpressora
    {
      get
      {
        var sr = new StringBuilder(4);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().ContadorComprovantesCreditoMFD(sr);

        AnalisarRetornoFuncao(i, "Ler CCD");

        long ccd;
        if(long.TryParse(sr.ToString(), out ccd))
          return ccd;

        throw new ExcImpressoraFiscalElgin("CCD inválido: " + sr);
      }
    }

    /// <summary>
    /// The grand total arrives as an integer count of cents, and dividing by 100 places the decimal
    /// point, so 12345 becomes 123.45. A parse failure propagates, since there is no catch here.
    /// </summary>
    public override decimal GTImpressora
    {
      get
      {
        var sr = new StringBuilder(18);
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().GrandeTotal(sr);

        AnalisarRetornoFuncao(i, "Ler GT");

        return decimal.Parse(sr.ToString()) / 100;
      }
    }

    #endregion Propriedades

    #region Construtores

    /// <summary>
    /// Each private line printer is wrapped once here, with the value 480.
    /// GetImprimirTextoCCDImpressora and GetImprimirTextoRelatorioGerencialImpressora hand these
    /// wrappers out, so all CCD and management report text reaches the device through
    /// ImprimirTextoCCD and LinhaRelatorioGerencial.
    /// </summary>
    public ClsImpressoraFiscalElgin(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte) : base(pArredondamentoOuTruncamento, pOpcaoCorte)
    {
      _imprimirTextoCCD = new ClsImprimirTextoTamanhoMaximo(ImprimirTextoCCD, 480);
      _imprimirTextoRelatorioGerencial = new ClsImprimirTextoTamanhoMaximo(LinhaRelatorioGerencial, 480);
    }

    #endregion Construtores

    /// <summary>
    /// When the trimmed name is longer than 8 characters, the first 8 characters of the untrimmed
    /// string are kept, so OPERADOR01 becomes OPERADOR. Null and short names go to the device
    /// unchanged.
    /// </summary>
    protected internal override void IdentificarOperadorImpressora(string pNomeOperador)
    {
      if(pNomeOperador != null && pNomeOperador.Trim().Length > 8)
        pNomeOperador = pNomeOperador.Substring(0, 8);

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().ProgramaOperador(pNomeOperador);

      AnalisarRetornoFuncao(i, "Programa operador");
    }

    /// <summary>
    /// When the open document is a non-fiscal receipt tied to a comprovante, the payment is sent
    /// only if VerificaTipoNaoFiscal reports true for the registered item. If the lookup or the
    /// query throws (a null item fails on its Nome), the EntradaOuSaida attribute of the enum value
    /// decides instead. Cupons fiscais, and non-fiscal documents without a comprovante, always send
    /// the payment.
    /// </summary>
    protected internal override void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor)
    {
      bool recebimentoNaoFiscal = false;

      if(UltimoDocumentoAberto != null && !UltimoDocumentoAberto.IsCupomFiscal)
      {
        // Any open document that is not a cupom fiscal is assumed to be a
        // ClsECFMovimentacaoDemaisDocumentos; any other type throws InvalidCastException at this
        // cast.
        var movimentacao = (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;

        if(movimentacao.ComprovanteNaoFiscal != null)
        {
          try
          {
            ClsECFRegistro item = FindComprovanteNaoFiscal(movimentacao.ComprovanteNaoFiscal.Value);

            recebimentoNaoFiscal = !VerificaTipoNaoFiscal(item);
          }
          catch (Exception Ex)
          {
            EscreverLog("VerificaTipoNaoFiscal: " + Ex.Message);
            recebimentoNaoFiscal = !ClsStatica.ClsEnums.GetAttribute<EntradaOuSaidaAttribute>(movimentacao.ComprovanteNaoFiscal.Value).EntradaOuSaida;
          }
        }
      }

      if(!recebimentoNaoFiscal)
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().EfetuaFormaPagamento(pFormaPagamento, DecimalToString(pValor));

        AnalisarRetornoFuncao(i, "Efetua pagamento");
      }
    }

    /// <summary>
    /// The configuration is written only when the stored Path differs from the requested one.
    /// </summary>
    protected override void ConfigurarLocalArquivosImpressora(string pLocalArquivos)
    {
      var arquivo = new ClsImpressoraFiscalElginConfig();

      if(arquivo.Path != pLocalArquivos)
        arquivo.Path = pLocalArquivos;
    }

    /// <summary>
    /// Positions are passed to the device unchanged, so a list position and the device index are
    /// the same number.
    /// </summary>
    internal override int GetIndiceImpressora(int pPosicao)
    {
      return pPosicao;
    }

    /// <summary>
    /// True only for serials whose first two characters are ZP in any letter case; null, blank or
    /// one-character serials give false.
    /// </summary>
    private bool VerificaIsZPM()
    {
	    return !string.IsNullOrWhiteSpace(NumSerieFabricacao) && NumSerieFabricacao.Length >= 2 && NumSerieFabricacao.Substring(0, 2).ToUpper() == "ZP";
    }

    /// <summary>
    /// Port and speed are stored in the configuration before the serial port is opened. If the
    /// stored model key differs from sModelo, the new key is saved and an exception asks for a
    /// restart. So the first activation after a model change always fails, and the next one
    /// proceeds.
    /// </summary>
    protected internal override void AtivarImpressora()
    {
      ClsImpressoraFiscalElginConfig arquivo = new ClsImpressoraFiscalElginConfig();
      arquivo.Porta = Porta;
      arquivo.Velocidade = Velocidade.ToString();

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AbrePortaSerial();

      AnalisarRetornoFuncao(i, "Abre porta serial");

      string sModelo = "ELGIN_" + Modelo;

      if (arquivo.ModeloImp != sModelo)
      {
        arquivo.ModeloImp = sModelo;
        throw new ExcImpressoraFiscalElgin("Para que as alterações tenham efeito é necessário reiniciar o sistema.");
      }
    }

    /// <summary>
    /// Extended return is switched on with the argument 1 before the Z reduction timeout of 30 is
    /// stored in the configuration. A failing status code stops the method before the timeout is
    /// written.
    /// </summary>
    protected internal override void ConfigurarImpressora()
    {
	    int iResult = ClsImpressoraFiscalElginDLL.GetInstancia().HabilitaDesabilitaRetornoEstendidoMFD("1");
	    AnalisarRetornoFuncao(iResult, "Habilita/Desabilita retorno estendido MFD");

			var configImp = new ClsImpressoraFiscalElginConfig();
			configImp.TimeOutRedZ = 30;
    }

    /// <summary>
    /// No device call is made on deactivation.
    /// </summary>
    public override void DesativarImpressora()
    {
    }

    protected override void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().IdentificaConsumidor(pCpfCnpj, pNome, pEndereco);

      AnalisarRetornoFuncao(i, "Identifica consumidor");
    }

    /// <summary>
    /// A zero status is first checked against a pending Z reduction and an already open document,
    /// so the caller gets ExcImpressoraFiscalRequerZ or ExcImpressoraFiscalDocumentoAberto. Only
    /// when neither applies does AnalisarRetornoFuncao throw its generic error.
    /// </summary>
    protected override ClsECFMovimentacaoCupomFiscal AbreCupomImpressora()
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AbreCupom("");

      if(i == 0)
      {
        if(RequerZImpressora)
          throw new ExcImpressoraFiscalRequerZ();
        if(PossuiDocumentoAberto)
          throw new ExcImpressoraFiscalDocumentoAberto();
      }

      AnalisarRetornoFuncao(i, "Abre cupom");

      // COO, start time, movement date and CCF are read after opening, so they describe the cupom
      // just started. Each getter is a separate device round trip that throws on bad text.
      var movimentacao = new ClsECFMovimentacaoCupomFiscal(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, CCFImpressora);

      return movimentacao;
    }

    /// <summary>
    /// Rejects zero or negative quantity and price, and a taxed item whose rate is zero, before
    /// anything is sent.
    /// </summary>
    protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
    {
      if(pQtd <= 0)
        throw new ExcImpressoraFiscalElgin("Quantidade deve ser maior que zero.");

      if(pValorUnitario <= 0)
        throw new ExcImpressoraFiscalElgin("Preço unitário deve ser maior que zero.");

      if(pTributacao == EnumTributacao.Tributado && pAliquota == 0)
        throw new ExcImpressoraFiscalElgin("Alíquota inválida: " + pAliquota.ToString("0.00"));

      string strTributacao = null;

      // Taxed items send the rate itself, formatted by DecimalToString. Other regimes send a
      // two-letter code from TipoTributacaoICMS, chosen by whether the item is a product or a
      // service.
      if(pTributacao == EnumTributacao.Tributado)
      {
        strTributacao = DecimalToString(pAliquota);
      }
      else
      {
        strTributacao = TipoTributacaoICMS(pTributacao, pIsProdutoOuServico);
      }

      // Rounds half to even at two places, so 1.005 becomes 1.00 and 1.015 becomes 1.02. ToString
      // uses the current culture, so the decimal separator depends on it.
      string szDescontoAcrescimo = Decimal.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");

      // Quantity is rounded the same way to three places. With pDescontoOuAcrescimo true, the
      // amount goes into the later of the two adjustment arguments and 0 into the earlier one;
      // false reverses them, so exactly one of the two carries the value.
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().VendeItemDepartamento(pCodigo, pDescricao, strTributacao, DecimalToString(pValorUnitario), Decimal.Round(pQtd, 3, MidpointRounding.ToEven).ToString("0.000"), pDescontoOuAcrescimo ? "0" : szDescontoAcrescimo, pDescontoOuAcrescimo ? szDescontoAcrescimo : "0", " ", pUnidadeMedida);

      AnalisarRetornoFuncao(i, "Vende item departamento");
    }

    /// <summary>
    /// D is sent when pDescontoOuAcrescimo is true and A otherwise, with the amount formatted by
    /// DecimalToString.
    /// </summary>
    protected override void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().IniciaFechamentoCupom(pDescontoOuAcrescimo ? "D" : "A", "$", DecimalToString(pValorDescontoAcrescimo));

      AnalisarRetornoFuncao(i, "Inicia fechamento cupom");
    }

    /// <summary>
    /// The returned time is read after the cupom is finished, so it is this cupom's closing time.
    /// </summary>
    protected override DateTime FechaCupomImpressora(string pMensagem)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().TerminaFechamentoCupom(pMensagem);

      AnalisarRetornoFuncao(i, "Termina fechamento cupom");

      return DataHoraFinalEmissaoUltimoDocumentoImpressora;
    }

    /// <summary>
    /// Refuses unless the framework holds a last cupom fiscal. COO, CCF and the final time are read
    /// after the cancel command, so the out values describe the cancellation as the device now
    /// reports it.
    /// </summary>
    protected override void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao)
    {
      if(UltimoCupomFiscal == null)
        throw new ExcImpressoraFiscalElgin("Último documento não é um Cupom Fiscal.");

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().CancelaCupom();

      AnalisarRetornoFuncao(i, "Cancela cupom");

      pCOOCancelamento = COOImpressora;
      pCCF = CCFImpressora;
      pDataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
    }

    /// <summary>
    /// The item number is sent as its decimal text, in whatever numbering the caller used.
    /// </summary>
    protected override void CancelaItemVendidoImpressora(int pNumItem)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().CancelaItemGenerico(pNumItem.ToString());

      AnalisarRetornoFuncao(i, "Cancela item vendido");
    }

    public override void LeituraXImpressora()
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeituraX();

      AnalisarRetornoFuncao(i, "Leitura X");
    }

    /// <summary>
    /// Builds the ClsECFReducaoZ in three phases. First come values read before the reduction
    /// command (gross sales, non-fiscal totalizers, payment totals), then the reduction itself,
    /// then fields sliced from the last-reduction buffer. When a notification callback is given, it
    /// receives a message before each phase.
    /// </summary>
    protected override ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao)
    {
      if(pNotificacao != null)
        pNotificacao("Preparando Emissão da Redução Z\nNão desligue o computador ou o ECF");

      int r;
      var rz = new ClsECFReducaoZ(GetECF(), false);
      var iVendaBruta = new StringBuilder(14);

      #region Venda Bruta

      // The buffer holds an integer count of cents, divided by 100 on the next line, so 150000
      // gives 1500.00.
      r = ClsImpressoraFiscalElginDLL.GetInstancia().VendaBruta(iVendaBruta);

      decimal vb = decimal.Parse(iVendaBruta.ToString()) / 100;

      #endregion Venda Bruta

      decimal dcmBaseIcmsISS = 0;
			#region Comprovantes Não Fiscal

			// Each registered non-fiscal comprovante is looked up by its name, and only positive
			// totals are added. With totals of 10.00 and 0 the sum is 10.00, which later becomes
			// the OPNF partial total.
			foreach (ClsECFRegistro item in ComprovantesNaoFiscal)
			{
				var vlrCnf = new StringBuilder(14);

				r = ClsImpressoraFiscalElginDLL.GetInstancia().ValorTotalizadorNaoFiscalMFD(item.Nome, vlrCnf);

				AnalisarRetornoFuncao(r, "Valor Totalizador Nao Fiscal");

				decimal cnf = decimal.Parse(vlrCnf.ToString()) / 100;
				if (cnf > 0)
				{
					dcmBaseIcmsISS += cnf;
				}
			}

			#endregion Comprovantes Não Fiscal

			#region Meios de Pagamento

			var mp = new StringBuilder(3016); // aproximação da 5ª especificação.

      r = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaFormasPagamentoMFD(mp);

      AnalisarRetornoFuncao(r, "Ler meios de pagamento");

      #region string "26,NOME FORMA PAGTO01,111111111111111222222222222222,..."

      // Each entry needs at least 16 characters for the name slice, and any entry that passes the
      // filter needs 30 characters for the value slice, or Substring throws.
      string[] strMeiosPagto = mp.ToString().Split(',');

      int mpNumero = 0;

      foreach (string szTemp in strMeiosPagto)
      {
        decimal mpValor;

        // The value field is read as 14 characters starting at offset 16 of each comma-separated
        // entry. The index into FormasPagamento counts only the entries that
        // GetFormasPagamentoImpressora keeps, whether or not the value parses, so the two stay aligned.
        string mpNome = szTemp.Substring(0, 16).Trim();
        // Blank names and names containing any digit from 1 to 9 are skipped without advancing
        // mpNumero; a 0 in a name does not exclude it.
        if(mpNome.Length == 0 || mpNome.IndexOfAny("123456789".ToCharArray()) >= 0)
          continue;

        // Zero or unparsable values add nothing but still advance mpNumero. A field of
        // 00000000002550 becomes 25.50 after the division.
        if(decimal.TryParse(szTemp.Substring(16, 14), out mpValor)) // tamanho do campo de valor da forma de pagamento na Elgin MFD
        {
          if(mpValor > 0)
          {
            mpValor = mpValor / 100;
            // FormasPagamento must hold at least as many entries as pass the filter, or the index
            // throws.
            rz.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, rz, FormasPagamento[mpNumero], mpValor));
          }
        }
        mpNumero++;
      }

      #endregion string "26,NOME FORMA PAGTO01,111111111111111222222222222222,..."

      #endregion Meios de Pagamento

      if(pNotificacao != null)
        pNotificacao("Emitindo Redução Z\nNão desligue o computador ou o ECF");

      // Both arguments are empty strings. A failing status is reported with the numeric code in
      // its label, so logs show which code the device gave.
      r = ClsImpressoraFiscalElginDLL.GetInstancia().ReducaoZ("", "");

      AnalisarRetornoFuncao(r, "Redução Z (Código retorno: " + r + ")");

      #region Dados da Redução

      if(pNotificacao != null)
        pNotificacao("Obtendo informações da Redução Z\nNão desligue o computador ou o ECF");

      // The offsets below assume this buffer size; the movement date field occupies characters
      // 1272 to 1277, just inside it.
      var tamanhoLeitura = new StringBuilder(1279);

      r = ClsImpressoraFiscalElginDLL.GetInstancia().DadosUltimaReducaoMFD(tamanhoLeitura);

      string leituraRetorno = tamanhoLeitura.ToString();

      // The reduction's movement date is taken from the buffer itself, not from
      // DataMovimentoImpressora.
      var szDataMovimento = DateTime.ParseExact(leituraRetorno.Substring(1272, 6), "ddMMyy", CultureInfo.InvariantCulture);

      rz.DataMovimento = szDataMovimento;
      // The emission time is the last document's final time, read after the reduction command.
      rz.DataHoraEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
      // CRO, CRZ and COO are fixed fields of 4, 4 and 6 characters at offsets 3, 8 and 13;
      // long.Parse throws if any holds non-digits.
      rz.Cro = long.Parse(leituraRetorno.Substring(3, 4));
      rz.Crz = long.Parse(leituraRetorno.Substring(8, 4));
      rz.Coo = long.Parse(leituraRetorno.Substring(13, 6));
      // The grand total is an 18-character cents field starting at 315; dividing by 100 gives the
      // currency amount.
      rz.ValorGrandeTotal = decimal.Parse(leituraRetorno.Substring(315, 18)) / 100;
      rz.ValorVendaBruta = vb;
      rz.Manual = false;

      // GetAliquotas returns ICMS and ISS rates sorted by totalizer index, so list index x matches
      // slot x of the sixteen 14-character slots starting at 334 (16 × 14 = 224 characters). Slot
      // 2, for example, spans buffer characters 362 to 375.
      List<ClsECFRegistro> aliquotas = GetAliquotas();
      string totalizadoresAliquotas = leituraRetorno.Substring(334, 224);

      for (int x = 0; x < 16; x++)
      {
        decimal valorAliquota = decimal.Parse(totalizadoresAliquotas.Substring(x * 14, 14)) / 100;

        // Zero slots, and slots beyond the number of programmed rates, are dropped.
        if(valorAliquota > 0 && aliquotas.Count > x)
          rz.TotaisParciais.Add(new ClsECFReducaoZTotPar(rz, aliquotas[x].Nome, valorAliquota));
      }

      // The fixed totalizers start 15 characters apart but each is read as 14 characters, so one
      // character between fields is skipped. The last three fields start far later, at 1162, 1177
      // and 1192.
      var totalizadoresFixos = new[]
      {
        new { Inicio = 559, Nome = "I1" },
        new { Inicio = 574, Nome = "N1" },
        new { Inicio = 589, Nome = "F1" },
        new { Inicio = 604, Nome = "IS1" },
        new { Inicio = 619, Nome = "NS1" },
        new { Inicio = 634, Nome = "FS1" },
        new { Inicio = 649, Nome = "DT" },
        new { Inicio = 664, Nome = "DS" },
        new { Inicio = 679, Nome = "AT" },
        new { Inicio = 694, Nome = "AS" },
        new { Inicio = 709, Nome = "CAN-T" },
        new { Inicio = 724, Nome = "CAN-S" },
        new { Inicio = 1162, Nome = "CAN-O" },
        new { Inicio = 1177, Nome = "DO" },
        new { Inicio = 1192, Nome = "AO" }
      };

      // Only positive values become partial totals, under the fixed names above.
      foreach (var totalizador in totalizadoresFixos)
      {
        decimal valorTotalizador = decimal.Parse(leituraRetorno.Substring(totalizador.Inicio, 14)) / 100;

        if(valorTotalizador > 0)
          rz.TotaisParciais.Add(new ClsECFReducaoZTotPar(rz, totalizador.Nome, valorTotalizador));
      }

      // The non-fiscal sum collected before the reduction is added only when positive.
      if(dcmBaseIcmsISS > 0)
        rz.TotaisParciais.Add(new ClsECFReducaoZTotPar(rz, "OPNF", dcmBaseIcmsISS));

      #endregion Dados da Redução

      return rz;
    }

    /// <summary>
    /// Reduction numbers are zero-padded to four digits, so 7 is sent as 0007; s selects the
    /// simplified reading and c the complete one. The printed reading returns null, and the serial
    /// reading returns the configured Path.
    /// </summary>
    public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
    {
      if(pImpressaOuArquivo)
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeituraMemoriaFiscalReducao(pReducaoInicial.ToString("0000"), pReducaoFinal.ToString("0000"), pSimplificadaOuCompleta ? "s" : "c");

        AnalisarRetornoFuncao(i, "Lendo memória do ECF");

        return null;
      }
      else
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeituraMemoriaFiscalSerialReducao(pReducaoInicial.ToString("0000"), pReducaoFinal.ToString("0000"), pSimplificadaOuCompleta ? "s" : "c");

        AnalisarRetornoFuncao(i, "Lendo memória do ECF");

        var arquivo = new ClsImpressoraFiscalElginConfig();
        return arquivo.Path;
      }
    }

    /// <summary>
    /// Dates are sent as ddMMyy. The serial reading returns Impressao.txt inside the configured
    /// Path.
    /// </summary>
    public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, Boolean pSimplificadaOuCompleta, Boolean pImpressaOuArquivo)
    {
      if(pImpressaOuArquivo)
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeituraMemoriaFiscalData(pDataInicial.ToString("ddMMyy"), pDataFinal.ToString("ddMMyy"), pSimplificadaOuCompleta ? "s" : "c");

        AnalisarRetornoFuncao(i, "Lendo memória do ECF");

        return null;
      }
      else
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeituraMemoriaFiscalSerialData(pDataInicial.ToString("ddMMyy"), pDataFinal.ToString("ddMMyy"), pSimplificadaOuCompleta ? "s" : "c");

        AnalisarRetornoFuncao(i, "Lendo memória do ECF");

        var arquivo = new ClsImpressoraFiscalElginConfig();
        return Path.Combine(arquivo.Path, "Impressao.txt");
      }
    }

    /// <summary>
    /// The key parameters are not used, and the output is always reported as unsigned. Dates are
    /// sent as yyyyMMdd with period type M.
    /// </summary>
    public override string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
    {
      return GerarArquivoMemoria(
        pDataInicial.ToString("yyyyMMdd"),
        pDataFinal.ToString("yyyyMMdd"),
        "M", pTipoArquivo, out pArquivoAssinado);
    }

    /// <summary>
    /// COO bounds are sent as plain decimal text with period type C.
    /// </summary>
    public override string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo)
    {
      return GerarArquivoMemoria(pCOOInicial.ToString(), pCOOFinal.ToString(), "C", pTipoArquivo, out pArquivoAssinado);
    }

    /// <summary>
    /// Works in two ordered steps. The binary memory is dumped to a .tdm file that shares the
    /// generated file's base name in LocalArquivosECF, and that dump is then converted to the final
    /// file for the period. The dump's status is checked before conversion starts, since conversion
    /// reads that file; a generated X.txt uses X.tdm.
    /// </summary>
    private string GerarArquivoMemoria(string szPeriodoIni, string szPeriodoFim, string TipoPeriodo, EnumTipoArquivo pTipoArquivo, out Boolean pArquivoAssinado)
    {
      pArquivoAssinado = false;

      string szNomeArquivo = Path.Combine(LocalArquivosECF, GerarNomeArquivoMemoria());

      string szMemoria = Path.Combine(LocalArquivosECF, Path.GetFileNameWithoutExtension(szNomeArquivo) + ".tdm");
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().LeMemoriasBinario(szMemoria, NumSerieFabricacao, true);

      AnalisarRetornoFuncao(i, "Lendo memória do ECF");

      i = ClsImpressoraFiscalElginDLL.GetInstancia().GeraArquivoATO17Binario(szMemoria, szNomeArquivo, szPeriodoIni, szPeriodoFim, TipoPeriodo, NumeroUsuarioECF.ToString(), pTipoArquivo.ToString());

      AnalisarRetornoFuncao(i, "Gerando arquivo Ato Cotepe 17/04");

      return szNomeArquivo;
    }

	  /// <summary>
	  /// Date ranges use download type 1 with ddMMyy bounds and an empty user; the output is never
	  /// signed.
	  /// </summary>
	  public override string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out Boolean pArquivoAssinado)
	  {
		  pArquivoAssinado = false;

		  return EspelhoMFD("1", pDataInicial.ToString("ddMMyy"), pDataFinal.ToString("ddMMyy"), "");
	  }

	  /// <summary>
	  /// COO ranges use download type 2 with user 1.
	  /// </summary>
	  public override string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out Boolean pArquivoAssinado)
	  {
		  pArquivoAssinado = false;

		  return EspelhoMFD("2", pCOOInicial.ToString(), pCOOFinal.ToString(), "1");
	  }

	  /// <summary>
	  /// Downloads the MFD for the period by date, then converts it into SPED records in pPath. The
	  /// output name joins both period dates as ddMMyyyy with the profile name. PIS and COFINS
	  /// rates are formatted with two decimals and commas removed, so under a comma-decimal culture
	  /// 1.65 becomes 165.
	  /// </summary>
	  public override void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins)
    {
	    string arqDownload = DownloadMFD("1", pPeriodo.DataInicial.ToString("ddMMyy"), pPeriodo.DataFinal.ToString("ddMMyy"), "");
	    string p = pPerfil.ToString();
	    string arqGerado = $"{"SPED_ELGIN_" + pPeriodo.DataInicial.ToString("ddMMyyyy") + "_" + pPeriodo.DataFinal.ToString("ddMMyyyy") + "_" + p}.txt";

			int i = ClsImpressoraFiscalElginDLL.GetInstancia().GeraRegistrosSpedMFD(arqDownload, Path.Combine(pPath, arqGerado), pPeriodo.DataInicial.ToString("dd/MM/yyyy"), pPeriodo.DataFinal.ToString("dd/MM/yyyy"), p, "5102", "", pAliquotaPis.ToString("0.00").Replace(",", ""), pAliquotaCofins.ToString("0.00").Replace(",", ""));

			AnalisarRetornoFuncao(i, "Gerar Sped Fiscal");
    }

	  /// <summary>
	  /// Downloads raw MFD data and formats it into a new text file named by
	  /// GerarNomeArquivoEspelhoMFD. The same type, range and user are passed to both device calls.
	  /// </summary>
	  private string EspelhoMFD(string pTipoDownload, string pDadoInicial, string pDadoFinal, string pUsuario)
	  {
		  string arqDownload = DownloadMFD(pTipoDownload, pDadoInicial, pDadoFinal, pUsuario);
		  string arquivo = Path.Combine(LocalArquivosECF, GerarNomeArquivoEspelhoMFD("txt"));

		  int i = ClsImpressoraFiscalElginDLL.GetInstancia().FormatoDadosMFD(arqDownload, arquivo, "0", pTipoDownload, pDadoInicial, pDadoFinal, pUsuario);

		  AnalisarRetornoFuncao(i, "Gera os dados da MFD");

		  return arquivo;
	  }

	  /// <summary>
	  /// Always writes download_mfd.txt in LocalArquivosECF, so each download replaces the previous
	  /// one and callers must use it before the next download.
	  /// </summary>
	  private string DownloadMFD(string pTipoDownload, string pDadoInicial, string pDadoFinal, string pUsuario)
	  {
		  string arquivo = Path.Combine(LocalArquivosECF, "download_mfd.txt");

		  int i = ClsImpressoraFiscalElginDLL.GetInstancia().DownloadMFD(arquivo, pTipoDownload, pDadoInicial, pDadoFinal, pUsuario);

		  AnalisarRetornoFuncao(i, "Download MFD");

		  return arquivo;
	  }

	  /// <summary>
	  /// After commas are stripped, the text is read as fixed 21-character records, each with a
	  /// 4-character prefix and a 17-character name; the second record's name spans characters 25
	  /// to 41. Posicao counts every record, blank ones included, so it stays equal to the device
	  /// slot.
	  /// </summary>
	  protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
    {
      var rgs = new StringBuilder(659);
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaRelatorioGerencialMFD(rgs);

      AnalisarRetornoFuncao(i, "Verifica relatório gerencial MFD");

      if(rgs != null && rgs.Length > 0)
      {
        string szRgs = rgs.ToString().Replace(",", "");

        var rgsReturn = new List<ClsECFRegistro>();

        var post = 0;

        for (int start = 0; start < szRgs.Length; start += 21)
        {
          string nome = szRgs.Substring(start + 4, 17).Trim();

          if(!String.IsNullOrWhiteSpace(nome))
          {
            var rg = new ClsECFRegistro();
            rg.Nome = nome;
            rg.Posicao = post;

            rgsReturn.Add(rg);
          }
          post++;
        }
        return rgsReturn;
      }
      else
        return new List<ClsECFRegistro>();
    }

    /// <summary>
    /// The new report takes the slot right after the known ones, so with three reports listed it is
    /// programmed at position 3.
    /// </summary>
    protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
    {
      int wvPosicao = 0;

      if(RelatoriosGerenciais != null)
        wvPosicao = GetIndiceImpressora(RelatoriosGerenciais.Count);

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().NomeiaRelatorioGerencialMFD(wvPosicao.ToString(), pDescricao);

      AnalisarRetornoFuncao(i, "Programa relatório gerencial");
    }

    /// <summary>
    /// GRG is read after opening, so it numbers this report; the CNF field stays 0.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AbreRelatorioGerencialMFD(GetIndiceImpressora(pPosicao).ToString());

      AnalisarRetornoFuncao(i, "Abre relatório gerencial");

	    long CNF = 0;

			return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.RG, 0, GRGImpressora, 0, CNF);
    }

    protected override ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora()
    {
      return _imprimirTextoRelatorioGerencial;
    }

    /// <summary>
    /// Backslashes are replaced by forward slashes before each line is sent, so none reaches the
    /// device.
    /// </summary>
    private void LinhaRelatorioGerencial(string pTexto)
    {
      pTexto = pTexto.Replace("\\", "/");

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().RelatorioGerencial(pTexto);

      AnalisarRetornoFuncao(i, "Linha relatório gerencial");
    }

    /// <summary>
    /// A zero status with no document open means there was no report to close, which becomes
    /// ExcImpressoraFiscalRGNaoAberto; otherwise AnalisarRetornoFuncao reports the failure. The
    /// final time is read after closing.
    /// </summary>
    protected override DateTime FecharRelatorioGerencialImpressora()
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().FechaRelatorioGerencial();

      if(i == 0 && !PossuiDocumentoAberto)
        throw new ExcImpressoraFiscalRGNaoAberto("Relatório Gerencial não aberto");

      AnalisarRetornoFuncao(i, "Fechar relatório gerencial");

      return DataHoraFinalEmissaoUltimoDocumentoImpressora;
    }

    protected internal override List<ClsECFRegistro> GetAliquotasICMSImpressora()
    {
      return GetAliquotas(true);
    }

    protected internal override List<ClsECFRegistro> GetAliquotasISSImpressora()
    {
      return GetAliquotas(false);
    }

    /// <summary>
    /// Splits the comma-separated rates and prefixes T for ICMS or S for ISS. Positions are list
    /// order here, and GetAliquotas() later replaces them with totalizer indices. An empty segment
    /// still yields an entry named only T or S; for example, 1800,0700 gives T1800 and T0700.
    /// </summary>
    private List<ClsECFRegistro> GetAliquotas(bool pIcmsOuIss)
    {
      var aliquotas = new StringBuilder(79);
      int i = pIcmsOuIss ? ClsImpressoraFiscalElginDLL.GetInstancia().VerificaAliquotasICMS(aliquotas) : ClsImpressoraFiscalElginDLL.GetInstancia().VerificaAliquotasIss(aliquotas);

      AnalisarRetornoFuncao(i, "Verifica alíquotas");

      if(aliquotas != null && aliquotas.Length > 0)
      {
        string[] szAliquotas = aliquotas.ToString().Split(',');

        var aliquotasLista = new List<ClsECFRegistro>();

        foreach (string szAliquota in szAliquotas)
        {
          var reg = new ClsECFRegistro();
          reg.Nome = pIcmsOuIss ? "T" + szAliquota : "S" + szAliquota;
          reg.Posicao = aliquotasLista.Count;
          aliquotasLista.Add(reg);
        }

        return aliquotasLista;
      }
      else
        return new List<ClsECFRegistro>();
    }

    /// <summary>
    /// Replaces each rate's list position with the totalizer index the device reports, then merges
    /// and sorts both lists by that index, so the Z reduction can address them by slot. ICMS
    /// indices must parse or Int32.Parse throws, while an ISS index that fails to parse leaves the
    /// list position in place. Each index list needs at least as many entries as there are rates.
    /// OrderBy is stable, so equal indices keep ICMS before ISS.
    /// </summary>
    private List<ClsECFRegistro> GetAliquotas()
    {
      List<ClsECFRegistro> aliquotasICMS = GetAliquotasICMSImpressora();

      var psnTotalizadorICMS = new StringBuilder(48);
      ClsImpressoraFiscalElginDLL.GetInstancia().VerificaIndiceAliquotasICMS(psnTotalizadorICMS);
      string[] psnsTotalizadoresICMS = psnTotalizadorICMS.ToString().Split(',');

      for (int x = 0; x < aliquotasICMS.Count; x++)
      {
        aliquotasICMS[x].Nome = aliquotasICMS[x].Nome;
        aliquotasICMS[x].Posicao = Int32.Parse(psnsTotalizadoresICMS[x]);
      }

      List<ClsECFRegistro> aliquotasISS = GetAliquotasISSImpressora();

      var psnTotalizadorISS = new StringBuilder(48);
      ClsImpressoraFiscalElginDLL.GetInstancia().VerificaIndiceAliquotasIss(psnTotalizadorISS);
      string[] psnsTotalizadoresISS = psnTotalizadorISS.ToString().Split(',');

      for (int x = 0; x < aliquotasISS.Count; x++)
      {
        aliquotasISS[x].Nome = aliquotasISS[x].Nome;
        int psnTotalizador;
        if(Int32.TryParse(psnsTotalizadoresISS[x], out psnTotalizador))
          aliquotasISS[x].Posicao = psnTotalizador;
      }

      var aliquotas = new List<ClsECFRegistro>();
      aliquotas.AddRange(aliquotasICMS);
      aliquotas.AddRange(aliquotasISS);

      var lstAliquotasOrdenadas = aliquotas.OrderBy(it => it.Posicao).ToList();

      return lstAliquotasOrdenadas;
    }

    protected internal override void ProgramaAliquotaICMSImpressora(decimal pAliquota)
    {
      ProgramaAliquotaImpressoraFiscal(pAliquota, true);
    }

    protected internal override void ProgramaAliquotaISSImpressora(decimal pAliquota)
    {
      ProgramaAliquotaImpressoraFiscal(pAliquota, false);
    }

    /// <summary>
    /// The rate is written with two decimals and commas removed, so under a comma-decimal culture
    /// 18 becomes 1800. Type 0 programs ICMS and 1 programs ISS.
    /// </summary>
    private void ProgramaAliquotaImpressoraFiscal(decimal pAliquota, bool pIcmsOuIss)
    {
      string aliquota = pAliquota.ToString("0.00").Replace(",", "");
      Int16 enumAliquotaFiscal = (Int16)(pIcmsOuIss ? 0 : 1);

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().ProgramaAliquota(aliquota, enumAliquotaFiscal);

      AnalisarRetornoFuncao(i, "Programa alíquota");
    }

    /// <summary>
    /// Removes every T from the name, parses the rest and divides by 100 before comparing, so T1800
    /// matches 18. Blank or unparsable names are skipped, and no match gives false.
    /// </summary>
    public override bool ExisteAliquotaICMSImpressora(decimal pAliquota)
    {
      List<ClsECFRegistro> icms = GetAliquotasICMSImpressora();

      foreach (var valor in icms)
      {
        if (valor == null || valor.Nome.Trim().Length <= 0)
          continue;

        decimal extraida;

        if (!decimal.TryParse(valor.Nome.Replace("T", ""), out extraida))
          continue;

        extraida = extraida / 100;

        if (extraida == pAliquota)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Same test as the ICMS check, but strips S from the ISS names.
    /// </summary>
    public override bool ExisteAliquotaISSImpressora(decimal pAliquota)
    {
      List<ClsECFRegistro> iss = GetAliquotasISSImpressora();

      foreach (var valor in iss)
      {
        if (valor == null || valor.Nome.Trim().Length <= 0)
          continue;

        decimal extraida;

        if (!decimal.TryParse(valor.Nome.Replace("S", ""), out extraida))
          continue;

        extraida = extraida / 100;

        if (extraida == pAliquota)
          return true;
      }

      return false;
    }

    /// <summary>
    /// The first 16 characters of each comma-separated entry form the name, and every entry must be
    /// at least that long. Blank names and names holding any digit from 1 to 9 are dropped. Posicao
    /// counts only the kept entries, so it is an index into this filtered list rather than a device
    /// slot.
    /// </summary>
    protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
    {
      var fpg = new StringBuilder(3016);
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaFormasPagamentoMFD(fpg);

      AnalisarRetornoFuncao(i, "Verifica formas de pagamento MFD");

      if(fpg != null && fpg.Length > 0)
      {
        string[] szFPGs = fpg.ToString().Split(',');

        var fpgsReturn = new List<ClsECFRegistro>();

        foreach (string szFPG in szFPGs)
        {
          string nome = szFPG.Substring(0, 16).Trim();

          if(nome.Length > 0)
          {
            bool flag = true;

            for (int x = 1; x <= 9; x++)
            {
              if(nome.Contains(x.ToString()))
              {
                flag = false;
                break;
              }
            }
            if(flag)
            {
              ClsECFRegistro fpg1 = new ClsECFRegistro();
              fpg1.Nome = nome;
              fpg1.Posicao = fpgsReturn.Count;
              fpgsReturn.Add(fpg1);
            }
          }
        }
        return fpgsReturn;
      }
      else
        return new List<ClsECFRegistro>();
    }

    /// <summary>
    /// TEF permission is sent as 1 or 0.
    /// </summary>
    protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().ProgramaFormaPagamentoMFD(pDescricao, pPermiteOperacaoTEF ? "1" : "0");

      AnalisarRetornoFuncao(i, "Programa forma de pagamento MFD");
    }

    /// <summary>
    /// Queries the comprovante's settings by name, splits the reply on spaces and takes the first
    /// token containing TipoNaoFiscal. The name plus one separator character is removed, and the
    /// rest is compared case-insensitively with Y, YES, T or TRUE. So TipoNaoFiscal=true gives true
    /// and TipoNaoFiscal=false gives false. A missing token throws, which EfetuaPagamentoImpressora
    /// catches.
    /// </summary>
    public bool VerificaTipoNaoFiscal(ClsECFRegistro pComprovanteNaoFiscal)
    {
      var parametros = new StringBuilder(256);

      ClsImpressoraFiscalElginDLL.GetInstancia().ExecutaLeitura("LeNaoFiscal", "NomeNaoFiscal=\"" + pComprovanteNaoFiscal.Nome + "\"", parametros);

      string nomeRetorno = "TipoNaoFiscal";
      string[] retorno = parametros.ToString().Split(' ');
      string tipoRetorno = retorno.FirstOrDefault(it => it.Contains(nomeRetorno));

      if (tipoRetorno != null)
      {
        string valor = tipoRetorno.Remove(0, nomeRetorno.Length + 1);
        return new[] { "Y", "YES", "T", "TRUE" }.Contains(valor.ToUpper());
      }

      throw new Exception("Não foi possível identificar o tipo do comprovante não fiscal.\n" +
                          "Confira se ele está configurado no ECF.\n" +
                          "Nome do comprovante: " + pComprovanteNaoFiscal.Nome);
    }

    /// <summary>
    /// Trimmed comma-separated names are kept unless blank or containing a digit from 1 to 9, and
    /// Posicao equals list order. As a side effect, the positions of the entries
    /// VerificarComprovanteNaoFiscal recognises as sangria and suprimento are stored in the
    /// configuration as text. With sangria third among the kept names, Sangria becomes 2.
    /// </summary>
    protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
    {
      var nao = new StringBuilder(285);
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaTotalizadoresNaoFiscaisMFD(nao);

      AnalisarRetornoFuncao(i, "Verifica totalizadores não fiscais");

      if(nao != null && nao.Length > 0)
      {
        string[] sNaos = nao.ToString().Split(',');

        var naosLista = new List<ClsECFRegistro>();

        foreach (var tmp in sNaos)
        {
          string tmpNao = tmp.Trim();

          if(tmpNao.Length > 0)
          {
            bool flag = true;

            for (int x = 1; x <= 9; x++)
            {
              if(tmpNao.Contains(x.ToString()))
              {
                flag = false;
                break;
              }
            }

            if(flag)
            {
	            if(VerificarComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Sangria, tmpNao))
	            {
		            string sSangria = naosLista.Count.ToString();
		            new ClsImpressoraFiscalElginConfig().Sangria = sSangria;
	            }
	            else if(VerificarComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Suprimento, tmpNao))
	            {
		            string sSuprimento = naosLista.Count.ToString();
		            new ClsImpressoraFiscalElginConfig().Suprimento = sSuprimento;
	            }

	            var nao2 = new ClsECFRegistro();
              nao2.Nome = tmpNao;
              nao2.Posicao = naosLista.Count;
              naosLista.Add(nao2);
            }
          }
        }
        return naosLista;
      }
      else
        return new List<ClsECFRegistro>();
    }

    /// <summary>
    /// The new comprovante takes a code equal to the number already known, or 0 when the list is
    /// null, so with three known it is defined as code 3. TipoNaoFiscal is sent as true for entrada
    /// and false for saida, the flag that VerificaTipoNaoFiscal later reads back.
    /// </summary>
    protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
    {
      Int16 cod = 0;

      if(ComprovantesNaoFiscal != null)
        cod = (Int16)ComprovantesNaoFiscal.Count;

      string param = "CodNaoFiscal=" + cod + " NomeNaoFiscal=\"" + pDescricao + "\" TipoNaoFiscal="
        + (pEntradaOuSaida ? "true" : "false");

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().ExecutaComando("DefineNaoFiscal", param);

      AnalisarRetornoFuncao(i, "Define não fiscal");

      return ComprovantesNaoFiscal.Count;
    }

    /// <summary>
    /// A zero status is checked here only for a pending Z reduction; any other zero cause goes
    /// through AnalisarRetornoFuncao. GNF is read after opening.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AbreRecebimentoNaoFiscalMFD(pCpfCnpj, pNome, pEndereco);
      if (i == 0)
        if(RequerZImpressora)
          throw new ExcImpressoraFiscalRequerZ();

      AnalisarRetornoFuncao(i, "Abre recebimento não fiscal MFD");

      return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CN, GNFImpressora, 0, 0, 0);
    }

    /// <summary>
    /// The enum value must map to a registered comprovante, and the command carries that
    /// comprovante's device name. The amount uses two decimals in the current culture.
    /// </summary>
    protected override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
    {
			ClsECFRegistro item = FindComprovanteNaoFiscal(pComprovanteNaoFiscal);

			if (item == null)
				throw new ExcImpressoraFiscalElgin("CNF não encontrado.\nCNF: " + pComprovanteNaoFiscal);

			string param = "NomeNaoFiscal=\"" + item.Nome + "\" Valor=" + pValor.ToString("0.00");

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().ExecutaComando("EmiteItemNaoFiscal", param);

      AnalisarRetornoFuncao(i, "Registra item não fiscal: " + item.Nome);

    }

    /// <summary>
    /// With a zero or negative amount no command is sent at all, which SuprimentoImpressora and
    /// SangriaImpressora rely on by passing 0. A discount goes in the last argument and a surcharge
    /// in the one before it, with 0 in the other.
    /// </summary>
    public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
    {
      if(pValorDescontoAcrescimo > 0)
      {
        int i = ClsImpressoraFiscalElginDLL.GetInstancia().IniciaFechamentoRecebimentoNaoFiscalMFD(pDescontoOuAcrescimo ? "D" : "A", "$", !pDescontoOuAcrescimo ? DecimalToString(pValorDescontoAcrescimo) : "0", pDescontoOuAcrescimo ? DecimalToString(pValorDescontoAcrescimo) : "0");

        AnalisarRetornoFuncao(i, "Subtotaliza não fiscal");
      }
    }

    /// <summary>
    /// Non-fiscal receipts are finished with the same command as cupons fiscais.
    /// </summary>
    protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().TerminaFechamentoCupom(pMensagem);

      AnalisarRetornoFuncao(i, "Termina fechamento cupom");

      return DataHoraFinalEmissaoUltimoDocumentoImpressora;
    }

    /// <summary>
    /// GNF is captured before cancelling, so pGNFCancelado is the number of the receipt being
    /// cancelled; the returned document reads the counters again after the cancel.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
    {
      pGNFCancelado = GNFImpressora;

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().CancelaRecebimentoNaoFiscalMFD("", "", "");

      AnalisarRetornoFuncao(i, "Cancela não fiscal");

      return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataHoraFinalEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.NC, GNFImpressora, 0, 0, 0);
    }

    /// <summary>
    /// Runs a whole non-fiscal receipt: open, register one suprimento item, tag the document,
    /// subtotal with zero, pay in cash and close. The document is stored and tagged before payment,
    /// because EfetuaPagamentoImpressora decides from UltimoDocumentoAberto and its
    /// ComprovanteNaoFiscal whether to send the payment.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string pObs)
    {
      // The cash payment method is looked up before anything is opened on the device.
      ClsECFFormaPagamento fpg = FindFormaPagamento(EnumFormaPagamento.Dinheiro);

      _ultimoDocumentoAberto = AbreNaoFiscalImpressora(null, null, null);

      RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal.Suprimento, pValor);

      ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).ComprovanteNaoFiscal = EnumComprovanteNaoFiscal.Suprimento;

      SubtotalizaNaoFiscalImpressora(0, true);

      EfetuaPagamentoImpressora(fpg.Nome, pValor);

      UltimoDocumentoAberto.DataHoraFinalEmissao = FechaNaoFiscalImpressora("");

      return (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;
    }

    /// <summary>
    /// Follows the same sequence as SuprimentoImpressora, but without a payment step.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs)
    {
      _ultimoDocumentoAberto = AbreNaoFiscalImpressora(null, null, null);

      RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal.Sangria, pValor);

      ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).ComprovanteNaoFiscal = EnumComprovanteNaoFiscal.Sangria;

      SubtotalizaNaoFiscalImpressora(0, true);

      UltimoDocumentoAberto.DataHoraFinalEmissao = FechaNaoFiscalImpressora("");

      return (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;
    }

    public override void AbreGavetaImpressora()
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AcionaGaveta();

      AnalisarRetornoFuncao(i, "Abre gaveta");
    }

    protected internal override void CortaPapelImpressora(bool pCorteParcial)
    {
      var r = Convert.ToInt16(pCorteParcial ? 4 : 0);
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AcionaGuilhotinaMFD(r);

      AnalisarRetornoFuncao(i, "Aciona guilhotina MFD");
    }

    /// <summary>
    /// Opens the vinculado comprovante against the card payment method's name, the amount and the
    /// cupom's COO as text. GNF and CDC are read after opening.
    /// </summary>
    protected override ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().AbreComprovanteNaoFiscalVinculado(FindFormaPagamento(EnumFormaPagamento.Cartao).Nome, DecimalToString(pValor), pCOOCupomFiscal.ToString());

      AnalisarRetornoFuncao(i, "Abre comprovante não fiscal vinculado");

      return new ClsECFMovimentacaoDemaisDocumentos(GetECF(), COOImpressora, DataHoraInicioEmissaoUltimoDocumentoImpressora, DataMovimentoImpressora, EnumDenominacaoDocNaoFiscalECF.CC, GNFImpressora, 0, CDCImpressora, 0);
    }

    protected override ClsImprimirTexto GetImprimirTextoCCDImpressora()
    {
      return _imprimirTextoCCD;
    }

    private void ImprimirTextoCCD(string pTexto)
    {
      pTexto = pTexto.Replace("\\", "/");

      int i = ClsImpressoraFiscalElginDLL.GetInstancia().UsaComprovanteNaoFiscalVinculado(pTexto);

      AnalisarRetornoFuncao(i, "Usa comprovante não fiscal vinculado");
    }

    /// <summary>
    /// A zero status with nothing open becomes ExcImpressoraFiscalCCDNaoAberto, mirroring
    /// FecharRelatorioGerencialImpressora.
    /// </summary>
    protected override DateTime FechaCCDImpressora()
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().FechaComprovanteNaoFiscalVinculado();

      if(i == 0 && !PossuiDocumentoAberto)
        throw new ExcImpressoraFiscalCCDNaoAberto("Comprovante de Crédito ou Débito não aberto");

      AnalisarRetornoFuncao(i, "Encerra CCD");

      return DataHoraFinalEmissaoUltimoDocumentoImpressora;
    }

    /// <summary>
    /// The COO and value parameters are not sent; the reversal gets empty strings and is then
    /// closed through FechaCCDImpressora, whose checks apply.
    /// </summary>
    protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
    {
      int i = ClsImpressoraFiscalElginDLL.GetInstancia().EstornoNaoFiscalVinculadoMFD("", "", "");

      AnalisarRetornoFuncao(i, "Estornar CCD");

      FechaCCDImpressora();
    }

    /// <summary>
    /// Maps a device status code to an exception. Codes not listed, such as 1, return silently, so
    /// success means anything other than 0 or a listed negative. A 0 always ends in an exception:
    /// after the status words are queried, an open cupom fiscal, end of paper and low paper each
    /// get their own. Otherwise AnalisarRetornoST3 inspects sVI, and if it does not throw, a
    /// generic execution error follows.
    /// </summary>
    private static void AnalisarRetornoFuncao(int pRetorno, string pMetodo)
    {
      switch (pRetorno)
      {
        case 0:
          short sI = 0;
          short sII = 0;
          short sIV = 0;
          short sVI = 0;

          int i = ClsImpressoraFiscalElginDLL.GetInstancia().VerificaEstadoImpressoraMFD(ref sI, ref sII, ref sIV, ref sVI);

          // When the status query itself does not return 1, the original 0 is reported as a
          // communication failure.
          if(i != 1)
            throw new ExcImpressoraFiscalElgin("Não foi possível se comunicar com a impressora fiscal.\n" + "Método: " + pMetodo);

          if(sII == 2)
            throw new ExcImpressoraFiscalCupomFiscalAberto();
          if(sII == 128)
            throw new ExcImpressoraFiscalElgin("Fim de papel.\n" + "Método: " + pMetodo);
          if(sII == 64)
            throw new ExcImpressoraFiscalElgin("Pouco Papel.\n" + "Método: " + pMetodo);

          AnalisarRetornoST3(sVI);

          throw new ExcImpressoraFiscalElgin("Erro na execução da função.\n" + "Método: " + pMetodo);

        case -1:
          throw new ExcImpressoraFiscalElgin("Erro de execução da função.\n" + "Método: " + pMetodo);

        case -2:
          throw new ExcImpressoraFiscalElgin("Parâmetro inválido na função.\n" + "Método: " + pMetodo);

        case -50:
          throw new ExcImpressoraFiscalElgin("Número de série inválido.\n" + "Método: " + pMetodo);

        case -4:
          throw new ExcImpressoraFiscalElgin("O arquivo de inicialização Elgin.ini não foi encontrado no diretório de sistema do Windows.\n" + "Método: " + pMetodo);

        case -5:
          throw new ExcImpressoraFiscalElgin("Erro ao abrir a porta de comunicação.\n" + "Método: " + pMetodo);

        case -6:
          throw new ExcImpressoraFiscalElgin("Impressora desligada ou cabo de comunicação desconectado.\n" + "Método: " + pMetodo);

        case -8:
          throw new ExcImpressoraFiscalElgin("Erro ao criar ou gravar no arquivo STATUS.TXT ou RETORNO.TXT.\n" + "Método: " + pMetodo);
      }
    }

    /// <summary>
    /// Returns a two-letter code for untaxed regimes, the first for products and the second for
    /// services. Tributado yields an empty string, and any other value throws.
    /// </summary>
    private static string TipoTributacaoICMS(EnumTributacao pTipoTributacao, bool pIsProdutoOuServico)
    {
      switch (pTipoTributacao)
      {
        case EnumTributacao.Tributado:
          return "";

        case EnumTributacao.SubstituicaoTributaria:
          return pIsProdutoOuServico ? "FF" : "FS";

        case EnumTributacao.Isencao:
          return pIsProdutoOuServico ? "II" : "IS";

        case EnumTributacao.NaoIncidencia:
          return pIsProdutoOuServico ? "NN" : "NS";

        default:
          throw new ExcImpressoraFiscalElgin("Tributação não identificada.");
      }
    }

	  /// <summary>
	  /// Built once in the constructor around ImprimirTextoCCD and returned by
	  /// GetImprimirTextoCCDImpressora.
	  /// </summary>
	  private ClsImprimirTexto _imprimirTextoCCD;

	  /// <summary>
	  /// Built once in the constructor around LinhaRelatorioGerencial and returned by
	  /// GetImprimirTextoRelatorioGerencialImpressora.
	  /// </summary>
	  private ClsImprimirTexto _imprimirTextoRelatorioGerencial;
	}
}
