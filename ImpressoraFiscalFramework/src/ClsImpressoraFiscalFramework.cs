/*
 * Keeps a fiscal printer (ECF) and a PostgreSQL database in step. Each command sent to the device
 * is paired with a row for the matching document, item, payment or programmed register. Subclasses
 * drive one device family through the abstract ...Impressora members. The public methods here
 * check the current state, write to the database and then call those members. Ativar must run
 * first: it clones the connection, loads or creates the ECF record and its register lists, and
 * repairs documents left open. After that, most operations run through ExecutarMetodoTransacao on
 * the cloned connection, so a failing device command rolls back the rows written for it. The last
 * opened document lives in _ultimoDocumentoAberto, and every cupom, non-fiscal, report and CCD
 * step either reads it or replaces it.
 */
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Exceptions.DocumentoAberto;
using ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto;
using ImpressoraFiscalFramework.ImprimirTexto;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ImpressoraFiscalFramework
{
    /// <summary>
    /// Subclasses supply the device side through the abstract members, and nothing here is usable
    /// until Ativar has loaded the ECF record. The static Get factory builds the subclass for a
    /// brand value, and GetMarcaByNumSerie can derive that value from the first two characters of a
    /// serial number.
    /// </summary>
    public abstract class ClsImpressoraFiscalFramework
    {
        #region CONSTANTES
        public const int CASAS_DECIMAIS = 2;
        /// <summary>
        /// Register table names. Each is spliced straight into SQL text by CarregarRegistro and
        /// SalvarRegistros, so only these constants are passed there. Each table is used with the
        /// columns id_ecf, nome and posicao, and id_ecf joins it to the ecf table.
        /// </summary>
        public const string TABELA_ALIQUOTA_ICMS = "ecf_aliquota_icms";
        public const string TABELA_ALIQUOTA_ISS = "ecf_aliquota_iss";
        public const string TABELA_COMPROVANTE_NAO_FISCAL = "ecf_comprovante_nao_fiscal";
        public const string TABELA_FORMA_PAGAMENTO = "ecf_forma_pagamento";
        public const string TABELA_RELATORIO_GERENCIAL = "ecf_relatorio_gerencial";
        public const int TEMPO_LIMITE_RZ = 1800;
        #endregion

        #region VARIÁVEIS
        /// <summary>
        /// ECF.
        /// </summary>
        private ClsECF _ecf;
        /// <summary>
        /// Porta serial do COM da impressora.
        /// </summary>
        private string _porta = "COM1";
        /// <summary>
        /// Velocidade da porta COM da impressora.
        /// </summary>
        private int _velocidade = 9600;
        /// <summary>
        /// Dias de antecedência para advertência de emissão redução Z.
        /// </summary>
        private int _tempoLimite = 3;
        /// <summary>
        /// Nome do operador do caixa.
        /// </summary>
        private string _operador = "";
        /// <summary>
        /// CNPJ do dono da ECF.
        /// </summary>
        private ClsCNPJ _cnpj;
        /// <summary>
        /// Quantidade de casas decimais para o campo QTD.
        /// </summary>
        private int _casasDecimaisQtd = 3;
        /// <summary>
        /// Forma de pagamento configurada para a aplicação.
        /// </summary>
        private ClsECFConfigFormaPagamento _formasPagamentoConfiguradas;
        /// <summary>
        /// Último documento aberto.
        /// </summary>
        protected ClsECFMovimentacao _ultimoDocumentoAberto;
        /// <summary>
        /// Conexão.
        /// </summary>
        private NpgsqlConnection _connection;
        /// <summary>
        /// Opção do corte de papel da ECF.
        /// </summary>
        private EnumOpcaoCorteECF _opcaoCorte = EnumOpcaoCorteECF.CorteParcial;
        /// <summary>
        /// Ponteiro para uma função que executará um evento após a redução Z.
        /// </summary>
        private EventAfterReducaoZ _afterReducaoZ;
        /// <summary>
        /// Ponteiro para uma função que executará um evento após a atualização de um produto na flash.
        /// </summary>
        internal static EventAfterAtualizaQtdFlash _afterAtualizaQtdFlash;
        /// <summary>
        /// Em caso de erro de arrendondamento mandar enviar o valor como truncado para evitar erro. Caso o erro continue acontecendo, mandar enviar arredondado também.
        /// </summary>
        private bool _arredondamentoOuTruncamento;
        /// <summary>
        /// Habilita o envio dos comandos 'FormataTX' e 'FechaPorta' antes e depois da mensagem.
        /// </summary>
        private bool _setComandosUnicos;
        #endregion

        #region PROPRIEDADES ABSTRATAS
        /// <summary>
        /// Ativar reads this after ConfigurarImpressora has succeeded. Only when it is false does
        /// Ativar compare the stored last document with the device's COO and close or cancel a
        /// document left unfinished.
        /// </summary>
        public abstract bool RequerZImpressora { get; }

        /// <summary>
        /// Shared code branches on this value in two places. The per-device log file name is built
        /// from it, and ReducaoZ emits the previous month's fiscal memory reading only for two of
        /// its values.
        /// </summary>
        public abstract EnumImpressoraFiscal Impressora { get; }

        /// <summary>
        /// The serial number as read from the hardware. Ativar uses it, through NumSerieFabricacao
        /// while _ecf is null, to look up the stored record. ValidarNumSerieFabricacao compares it
        /// with the stored serial.
        /// </summary>
        protected internal abstract string NumSerieFabricacaoImpressora { get; }

        /// <summary>
        /// Identification values read from the device. The public property of the same name returns
        /// these only while _ecf is null. Ativar copies them into a new ECF record, or into a
        /// rebuilt one when the stored code is blank.
        /// </summary>
        protected internal abstract string ModeloImpressora { get; }

        protected internal abstract string CodigoNacionalImpressora { get; }

        protected internal abstract string MFAdicionalImpressora { get; }

        protected internal abstract string TipoImpressora { get; }

        protected internal abstract string MarcaImpressora { get; }

        protected internal abstract string VersaoSBImpressora { get; }

        protected internal abstract DateTime DataInstalacaoSBImpressora { get; }

        protected internal abstract TimeSpan HoraInstalacaoSBImpressora { get; }

        protected internal abstract int NumeroSequencialImpressora { get; }

        protected internal abstract string IEUsuarioECFImpressora { get; }

        protected internal abstract int NumeroUsuarioECFImpressora { get; }

        public abstract bool GavetaAbertaImpressora { get; }

        /// <summary>
        /// Read at most once per instance: the CNPJ property caches the first result in _cnpj.
        /// Ativar also passes it to the ECF record it creates or rebuilds.
        /// </summary>
        internal abstract ClsCNPJ CNPJImpressora { get; }

        public abstract long CCFImpressora { get; }

        /// <summary>
        /// The device's current document counter. Ativar, FechaCupomTransacao and FechaCCD compare
        /// it with a stored document's COO to decide whether that document is the newest one the
        /// device emitted.
        /// </summary>
        public abstract long COOImpressora { get; }

        public abstract DateTime DataMovimentoImpressora { get; }

        public abstract DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora { get; }

        /// <summary>
        /// Closing time of the device's most recent document. It is used as the stored closing time
        /// when a close command reports the document as not open but the COO shows it is the latest
        /// one.
        /// </summary>
        public abstract DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora { get; }

        public abstract long GNFImpressora { get; }

        public abstract long GRGImpressora { get; }

        public abstract long CDCImpressora { get; }

        public abstract decimal GTImpressora { get; }
        #endregion

        #region MÉTODOS ABSTRATOS
        /// <summary>
        /// Called only from the Operador setter, and only when the name actually changes.
        /// </summary>
        protected internal abstract void IdentificarOperadorImpressora(string pNomeOperador);

        internal abstract int GetIndiceImpressora(int pPosicao);

        /// <summary>
        /// Drivers whose DLL keeps its own timeout (Urano) read it from there; the others answer the configured one.
        /// </summary>
        public virtual int LerTempoLimite() { return TempoLimite; }

        /// <summary>
        /// Called by Ativar after the files folder exists and before the record lookup reads
        /// NumSerieFabricacao, so the serial is read after activation.
        /// </summary>
        protected internal abstract void AtivarImpressora();

        /// <summary>
        /// Called by Ativar after the registers and the last document are loaded. If it throws an
        /// open-cupom, open-CCD, open-non-fiscal or Z-required exception, Ativar clears that state
        /// and calls it exactly once more.
        /// </summary>
        protected internal abstract void ConfigurarImpressora();

        public abstract void DesativarImpressora();

        /// <summary>
        /// Receives LocalArquivosECF after ConfigurarLocalArquivos has created the folder. Because
        /// the call sits inside that method's try, an exception here is reported as a
        /// folder-creation error.
        /// </summary>
        protected abstract void ConfigurarLocalArquivosImpressora(string pLocalArquivos);

        /// <summary>
        /// Receives the payment form name as stored in FormasPagamento, not the enum value. If it
        /// throws, the payment is removed from the document's in-memory list and its saved row is
        /// rolled back.
        /// </summary>
        protected internal abstract void EfetuaPagamentoImpressora(string pFormaPagamento, decimal pValor);

        /// <summary>
        /// Receives the CPF/CNPJ after FormatarCPFCNPJ. The database copy is stored with the mask
        /// removed, so the device and the row can differ in punctuation.
        /// </summary>
        protected abstract void IdentificaConsumidorImpressora(string pCpfCnpj, string pNome, string pEndereco);

        /// <summary>
        /// Must return the new cupom's movement object. A null return makes AbreCupomTransacao
        /// throw ExcImpressoraFiscalUltimoDocNaoCarregado, which rolls the transaction back.
        /// </summary>
        protected abstract ClsECFMovimentacaoCupomFiscal AbreCupomImpressora();

        /// <summary>
        /// Called after the item row has been saved. The last argument is read from the
        /// produto-ou-serviço object, so VendeItem needs that object to be non-null.
        /// </summary>
        protected abstract void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico);

        protected abstract void SubtotalizaCupomImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo);

        /// <summary>
        /// Returns the closing time stored on the cupom. If it throws
        /// ExcImpressoraFiscalNaoEmFaseDeFinalizacao, FechaCupomTransacao runs the COO comparison
        /// before deciding whether to fail.
        /// </summary>
        protected abstract DateTime FechaCupomImpressora(string pMensagem);

        /// <summary>
        /// Runs before any database work. The CCF it reports chooses which cupom row is marked
        /// cancelled, and the cancellation COO and time are written onto that row.
        /// </summary>
        protected abstract void CancelaCupomImpressora(out long pCOOCancelamento, out long pCCF, out DateTime pDataHoraFinalEmissao);

        /// <summary>
        /// Called after the item has been marked cancelled in the database. The number passed is
        /// the item's NumeroItem, which counts from 1.
        /// </summary>
        protected abstract void CancelaItemVendidoImpressora(int pNumItem);

        public abstract void LeituraXImpressora();

        /// <summary>
        /// May return null, in which case ReducaoZ saves nothing. The callback passed in receives
        /// progress text for the caller to show.
        /// </summary>
        protected abstract ClsECFReducaoZ ReducaoZImpressora(EventTextImpressoraFiscal pNotificacao);

        public abstract string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo);

        /// <summary>
        /// ReducaoZ calls this date-range form with false and then true for the two flags, covering
        /// the whole previous month.
        /// </summary>
        public abstract string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo);

        public abstract string GerarArquivoMemoriaImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo);

        public abstract string GerarArquivoMemoriaImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado, EnumTipoArquivo pTipoArquivo);

        public abstract string GerarEspelhoMFDImpressora(DateTime pDataInicial, DateTime pDataFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado);

        public abstract string GerarEspelhoMFDImpressora(int pCOOInicial, int pCOOFinal, string pChavePublica, string pChavePrivada, out bool pArquivoAssinado);

        public abstract void GerarSpedFiscalImpressora(ClsPeriodo pPeriodo, EnumPerfilSped pPerfil, string pPath, string pSiglaEstado, decimal pAliquotaPis, decimal pAliquotaCofins);

        /// <summary>
        /// Receives the position stored for the matching report register, not an enum value.
        /// </summary>
        protected abstract ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao);

        protected abstract ClsImprimirTexto GetImprimirTextoRelatorioGerencialImpressora();

        protected abstract DateTime FecharRelatorioGerencialImpressora();

        /// <summary>
        /// May throw ExcImpressoraFiscalMetodoNaoDisponivel when the device cannot list its
        /// reports. CarregarRelatoriosGerenciais then saves whatever it has and programs every
        /// missing report.
        /// </summary>
        protected internal abstract List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora();

        /// <summary>
        /// Receives the enum member name. That name is what VerificarRelatorioGerencial matches for
        /// the enum values that have no list of alternative spellings.
        /// </summary>
        protected internal abstract void ProgramaRelatorioGerencialImpressora(string pDescricao);

        /// <summary>
        /// Read only when the register table has no rows for this ECF, or after its rows were
        /// deleted. The result is appended to the record's list and inserted into the table.
        /// </summary>
        protected internal abstract List<ClsECFRegistro> GetAliquotasICMSImpressora();

        protected internal abstract List<ClsECFRegistro> GetAliquotasISSImpressora();

        /// <summary>
        /// Called by ProgramaAliquotaICMS only for rates above zero. The ISS counterpart is called
        /// with no such check.
        /// </summary>
        protected internal abstract void ProgramaAliquotaICMSImpressora(decimal pAliquota);

        protected internal abstract void ProgramaAliquotaISSImpressora(decimal pAliquota);

        public abstract bool ExisteAliquotaICMSImpressora(decimal pAliquota);

        public abstract bool ExisteAliquotaISSImpressora(decimal pAliquota);

        /// <summary>
        /// Read only when the ECF record has no payment forms stored yet.
        /// </summary>
        protected internal abstract List<ClsECFRegistro> GetFormasPagamentoImpressora();

        /// <summary>
        /// May throw ExcImpressoraFiscalMeioPagamentoJaCadastrado. ProgramaFormaPagamento ignores
        /// that exception and still saves the form locally.
        /// </summary>
        protected internal abstract void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF);

        /// <summary>
        /// Must return the new document. A null return makes AbreNaoFiscalTransacao throw and roll
        /// back.
        /// </summary>
        protected abstract ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco);

        /// <summary>
        /// Called before the comprovante type is recorded on the open document, so a device failure
        /// leaves the document's type as it was.
        /// </summary>
        protected abstract void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor);

        public abstract void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo);

        protected abstract DateTime FechaNaoFiscalImpressora(string pMensagem);

        /// <summary>
        /// Returns the movement the cancellation produced. The out value is the GNF of the
        /// cancelled document; 0 means it is unknown, and only a log line is written.
        /// </summary>
        protected abstract ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado);

        protected internal abstract List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora();

        /// <summary>
        /// Returns the position the device assigned. That value, not the list count, is what
        /// ProgramaComprovanteNaoFiscal stores.
        /// </summary>
        protected internal abstract int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida);

        /// <summary>
        /// Receives the COO of the cupom that originated the CCD. The returned document becomes the
        /// last open document and is saved.
        /// </summary>
        protected abstract ClsECFMovimentacaoDemaisDocumentos AbreCCDImpressora(decimal pValor, long pCOOCupomFiscal);

        /// <summary>
        /// May throw ExcImpressoraFiscalCCDNaoAberto, which FechaCCD handles by checking whether
        /// the stored CCD is the device's newest document.
        /// </summary>
        protected abstract DateTime FechaCCDImpressora();

        protected abstract ClsImprimirTexto GetImprimirTextoCCDImpressora();

        /// <summary>
        /// EstornarCCD calls this after closing any CCD that is still open in the stored state.
        /// </summary>
        protected abstract void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago);

        /// <summary>
        /// Both this and SangriaImpressora return the movement they printed. That movement replaces
        /// the last open document and is saved in the same transaction.
        /// </summary>
        protected abstract ClsECFMovimentacaoDemaisDocumentos SuprimentoImpressora(decimal pValor, string obs);

        protected abstract ClsECFMovimentacaoDemaisDocumentos SangriaImpressora(decimal pValor, string pObs);

        public abstract void AbreGavetaImpressora();

        /// <summary>
        /// Receives true for a partial cut and false otherwise. CortaPapel never calls it for
        /// SemCorte.
        /// </summary>
        protected internal abstract void CortaPapelImpressora(bool pCorteParcial);
        #endregion

        #region PROPRIEDADES
        /// <summary>
        /// Every identification property below reads the stored ECF record once Ativar has loaded
        /// it, and asks the device only while _ecf is null. Ativar sets _ecf to null before its
        /// lookup so that these properties read the hardware at that point.
        /// </summary>
        public string NumSerieFabricacao
        {
            get
            {
                if (_ecf == null)
                    return NumSerieFabricacaoImpressora;
                else
                    return _ecf.NumSerieFabricacao;
            }
        }

        public string Modelo
        {
            get
            {
                if (_ecf == null)
                    return ModeloImpressora;
                else
                    return _ecf.Modelo;
            }
        }

        public string CodigoNacional
        {
            get
            {
                if (_ecf == null)
                    return CodigoNacionalImpressora;
                else
                    return _ecf.CodigoNacional;
            }
        }

        public string MFAdicional
        {
            get
            {
                if (_ecf == null)
                    return MFAdicionalImpressora;
                else
                    return _ecf.MFAdicional;
            }
        }

        public string Tipo
        {
            get
            {
                if (_ecf == null)
                    return TipoImpressora;
                else
                    return _ecf.Tipo;
            }
        }

        public string Marca
        {
            get
            {
                if (_ecf == null)
                    return MarcaImpressora;
                else
                    return _ecf.Marca;
            }
        }

        public string VersaoSB
        {
            get
            {
                if (_ecf == null)
                    return VersaoSBImpressora;
                else
                    return _ecf.VersaoSB;
            }
        }

        public DateTime DataInstalacaoSB
        {
            get
            {
                if (_ecf == null)
                    return DataInstalacaoSBImpressora;
                else
                    return _ecf.DataInstalacaoSB;
            }
        }

        public TimeSpan HoraInstalacaoSB
        {
            get
            {
                if (_ecf == null)
                    return HoraInstalacaoSBImpressora;
                else
                    return _ecf.HoraInstalacaoSB;
            }
        }

        public int NumeroSequencial
        {
            get
            {
                if (_ecf == null)
                    return NumeroSequencialImpressora;
                else
                    return _ecf.NumeroSequencial;
            }
        }

        public string IEUsuarioECF
        {
            get
            {
                if (_ecf == null)
                    return IEUsuarioECFImpressora;
                else
                    return _ecf.IEUsuarioECF;
            }
        }

        public int NumeroUsuarioECF
        {
            get
            {
                if (_ecf == null)
                    return NumeroUsuarioECFImpressora;
                else
                    return _ecf.NumeroUsuarioECF;
            }
        }
        /// <summary>
        /// The device is told only when the value changes. Assigning the current value, including
        /// the initial empty string, sends nothing. The field is stored before the device call, so
        /// a failing call still leaves the new name in place.
        /// </summary>
        public string Operador
        {
            get
            {
                return _operador;
            }
            set
            {
                if (value != _operador)
                {
                    _operador = value;
                    IdentificarOperadorImpressora(value);
                }
            }
        }

        /// <summary>
        /// Defaults to COM1. This class itself never reads it, so how it is used is left to each
        /// device subclass; Velocidade, defaulting to 9600, is treated the same way.
        /// </summary>
        public string Porta
        {
            get
            {
                return _porta;
            }
            set
            {
                _porta = value;
            }
        }

        public int Velocidade
        {
            get
            {
                return _velocidade;
            }
            set
            {
                _velocidade = value;
            }
        }

        /// <summary>
        /// Defaults to 3. The base LerTempoLimite returns it unchanged, and a subclass can override
        /// that method to answer differently.
        /// </summary>
        public int TempoLimite
        {
            get
            {
                return _tempoLimite;
            }
            set
            {
                _tempoLimite = value;
            }
        }

        /// <summary>
        /// This and the other register lists below return the live list held by the ECF record.
        /// Adding to one changes what the Find... and Programa... methods see. Each throws before
        /// Ativar has loaded the record, and also if the record's list is null.
        /// </summary>
        public List<ClsECFRegistro> AliquotasICMS
        {
            get
            {
                if (_ecf == null)
                    throw new ExcImpressoraFiscalECFNaoCarregada();
                if (_ecf.AliquotasICMS == null)
                    throw new ExcImpressoraFiscalFramework("Alíquotas de ICMS não carregadas.");
                return _ecf.AliquotasICMS;
            }
        }

        public List<ClsECFRegistro> AliquotasISS
        {
            get
            {
                if (_ecf == null)
                    throw new ExcImpressoraFiscalECFNaoCarregada();
                if (_ecf.AliquotasISS == null)
                    throw new ExcImpressoraFiscalFramework("Alíquotas de ISS não carregadas.");
                return _ecf.AliquotasISS;
            }
        }

        public List<ClsECFFormaPagamento> FormasPagamento
        {
            get
            {
                if (_ecf == null)
                    throw new ExcImpressoraFiscalECFNaoCarregada();
                if (_ecf.FormasPagamento == null)
                    throw new ExcImpressoraFiscalFramework("Formas de pagamento não carregadas.");
                return _ecf.FormasPagamento;
            }
        }

        public List<ClsECFRegistro> ComprovantesNaoFiscal
        {
            get
            {
                if (_ecf == null)
                    throw new ExcImpressoraFiscalECFNaoCarregada();
                if (_ecf.ComprovantesNaoFiscal == null)
                    throw new ExcImpressoraFiscalFramework("Comprovantes não fiscais não carregados.");
                return _ecf.ComprovantesNaoFiscal;
            }
        }

        public List<ClsECFRegistro> RelatoriosGerenciais
        {
            get
            {
                if (_ecf == null)
                    throw new ExcImpressoraFiscalECFNaoCarregada();
                if (_ecf.RelatoriosGerenciais == null)
                    throw new ExcImpressoraFiscalFramework("Relatórios gerenciais não carregados.");
                return _ecf.RelatoriosGerenciais;
            }
        }

        /// <summary>
        /// Throws before Ativar. Ativar also reads it while rebuilding a stored record, and at that
        /// moment _ecf still holds the old record, so the old box number is carried over.
        /// </summary>
        public int NumCaixa
        {
            get
            {
                if (_ecf != null)
                    return _ecf.NumCaixa;
                else
                    throw new ExcImpressoraFiscalECFNaoCarregada();
            }
        }

        /// <summary>
        /// Lazily cached: the first read asks the device, and later reads return the same object
        /// for the life of this instance.
        /// </summary>
        public ClsCNPJ CNPJ
        {
            get
            {
                if (_cnpj == null)
                    _cnpj = CNPJImpressora;
                return _cnpj;
            }
        }

        /// <summary>
        /// Defaults to 3. This class stores it for callers and subclasses but does not read it
        /// itself.
        /// </summary>
        public int CasasDecimaisQtd
        {
            get
            {
                return _casasDecimaisQtd;
            }
            set
            {
                _casasDecimaisQtd = value;
            }
        }

        /// <summary>
        /// Caso verdadeiro, todas as formas de releitura de cupons estão programadas de acordo com o configurado para a aplicação.
        /// </summary>
        public bool FormaPagECFDiferenteConfiguracao
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Replaced by each open operation (cupom, report, non-fiscal, CCD, suprimento, sangria),
        /// and loaded by Ativar from the database. Most transaction methods check it first and
        /// throw when it is null or of the wrong kind.
        /// </summary>
        public ClsECFMovimentacao UltimoDocumentoAberto
        {
            get
            {
                return _ultimoDocumentoAberto;
            }
        }

        /// <summary>
        /// Returns the same object cast to a cupom, or null when there is no last document or it is
        /// not a cupom.
        /// </summary>
        public ClsECFMovimentacaoCupomFiscal UltimoCupomFiscal
        {
            get
            {
                if (UltimoDocumentoAberto != null && UltimoDocumentoAberto.IsCupomFiscal)
                    return (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;
                else
                    return null;
            }
        }

        /// <summary>
        /// Null when Ativar received no configuration. Payment lookups then throw from
        /// GetDescricaoFormaPagamento.
        /// </summary>
        public ClsECFConfigFormaPagamento FormasPagamentoConfiguradas
        {
            get
            {
                return _formasPagamentoConfiguradas;
            }
        }

        /// <summary>
        /// Chooses how VendeItemTransacao computes an item's gross total. True keeps the full
        /// product of price and quantity; false passes it through Truncate with 2 places.
        /// </summary>
        public bool ArredondamentoOuTruncamento
        {
            get
            {
                return _arredondamentoOuTruncamento;
            }
            set
            {
                _arredondamentoOuTruncamento = value;
            }
        }

        /// <summary>
        /// Set by the constructor and kept for callers. CortaPapel uses its own argument rather
        /// than this value.
        /// </summary>
        public EnumOpcaoCorteECF OpcaoCorte
        {
            get
            {
                return _opcaoCorte;
            }
            set
            {
                _opcaoCorte = value;
            }
        }

        public bool SetComandosUnicos
        {
            get
            {
                return _setComandosUnicos;
            }
            set
            {
                _setComandosUnicos = value;
            }
        }
        #endregion

        #region EVENTOS

        /// <summary>
        /// Handlers run at the end of ReducaoZ. They receive the connection, the saved reduction, a
        /// flag that is true for the first reduction of the month, and the progress callback. An
        /// exception from a handler is logged by ReducaoZ and rethrown.
        /// </summary>
        public event EventAfterReducaoZ AfterReducaoZ
        {
            add
            {
                if (_afterReducaoZ == null)
                    _afterReducaoZ = value;
                else
                    _afterReducaoZ += value;
            }
            remove
            {
                if (_afterReducaoZ != null)
                    _afterReducaoZ -= value;
            }
        }

        /// <summary>
        /// Backed by a static field, so a handler added through any instance is shared by every
        /// instance and stays until it is removed.
        /// </summary>
        public event EventAfterAtualizaQtdFlash AfterAtualizaQtdFlash
        {
            add
            {
                if (_afterAtualizaQtdFlash == null)
                    _afterAtualizaQtdFlash = value;
                else
                    _afterAtualizaQtdFlash += value;
            }
            remove
            {
                if (_afterAtualizaQtdFlash != null)
                    _afterAtualizaQtdFlash -= value;
            }
        }
        #endregion



        #region CONSTRUTOR
        /// <summary>
        /// Construtor da impressora fiscal framework.
        /// </summary>
        /// <param name="pArredondamentoOuTruncamento">Arredonda ou Trunca o arredondamento em erro de arredonamento.</param>
        /// <param name="pOpcaoCorte">Opção para o corte do papel.</param>
        public ClsImpressoraFiscalFramework(bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte)
        {
            // Only these two options are set here. Every other setting keeps its field default,
            // and nothing touches the device or the database until Ativar.
            _arredondamentoOuTruncamento = pArredondamentoOuTruncamento;
            _opcaoCorte = pOpcaoCorte;
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Executa o método como uma transação;
        /// </summary>
        /// <param name="pMetodo">Método a ser executado.</param>
        /// <param name="pParametros">Parâmetros do método.</param>
        private void ExecutarMetodoTransacao(MetodoTransacao pMetodo, params object[] pParametros)
        {
            // Every public operation that pairs a database write with a device command funnels
            // through here. The delegate receives the boxed arguments and unpacks them by
            // position, so the order at each call must match the casts in the matching
            // ...Transacao method.
            try
            {
                // _connection is the clone made by Ativar, so Ativar must have run first. It must
                // also be closed on entry, so a ...Transacao method must not call another public
                // wrapper that runs this helper.
                _connection.Open();

                using (NpgsqlTransaction transaction = _connection.BeginTransaction())
                {
                    try
                    {
                        // Each ...Transacao writes to the database before it calls the device. A
                        // device exception therefore lands in the catch below, and PostgreSQL
                        // discards everything run on this connection since BEGIN.
                        pMetodo(pParametros);
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        // The log line names the declaring type, the method and the comma-joined
                        // arguments, followed by the original message. The exception is then
                        // rethrown unchanged.
                        EscreverLog(string.Format("Erro ao executar o método '{0}.{1}({2})' >>> {3}", pMetodo.Method.DeclaringType, pMetodo.Method.Name, pParametros == null ? "" : string.Join(", ", pParametros), ex.Message));
                        throw;
                    }
                }
            }
            finally
            {
                // Runs even when Open itself failed, so the clone is never left open between
                // operations.
                if (_connection.State != System.Data.ConnectionState.Closed)
                    _connection.Close();
            }
        }

        /// <summary>
        /// Only non-fiscal documents are updated. When the last document is null or a cupom,
        /// nothing is written and the surrounding transaction commits empty.
        /// </summary>
        private void AtualizaDataHoraFinalEmissaoUltimoDocumentoTransacao(params object[] pParametros)
        {
            DateTime dataHoraFinalEmissao = (DateTime)pParametros[0];

            if (UltimoDocumentoAberto != null && !UltimoDocumentoAberto.IsCupomFiscal)
            {
                UltimoDocumentoAberto.DataHoraFinalEmissao = dataHoraFinalEmissao;
                ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).Update(_connection);
            }
        }

        /// <summary>
        /// Null until Ativar has found or created the record.
        /// </summary>
        public ClsECF GetECF()
        {
            return _ecf;
        }



        #region ARQUIVOS
        /// <summary>
        /// The name is the serial, the local date as eight digits and the local time as six digits,
        /// joined by underscores, with a .txt extension.
        /// </summary>
        public string GerarNomeArquivoMemoria()
        {
            string result = string.Format("{0}_{1}_{2}.txt", NumSerieFabricacao, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"));
            return result;
        }

        /// <summary>
        /// ChangeExtension adds a dot when the extension has none, so "pdf" and ".pdf" both give a
        /// .pdf name. A blank extension leaves the name without one.
        /// </summary>
        public string GerarNomeArquivoEspelhoMFD(string pExtensao)
        {
            string result = string.Format("EspelhoMFD_{0}_{1}_{2}", NumSerieFabricacao, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"));
            if (!string.IsNullOrWhiteSpace(pExtensao))
                result = Path.ChangeExtension(result, pExtensao);
            return result;
        }
        #endregion

        /// <summary>
        /// Writes to a per-device file in LocalArquivosECF whose name includes the Impressora
        /// value. Failures are swallowed by the static overload.
        /// </summary>
        internal void EscreverLog(string pTexto)
        {
            EscreverLog(pTexto, LocalArquivosECF + "LOG_CERVANTES_" + Impressora.ToString().Trim() + ".txt");
        }

        /// <summary>
        /// Once _ecf is loaded, NumSerieFabricacao returns the stored serial, so this compares the
        /// database record with the hardware now attached. The comparison is ordinal and
        /// case-sensitive. It throws when the two differ.
        /// </summary>
        public void ValidarNumSerieFabricacao()
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            string numSerieFabricacaoECF = NumSerieFabricacao;
            string numSerieFabricacaoImpressora = NumSerieFabricacaoImpressora;
            if (!numSerieFabricacaoECF.Equals(numSerieFabricacaoImpressora))
                throw new ExcImpressoraFiscalNumSerieFabricacaoDiferente(numSerieFabricacaoECF, numSerieFabricacaoImpressora);
        }

        /// <summary>
        /// The value read is discarded. Any exception from the device getter propagates to the
        /// caller.
        /// </summary>
        public void Testar()
        {
            long coo = COOImpressora;
        }









        #region ATIVAÇÃO IMPRESSORA FISCAL FRAMEWORK

        /// <summary>
        /// Ativa a comunicação com impressora fiscal.
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="pFormasPagamentoConfiguradas">Formas de pagamento configuradas.</param>
        public void Ativar(NpgsqlConnection pConnection, ClsECFConfigFormaPagamento pFormasPagamentoConfiguradas)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada");
            // The clone is kept for ExecutarMetodoTransacao. Recovery steps below that open and
            // close _connection therefore run on a separate connection while pConnection stays
            // open here.
            _connection = pConnection.Clone();

            _formasPagamentoConfiguradas = pFormasPagamentoConfiguradas;

            try
            {
                // pConnection stays open for the whole setup and is closed in the finally block.
                // Callers pass it closed, because Open on an already open connection throws.
                pConnection.Open();

                // Clearing _ecf makes the identification properties read the device. Both the
                // lookup by serial and the new-record branch rely on that.
                _ecf = null;

                //Configura o local onde serão salvos os arquivos das impressoras.
                ConfigurarLocalArquivos();

                //Ativa a impressora.
                AtivarImpressora();

                //Verifica se a impressora já foi configurada.
                _ecf = ClsECF.GetByNumSerie(pConnection, NumSerieFabricacao);

                // A stored record with a blank CodigoNacional is rebuilt from device values,
                // keeping its id and Inativo flag. NumCaixa in that argument list still reads the
                // old record, because _ecf is replaced only after the constructor returns.
                if (_ecf != null)
                {
                    if (string.IsNullOrWhiteSpace(_ecf.CodigoNacional))
                    {
                        _ecf = new ClsECF(_ecf.GetId(), NumSerieFabricacaoImpressora, MFAdicionalImpressora, TipoImpressora, MarcaImpressora, ModeloImpressora, CodigoNacionalImpressora, VersaoSBImpressora, DataInstalacaoSBImpressora, HoraInstalacaoSBImpressora, NumeroSequencialImpressora, CNPJImpressora, IEUsuarioECFImpressora, NumeroUsuarioECFImpressora, NumCaixa, true, _ecf.Inativo);
                        _ecf.Update(pConnection);
                    }

                    //Carregando todos os registros.
                    CarregarRegistro(pConnection, TABELA_ALIQUOTA_ICMS, CarregarAliquotasICMS, _ecf.AliquotasICMS, null);
                    // ICMS and ISS registers get no update callback. They are read from the device
                    // only when their table has no rows for this serial and model.
                    CarregarRegistro(pConnection, TABELA_ALIQUOTA_ISS, CarregarAliquotasISS, _ecf.AliquotasISS, null);
                    // Stored payment forms are loaded first. CarregarFormasPagamento then reads
                    // the device only if that load left the list empty. It is skipped without a
                    // configuration because GetDescricaoFormaPagamento would throw.
                    _ecf.CarregarFormasPagamento(pConnection);
                    //Só carrega se houver configurações para as formas de pagamento.
                    if (_formasPagamentoConfiguradas != null)
                    {
                        CarregarFormasPagamento(pConnection);
                    }
                    // These two registers pass their Try... update methods. Stored rows are
                    // completed from the enum, and an ExcImpressoraFiscalFramework during that
                    // step deletes the rows and reloads them from the device.
                    CarregarRegistro(pConnection, TABELA_COMPROVANTE_NAO_FISCAL, CarregarComprovantesNaoFiscal, _ecf.ComprovantesNaoFiscal, TryAtualizarComprovantesNaoFiscais);
                    CarregarRegistro(pConnection, TABELA_RELATORIO_GERENCIAL, CarregarRelatoriosGerenciais, _ecf.RelatoriosGerenciais, TryAtualizarRelatoriosGerenciais);
                }
                else
                {
                    // First activation for this serial: the record starts with id 0 and NumCaixa 0
                    // and is saved. Then every register list is read from the device and inserted.
                    _ecf = new ClsECF(0, NumSerieFabricacao, MFAdicional, Tipo, Marca, Modelo, CodigoNacional, VersaoSB, DataInstalacaoSB, HoraInstalacaoSB, NumeroSequencial, CNPJ, IEUsuarioECF, NumeroUsuarioECF, 0, true, false);
                    _ecf.Save(pConnection);

                    //Carregando registros pela primeira vez.
                    CarregarAliquotasICMS(pConnection);
                    CarregarAliquotasISS(pConnection);
                    CarregarComprovantesNaoFiscal(pConnection);
                    if (_formasPagamentoConfiguradas != null) CarregarFormasPagamento(pConnection);
                    CarregarRelatoriosGerenciais(pConnection);
                }

                // The newest stored document for this ECF becomes the last open document. The
                // recovery steps below compare it with the device.
                _ultimoDocumentoAberto = ClsECFMovimentacao.GetUltimoDocumentoEmitido(pConnection, GetECF());

                try
                {
                    // Each handler clears one blocking state on the device and retries
                    // configuration once. A second failure, or any other exception, leaves Ativar
                    // through the finally block.
                    ConfigurarImpressora();
                }
                catch (ExcImpressoraFiscalCupomFiscalAberto)
                {
                    CancelaCupom();
                    ConfigurarImpressora();
                }
                catch (ExcImpressoraFiscalCCDAberto)
                {
                    FechaCCD();
                    ConfigurarImpressora();
                }
                catch (ExcImpressoraFiscalComprovanteNaoFiscalAberto)
                {
                    CancelaNaoFiscal();
                    ConfigurarImpressora();
                }
                catch (ExcImpressoraFiscalRequerZ)
                {
                    // Here ReducaoZ uses pConnection, which is open at this point, instead of the
                    // clone.
                    ReducaoZ(pConnection, null);
                    ConfigurarImpressora();
                }

                if (!RequerZImpressora)
                {
                    // A stored document carrying the device's current COO but no final time was
                    // left unfinished. A cupom is cancelled, a CM or RG report or a CC document is
                    // closed, and any other denomination is left as it is.
                    long cooUltimoDocEmitido = COOImpressora;
                    if (UltimoDocumentoAberto != null && UltimoDocumentoAberto.COO == cooUltimoDocEmitido && !UltimoDocumentoAberto.TemDataHoraFinalEmissao)
                    {
                        try
                        {
                            if (UltimoDocumentoAberto.IsCupomFiscal)
                            {
                                CancelaCupom();
                            }
                            else
                            {
                                try
                                {
                                    switch (((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).Denominacao)
                                    {
                                        case EnumDenominacaoDocNaoFiscalECF.CM:
                                        case EnumDenominacaoDocNaoFiscalECF.RG:
                                            FecharRelatorioGerencial();
                                            break;
                                        case EnumDenominacaoDocNaoFiscalECF.CC:
                                            FechaCCD();
                                            break;
                                    }
                                }
                                catch (ExcImpressoraFiscalDocumentoNaoAberto)
                                {
                                    // The device reports nothing open, so the document was already
                                    // closed there. Only its closing time is copied into the
                                    // database.
                                    DateTime dataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
                                    ExecutarMetodoTransacao(AtualizaDataHoraFinalEmissaoUltimoDocumentoTransacao, dataHoraFinalEmissao);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while repairing is logged and swallowed, so activation
                            // still completes.
                            EscreverLog(string.Format("Erro ao tratar documento não finalizado: {0}", ex.Message));
                        }
                    }
                }
            }
            finally
            {
                if (pConnection.State != System.Data.ConnectionState.Closed)
                    pConnection.Close();
            }
        }

        /// <summary>
        /// Criar o diretório dos arquivos da impressora.
        /// </summary>
        private void ConfigurarLocalArquivos()
        {
            try
            {
                // The folder path comes from LocalArquivosECF and ends in a backslash.
                // CreateDirectory also builds any missing parent folders.
                if (!Directory.Exists(LocalArquivosECF))
                    Directory.CreateDirectory(LocalArquivosECF);

                ConfigurarLocalArquivosImpressora(LocalArquivosECF);
            }
            catch (UnauthorizedAccessException)
            {
                // Access errors are rethrown with the folder path added. Any other error,
                // including one raised by ConfigurarLocalArquivosImpressora, becomes
                // ExcImpressoraFiscalFramework.
                throw new UnauthorizedAccessException("Usuário não tem permissão para criação do diretório:\n" + LocalArquivosECF);
            }
            catch (Exception ex)
            {
                throw new ExcImpressoraFiscalFramework("Não foi possível criar diretório:\n" + LocalArquivosECF + "\nErro: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills one register list from its table for the ECF matched by model and serial. When
        /// rows exist, the optional update method runs. If that method throws
        /// ExcImpressoraFiscalFramework, or any type derived from it, the rows are deleted and the
        /// list is reloaded from the device. When no rows exist, the load method fills the list
        /// from the device directly.
        /// </summary>
        private void CarregarRegistro(NpgsqlConnection pConnection, string pTabela, EventCarregarRegistroImpressora pMetodoCarregarRegistroImpressora, List<ClsECFRegistro> pLista, EventCarregarRegistroImpressora pMetodoAtualizarRegistroImpressora)
        {
            if (pLista == null)
                throw new ExcImpressoraFiscalFramework("Lista de registros não informada.");

            // pTabela is spliced into the SQL text, while model and serial go in as parameters.
            // The delete below reuses the same command and parameters.
            using (NpgsqlCommand dcCommand = new NpgsqlCommand("SELECT nome, posicao FROM ecf INNER JOIN " + pTabela +
                " ON ecf.id_ecf = " + pTabela + ".id_ecf WHERE modelo = @modelo AND num_serie_fabricacao = @num_serie_fabricacao;"))
            {
                dcCommand.Connection = pConnection;
                dcCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = Modelo;
                dcCommand.Parameters.Add("@num_serie_fabricacao", NpgsqlTypes.NpgsqlDbType.Text).Value = NumSerieFabricacao;

                bool temRegistros;
                // The reader is disposed before any other command runs on this connection. A
                // connection can serve only one open reader, and the update and load methods issue
                // their own commands.
                using (var registro = dcCommand.ExecuteReader())
                {
                    temRegistros = registro.HasRows;
                    while (registro.Read())
                    {
                        ClsECFRegistro regEcf = new ClsECFRegistro();
                        regEcf.Nome = registro.GetString(registro.GetOrdinal("nome"));
                        regEcf.Posicao = registro.GetInt32(registro.GetOrdinal("posicao"));

                        // Rows may come back in any order. AdicionarRegistro keeps the list sorted
                        // by Posicao as each row is added.
                        AdicionarRegistro(ref regEcf, pLista);
                    }
                }
                if (temRegistros)
                {

                    try
                    {
                        if (pMetodoAtualizarRegistroImpressora != null)
                            pMetodoAtualizarRegistroImpressora(pConnection);
                    }
                    catch (ExcImpressoraFiscalFramework)
                    {
                        //Deletando todos os registros pois os dados estão inválidos.
                        dcCommand.CommandText = "DELETE FROM " + pTabela + " WHERE id_ecf = (SELECT id_ecf FROM ecf WHERE modelo = @modelo AND num_serie_fabricacao = @num_serie_fabricacao);";
                        // Removes every row of this table for the matched ECF. The list is then
                        // cleared so the device load does not append to stale entries.
                        dcCommand.ExecuteNonQuery();

                        pLista.Clear();
                        pMetodoCarregarRegistroImpressora(pConnection);
                    }
                }
                else
                {
                    // An empty table means this register was never saved for this ECF, so the
                    // device is the only source.
                    pMetodoCarregarRegistroImpressora(pConnection);
                }
            }
        }

        /// <summary>
        /// Insertion step that keeps the list ordered by Posicao. The new entry is appended and
        /// moved left past every entry with a larger position. Example: positions [1,3,5] plus 2
        /// becomes [1,3,5,2], then [1,3,2,5], then [1,2,3,5], and the loop stops at 1. An equal
        /// position stays after the existing one because the comparison is strict.
        /// </summary>
        private void AdicionarRegistro(ref ClsECFRegistro pRegistro, List<ClsECFRegistro> pLista)
        {
            if (pLista.Count == 0)
            {
                pLista.Add(pRegistro);
            }
            else
            {
                pLista.Add(pRegistro);
                for (int i = pLista.Count - 2; i >= 0; i--)
                {
                    if (pLista[i].Posicao > pRegistro.Posicao)
                    {
                        pLista[i + 1] = pLista[i];
                        pLista[i] = pRegistro;
                    }
                    else
                        break;
                }
            }
        }

        /// <summary>
        /// Appends the device list to whatever the record already holds and inserts the whole list.
        /// It is therefore reached only when that list is empty: for a new record, or after
        /// CarregarRegistro cleared it.
        /// </summary>
        private void CarregarAliquotasICMS(NpgsqlConnection pConnection)
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            _ecf.AliquotasICMS.AddRange(GetAliquotasICMSImpressora());
            SalvarRegistros(pConnection, _ecf.AliquotasICMS, TABELA_ALIQUOTA_ICMS);
        }

        /// <summary>
        /// Same flow as the ICMS loader, for the ISS list and table.
        /// </summary>
        private void CarregarAliquotasISS(NpgsqlConnection pConnection)
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            _ecf.AliquotasISS.AddRange(GetAliquotasISSImpressora());
            SalvarRegistros(pConnection, _ecf.AliquotasISS, TABELA_ALIQUOTA_ISS);
        }

        /// <summary>
        /// Payment forms are read from the device and saved only when none are stored. Afterwards,
        /// every enum form missing from the list is programmed through TryAtualizarFormasPagamento.
        /// </summary>
        private void CarregarFormasPagamento(NpgsqlConnection pConnection)
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            if (_ecf.FormasPagamento.Count == 0)
            {
                foreach (ClsECFRegistro regEcf in GetFormasPagamentoImpressora())
                {
                    // Device forms are stored with id 0 and the device's own position, keeping the
                    // device order.
                    _ecf.FormasPagamento.Add(new ClsECFFormaPagamento(0, _ecf, regEcf.Nome, regEcf.Posicao));
                }
                _ecf.SalvarFormasPagamento(pConnection);
            }
            TryAtualizarFormasPagamento(pConnection);
        }

        /// <summary>
        /// A device that cannot list its reports throws ExcImpressoraFiscalMetodoNaoDisponivel. The
        /// list then stays empty, nothing is inserted, and the update step programs every report in
        /// the enum.
        /// </summary>
        private void CarregarRelatoriosGerenciais(NpgsqlConnection pConnection)
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            try
            {
                _ecf.RelatoriosGerenciais.AddRange(GetRelatoriosGerenciaisImpressora());
            }
            catch (ExcImpressoraFiscalMetodoNaoDisponivel) { /*SE O TIPO DE IMPRESSORA NAO DIVULGAR OS RELATORIOS GERENCIAIS, TENTA ATUALIZA-LOS.*/ }
            SalvarRegistros(pConnection, _ecf.RelatoriosGerenciais, TABELA_RELATORIO_GERENCIAL);

            TryAtualizarRelatoriosGerenciais(pConnection);
        }

        /// <summary>
        /// Same flow as the report loader: the device list is saved if available, then missing
        /// comprovantes are programmed through the Try... method.
        /// </summary>
        private void CarregarComprovantesNaoFiscal(NpgsqlConnection pConnection)
        {
            if (_ecf == null)
                throw new ExcImpressoraFiscalFramework("ECF não carregada.");
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            try
            {
                _ecf.ComprovantesNaoFiscal.AddRange(GetComprovantesNaoFiscalImpressora());
            }
            catch (ExcImpressoraFiscalMetodoNaoDisponivel) { /*SE O TIPO DE IMPRESSORA NAO DIVULGAR OS COMPROVANTES NÃO FISCAIS, TENTA ATUALIZA-LOS.*/ }
            SalvarRegistros(pConnection, _ecf.ComprovantesNaoFiscal, TABELA_COMPROVANTE_NAO_FISCAL);

            TryAtualizarComprovantesNaoFiscais(pConnection);
        }

        /// <summary>
        /// Salva no banco de dados um registro de determinada ECF. exemplo: tipo de forma de pagamento registrado numa ECF.
        /// </summary>
        /// <param name="pConnection"></param>
        ///<param name="pRegistros">Lista de registros a serem salvos.</param> 
        /// <param name="pNomeTabela">Nome da tabela em que os registros serão salvos.</param>
        private void SalvarRegistros(NpgsqlConnection pConnection, List<ClsECFRegistro> pRegistros, string pNomeTabela)
        {
            // Inserts every entry of the list into the given table under the current ECF id. A
            // null or empty list does nothing. _ecf must be loaded because its id is read for
            // every row.
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");
            if (pNomeTabela == null || pNomeTabela.Trim().Length == 0)
                throw new ExcImpressoraFiscalFramework("Nome da tabela não informada.");

            if (pRegistros != null && pRegistros.Count > 0)
            {
                NpgsqlCommand cmdInsert = new NpgsqlCommand();
                cmdInsert.Connection = pConnection;
                // BEGIN and COMMIT are sent as plain SQL on pConnection, so all rows of one call
                // are inserted together or not at all.
                cmdInsert.CommandText = "BEGIN WORK;";
                cmdInsert.ExecuteNonQuery();
                try
                {
                    cmdInsert.CommandText = "INSERT INTO " + pNomeTabela + "(id_ecf, nome, posicao) VALUES (@id_ecf, @nome, @posicao);";
                    // The id parameter is set once, and only name and position change for each
                    // row.
                    cmdInsert.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _ecf.GetId();
                    cmdInsert.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text);
                    cmdInsert.Parameters.Add("@posicao", NpgsqlTypes.NpgsqlDbType.Integer);

                    foreach (ClsECFRegistro ecfRegistro in pRegistros)
                    {
                        cmdInsert.Parameters["@nome"].Value = ecfRegistro.Nome;
                        cmdInsert.Parameters["@posicao"].Value = ecfRegistro.Posicao;

                        cmdInsert.ExecuteNonQuery();
                    }
                    cmdInsert.CommandText = "COMMIT WORK;";
                    cmdInsert.ExecuteNonQuery();
                }
                catch
                {
                    // On any failure the inserts are rolled back and the exception is not
                    // rethrown, so callers continue as if the save had run.
                    cmdInsert.CommandText = "ROLLBACK;";
                    cmdInsert.ExecuteNonQuery();
                }
            }
        }
        #endregion



        #region FORMA PAGAMENTO
        public void EfetuaPagamento(EnumFormaPagamento pFormaPagamento, decimal pValor)
        {
            // The enum value and amount are boxed in this order; EfetuaPagamentoTransacao unpacks
            // them by position.
            ExecutarMetodoTransacao(EfetuaPagamentoTransacao, pFormaPagamento, pValor);
        }

        private void EfetuaPagamentoTransacao(params object[] pParametros)
        {
            // A payment needs an open document, whether a cupom or a non-fiscal document.
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();

            EnumFormaPagamento formaPagamento = (EnumFormaPagamento)pParametros[0];
            decimal valor = (decimal)pParametros[1];

            // The lookup compares the configured description with stored names, so it throws when
            // no payment configuration was given to Ativar.
            ClsECFFormaPagamento formaPag = FindFormaPagamento(formaPagamento);

            if (formaPag != null)
            {
                // The payment row is saved and added to the document before the device call. A
                // device failure then removes it from memory, and the rethrow rolls back the row.
                ClsECFMovimentacaoMeioPagamento meioPagto = new ClsECFMovimentacaoMeioPagamento(0, UltimoDocumentoAberto, formaPag, valor, true);
                meioPagto.Save(_connection);

                UltimoDocumentoAberto.MeiosPagamento.Add(meioPagto);
                try
                {
                    EfetuaPagamentoImpressora(formaPag.Nome, valor);
                }
                catch
                {
                    UltimoDocumentoAberto.MeiosPagamento.Remove(meioPagto);
                    throw;
                }
            }
            else
                throw new ExcImpressoraFiscalFramework("Forma de pagamento não encontrada." +
                                                       "\nFP: " + formaPagamento.ToString());
        }
        #endregion

        #region CLIENTE
        public void IdentificaConsumidor(string pCpfCnpj, string pNome, string pEndereco)
        {
            // Arguments are boxed in the order CPF/CNPJ, name, address.
            ExecutarMetodoTransacao(IdentificaConsumidorTransacao, pCpfCnpj, pNome, pEndereco);
        }

        private void IdentificaConsumidorTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            // Only a cupom can carry a consumer. Any other open document throws.
            if (!UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoCupomFiscal cupomFiscal = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;

            string cpfCnpj = (string)pParametros[0];
            string nome = (string)pParametros[1];
            string endereco = (string)pParametros[2];

            // Formatting is skipped for blank input, so null or blank reaches
            // RemoverMascaraCpfCnpj unchanged.
            if (!string.IsNullOrWhiteSpace(cpfCnpj))
                cpfCnpj = ClsStatica.FormatarCPFCNPJ(cpfCnpj);

            cupomFiscal.CpfCnpjCliente = ClsStatica.RemoverMascaraCpfCnpj(cpfCnpj);
            cupomFiscal.NomeCliente = nome;
            cupomFiscal.EnderecoCliente = endereco;

            // The cupom row is updated before the device call, so a device failure rolls the
            // customer data back.
            cupomFiscal.Update(_connection);

            IdentificaConsumidorImpressora(cpfCnpj, nome, endereco);
        }
        #endregion

        #region CUPOM FISCAL
        public void AbreCupom()
        {
            ExecutarMetodoTransacao(AbreCupomTransacao);
        }
        
        private void AbreCupomTransacao(params object[] pParametros)
        {
            // The device result replaces the last document before Save runs.
            _ultimoDocumentoAberto = AbreCupomImpressora();
            if (UltimoDocumentoAberto != null)
                UltimoDocumentoAberto.Save(_connection);
            else
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
        }
    
        public ClsECFMovimentacaoCupomFiscalItem VendeItem(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo, string pCstIcms, string pCsosnIcms, int? pOrigemMercadoria, ClsECFMovimentacaoCupomFiscalItemProdutoOuServico pProdutoOuServico)
        {
            // Thirteen arguments are boxed in a fixed order that VendeItemTransacao unpacks by
            // index. Adding a parameter means changing both lists together.
            ExecutarMetodoTransacao(VendeItemTransacao, pCodigo, pDescricao, pUnidadeMedida, pTributacao, pAliquota, pQtd, pValorUnitario, pValorDescontoAcrescimo, pDescontoOuAcrescimo, pCstIcms, pCsosnIcms, pOrigemMercadoria, pProdutoOuServico);
            // Reached only when the transaction committed. The item appended by VendeItemTransacao
            // is then the cupom's last entry.
            return ((ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto).Itens.Last();
        }

        private void VendeItemTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            if (!UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoCupomFiscal cupomFiscal = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;

            string codigo = (string)pParametros[0];
            string descricao = (string)pParametros[1];
            string unidadeMedida = (string)pParametros[2];
            EnumTributacao tributacao = (EnumTributacao)pParametros[3];
            decimal aliquota = (decimal)pParametros[4];
            decimal qtd = (decimal)pParametros[5];
            decimal valorUnitario = (decimal)pParametros[6];
            decimal valorDescontoAcrescimo = (decimal)pParametros[7];
            bool descontoOuAcrescimo = (bool)pParametros[8];
            string cstIcms = (string)pParametros[9];
            string csosnIcms = (string)pParametros[10];
            int? origemMercadoria = (int?)pParametros[11];
            ClsECFMovimentacaoCupomFiscalItemProdutoOuServico produtoOuServico = (ClsECFMovimentacaoCupomFiscalItemProdutoOuServico)pParametros[12];

            // The net item total is unit price times quantity, adjusted by the item discount or
            // surcharge. For example, 2.5 units at 4.00 with a 1.00 discount give 10.00 - 1.00 =
            // 9.00. The printer set to truncate truncates the gross total to cents, and so does this one.
            decimal valorTotalLiquidoItem = ArredondamentoOuTruncamento ? valorUnitario * qtd : FenvoVex.ClsStatica.Truncate(valorUnitario * qtd, 2);
            // The item discount or surcharge is applied to the gross total. Example: 2.5 units at
            // 3.99 give 9.975. With ArredondamentoOuTruncamento true that value is kept; otherwise
            // it goes through Truncate with 2 places. A 1.00 discount then subtracts 1.00 from it,
            // and a surcharge would add instead.
            if (valorDescontoAcrescimo != 0)
            {
                if (descontoOuAcrescimo)//Desconto
                    valorTotalLiquidoItem -= valorDescontoAcrescimo;
                else//Acréscimo
                    valorTotalLiquidoItem += valorDescontoAcrescimo;
            }

            // Quantity is checked after the total but before anything is saved. It must be above 0
            // and below 10000: 0.001 and 9999.999 pass, while 0, negatives and 10000 throw.
            if (qtd >= 10000 || qtd <= 0)
                throw new ExcImpressoraFiscalQuantidadeItemInvalida(qtd);

            // The item number is the list count plus one. Cancelled items stay in the list, so
            // numbers keep rising after a cancellation. The amount lands in the discount or
            // surcharge column according to pDescontoOuAcrescimo, and the other column gets 0.
            ClsECFMovimentacaoCupomFiscalItem item = new ClsECFMovimentacaoCupomFiscalItem(0,//ID
                                                                                           cupomFiscal,//ECF MOVIMENTAÇÃO
                                                                                           cupomFiscal.Itens.Count + 1,//NÚMERO ITEM
                                                                                           codigo,//CODIGO
                                                                                           descricao,//DESCRIÇÃO
                                                                                           qtd,//QUANTIDADE
                                                                                           unidadeMedida,//UNIDADE MEDIDA
                                                                                           valorUnitario,//VALOR UNITÁRIO
                                                                                           descontoOuAcrescimo ? valorDescontoAcrescimo : 0,//DESCONTO
                                                                                           descontoOuAcrescimo ? 0 : valorDescontoAcrescimo,//ACRÉSCIMO
                                                                                           valorTotalLiquidoItem,//TOTAL LIQUIDO
                                                                                           tributacao,//TRIBUTAÇÃO
                                                                                           cstIcms,//CST ICMS
                                                                                           csosnIcms,//CSOSN ICMS
                                                                                           origemMercadoria,//ORIGEM MERCADORIA
                                                                                           aliquota,//ALIQUOTA
                                                                                           false,//CANCELADO
                                                                                           produtoOuServico,//PRODUTO OU SERVIÇO
                                                                                           true);//SINCRONIZADO

            // The item row is saved before the device call, so a device failure both removes it
            // from memory below and rolls back its row.
            cupomFiscal.AddItem(item, _connection);

            try
            {
                VendeItemImpressora(codigo, descricao, unidadeMedida, tributacao, aliquota, qtd, valorUnitario, valorDescontoAcrescimo, descontoOuAcrescimo, produtoOuServico.IsProdutoOuServico);
            }
            catch
            {
                cupomFiscal.Itens.Remove(item);
                throw;
            }
        }
    
        public void SubtotalizaCupom(decimal pValorDecontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            // Amount and discount-or-surcharge flag are boxed in this order.
            ExecutarMetodoTransacao(SubtotalizaCupomTransacao, pValorDecontoAcrescimo, pDescontoOuAcrescimo);
        }

        private void SubtotalizaCupomTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            if (!UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoCupomFiscal cupomFiscal = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;

            decimal valorDecontoAcrescimo = (decimal)pParametros[0];
            bool pDescontoOuAcrescimo = (bool)pParametros[1];

            // Zero is allowed and negative amounts are rejected. Whether the amount is a discount
            // or a surcharge comes only from the flag.
            if (valorDecontoAcrescimo < 0)
                throw new ExcImpressoraFiscalFramework("Valor do desconto/acréscimo inválido: " + valorDecontoAcrescimo);

            // Only one of the two totals is set. A previous value in the other one is left as it
            // was.
            if (pDescontoOuAcrescimo) cupomFiscal.DescontoReais = valorDecontoAcrescimo;
            else cupomFiscal.AcrescimoReais = valorDecontoAcrescimo;

            // Subtotal and net total are recalculated by the cupom and stored before the device is
            // told, so the row reflects the new amounts if the device accepts them.
            cupomFiscal.Subtotal = cupomFiscal.CalcularSubTotal();
            cupomFiscal.TotalLiquido = cupomFiscal.CalcularTotalLiquido();

            cupomFiscal.Update(_connection);

            SubtotalizaCupomImpressora(valorDecontoAcrescimo, pDescontoOuAcrescimo);
        }
    
        public void FechaCupom(string pMensagem, int pColunas)
        {
            // Message and column count are boxed in this order.
            ExecutarMetodoTransacao(FechaCupomTransacao, pMensagem, pColunas);
        }

        private void FechaCupomTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            if (!UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoCupomFiscal cupomFiscal = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;

            string mensagem = (string)pParametros[0];
            int colunas = (int)pParametros[1];
            
            // The message is wrapped to at most 8 lines of pColunas characters. A column count of
            // 0 throws from StringToMatriz and rolls the transaction back.
            mensagem = FormatarTexto(mensagem, 8, colunas);

            try
            {
                // The closing time comes from the device and is written to the cupom row below.
                cupomFiscal.DataHoraFinalEmissao = FechaCupomImpressora(mensagem);
            }
            catch (ExcImpressoraFiscalNaoEmFaseDeFinalizacao ex)
            {
                //Solicitar para o documarto o valor do cupom para verificar se o erro de 'Cupom Fechado' é falso.
                if (cupomFiscal.COO == COOImpressora)
                {
                    // The device says the cupom is not in its closing phase. If this cupom's COO
                    // is still the device's current one, it is treated as already closed and takes
                    // the device's last closing time. When the COOs differ, the catch ends without
                    // rethrowing and the update below still runs.
                    try
                    {
                        cupomFiscal.DataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
                    }
                    catch
                    {
                        // If the closing time cannot be read, the original "not in closing phase"
                        // exception is rethrown.
                        throw ex;
                    }
                }
            }
            // The cupom row is written with whatever closing time was obtained.
            cupomFiscal.Update(_connection);
        }

        public void CancelaCupom()
        {
            ExecutarMetodoTransacao(CancelaCupomTransacao);
        }

        private void CancelaCupomTransacao(params object[] pParametros)
        {
            long cooCancelamento;
            long ccf;
            DateTime dataHoraFinalEmissao;
            // The device cancels first. Its CCF decides which cupom is updated, even when that is
            // not the current last document.
            CancelaCupomImpressora(out cooCancelamento, out ccf, out dataHoraFinalEmissao);

            ClsECFMovimentacaoCupomFiscal cupomFiscalCancelado = null;
            // The in-memory cupom is reused when its CCF matches. Otherwise the cupom is loaded
            // from the database by CCF, and a missing row throws and rolls back the database side.
            if (UltimoDocumentoAberto != null && UltimoDocumentoAberto.IsCupomFiscal && ((ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto).CCF == ccf)
            {
                cupomFiscalCancelado = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;
            }
            else
            {
                cupomFiscalCancelado = ClsECFMovimentacaoCupomFiscal.GetByCCF(_connection, GetECF(), ccf, false);
                if (cupomFiscalCancelado == null)
                    throw new ExcImpressoraFiscalFramework("Cupom Fiscal não encontrado. CCF: " + ccf);
            }

            // Cancellation COO and closing time are copied onto the cupom before Cancelar writes
            // it.
            cupomFiscalCancelado.CooCancelamento = cooCancelamento;
            cupomFiscalCancelado.DataHoraFinalEmissao = dataHoraFinalEmissao;
            cupomFiscalCancelado.Cancelar(_connection);
        }

        public void CancelaItemVendido(int pNumItem)
        {
            ExecutarMetodoTransacao(CancelaItemVendidoTransacao, pNumItem);
        }

        private void CancelaItemVendidoTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            if (!UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoCupomFiscal cupomFiscal = (ClsECFMovimentacaoCupomFiscal)UltimoDocumentoAberto;
            int pNumItem = (int)pParametros[0];

            // Items are found by NumeroItem, the same number given to the device. An unknown
            // number throws before the device is contacted.
            ClsECFMovimentacaoCupomFiscalItem item = cupomFiscal.Itens.Find(it => it.NumeroItem == pNumItem);
            if (item != null)
                item.Cancelar(_connection);
            else
                throw new ExcImpressoraFiscalFramework("Item \"" + pNumItem + "\" não encontrado");

            CancelaItemVendidoImpressora(pNumItem);
        }
        #endregion

        #region REDUÇÃO Z
        /// <summary>
        /// Not wrapped in ExecutarMetodoTransacao: everything runs on the connection passed in,
        /// which the caller must have open. Progress is collected in a buffer that is written to
        /// the log only when an exception occurs.
        /// </summary>
        public void ReducaoZ(NpgsqlConnection pConnection, EventTextImpressoraFiscal pNotificacao = null)
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.AppendLine("ReducaoZ - Início do método.");
            try
            {
                bool existeRZAnterior = true;

                sbLog.AppendLine("ReducaoZ - método ExisteReducaoZMes iniciado.");
                // Checked before the reduction is emitted, so it tells whether this ECF already
                // had a reduction this month before the one about to be printed.
                existeRZAnterior = ClsECFReducaoZ.ExisteReducaoZMes(pConnection, GetECF());
                sbLog.AppendLine("ReducaoZ - método ExisteReducaoZMes finalizado.");

                sbLog.AppendLine("ReducaoZ - Emissão iniciada.");
                ClsECFReducaoZ reducaoZ = ReducaoZImpressora(pNotificacao);
                sbLog.AppendLine("ReducaoZ - Emissão finalizada.");

                // A null result from the device is not saved.
                if (reducaoZ != null)
                {
                    if (pNotificacao != null)
                        pNotificacao("Salvando Redução Z\nNão desligue o computador ou o ECF");

                    sbLog.AppendLine("ReducaoZ - método Save iniciado.");
                    reducaoZ.Save(pConnection);
                    sbLog.AppendLine("ReducaoZ - método Save finalizado.");
                }

                #region Emissão da Leitura da Memória Fiscal (LMF)

                //Emite Leitura da Memória Fiscal(MF) do mês anterior.
                if (Impressora == EnumImpressoraFiscal.Elgin || Impressora == EnumImpressoraFiscal.Urano)
                {
                    // For two of the brand values, the first reduction of the month also prints
                    // the fiscal memory reading of the previous month. The check compares only the
                    // month number of the movement date with today's month.
                    if (!existeRZAnterior && reducaoZ.DataMovimento.Month == DateTime.Now.Month)
                    {
                        if (pNotificacao != null)
                            pNotificacao("Emitindo LMF do mês anterior");

                        sbLog.AppendLine("ReducaoZ - Primeira RZ do mês. Verificando período do mês anterior para emissão da LMF.");
                        DateTime dataAtual = DateTime.Now;

                        // In January, AddMonths(-1) moves to December of the previous year, so the
                        // range still covers the whole previous month.
                        DateTime dataMesAnterior = dataAtual.AddMonths(-1);

                        DateTime dataInicial = new DateTime(dataMesAnterior.Year, dataMesAnterior.Month, 1);

                        DateTime dataMes = new DateTime(dataAtual.Year, dataAtual.Month, 1);
                        // The day before the first of the current month is the last day of the
                        // previous month, whatever its length.
                        DateTime dataFinal = dataMes.AddDays(-1);

                        sbLog.AppendLine("ReducaoZ - LMF iniciada.");
                        LeituraMemoriaFiscalImpressora(dataInicial, dataFinal, false, true);
                        sbLog.AppendLine("ReducaoZ - LMF finalizada.");
                    }
                }
                #endregion

                //Executa o evento após a RZ.
                if (_afterReducaoZ != null)
                {
                    if (pNotificacao != null)
                        pNotificacao("Realizando operações após Redução Z");

                    sbLog.AppendLine("ReducaoZ - evento afterReducaoZ disparado.");
                    // The third argument repeats the first-reduction-of-the-month test used for
                    // the fiscal memory reading above.
                    _afterReducaoZ(pConnection, reducaoZ, !existeRZAnterior && reducaoZ.DataMovimento.Month == DateTime.Now.Month, pNotificacao);
                    sbLog.AppendLine("ReducaoZ - evento afterReducaoZ finalizado.");
                }
            }
            catch (Exception ex)
            {
                sbLog.AppendLine("Erro ao emitir Redução Z: " + ex.Message);
                // The buffered progress lines and the error go to the per-device log before the
                // exception is rethrown.
                EscreverLog(sbLog.ToString());
                throw;
            }
        }
        #endregion

        #region RELATÓRIO GERENCIAL
        public virtual void AbreRelatorioGerencial(EnumRelatorioGerencial pRelatorioGerencial)
        {
            ExecutarMetodoTransacao(AbreRelatorioGerencialTransacao, pRelatorioGerencial);
        }

        /// <summary>
        /// Finds the report register whose stored name matches the enum value and opens the report
        /// at that register's position. The opened report becomes the last document and is saved.
        /// An unmatched enum value throws before the device is contacted.
        /// </summary>
        private void AbreRelatorioGerencialTransacao(params object[] pParametros)
        {
            EnumRelatorioGerencial pRelatorioGerencial = (EnumRelatorioGerencial)pParametros[0];

            // RelatoriosGerenciais throws before Ativar, so reports can only be opened after
            // activation.
            ClsECFRegistro registro = RelatoriosGerenciais.Find(it => VerificarRelatorioGerencial(pRelatorioGerencial, it.Nome));
            if (registro != null)
            {
                _ultimoDocumentoAberto = AbreRelatorioGerencialImpressora(registro.Posicao);
                if (UltimoDocumentoAberto != null)
                    UltimoDocumentoAberto.Save(_connection);
                else
                    throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            }
            else
                throw new ExcImpressoraFiscalFramework("Relatório Gerencial não encontrado." +
                                                       "\nRelatório: " + pRelatorioGerencial.ToString());
        }

        public void ImprimirTextoRelatorioGerencial(string pTexto)
        {
            // Accents and the characters RemoverAcentos strips are removed before printing. The
            // overload below lets the caller keep them. Neither form uses a database transaction.
            GetImprimirTextoRelatorioGerencialImpressora().ImprimirTexto(RemoverAcentos(pTexto));
        }

        public void ImprimirTextoRelatorioGerencial(string pTexto, bool pRemoverAcentos)
        {
            if (pRemoverAcentos) pTexto = RemoverAcentos(pTexto);
            GetImprimirTextoRelatorioGerencialImpressora().ImprimirTexto(pTexto);
        }

        /// <summary>
        /// Fecha o documento não fiscal.
        /// </summary>
        public void FecharRelatorioGerencial()
        {
            // The device closes the report first, then the closing time is stored in its own
            // transaction. A database failure after this leaves the report closed on the device.
            DateTime dataHoraFinalEmissao = FecharRelatorioGerencialImpressora();
            ExecutarMetodoTransacao(AtualizaDataHoraFinalEmissaoUltimoDocumentoTransacao, dataHoraFinalEmissao);
        }

        /// <summary>
        /// Completes the report registers. A Z-required, open-cupom or open-non-fiscal state is
        /// cleared and the update is retried once. A device that cannot take more reports ends the
        /// update quietly.
        /// </summary>
        private void TryAtualizarRelatoriosGerenciais(NpgsqlConnection pConnection)
        {
            try
            {
                AtualizarRelatoriosGerenciais(pConnection);
            }
            catch (ExcImpressoraFiscalRequerZ)
            {
                ReducaoZ(pConnection, null);

                try
                {
                    // After a reduction, the retry also tolerates
                    // ExcImpressoraFiscalMetodoNaoDisponivel. The retries after the two
                    // cancellations tolerate nothing and propagate any exception.
                    AtualizarRelatoriosGerenciais(pConnection);
                }
                catch (ExcImpressoraFiscalMetodoNaoDisponivel) { /*Pula a atualização caso a impressora já tenha um número máximo de relatórios gerenciais que pode ser cadastrados.*/ }
            }
            catch (ExcImpressoraFiscalCupomFiscalAberto)
            {
                CancelaCupom();
                AtualizarRelatoriosGerenciais(pConnection);
            }
            catch (ExcImpressoraFiscalComprovanteNaoFiscalAberto)
            {
                CancelaNaoFiscal();
                AtualizarRelatoriosGerenciais(pConnection);
            }
            catch (ExcImpressoraFiscalMetodoNaoDisponivel) { /*Pula a atualização caso a impressora já tenha um número máximo de relatórios gerenciais que pode ser cadastrados.*/ }
        }

        /// <summary>
        /// Atualiza os relatórios gerenciais de acordo com o banco de dados de Cervantes.
        /// </summary>
        protected internal virtual void AtualizarRelatoriosGerenciais(NpgsqlConnection pConnection)
        {
            // Every enum value without a matching stored register is programmed on the device and
            // saved. Each enum value must therefore have a case in VerificarRelatorioGerencial, or
            // the lookup throws.
            foreach (object item in Enum.GetValues(typeof(EnumRelatorioGerencial)))
            {
                if (FindRelatorioGerencial((EnumRelatorioGerencial)item) == null)
                {
                    ProgramaRelatorioGerencial((EnumRelatorioGerencial)item, pConnection);
                }
            }
        }
        
        /// <summary>
        /// Programa um relatório gerencial na ECF.
        /// </summary>
        /// <param name="pRelatorioGerencial">Relatório gerencial a ser programado.</param>
        /// <param name="pConnection"></param>
        public void ProgramaRelatorioGerencial(EnumRelatorioGerencial pRelatorioGerencial, NpgsqlConnection pConnection)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // The enum member name is both what the device receives and what is stored.
            // VerificarRelatorioGerencial matches it back.
            string rgString = pRelatorioGerencial.ToString();
            ProgramaRelatorioGerencialImpressora(rgString);

            ClsECFRegistro registro = new ClsECFRegistro();
            registro.Nome = rgString;
            // The position is the list count before adding: with 3 reports stored, the new one
            // gets 3.
            registro.Posicao = RelatoriosGerenciais.Count;
            // Saved before it is added to the list. SalvarRegistros does not rethrow, so the list
            // entry is added even if the insert was rolled back.
            SalvarRegistros(pConnection, new List<ClsECFRegistro>() { registro }, TABELA_RELATORIO_GERENCIAL);
            RelatoriosGerenciais.Add(registro);
        }

        /// <summary>
        /// Consulta se o relatório gerencial existe na ECF.
        /// </summary>
        /// <param name="pRelatorioGerencial"></param>
        /// <returns></returns>
        public ClsECFRegistro FindRelatorioGerencial(EnumRelatorioGerencial pRelatorioGerencial)
        {
            // Returns the first stored register that matches, or null.
            return RelatoriosGerenciais.Find(rel => VerificarRelatorioGerencial(pRelatorioGerencial, rel.Nome));
        }

        /// <summary>
        /// Verifica se a descrição do relatório gerencial é correspondente a um dos valores do enum EnumRelatorioGerencial.
        /// </summary>
        /// <param name="pRelatorioGerencial">Relatório Gerencial ao qual deseja comparar a descrição.</param>
        /// <param name="pDescricao">Descrição do Relatório Gerencial, utilizada na impressora fiscal.</param>
        /// <returns></returns>
        public bool VerificarRelatorioGerencial(EnumRelatorioGerencial pRelatorioGerencial, string pDescricao)
        {
            // The description is compared with accents and stripped characters removed,
            // upper-cased and trimmed, so "Devolução " matches "DEVOLUCAO".
            string descricao = RemoverAcentos(pDescricao).ToUpper().Trim();

            switch (pRelatorioGerencial)
            {
                case EnumRelatorioGerencial.ComprovanteTEF:
                    return descricao == "TEF" || descricao == "COMPROVANTETEF";
                case EnumRelatorioGerencial.Carne:
                    return descricao == "CARNE" || descricao == "VENDA PRAZO";
                case EnumRelatorioGerencial.Recibo:
                    return descricao == "RECIBO";
                case EnumRelatorioGerencial.Fechamento:
                    // "GERENCIAL X" also satisfies Geral below, so one device register can serve
                    // both enum values.
                    return descricao == "FECHAMENTO DE CAIXA" || descricao == "FECHAMENTO" || descricao == "FECHA CAIXA" || descricao == "FECHTO. TURNO" || descricao == "GERENCIAL X";
                case EnumRelatorioGerencial.Devolucao:
                    return descricao == "DEVOLUCAO";
                case EnumRelatorioGerencial.Geral:
                    return descricao == "GERAL" || descricao == "GERENCIAL" || descricao == "GERENCIAL X";
                case EnumRelatorioGerencial.ParametrosPAF:
                    return descricao == "PARAMETROSPAF" || descricao == "PARAMETROS CONF" || descricao == "PARAMETROS";
                case EnumRelatorioGerencial.ComprovanteNaoFiscal:
                case EnumRelatorioGerencial.ComprovanteNaoFiscalNaoVinculado:
                case EnumRelatorioGerencial.ComprovanteDevolucao:
                case EnumRelatorioGerencial.ValePresente:
                case EnumRelatorioGerencial.Orcamento:
                case EnumRelatorioGerencial.ExpedicaoMercadoria:
                case EnumRelatorioGerencial.RESUMO_CAIXA:
                    // Programmed under the enum name (ProgramaRelatorioGerencial), so found by it.
                    return descricao == pRelatorioGerencial.ToString().ToUpper();
                default:
                    // An enum value with no case here throws. This also stops
                    // AtualizarRelatoriosGerenciais at that value.
                    throw new ExcImpressoraFiscalFramework("Relatório Gerencial não identificado.");
            }
        }
        #endregion

    

        #region ALÍQUOTA ICMS
        /// <summary>
        /// Programa uma alíquota de ICMS na ECF.
        /// </summary>
        /// <param name="pAliquota">Alíquota a ser programada.</param>
        /// <param name="pConnection"></param>
        public void ProgramaAliquotaICMS(decimal pAliquota, NpgsqlConnection pConnection)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // Zero or negative rates are rejected before the device is contacted.
            if (pAliquota > 0)
            {
                ProgramaAliquotaICMSImpressora(pAliquota);
                ClsECFRegistro registro = new ClsECFRegistro();
                // The stored name is "T" followed by the rate formatted with two integer and two
                // decimal digits, with any comma removed. Under a culture with a comma separator,
                // 7 becomes "T0700" and 18.5 becomes "T1850".
                registro.Nome = "T" + pAliquota.ToString("00.00").Replace(",", "");
                // The position is the list count before adding, and the same holds for ISS below.
                registro.Posicao = AliquotasICMS.Count;
                SalvarRegistros(pConnection, new List<ClsECFRegistro>() { registro }, TABELA_ALIQUOTA_ICMS);
                AliquotasICMS.Add(registro);
            }
            else
                throw new ExcImpressoraFiscalAliquotaInvalida(pAliquota);
        }
        #endregion

        #region ALÍQUOTA ISS
        /// <summary>
        /// Programa uma aliquota ISS na ECF.
        /// </summary>
        /// <param name="pAliquota">Alíquota a ser programada.</param>
        /// <param name="pConnection"></param>
        public void ProgramaAliquotaISS(decimal pAliquota, NpgsqlConnection pConnection)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // No range check is made here. The device receives the value as given, and its stored
            // name takes an "S" prefix in the same digit format.
            ProgramaAliquotaISSImpressora(pAliquota);
            ClsECFRegistro registro = new ClsECFRegistro();
            registro.Nome = "S" + pAliquota.ToString("00.00").Replace(",", "");
            registro.Posicao = AliquotasISS.Count;
            SalvarRegistros(pConnection, new List<ClsECFRegistro>() { registro }, TABELA_ALIQUOTA_ISS);
            AliquotasISS.Add(registro);
        }
        #endregion



        #region FORMA PAGTO
        /// <summary>
        /// Same recovery pattern as the report update, but with no
        /// ExcImpressoraFiscalMetodoNaoDisponivel handler at any level.
        /// </summary>
        private void TryAtualizarFormasPagamento(NpgsqlConnection pConnection)
        {
            try
            {
                AtualizarFormasPagamento(pConnection);
            }
            catch (ExcImpressoraFiscalRequerZ)
            {
                ReducaoZ(pConnection, null);
                AtualizarFormasPagamento(pConnection);
            }
            catch (ExcImpressoraFiscalCupomFiscalAberto)
            {
                CancelaCupom();
                AtualizarFormasPagamento(pConnection);
            }
            catch (ExcImpressoraFiscalComprovanteNaoFiscalAberto)
            {
                CancelaNaoFiscal();
                AtualizarFormasPagamento(pConnection);
            }
        }

        /// <summary>
        /// Atualliza as forma de pagamentos na ECF de acordo com o banco de dados de Cervantes.
        /// </summary>
        protected internal virtual void AtualizarFormasPagamento(NpgsqlConnection pConnection)
        {
            // Every enum payment form missing from the stored list is programmed. Only Cartao is
            // programmed with TEF allowed.
            foreach (object item in Enum.GetValues(typeof(EnumFormaPagamento)))
            {
                if (FindFormaPagamento((EnumFormaPagamento)item) == null)
                {
                    ProgramaFormaPagamento((EnumFormaPagamento)item, (EnumFormaPagamento)item == EnumFormaPagamento.Cartao, pConnection);
                }
            }
        }

        /// <summary>
        /// Programa uma forma de pagamento na ECF.
        /// </summary>
        /// <param name="pFormaPagamento">Forma de pagamento a ser programada.</param>
        /// <param name="pConnection"></param>
        public void ProgramaFormaPagamento(EnumFormaPagamento pFormaPagamento, bool pPermiteOperacaoTEF, NpgsqlConnection pConnection)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // Throws when Ativar received no payment configuration.
            string descricaoFP = GetDescricaoFormaPagamento(pFormaPagamento);
            try
            {
                // An "already registered" answer, for a name that differs only in letter case, is
                // ignored, and the form is still saved locally.
                ProgramaFormaPagamentoImpressora(descricaoFP, pPermiteOperacaoTEF);
            }
            catch (ExcImpressoraFiscalMeioPagamentoJaCadastrado) { /*Ignora essa exceção pois o meio de pagamento esta cadastradando na impressora apenas com outra letra maiúsculo/minúsculo.*/ }
            // The position is the list count before adding, not a device-assigned index.
            ClsECFFormaPagamento fp = new ClsECFFormaPagamento(0, _ecf, descricaoFP, FormasPagamento.Count);
            fp.Save(pConnection);
            FormasPagamento.Add(fp);
        }

        /// <summary>
        /// Consulta se a forma de pagamento existe na ECF.
        /// </summary>
        /// <param name="pFormaPagamento"></param>
        /// <returns></returns>
        public ClsECFFormaPagamento FindFormaPagamento(EnumFormaPagamento pFormaPagamento)
        {
            // The comparison is trimmed and case-insensitive. The configured description is
            // computed again for each stored form.
            return FormasPagamento.Find(fp => GetDescricaoFormaPagamento(pFormaPagamento).Trim().ToUpper() == fp.Nome.Trim().ToUpper());
        }

        /// <summary>
        /// Traz o nome da forma de pagamento de acordo com as configurações feitas por Usuario.
        /// </summary>
        /// <param name="pFormaPagamento">Forma de pagamento.</param>
        /// <returns></returns>
        public string GetDescricaoFormaPagamento(EnumFormaPagamento pFormaPagamento)
        {
            // Descriptions come from the configuration given to Ativar, except Outros, which is
            // fixed. An enum value without a case throws.
            if (_formasPagamentoConfiguradas != null)
            {
                switch (pFormaPagamento)
                {
                    case EnumFormaPagamento.Dinheiro:
                        return _formasPagamentoConfiguradas.DescricaoDinheiro;
                    case EnumFormaPagamento.Cartao:
                        return _formasPagamentoConfiguradas.DescricaoCartao;
                    case EnumFormaPagamento.Cheque:
                        return _formasPagamentoConfiguradas.DescricaoCheque;
                    case EnumFormaPagamento.Crediario:
                        return _formasPagamentoConfiguradas.DescricaoCrediario;
                    case EnumFormaPagamento.Boleto:
                        return _formasPagamentoConfiguradas.DescricaoBoleto;
                    case EnumFormaPagamento.Outros:
                        return "Outros";
                    default:
                        throw new ExcImpressoraFiscalFramework("Forma de pagamento não identificada.");
                }
            }
            throw new ExcImpressoraFiscalFramework("Não existe configuração para as formas de pagamento.");
        }
        #endregion

        #region COMPROVANTES NÃO FISCAIS
        /// <summary>
        /// Abre Documento Cupom Não Fiscal.
        /// </summary>
        /// <param name="pCpfCnpj">CPF ou CNPJ do Cliente (opcional)</param>
        /// <param name="pNome">Nome do Cliente (opcional)</param>
        /// <param name="pEndereco">Endereco do Cliente (opcional)</param>
        public void AbreNaoFiscal(string pCpfCnpj, string pNome, string pEndereco)
        {
            // CPF/CNPJ, name and address are boxed in this order. The device receives them as
            // given, with no formatting.
            ExecutarMetodoTransacao(AbreNaoFiscalTransacao, pCpfCnpj, pNome, pEndereco);
        }

        private void AbreNaoFiscalTransacao(params object[] pParametros)
        {
            string cpfCnpj = (string)pParametros[0];
            string nome = (string)pParametros[1];
            string endereco = (string)pParametros[2];

            // The device result replaces the last document and is saved in the same transaction.
            _ultimoDocumentoAberto = AbreNaoFiscalImpressora(cpfCnpj, nome, endereco);
            if (UltimoDocumentoAberto != null)
                UltimoDocumentoAberto.Save(_connection);
            else
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
        }

        /// <summary>
        /// Registra o item do documento não fiscal.
        /// </summary>
        /// <param name="pComprovanteNaoFiscal">Documento não fiscal da impressora.</param>
        /// <param name="pValor">Valor do lançamento em reais.</param>
        public void RegistraItemNaoFiscal(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            // Runs without a database transaction. It throws a plain Exception, not a framework
            // type, when there is no last document or it is a cupom.
            if (UltimoDocumentoAberto == null)
                throw new Exception("Último documento aberto não foi carregado." +
                                    "\nErro ao registrar o seguinte item não fiscal: " + ClsStatica.ClsEnums.ObterDescricao(pComprovanteNaoFiscal));

            if (UltimoDocumentoAberto.IsCupomFiscal)
                throw new Exception("Último documento aberto não é um comprovante não fiscal." +
                                    "\nErro ao registrar o seguinte item não fiscal: " + ClsStatica.ClsEnums.ObterDescricao(pComprovanteNaoFiscal));

            // The device registers the item first. Only then is the comprovante type set on the
            // document, and only in memory: no Update is issued.
            RegistraItemNaoFiscalImpressora(pComprovanteNaoFiscal, pValor);
            ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).ComprovanteNaoFiscal = pComprovanteNaoFiscal;
        }

        /// <summary>
        /// Fecha Cupom Não Fiscal.
        /// </summary>
        public void FechaNaoFiscal(string pMensagem)
        {
            ExecutarMetodoTransacao(FechaNaoFiscalTransacao, pMensagem);
        }

        private void FechaNaoFiscalTransacao(params object[] pParametros)
        {
            if (UltimoDocumentoAberto == null)
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
            
            if (UltimoDocumentoAberto.IsCupomFiscal)
                throw new ExcImpressoraFiscalUltimoDocInvalido(UltimoDocumentoAberto.IsCupomFiscal);

            ClsECFMovimentacaoDemaisDocumentos documentosNaoFiscais = (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;

            string mensagem = (string)pParametros[0];

            // The closing time comes from the device and is stored on the non-fiscal document.
            documentosNaoFiscais.DataHoraFinalEmissao = FechaNaoFiscalImpressora(mensagem);
            documentosNaoFiscais.Update(_connection);
        }

        /// <summary>
        /// Cancela cupom não fiscal.
        /// </summary>
        public void CancelaNaoFiscal()
        {
            ExecutarMetodoTransacao(CancelaNaoFiscalTransacao);
        }

        private void CancelaNaoFiscalTransacao(params object[] pParametros)
        {
            long pGNFCancelado;
            // The device cancels first and reports which GNF it cancelled.
            ClsECFMovimentacaoDemaisDocumentos documentoCancelado = CancelaNaoFiscalImpressora(out pGNFCancelado);
            if (pGNFCancelado != 0)
            {
                ClsECFMovimentacaoDemaisDocumentos documento = null;
                // The in-memory document is reused when its GNF matches. Otherwise it is loaded
                // from the database, and a missing row throws and rolls back.
                if (UltimoDocumentoAberto != null && !UltimoDocumentoAberto.IsCupomFiscal && ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).GNF == pGNFCancelado)
                {
                    documento = (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;
                }
                else
                {
                    documento = ClsECFMovimentacaoDemaisDocumentos.GetByGNF(_connection, GetECF(), pGNFCancelado, false);
                    if (documento == null)
                        throw new ExcImpressoraFiscalFramework("Documento não encontrado. GNF: " + pGNFCancelado);
                }

                // documento carries the cancelled GNF. When the movement returned by the device
                // has a different GNF, it is a separate document and is saved as a new row. When
                // the GNFs match, the stored document only takes the closing time.
                if (documento.GNF != documentoCancelado.GNF)
                {
                    documentoCancelado.Save(_connection);
                }
                else
                {
                    documento.DataHoraFinalEmissao = documentoCancelado.DataHoraFinalEmissao;
                    documento.Update(_connection);
                }
            }
            else
            {
                // A GNF of 0 means the device did not say which document was cancelled, so nothing
                // is updated.
                EscreverLog("ClsImpressoraFiscalFramework.CancelaNaoFiscalTransacao >> GNF do documento não fiscal cancelado não carregado.");
            }
        }

        /// <summary>
        /// Same recovery pattern as the report update. A device full of comprovantes ends the
        /// update quietly at the top level only.
        /// </summary>
        private void TryAtualizarComprovantesNaoFiscais(NpgsqlConnection pConnection)
        {
            try
            {
                AtualizarComprovantesNaoFiscais(pConnection);
            }
            catch (ExcImpressoraFiscalRequerZ)
            {
                ReducaoZ(pConnection, null);
                AtualizarComprovantesNaoFiscais(pConnection);
            }
            catch (ExcImpressoraFiscalCupomFiscalAberto)
            {
                CancelaCupom();
                AtualizarComprovantesNaoFiscais(pConnection);
            }
            catch (ExcImpressoraFiscalComprovanteNaoFiscalAberto)
            {
                CancelaNaoFiscal();
                AtualizarComprovantesNaoFiscais(pConnection);
            }
            catch (ExcImpressoraFiscalMetodoNaoDisponivel) { /*Pula a atualização caso a impressora já tenha um número máximo de comprovantes não fiscais que pode ser cadastrados.*/ }
        }

        /// <summary>
        /// Atualiza os comprovantes não fiscais de acordo com o banco de dados de Cervantes.
        /// </summary>
        protected internal virtual void AtualizarComprovantesNaoFiscais(NpgsqlConnection pConnection)
        {
            // Every enum value missing from the stored list is programmed. An enum value with no
            // case here, or in VerificarComprovanteNaoFiscal, throws.
            foreach (object item in Enum.GetValues(typeof(EnumComprovanteNaoFiscal)))
            {
                if (FindComprovanteNaoFiscal((EnumComprovanteNaoFiscal)item) == null)
                {
                    switch ((EnumComprovanteNaoFiscal)item)
                    {
                        case EnumComprovanteNaoFiscal.Devolucao:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Devolucao, pConnection);
                            break;
                        case EnumComprovanteNaoFiscal.Pagamento:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Pagamento, pConnection);
                            break;
                        case EnumComprovanteNaoFiscal.Recebimento:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Recebimento, pConnection);
                            break;
                        case EnumComprovanteNaoFiscal.Sangria:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Sangria, pConnection);
                            break;
                        case EnumComprovanteNaoFiscal.Suprimento:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.Suprimento, pConnection);
                            break;
                        case EnumComprovanteNaoFiscal.ValeCredito:
                            ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal.ValeCredito, pConnection);
                            break;
                        default:
                            throw new ExcImpressoraFiscalFramework("CNF não identificado.");
                    }
                }
            }
        }

        /// <summary>
        /// Programa um comprovante não fiscal na ECF.
        /// </summary>
        /// <param name="pComprovanteNaoFiscal">Comprovante não fiscal a ser programado.</param>
        /// <param name="pConnection"></param>
        public void ProgramaComprovanteNaoFiscal(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, NpgsqlConnection pConnection)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            string cnfString = pComprovanteNaoFiscal.ToString();
            // The entry-or-exit flag comes from the EntradaOuSaida attribute on the enum member,
            // so each member needs that attribute. The position stored is the one the device
            // returns.
            int posicao = ProgramaComprovanteNaoFiscalImpressora(cnfString, ClsStatica.ClsEnums.GetAttribute<EntradaOuSaidaAttribute>(pComprovanteNaoFiscal).EntradaOuSaida);

            ClsECFRegistro registro = new ClsECFRegistro();
            registro.Nome = cnfString;
            registro.Posicao = posicao;
            SalvarRegistros(pConnection, new List<ClsECFRegistro>() { registro }, TABELA_COMPROVANTE_NAO_FISCAL);
            ComprovantesNaoFiscal.Add(registro);
        }

        /// <summary>
        /// Consulta se o comprovante não fiscal existe na ECF.
        /// </summary>
        /// <param name="pComprovanteNaoFiscal"></param>
        /// <returns></returns>
        public ClsECFRegistro FindComprovanteNaoFiscal(EnumComprovanteNaoFiscal pComprovanteNaoFiscal)
        {
            // Returns the first stored register that matches, or null.
            return ComprovantesNaoFiscal.Find(cnf => VerificarComprovanteNaoFiscal(pComprovanteNaoFiscal, cnf.Nome));
        }

        /// <summary>
        /// Verifica se a descrição do comprovante não fiscal é correspondente a um dos valores do enum EnumComprovanteNaoFiscal.
        /// </summary>
        /// <param name="pComprovanteNaoFiscal">Comporavante Não Fiscal ao qual deseja comparar a descrição.</param>
        /// <param name="pDescricaoCNF">Descrição do Comprovante Não Fiscal, utilizada na impressora fiscal.</param>
        /// <returns></returns>
        public bool VerificarComprovanteNaoFiscal(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, string pDescricaoCNF)
        {
            // Normalized the same way as report descriptions: accents and stripped characters
            // removed, upper-cased, trimmed.
            string descricaoCNF = RemoverAcentos(pDescricaoCNF).ToUpper().Trim();

            switch (pComprovanteNaoFiscal)
            {
                case EnumComprovanteNaoFiscal.Devolucao:
                    // "OUTRAS SAIDAS" also satisfies Pagamento, so a device with only that
                    // register counts as having both, and neither is programmed.
                    return descricaoCNF == "DEVOLUCAO" || descricaoCNF == "DEVOLUCOES" || descricaoCNF == "OUTRAS SAIDAS";
                case EnumComprovanteNaoFiscal.Pagamento:
                    return descricaoCNF == "PAGAMENTO" || descricaoCNF == "PAGAMENTOS" || descricaoCNF == "OUTRAS SAIDAS";
                case EnumComprovanteNaoFiscal.Recebimento:
                    return descricaoCNF == "RECEBIMENTO" || descricaoCNF == "RECEBIMENTOS";
                case EnumComprovanteNaoFiscal.Sangria:
                    return descricaoCNF == "SANGRIA";
                case EnumComprovanteNaoFiscal.Suprimento:
                    // "FUNDO DE TROCO" is accepted as the device name for Suprimento.
                    return descricaoCNF == "SUPRIMENTO" || descricaoCNF == "FUNDO DE TROCO";
                case EnumComprovanteNaoFiscal.ValeCredito:
                    return descricaoCNF == "VALECREDITO";
                default:
                    throw new ExcImpressoraFiscalFramework("CNF não identificado.");
            }
        }
        #endregion

        #region COMPROVANTE CRÉDITO OU DÉBITO

        /// <summary>
        /// Abre comprovante de crédito ou débito.
        /// </summary>
        /// <param name="pValor">Valor do débito em C/D.</param>
        /// <param name="pCOOCupomFiscal">COO do cupom fiscal que originou a emissão do C.C.D.</param>
        public long AbreCCD(decimal pValor, long pCOOCupomFiscal)
        {
            // Value and cupom COO are boxed in this order.
            ExecutarMetodoTransacao(AbreCCDTransacao, pValor, pCOOCupomFiscal);
            // Reached only after a committed transaction, so the last document is the CCD just
            // opened.
            return UltimoDocumentoAberto.COO;
        }

        private void AbreCCDTransacao(params object[] pParametros)
        {
            decimal valor = (decimal)pParametros[0];
            long pCOOCupomFiscal = (long)pParametros[1];

            _ultimoDocumentoAberto = AbreCCDImpressora(valor, pCOOCupomFiscal);
            if (UltimoDocumentoAberto != null)
                UltimoDocumentoAberto.Save(_connection);
            else
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
        }
        
        /// <summary>
        /// Fecha o comprovante de crédito ou débito.
        /// </summary>
        public void FechaCCD()
        {
            // The default value is never used: the try assigns it, the catch assigns it, or the
            // catch rethrows.
            DateTime dataHoraFinalEmissao = new DateTime();
            try
            {
                dataHoraFinalEmissao = FechaCCDImpressora();
            }
            catch (ExcImpressoraFiscalCCDNaoAberto ex)
            {
                // The device's "not open" answer is accepted only for an open CC document whose
                // COO is the device's current one. The device's last closing time is then used.
                // This reads UltimoDocumentoAberto, so a last document must be loaded.
                if (!UltimoDocumentoAberto.IsCupomFiscal && !UltimoDocumentoAberto.TemDataHoraFinalEmissao &&
                    ((ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto).Denominacao == EnumDenominacaoDocNaoFiscalECF.CC &&
                    UltimoDocumentoAberto.COO == COOImpressora)
                {
                    dataHoraFinalEmissao = DataHoraFinalEmissaoUltimoDocumentoImpressora;
                }
                else
                {
                    throw ex;
                }
            }

            // Storing the closing time runs in its own transaction after the device step.
            ExecutarMetodoTransacao(AtualizaDataHoraFinalEmissaoUltimoDocumentoTransacao, dataHoraFinalEmissao);
        }

        /// <summary>
        /// Imprimi texto no CDC.
        /// </summary>
        /// <param name="pTexto">Texto a ser impresso.</param>
        public void ImprimirTextoCCD(string pTexto)
        {
            // Prints the text as given, with no accent removal, and writes nothing to the
            // database.
            GetImprimirTextoCCDImpressora().ImprimirTexto(pTexto);
        }

        /// <summary>
        /// Estorna Comprovante não Fiscal de Crédito ou Débito.
        /// </summary>
        /// <param name="pCOOCCD">COO do meio de pagamento a ser estornado</param>
        ///<param name="pCOOCupomFiscal">COO do cupom fiscal que originou a emissão do C.C.D.</param> 
        /// <param name="pValorPago">Totalizador de pagamento parcial até o momento do estorno</param>
        public void EstornarCCD(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            // Requires a last document. An open CC document is closed first, and a "not open"
            // answer from the device is ignored. The reversal itself is not recorded in the
            // database here.
            if (!UltimoDocumentoAberto.IsCupomFiscal && !UltimoDocumentoAberto.TemDataHoraFinalEmissao)
            {
                ClsECFMovimentacaoDemaisDocumentos documentosNaoFiscais = (ClsECFMovimentacaoDemaisDocumentos)UltimoDocumentoAberto;
                if (documentosNaoFiscais.Denominacao == EnumDenominacaoDocNaoFiscalECF.CC)
                {
                    try
                    {
                        FechaCCD();
                    }
                    catch (ExcImpressoraFiscalCCDNaoAberto) { }
                }
            }
            EstornarCCDImpressora(pCOOCCD, pCOOCupomFiscal, pValorPago);
        }
        #endregion

        public void Suprimento(decimal pValor, string pObs)
        {
            // Value and note are boxed in this order; sangria below uses the same layout.
            ExecutarMetodoTransacao(SuprimentoTransacao, pValor, pObs);
        }

        private void SuprimentoTransacao(params object[] pParametros)
        {
            decimal pValor = (decimal)pParametros[0];
            string pObs = (string)pParametros[1];

            // The device result replaces the last document and is saved in the same transaction.
            _ultimoDocumentoAberto = SuprimentoImpressora(pValor, pObs);
            if (UltimoDocumentoAberto != null)
                UltimoDocumentoAberto.Save(_connection);
            else
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
        }

        public void Sangria(decimal pValor, string pObs)
        {
            ExecutarMetodoTransacao(SangriaTransacao, pValor, pObs);
        }

        private void SangriaTransacao(params object[] pParametros)
        {
            decimal pValor = (decimal)pParametros[0];
            string pObs = (string)pParametros[1];

            _ultimoDocumentoAberto = SangriaImpressora(pValor, pObs);
            if (UltimoDocumentoAberto != null)
                UltimoDocumentoAberto.Save(_connection);
            else
                throw new ExcImpressoraFiscalUltimoDocNaoCarregado();
        }

        public void CortaPapel(EnumOpcaoCorteECF pOpcaoCorte)
        {
            // SemCorte sends nothing. CorteParcial sends true, and any other option sends false.
            if (pOpcaoCorte != EnumOpcaoCorteECF.SemCorte)
            {
                CortaPapelImpressora(pOpcaoCorte == EnumOpcaoCorteECF.CorteParcial);
            }
        }
        #endregion

        #region MÉTODOS ADICIONAIS
        /// <summary>
        /// Instancia a impressora fiscal desejada e retorna como objeto ClsImpressoraFiscalFramework.
        /// </summary>
        /// <param name="pMarca">Marca.</param>
        /// <param name="pArredondamentoOuTruncamento">Arredondamento ou truncamento.</param>
        /// <param name="pOpcaoCorte">Opção de corte de papel.</param>
        /// <param name="pProtocoloUnicoBematech">Habilita o protocolo único da Bematech>.</param>
        /// <param name="pSetComandosUnicos">Habilita o envio dos comandos únicos para as Darumas.</param>
        /// <param name="pStatusFuncaoBematech">Habilita o comando StatusFuncao da Bematech.</param>
        /// <param name="pInformarConsumidorEmMensagemPromocionalEpson">Habilita a impressão do consumidor dentro da mensagem promocional na Epson.</param>
        /// <returns></returns>
        public static ClsImpressoraFiscalFramework Get(EnumImpressoraFiscal pMarca, bool pArredondamentoOuTruncamento, EnumOpcaoCorteECF pOpcaoCorte, bool pProtocoloUnicoBematech, bool pSetComandosUnicos, bool pStatusFuncaoBematech, bool pInformarConsumidorEmMensagemPromocionalEpson)
        {
            // Each branch passes the shared rounding and cut options plus only the flags its
            // printer class takes. The other flags are ignored for that brand. An unknown brand
            // throws.
            switch (pMarca)
            {
                case EnumImpressoraFiscal.Bematech:
                    return new Bematech.ClsImpressoraFiscalBematech(pArredondamentoOuTruncamento, pOpcaoCorte, pProtocoloUnicoBematech, pStatusFuncaoBematech);
                case EnumImpressoraFiscal.Daruma:
                    return new Daruma.ClsImpressoraFiscalDaruma(pArredondamentoOuTruncamento, pOpcaoCorte, pSetComandosUnicos);
                case EnumImpressoraFiscal.Elgin:
                    return new Elgin.ClsImpressoraFiscalElgin(pArredondamentoOuTruncamento, pOpcaoCorte);
                case EnumImpressoraFiscal.Epson:
                    return new Epson.ClsImpressoraFiscalEpson(pArredondamentoOuTruncamento, pOpcaoCorte, pInformarConsumidorEmMensagemPromocionalEpson);
                case EnumImpressoraFiscal.Urano:
                    return new Urano.ClsImpressoraFiscalUrano(pArredondamentoOuTruncamento, pOpcaoCorte);
                default:
                    throw new ExcImpressoraFiscalFramework("Marca inválida.");
            }
        }

        /// <summary>
        /// Formats a value with two decimals after rounding half to even. For example 2.345 gives
        /// 2.34 and 2.355 gives 2.36. The custom format uses the current culture's decimal
        /// separator, so a comma culture prints "2,34".
        /// </summary>
        protected internal static string DecimalToString(decimal pValor)
        {
            string retorno = "0.";

            for (int i = 0; i < 2; i++)
                retorno += "0";

            return Math.Round(pValor, 2, MidpointRounding.ToEven).ToString(retorno);
        }

        /// <summary>
        /// Turns a status code into an exception, or returns when the code has no case. Codes 0, 1
        /// and 216 return, as does any value outside the listed cases. Most codes become a generic
        /// exception carrying the device text. The typed ones are those the recovery paths in this
        /// class catch.
        /// </summary>
        internal static void AnalisarRetornoST3(int pST3)
        {
            switch (pST3)
            {
                case 2:
                    throw new ExcImpressoraFiscalFramework("ERRO DESCONHECIDO");
                case 3:
                    throw new ExcImpressoraFiscalFramework("NÚMERO DE PARÂMETRO INVÁLIDO");
                case 4:
                    throw new ExcImpressoraFiscalFramework("TIPO DE PARÂMETRO INVÁLIDO");
                case 5:
                    throw new ExcImpressoraFiscalFramework("TODAS ALÍQUOTAS JÁ PROGRAMADAS");
                case 6:
                    throw new ExcImpressoraFiscalFramework("TOTALIZADOR NÃO FISCAL JÁ PROGRAMADO");
                case 7:
                    // Codes 7 and 25 both raise the open-cupom exception, which Ativar and the
                    // Try... update methods handle by cancelling the cupom.
                    throw new ExcImpressoraFiscalCupomFiscalAberto("ClsImpressoraFiscalFramework.AnalisarRetornoST3(int pST3)");
                case 8:
                    // Code 8 raises the exception that FechaCupomTransacao catches to check
                    // whether the cupom was in fact already closed.
                    throw new ExcImpressoraFiscalNaoEmFaseDeFinalizacao("CUPOM FISCAL FECHADO");
                case 9:
                    throw new ExcImpressoraFiscalFramework("ECF OCUPADO");
                case 10:
                    throw new ExcImpressoraFiscalFramework("IMPRESSORA EM ERRO");
                case 11:
                    throw new ExcImpressoraFiscalFramework("IMPRESSORA SEM PAPEL");
                case 12:
                    throw new ExcImpressoraFiscalFramework("IMPRESSORA COM CABEÇA LEVANTADA");
                case 13:
                    throw new ExcImpressoraFiscalFramework("IMPRESSORA OFF LINE");
                case 14:
                    throw new ExcImpressoraFiscalFramework("ALÍQUOTA NÃO PROGRAMADA");
                case 15:
                    throw new ExcImpressoraFiscalFramework("TERMINADOR DE STRING FALTANDO");
                case 16:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO OU DESCONTO MAIOR QUE O TOTAL DO CUPOM FISCAL");
                case 17:
                    throw new ExcImpressoraFiscalFramework("CUPOM FISCAL SEM ITEM VENDIDO");
                case 18:
                    throw new ExcImpressoraFiscalFramework("COMANDO NÃO EFETIVADO");
                case 19:
                    throw new ExcImpressoraFiscalFramework("SEM ESPAÇO PARA NOVAS FORMAS DE PAGAMENTO");
                case 20:
                    throw new ExcImpressoraFiscalFramework("FORMA DE PAGAMENTO NÃO PROGRAMADA");
                case 21:
                    throw new ExcImpressoraFiscalFramework("ÍNDICE MAIOR QUE NÚMERO DE FORMA DE PAGAMENTO");
                case 22:
                    throw new ExcImpressoraFiscalFramework("FORMAS DE PAGAMENTO ENCERRADAS");
                case 23:
                    throw new ExcImpressoraFiscalFramework("CUPOM NÃO TOTALIZADO");
                case 24:
                    throw new ExcImpressoraFiscalFramework("COMANDO MAIOR QUE 7Fh (127d)");
                case 25:
                    throw new ExcImpressoraFiscalCupomFiscalAberto("ClsImpressoraFiscalFramework.AnalisarRetornoST3(int pST3)");
                case 26:
                    throw new ExcImpressoraFiscalCancelamentoNaoImediatamenteApos();
                case 27:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO JÁ EFETUADO");
                case 28:
                    throw new ExcImpressoraFiscalFramework("COMPROVANTE DE CRÉDITO OU DÉBITO NÃO PERMITIDO OU JÁ EMITIDO");
                case 29:
                    throw new ExcImpressoraFiscalFramework("MEIO DE PAGAMENTO NÃO PERMITE TEF");
                case 30:
                    throw new ExcImpressoraFiscalFramework("SEM COMPROVANTE NÃO FISCAL ABERTO");
                case 31:
                    // Codes 31, 33, 35, 48 and 82 all raise the open-non-fiscal exception, which
                    // the recovery paths handle by cancelling the non-fiscal document.
                    throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto("COMPROVANTE DE CRÉDITO OU DÉBITO JÁ ABERTO");
                case 32:
                    throw new ExcImpressoraFiscalFramework("REIMPRESSÃO NÃO PERMITIDA");
                case 33:
                    throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto("Comprovante não fiscal já aberto.");
                case 34:
                    throw new ExcImpressoraFiscalFramework("TOTALIZADOR NÃO FISCAL NÃO PROGRAMADO");
                case 35:
                    throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto("CUPOM NÃO FISCAL SEM ÍTEM VENDIDO");
                case 36:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO E DESCONTO MAIOR QUE TOTAL CNF");
                case 37:
                    throw new ExcImpressoraFiscalFramework("MEIO DE PAGAMENTO NÃO INDICADO");
                case 38:
                    throw new ExcImpressoraFiscalFramework("MEIO DE PAGAMENTO DIFERENTE DO TOTAL DO RECEBIMENTO");
                case 39:
                    throw new ExcImpressoraFiscalFramework("NÃO PERMITIDO MAIS DE UMA SANGRIA OU SUPRIMENTO");
                case 40:
                    throw new ExcImpressoraFiscalFramework("RELATÓRIO GERENCIAL JÁ PROGRAMADO");
                case 41:
                    throw new ExcImpressoraFiscalFramework("RELATÓRIO GERENCIAL NÃO PROGRAMADO");
                case 42:
                    throw new ExcImpressoraFiscalFramework("RELATÓRIO GERENCIAL NÃO PERMITIDO");
                case 43:
                    throw new ExcImpressoraFiscalFramework("MFD NÃO INICIALIZADA");
                case 44:
                    throw new ExcImpressoraFiscalFramework("MFD AUSENTE");
                case 45:
                    throw new ExcImpressoraFiscalFramework("MFD SEM NÚMERO DE SÉRIE");
                case 46:
                    throw new ExcImpressoraFiscalFramework("MFD JÁ INICIALIZADA");
                case 47:
                    throw new ExcImpressoraFiscalFramework("MFD LOTADA");
                case 48:
                    throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto("CUPOM NÃO FISCAL ABERTO");
                case 49:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL DESCONECTADA");
                case 50:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL SEM NÚMERO DE SÉRIE DA MFD");
                case 51:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL LOTADA");
                case 52:
                    throw new ExcImpressoraFiscalFramework("DATA INICIAL INVÁLIDA");
                case 53:
                    throw new ExcImpressoraFiscalFramework("DATA FINAL INVÁLIDA");
                case 54:
                    throw new ExcImpressoraFiscalFramework("CONTADOR DE REDUÇÃO Z INICIAL INVÁLIDO");
                case 55:
                    throw new ExcImpressoraFiscalFramework("CONTADOR DE REDUÇÃO Z FINAL INVÁLIDO");
                case 56:
                    throw new ExcImpressoraFiscalFramework("ERRO DE ALOCAÇÃO");
                case 57:
                    throw new ExcImpressoraFiscalFramework("DADOS DO RTC INCORRETOS");
                case 58:
                    throw new ExcImpressoraFiscalFramework("DATA ANTERIOR AO ÚLTIMO DOCUMENTO EMITIDO");
                case 59:
                    throw new ExcImpressoraFiscalFramework("FORA DE INTERVENÇÃO TÉCNICA");
                case 60:
                    throw new ExcImpressoraFiscalFramework("EM INTERVENÇÃO TÉCNICA");
                case 61:
                    throw new ExcImpressoraFiscalFramework("ERRO NA MEMÓRIA DE TRABALHO");
                case 62:
                    throw new ExcImpressoraFiscalFramework("JÁ HOUVE MOVIMENTO NO DIA");
                case 63:
                    throw new ExcImpressoraFiscalFramework("Redução Z já emitida.\nNão é permitido mais movimentações neste dia.");
                case 64:
                    throw new ExcImpressoraFiscalFormaPagamentoAberta();
                case 65:
                    throw new ExcImpressoraFiscalFramework("AGUARDANDO PRIMEIRO PROPRIETÁRIO");
                case 66:
                    // Codes 66 and 89 both raise the Z-required exception, which Ativar and the
                    // Try... methods answer with ReducaoZ and a retry.
                    throw new ExcImpressoraFiscalRequerZ();
                case 67:
                    throw new ExcImpressoraFiscalFramework("ECF OU LOJA IGUAL A ZERO");
                case 68:
                    throw new ExcImpressoraFiscalFramework("CUPOM ADICIONAL NÃO PERMITIDO");
                case 69:
                    throw new ExcImpressoraFiscalFramework("DESCONTO MAIOR QUE TOTAL VENDIDO EM ICMS");
                case 70:
                    throw new ExcImpressoraFiscalFramework("RECEBIMENTO NÃO FISCAL NULO NÃO PERMITIDO");
                case 71:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO OU DESCONTO MAIOR QUE TOTAL NÃO FISCAL");
                case 72:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL LOTADA PARA NOVO CARTUCHO");
                case 73:
                    throw new ExcImpressoraFiscalFramework("ERRO DE GRAVAÇÃO NA MF");
                case 74:
                    throw new ExcImpressoraFiscalFramework("ERRO DE GRAVAÇÃO NA MFD");
                case 75:
                    throw new ExcImpressoraFiscalFramework("DADOS DO RTC ANTERIORES AO ÚLTIMO DOC ARMAZENADO");
                case 76:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL SEM ESPAÇO PARA GRAVAR LEITURAS DA MFD");
                case 77:
                    throw new ExcImpressoraFiscalFramework("MEMÓRIA FISCAL SEM ESPAÇO PARA GRAVAR VERSAO DO SB");
                case 78:
                    throw new ExcImpressoraFiscalFramework("DESCRIÇÃO IGUAL A DEFAULT NÃO PERMITIDO");
                case 79:
                    throw new ExcImpressoraFiscalFramework("EXTRAPOLADO NÚMERO DE REPETIÇÕES PERMITIDAS");
                case 80:
                    throw new ExcImpressoraFiscalFramework("SEGUNDA VIA DO COMPROVANTE DE CRÉDITO OU DÉBITO NÃO PERMITIDO");
                case 81:
                    throw new ExcImpressoraFiscalFramework("PARCELAMENTO FORA DA SEQUÊNCIA");
                case 82:
                    throw new ExcImpressoraFiscalComprovanteNaoFiscalAberto("Comprovante de crédito ou débito aberto.");
                case 83:
                    throw new ExcImpressoraFiscalFramework("TEXTO COM SEQUÊNCIA DE ESC INVÁLIDA");
                case 84:
                    throw new ExcImpressoraFiscalFramework("TEXTO COM SEQUÊNCIA DE ESC INCOMPLETA");
                case 85:
                    throw new ExcImpressoraFiscalFramework("VENDA COM VALOR NULO");
                case 86:
                    throw new ExcImpressoraFiscalFramework("ESTORNO DE VALOR NULO");
                case 87:
                    throw new ExcImpressoraFiscalFramework("FORMA DE PAGAMENTO DIFERENTE DO TOTAL DA SANGRIA");
                case 88:
                    throw new ExcImpressoraFiscalFramework("REDUÇÃO NÃO PERMITIDA EM INTERVENÇÃO TÉCNICA");
                case 89:
                    throw new ExcImpressoraFiscalRequerZ();
                case 90:
                    throw new ExcImpressoraFiscalFramework("FORMA DE PAGAMENTO COM VALOR NULO NÃO PERMITIDO");
                case 91:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO E DESCONTO MAIOR QUE VALOR DO ÍTEM");
                case 92:
                    throw new ExcImpressoraFiscalFramework("AUTENTICAÇÃO NÃO PERMITIDA");
                case 93:
                    throw new ExcImpressoraFiscalFramework("TIMEOUT NA VALIDAÇÃO");
                case 94:
                    throw new ExcImpressoraFiscalFramework("COMANDO NÃO EXECUTADO EM IMPRESSORA BILHETE DE PASSAGEM");
                case 95:
                    throw new ExcImpressoraFiscalFramework("COMANDO NÃO EXECUTADO EM IMPRESSORA DE CUPOM FISCAL");
                case 96:
                    throw new ExcImpressoraFiscalFramework("CUPOM NÃO FISCAL FECHADO");
                case 97:
                    throw new ExcImpressoraFiscalFramework("PARÂMETRO NÃO ASCII EM CAMPO ASCII");
                case 98:
                    throw new ExcImpressoraFiscalFramework("PARÂMETRO NÃO ASCII NUMÉRICO EM CAMPO ASCII NUMÉRICO");
                case 99:
                    throw new ExcImpressoraFiscalFramework("TIPO DE TRANSPORTE INVÁLIDO");
                case 100:
                    throw new ExcImpressoraFiscalFramework("DATA E HORA INVÁLIDA");
                case 101:
                    // Code 101 raises the exception Ativar catches when a stored report or CCD
                    // turns out to be already closed on the device.
                    throw new ExcImpressoraFiscalDocumentoNaoAberto("SEM RELATÓRIO GERENCIAL OU COMPROVANTE DE CRÉDITO OU DÉBITO ABERTO");
                case 102:
                    throw new ExcImpressoraFiscalFramework("NÚMERO DO TOTALIZADOR NÃO FISCAL INVÁLIDO");
                case 103:
                    throw new ExcImpressoraFiscalFramework("PARÂMETRO DE ACRÉSCIMO OU DESCONTO INVÁLIDO");
                case 104:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO OU DESCONTO EM SANGRIA OU SUPRIMENTO NÃO PERMITIDO");
                case 105:
                    throw new ExcImpressoraFiscalFramework("NÚMERO DO RELATÓRIO GERENCIAL INVÁLIDO");
                case 106:
                    throw new ExcImpressoraFiscalFramework("FORMA DE PAGAMENTO ORIGEM NÃO PROGRAMADA");
                case 107:
                    throw new ExcImpressoraFiscalFramework("FORMA DE PAGAMENTO DESTINO NÃO PROGRAMADA");
                case 108:
                    throw new ExcImpressoraFiscalFramework("ESTORNO MAIOR QUE FORMA PAGAMENTO");
                case 109:
                    throw new ExcImpressoraFiscalFramework("CARACTER NUMÉRICO NA CODIFICAÇÃO GT NÃO PERMITIDO");
                case 110:
                    throw new ExcImpressoraFiscalFramework("ERRO NA INICIALIZAÇÃO DA MF");
                case 111:
                    throw new ExcImpressoraFiscalFramework("NOME DO TOTALIZADOR EM BRANCO NÃO PERMITIDO");
                case 112:
                    throw new ExcImpressoraFiscalFramework("DATA E HORA ANTERIORES AO ÚLTIMO DOC ARMAZENADO");
                case 113:
                    throw new ExcImpressoraFiscalFramework("PARÂMETRO DE ACRÉSCIMO OU DESCONTO INVÁLIDO");
                case 114:
                    throw new ExcImpressoraFiscalFramework("ÍTEM ANTERIOR AOS TREZENTOS ÚLTIMOS");
                case 115:
                    throw new ExcImpressoraFiscalFramework("ÍTEM NÃO EXISTE OU JÁ CANCELADO");
                case 116:
                    throw new ExcImpressoraFiscalFramework("CÓDIGO COM ESPAÇOS NÃO PERMITIDO");
                case 117:
                    throw new ExcImpressoraFiscalFramework("DESCRICAO SEM CARACTER ALFABÉTICO NÃO PERMITIDO");
                case 118:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO MAIOR QUE VALOR DO ÍTEM");
                case 119:
                    throw new ExcImpressoraFiscalFramework("DESCONTO MAIOR QUE VALOR DO ÍTEM");
                case 120:
                    throw new ExcImpressoraFiscalFramework("DESCONTO EM ISS NÃO PERMITIDO");
                case 121:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO EM ÍTEM JÁ EFETUADO");
                case 122:
                    throw new ExcImpressoraFiscalFramework("DESCONTO EM ÍTEM JÁ EFETUADO");
                case 123:
                    throw new ExcImpressoraFiscalFramework("ERRO NA MEMÓRIA FISCAL CHAMAR CREDENCIADO");
                case 124:
                    throw new ExcImpressoraFiscalFramework("AGUARDANDO GRAVAÇÃO NA MEMÓRIA FISCAL");
                case 125:
                    throw new ExcImpressoraFiscalFramework("CARACTER REPETIDO NA CODIFICAÇÃO DO GT");
                case 126:
                    throw new ExcImpressoraFiscalFramework("VERSÃO JÁ GRAVADA NA MEMÓRIA FISCAL");
                case 127:
                    throw new ExcImpressoraFiscalFramework("ESTOURO DE CAPACIDADE NO CHEQUE");
                case 128:
                    throw new ExcImpressoraFiscalFramework("TIMEOUT NA LEITURA DO CHEQUE");
                case 129:
                    throw new ExcImpressoraFiscalFramework("MÊS INVÁLIDO");
                case 130:
                    throw new ExcImpressoraFiscalFramework("COORDENADA INVÁLIDA");
                case 131:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO");
                case 132:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO VALOR");
                case 133:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO EXTENSO");
                case 134:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO FAVORECIDO");
                case 135:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NA LOCALIDADE");
                case 136:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO OPCIONAL");
                case 137:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO DIA");
                case 138:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO MÊS");
                case 139:
                    throw new ExcImpressoraFiscalFramework("SOBREPOSIÇÃO DE TEXTO NO ANO");
                case 140:
                    throw new ExcImpressoraFiscalFramework("USANDO MFD DE OUTRO ECF");
                case 141:
                    throw new ExcImpressoraFiscalFramework("PRIMEIRO DADO DIFERENTE DE ESC OU 1C");
                case 142:
                    throw new ExcImpressoraFiscalFramework("NÃO PERMITIDO ALTERAR SEM INTERVENÇÃO TÉCNICA");
                case 143:
                    throw new ExcImpressoraFiscalFramework("DADOS DA ÚLTIMA RZ CORROMPIDOS");
                case 144:
                    throw new ExcImpressoraFiscalFramework("COMANDO NÃO PERMITIDO NO MODO INICIALIZAÇÃO");
                case 145:
                    throw new ExcImpressoraFiscalFramework("AGUARDANDO ACERTO DE RELÓGIO");
                case 146:
                    throw new ExcImpressoraFiscalFramework("MFD JÁ INICIALIZADA PARA OUTRA MF");
                case 147:
                    throw new ExcImpressoraFiscalFramework("AGUARDANDO ACERTO DO RELÓGIO OU DESBLOQUEIO PELO TECLADO");
                case 148:
                    throw new ExcImpressoraFiscalFramework("VALOR FORMA DE PAGAMENTO MAIOR QUE MÁXIMO PERMITIDO");
                case 149:
                    throw new ExcImpressoraFiscalFramework("RAZÃO SOCIAL EM BRANCO");
                case 150:
                    throw new ExcImpressoraFiscalFramework("NOME DE FANTASIA EM BRANCO");
                case 151:
                    throw new ExcImpressoraFiscalFramework("ENDEREÇO EM BRANCO");
                case 152:
                    throw new ExcImpressoraFiscalFramework("ESTORNO DE CDC NÃO PERMITIDO");
                case 153:
                    throw new ExcImpressoraFiscalFramework("DADOS DO PROPRIETÁRIO IGUAIS AO ATUAL");
                case 154:
                    throw new ExcImpressoraFiscalFramework("ESTORNO DE FORMA DE PAGAMENTO NÃO PERMITIDO");
                case 155:
                    throw new ExcImpressoraFiscalFramework("DESCRIÇÃO FORMA DE PAGAMENTO IGUAL JÁ PROGRAMADA");
                case 156:
                    throw new ExcImpressoraFiscalFramework("ACERTO DE HORÁRIO DE VERÃO SÓ IMEDIATAMENTE APÓS RZ");
                case 157:
                    throw new ExcImpressoraFiscalFramework("IT NÃO PERMITIDA MF RESERVADA PARA RZ");
                case 158:
                    throw new ExcImpressoraFiscalFramework("SENHA CNPJ INVÁLIDA");
                case 159:
                    throw new ExcImpressoraFiscalFramework("TIMEOUT NA INICIALIZAÇÃO DA NOVA MF");
                case 160:
                    throw new ExcImpressoraFiscalFramework("NÃO ENCONTRADO DADOS NA MFD");
                case 161:
                    throw new ExcImpressoraFiscalFramework("SANGRIA OU SUPRIMENTO DEVEM SER ÚNICOS NO CNF");
                case 162:
                    throw new ExcImpressoraFiscalFramework("ÍNDICE DA FORMA DE PAGAMENTO NULO NÃO PERMITIDO");
                case 163:
                    throw new ExcImpressoraFiscalFramework("UF DESTINO INVÁLIDA");
                case 164:
                    throw new ExcImpressoraFiscalFramework("TIPO DE TRANSPORTE INCOMPATÍVEL COM UF DESTINO");
                case 165:
                    throw new ExcImpressoraFiscalFramework("DESCRIÇÃO DO PRIMEIRO ÍTEM DO BILHETE DE PASSAGEM DIFERENTE DE \"TARIFA\"");
                case 166:
                    throw new ExcImpressoraFiscalFramework("AGUARDANDO IMPRESSÃO DE CHEQUE OU AUTENTICAÇÃO");
                case 167:
                    throw new ExcImpressoraFiscalFramework("NÃO PERMITIDO PROGRAMAÇAO CNPJ IE COM ESPAÇOS EM BRANCO");
                case 168:
                    throw new ExcImpressoraFiscalFramework("NÃO PERMITIDO PROGRAMAÇÃO UF COM ESPAÇOS EM BRANCO");
                case 169:
                    throw new ExcImpressoraFiscalFramework("NÚMERO DE IMPRESSÕES DA FITA DETALHE NESTA INTERVENÇÃO TÉCNICA ESGOTADO");
                case 170:
                    throw new ExcImpressoraFiscalFramework("CF JÁ SUBTOTALIZADO");
                case 171:
                    throw new ExcImpressoraFiscalFramework("CUPOM NÃO SUBTOTALIZADO");
                case 172:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO EM SUBTOTAL JÁ EFETUADO");
                case 173:
                    throw new ExcImpressoraFiscalFramework("DESCONTO EM SUBTOTAL JÁ EFETUADO");
                case 174:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO NULO NÃO PERMITIDO");
                case 175:
                    throw new ExcImpressoraFiscalFramework("DESCONTO NULO NÃO PERMITIDO");
                case 176:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO DE ACRÉSCIMO OU DESCONTO EM SUBTOTAL NÃO PERMITIDO");
                case 177:
                    throw new ExcImpressoraFiscalFramework("DATA INVÁLIDA");
                case 178:
                    throw new ExcImpressoraFiscalFramework("VALOR DO CHEQUE NULO NÃO PERMITIDO");
                case 179:
                    throw new ExcImpressoraFiscalFramework("VALOR DO CHEQUE INVÁLIDO");
                case 180:
                    throw new ExcImpressoraFiscalFramework("CHEQUE SEM LOCALIDADE NÃO PERMITIDO");
                case 181:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO ACRÉSCIMO EM ÍTEM NÃO PERMITIDO");
                case 182:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO DESCONTO EM ÍTEM NÃO PERMITIDO");
                case 183:
                    throw new ExcImpressoraFiscalFramework("NÚMERO MÁXIMO DE ÍTENS ATINGIDO");
                case 184:
                    throw new ExcImpressoraFiscalFramework("NÚMERO DE ÍTEM NULO NÃO PERMITIDO");
                case 185:
                    throw new ExcImpressoraFiscalFramework("MAIS QUE DUAS ALÍQUOTAS DIFERENTES NO BILHETE DE PASSAGEM NÃO PERMITIDO");
                case 186:
                    throw new ExcImpressoraFiscalFramework("ACRÉSCIMO OU DESCONTO EM ITEM NÃO PERMITIDO");
                case 187:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO DE ACRÉSCIMO OU DESCONTO EM ITEM NÃO PERMITIDO");
                case 188:
                    throw new ExcImpressoraFiscalFramework("CLICHE JÁ IMPRESSO");
                case 189:
                    throw new ExcImpressoraFiscalFramework("TEXTO OPCIONAL DO CHEQUE EXCEDEU O MÁXIMO PERMITIDO");
                case 190:
                    throw new ExcImpressoraFiscalFramework("IMPRESSÃO AUTOMÁTICA NO VERSO NÃO PERMITIDO NESTE EQUIPAMENTO");
                case 191:
                    throw new ExcImpressoraFiscalFramework("TIMEOUT NA INSERÇÃO DO CHEQUE");
                case 192:
                    throw new ExcImpressoraFiscalFramework("OVERFLOW NA CAPACIDADE DE TEXTO DO COMPROVANTE DE CRÉDITO OU DÉBITO");
                case 193:
                    throw new ExcImpressoraFiscalFramework("PROGRAMAÇÃO DE ESPAÇOS ENTRE CUPONS MENOR QUE O MÍNIMO PERMITIDO");
                case 194:
                    throw new ExcImpressoraFiscalFramework("EQUIPAMENTO NÃO POSSUI LEITOR DE CHEQUE");
                case 195:
                    throw new ExcImpressoraFiscalFramework("PROGRAMAÇÃO DE ALÍQUOTA COM VALOR NULO NÃO PERMITIDO");
                case 196:
                    throw new ExcImpressoraFiscalFramework("PARÂMETRO BAUD RATE INVÁLIDO");
                case 197:
                    throw new ExcImpressoraFiscalFramework("CONFIGURAÇÃO PERMITIDA SOMENTE PELA PORTA DOS FISCO");
                case 198:
                    throw new ExcImpressoraFiscalFramework("VALOR TOTAL DO ITEM EXCEDE 11 DÍGITOS");
                case 199:
                    throw new ExcImpressoraFiscalFramework("PROGRAMAÇÃO DA MOEDA COM ESPAÇOS EM BRACO NÃO PERMITIDO");
                case 200:
                    throw new ExcImpressoraFiscalFramework("CASAS DECIMAIS DEVEM SER PROGRAMADAS COM 2 OU 3");
                case 201:
                    throw new ExcImpressoraFiscalFramework("NÃO PERMITE CADASTRAR USUÁRIOS DIFERENTES NA MESMA MFD");
                case 202:
                    throw new ExcImpressoraFiscalFramework("IDENTIFICAÇÃO DO CONSUMIDOR NÃO PERMITIDA PARA SANGRIA OU SUPRIMENTO");
                case 203:
                    throw new ExcImpressoraFiscalFramework("CASAS DECIMAIS EM QUANTIDADE MAIOR DO QUE A PERMITIDA");
                case 204:
                    throw new ExcImpressoraFiscalFramework("CASAS DECIMAIS DO UNITÁRIO MAIOR DO QUE O PERMITIDA");
                case 205:
                    throw new ExcImpressoraFiscalFramework("POSIÇÃO RESERVADA PARA ICMS");
                case 206:
                    throw new ExcImpressoraFiscalFramework("POSIÇÃO RESERVADA PARA ISS");
                case 207:
                    throw new ExcImpressoraFiscalFramework("TODAS AS ALÍQUOTAS COM A MESMA VINCULAÇÃO NÃO PERMITIDO");
                case 208:
                    throw new ExcImpressoraFiscalFramework("DATA DE EMBARQUE ANTERIOR A DATA DE EMISSÃO");
                case 209:
                    throw new ExcImpressoraFiscalFramework("ALÍQUOTA DE ISS NÃO PERMITIDA SEM INSCRIÇÃO MUNICIPAL");
                case 210:
                    throw new ExcImpressoraFiscalFramework("RETORNO PACOTE CLICHE FORA DA SEQUÊNCIA");
                case 211:
                    throw new ExcImpressoraFiscalFramework("ESPAÇO PARA ARMAZENAMENTO DO CLICHE ESGOTADO");
                case 212:
                    throw new ExcImpressoraFiscalFramework("CLICHE GRÁFICO NÃO DISPONÍVEL PARA CONFIRMAÇÃO");
                case 213:
                    throw new ExcImpressoraFiscalFramework("CRC DO CLICHE GRÁFICO DIFERENTE DO INFORMADO");
                case 214:
                    throw new ExcImpressoraFiscalFramework("INTERVALO INVÁLIDO");
                case 215:
                    throw new ExcImpressoraFiscalFramework("USUÁRIO JÁ PROGRAMADO");
                case 217:
                    throw new ExcImpressoraFiscalFramework("DETECTADA ABERTURA DO EQUIPAMENTO");
                case 218:
                    throw new ExcImpressoraFiscalFramework("CANCELAMENTO DE ACRÉSCIMO/DESCONTO NÃO PERMITIDO");
                default:
                    return;
            }
        }

        /// <summary>
        /// Replaces accented vowels and cedillas with plain letters and "&amp;" with "e", then
        /// deletes a fixed set of symbols. A null input yields an empty string, because
        /// StringBuilder appends nothing for null. Letters outside these lists, such as ñ, pass
        /// through unchanged.
        /// </summary>
        internal static string RemoverAcentos(string pValor)
        {
            StringBuilder sb = new StringBuilder();
            // These characters are removed outright, so text such as "Nº 5" becomes "N 5" and
            // "a@b" becomes "ab".
            char[] invalidas = new char[] { 'º', 'ª', '§', '~', '¹', '²', '³', '£', '¢', '¬', '@', '¨' };

            sb.Append(pValor);
            sb.Replace("Á", "A").Replace("À", "A").Replace("Â", "A").Replace("Ã", "A").Replace("Ä", "A");
            sb.Replace("á", "a").Replace("à", "a").Replace("â", "a").Replace("ã", "a").Replace("ä", "a").Replace("Æ", "a");
            sb.Replace("É", "E").Replace("È", "E").Replace("Ê", "E").Replace("Ë", "E");
            sb.Replace("é", "e").Replace("è", "e").Replace("ê", "e").Replace("ë", "e");
            sb.Replace("Í", "I").Replace("Ì", "I").Replace("Î", "I").Replace("Ï", "I");
            sb.Replace("í", "i").Replace("ì", "i").Replace("î", "i").Replace("ï", "i");
            sb.Replace("Ó", "O").Replace("Ò", "O").Replace("Ô", "O").Replace("Õ", "O").Replace("Ö", "O");
            sb.Replace("ó", "o").Replace("ò", "o").Replace("ô", "o").Replace("õ", "o").Replace("ö", "o");
            sb.Replace("Ú", "U").Replace("Ù", "U").Replace("Û", "U").Replace("Ü", "U");
            sb.Replace("ú", "u").Replace("ù", "u").Replace("û", "u").Replace("ü", "u");
            sb.Replace("Ç", "C").Replace("ç", "c");
            // "&amp;" must be replaced before "&"; in the other order it would become "eamp;".
            sb.Replace("&amp;", "e");
            sb.Replace("&", "e");

            // Each pass rebuilds the string, finds the first listed character and removes it,
            // until none is left. Example: "1ª2º" becomes "12º" and then "12".
            for (int index; (index = sb.ToString().IndexOfAny(invalidas)) >= 0; sb.Remove(index, 1)) { }

            return sb.ToString();
        }

        /// <summary>
        /// Escreve o texto no arquivo de LOG.
        /// </summary>
        internal static void EscreverLog(string pTexto, string pPath)
        {
            // A null path sends the line to a shared log file in the same folder.
            if (pPath == null)
                pPath = LocalArquivosECF + "LOG_CERVANTES.txt";
            try
            {
                // Append mode creates the file if it is missing, but the folder must already
                // exist. Any failure, such as a missing folder or a locked file, is swallowed so
                // logging never interrupts the caller. Each line starts with a
                // day/month/two-digit-year time stamp.
                StreamWriter arquivo = new StreamWriter(pPath, true);
                arquivo.WriteLine(DateTime.Now.ToString("dd/MM/yy HH:mm:ss - ") + pTexto);
                arquivo.Close();
            }
            catch { }
        }

        /// <summary>
        /// Pega a marca da impressora via número de série.
        /// </summary>
        /// <param name="pNumSerieECF">Número de série</param>
        public static EnumImpressoraFiscal GetMarcaByNumSerie(string pNumSerieECF)
        {
            if (string.IsNullOrWhiteSpace(pNumSerieECF))
                throw new ExcImpressoraFiscalFramework("Número de série não informado.");
            // The length check runs before Substring, which would throw for a one-character
            // serial.
            if (pNumSerieECF.Length < 2)
                throw new ExcImpressoraFiscalFramework("Número de série inválido.");

            // The prefix match is case-sensitive, so "be..." throws while "BE..." matches. Two
            // prefixes, "EL" and "ZP", map to the same brand.
            switch (pNumSerieECF.Substring(0, 2))
            {
                case "BE":
                    return EnumImpressoraFiscal.Bematech;
                case "DR":
                    return EnumImpressoraFiscal.Daruma;
                case "EL":
                    return EnumImpressoraFiscal.Elgin;
                case "ZP":
                    return EnumImpressoraFiscal.Elgin;
                case "EP":
                    return EnumImpressoraFiscal.Epson;
                case "UR":
                    return EnumImpressoraFiscal.Urano;
                default:
                    throw new ExcImpressoraFiscalFramework("Marca não identificada para o número de série \"" + pNumSerieECF + "\"");
            }
        }

        /// <summary>
        /// Pega o local onde são salvos os arquivos da impressora fiscal framework.
        /// </summary>
        public static string LocalArquivosECF
        {
            get
            {
                // The folder sits under the executing assembly's directory. The trailing backslash
                // lets callers append a file name by simple concatenation, as EscreverLog does.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Arquivos\ECF\");
            }
        }

        /// <summary>
        /// Formata o texto preenchendo os espaços nas quebras de linhas ou nos espaços vazios.
        /// </summary>
        /// <param name="pTexto"></param>
        /// <param name="pLinhas"></param>
        /// <returns></returns>
        public static string FormatarTexto(string pTexto, int pLinhas, int pColunas)
        {
            // Wraps text into a grid and reads it back. Null or whitespace input is returned
            // unchanged, without the grid's validation.
            if (!string.IsNullOrWhiteSpace(pTexto))
            {
                char[,] matriz = StringToMatriz(pTexto, pLinhas, pColunas);
                string texto = MatrizToString(matriz);
                return texto;
            }
            return pTexto;
        }

        /// <summary>
        /// Fills a lines-by-columns grid one character at a time. '\r' is dropped. A row ends at
        /// '\n' or when it is full, and text beyond the last row is discarded. Example with 5
        /// columns: "AB\nCDEFGHI" fills rows "AB", "CDEFG" and "HI".
        /// </summary>
        public static char[,] StringToMatriz(string pTexto, int pLinhas, int pColunas)
        {
            // Zero lines or zero columns throw, because the grid would have no cell to write into.
            if (pLinhas == 0 || pColunas == 0)
                throw new ExcImpressoraFiscalFramework("Número de linhas ou colunas inválido.");

            char[,] mensagemMatriz = new char[pLinhas, pColunas];
            int linha = 0;
            int coluna = 0;

            foreach (char ch in pTexto)
            {
                // Once every row is used, the rest of the text is ignored.
                if (linha == pLinhas)
                {
                    break;
                }

                if (ch != '\r' && ch != '\n')
                {
                    mensagemMatriz[linha, coluna] = ch;
                    coluna++;
                }

                // A line break only advances when the current row has characters. A '\n' right
                // after a full row, or on an empty row, is ignored, so "ABCDE\nF" with 5 columns
                // gives rows "ABCDE" and "F" with no blank row between them.
                if (coluna != 0)
                {
                    if (ch == '\n' || coluna == pColunas)
                    {
                        linha++;
                        coluna = 0;
                    }
                }
            }
            return mensagemMatriz;
        }

        /// <summary>
        /// Joins the grid rows with newlines, skipping empty cells. A row with no characters adds
        /// nothing, so blank rows disappear. The grid from "AB\nCDEFGHI" comes back as "AB",
        /// "CDEFG" and "HI" on three lines.
        /// </summary>
        public static string MatrizToString(char[,] pMensagemMatriz)
        {
            int linhas = pMensagemMatriz.GetLength(0);
            int colunas = pMensagemMatriz.GetLength(1);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < linhas; i++)
            {
                bool novaLinha = false;
                for (int j = 0; j < colunas; j++)
                {
                    char ch = pMensagemMatriz[i, j];
                    if (ch != '\0')
                    {
                        // The newline is written before a row's first character, from the second
                        // row onward, so the result never ends with a newline.
                        if (i > 0 && novaLinha == false)
                        {
                            sb.AppendLine();
                            novaLinha = true;
                        }
                        sb.Append(ch);
                    }
                }
            }

            return sb.ToString();
        }
        #endregion

        #region STRUCTS NÃO UTILIZADAS
        /// <summary>
        /// Struct com os campos e formato de um texto correspondente a Código Nacional do ECF.
        /// </summary>
        protected struct CodigoNacionalECF
        {
            public string codigoNacional;
            public string modelo;
            public string versaoSB;

            public CodigoNacionalECF(string pCodigoNacional, string pModelo, string pVersaoSB)
            {
                codigoNacional = pCodigoNacional;
                modelo = pModelo;
                versaoSB = pVersaoSB;
            }
        }
        #endregion
    }
}
