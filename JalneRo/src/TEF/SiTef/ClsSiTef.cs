/*
 * Runs card payments, cancellations, the administrative menu, banking-correspondent operations and
 * the resolution of pending transactions through the CliSiTef interactive library. Each public
 * entry point hands a worker to the progress-thread runner. The worker starts a library function
 * and then enters ContinuarFuncaoRecursivo, which calls the library again and again. Each reply
 * goes either to RotinaColeta, which talks to the operator through the ISiTefTela screen, or to
 * RotinaResultado, which copies returned fields into a ClsTEFRetorno. While waiting for the
 * operator, the worker spins on volatile fields that the screen sets through the Notificar
 * methods, and answers reach the library through the shared _buffer. Approved transactions are
 * saved to PostgreSQL with a pending record and are later confirmed or undone through
 * FinalizaTransacao.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados.Erros;
using JalneRo.TEF.Impressora;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.NFe.FormaPagamento;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// Holds all per-session state in instance fields. The ref arguments handed to the library on
    /// every continue call are these fields, so values flow from one reply to the next through
    /// them. Any Iniciar method resets them, which means a new start discards whatever the previous
    /// flow on the same instance left behind.
    /// </summary>
    public class ClsSiTef : ClsTEF
    {
        /// <summary>
        /// Function codes passed to IniciarFuncao. Code 0 starts a payment in the private Vender,
        /// 200 starts a cancellation in CancelarTransacao, and 110 opens the administrative menu in
        /// TransacoesGerenciais.
        /// </summary>
        const int COD_FUNC_PAGAMENTO_GENERICO = 0;
        const int COD_FUNC_CANCELAMENTO_NORMAL = 200;
        const int COD_FUNC_TRANSACOES_GERENCIAIS = 110;

        /// <summary>
        /// Values the screen reports through NotificarRetorno, which ResolverPendencia compares
        /// against. In the first question, 1 means confirm and 0 means undo. In the follow-up
        /// question, 0 means yes and 1 means no. DESFAZER and SIM share the value 0, so each
        /// constant only makes sense for its own question.
        /// </summary>
        public const int COD_NOTIFICAR_CONFIRMAR = 1;
        public const int COD_NOTIFICAR_DESFAZER = 0;
        public const int COD_NOTIFICAR_SIM = 0;
        public const int COD_NOTIFICAR_NAO = 1;

        /// <summary>
        /// Key and section the constructor looks up in CliSiTef.ini. If the key is absent,
        /// construction fails with ExcSiTef.
        /// </summary>
        public const string TAG_PARAMETROS_ADICIONAIS_VENDER = "Vender";
        public const string TAG_SECAO_PARAMETROS_ADICIONAIS = "ParametrosAdicionais";

        /// <summary>
        /// Screen used for every prompt, message and progress text. It is built in the constructor
        /// with a reference back to this instance, and the screen uses that reference to call the
        /// Notificar methods.
        /// </summary>
        private ISiTefTela _tela = null;
        /// <summary>
        /// _comando, _tipoCampo and the two sizes are passed by ref to the library on each continue
        /// call, so after the loop they hold whatever the last reply set. _continua only supplies
        /// the starting value 0; later continue values travel as recursion arguments.
        /// </summary>
        private int _comando = 0;
        private int _continua = 0;
        private int _tipoCampo = 0;
        private short _tamanhoMinimo = 0;
        private short _tamanhoMaximo = 0;
        /// <summary>
        /// Shared I/O buffer of 20000 bytes, allocated again by each Iniciar method. The library
        /// writes a NUL-terminated message into it. AguardarRetornoNotificacao then overwrites it
        /// with the operator's answer, which the next continue call sends back to the library.
        /// </summary>
        private byte[] _buffer = null;
        /// <summary>
        /// Title of the field currently being collected, set by command 4 and by the field
        /// commands. It keys the step history. It also decides whether field 504 is stored as an
        /// embarkation fee or as a service fee.
        /// </summary>
        private string _descricaoCampo = null;
        /// <summary>
        /// Counts consecutive command-23 waits; any other command sets it back to 0. It is static,
        /// so every instance shares the count.
        /// </summary>
        private static int nVezes = 0;

        public int TamanhoRecebido => _tamanhoRecebido;
        private static int _tamanhoRecebido = 0;
        public byte[] Recebido => _recebido;
        private static byte[] _recebido = new byte[20000];
        /// <summary>
        /// Extra parameters sent to the library when a payment starts. The constructor loads them
        /// from the ini file.
        /// </summary>
        public string ParametrosAdicionaisVender
        {
            get;
            set;
        }

        /// <summary>
        /// Written by the screen's thread through the Notificar methods and read by the worker
        /// thread, hence volatile. A null value means no answer has arrived yet.
        /// </summary>
        private volatile string _retorno = null;
        /// <summary>
        /// Set by NotificarCancelamentoOperacao. It ends the wait loop, and RotinaColeta then
        /// returns -1 as the next continue value.
        /// </summary>
        private volatile bool _cancelarOperacao = false;
        /// <summary>
        /// Set by NotificarVoltarEtapaAnterior. It ends the wait loop, and RotinaColeta then
        /// returns 1 so the library asks for the previous field again.
        /// </summary>
        private volatile bool _retornarCampoAnterior = false;
        /// <summary>
        /// Step history with one entry per answered field: its title, the answer, and a snapshot of
        /// the result taken before that field changed it. Going back replays the answer and
        /// restores the snapshot.
        /// </summary>
        private List<ClsSiTefEtapa> _etapas = new List<ClsSiTefEtapa>();
        /// <summary>
        /// Step being revisited after going back. The next field or menu that prefills from its
        /// stored answer consumes it and sets it back to null.
        /// </summary>
        private ClsSiTefEtapa _etapaARetornar = null;
        /// <summary>
        /// Pending record that OnDocumentoRetornado creates during a banking-correspondent flow.
        /// ConfirmaCorrespondenteBancario or DesfazCorrespondenteBancario deletes it and clears
        /// this field.
        /// </summary>
        private ClsTEFPendente _tefPendente = null;
        /// <summary>
        /// Set from outside when the operator chooses to skip card payment for a parcel.
        /// VenderThread reads it only after a parcel fails, and resets it before moving on.
        /// </summary>
        private bool _naoUsarTEF = false;
        /// <summary>
        /// VenderThread sets it to true at the start. The private Vender clears it while an
        /// approved charge is being saved and sets it again afterwards. AdministracaoPendenteThread
        /// keeps it cleared for its whole run.
        /// </summary>
        private bool _habilitaOpcaoNaoUsarTef = false;

        public bool NaoUsarTEF
        {
            get => _naoUsarTEF;
            set => _naoUsarTEF = value;
        }

        public bool HabilitaOpcaoNaoUsarTef
        {
            get => _habilitaOpcaoNaoUsarTef;
            set => _habilitaOpcaoNaoUsarTef = value;
        }

        public ClsSiTef(ClsTEFImpressora pImpressora) : base(pImpressora)
        {
            // The screen is created first because every later prompt depends on it. Any failure in
            // the block below, including a missing ini key, is rethrown as ExcSiTef with the
            // original message appended to a fixed prefix.
            _tela = new FrmSiTef(this);

            #region Configurar Sitef

            try
            {
                // Both CNPJs go unmasked into the ParmsClient entry of the parameter string built
                // below, one after "1=" and one after "2=".
                string cnpjEmpresa = ClsDadosEmpresa.GetInstancia().GetCNPJSemFormatacao();
                string cnpjDesenvolvedora = ClsStatica.RemoverMascaraCpfCnpj(ClsConfig.PafDesenvolvedoraCNPJ);

                // The ini file is read from the installation folder. The sale parameters are
                // required there; without them construction stops before the library is
                // configured.
                IniFile clISiTefIni = new IniFile(System.IO.Path.Combine(ClsConfig.LocalInstalacaoSistema, @"CliSiTef.ini"));
                if (clISiTefIni.KeyExists(ClsSiTef.TAG_PARAMETROS_ADICIONAIS_VENDER, ClsSiTef.TAG_SECAO_PARAMETROS_ADICIONAIS))
                    ParametrosAdicionaisVender = clISiTefIni.Read(ClsSiTef.TAG_PARAMETROS_ADICIONAIS_VENDER, ClsSiTef.TAG_SECAO_PARAMETROS_ADICIONAIS);
                else
                    throw new Exception("Nenhum valor informado para a seção [ParametrosAdicionais] dentro do arquivo de configuração.");

                Configurar(ClsConfig.TEFSiTefIp, //ip IP do servidor do TEF para comunicação TCP/IP
                           ClsConfig.TEFSiTefIdLoja, //loja Código de identificação da loja. O SiTef deve configurar este parâmetro juntamente com a CIELO antes da operação do software.
                           ClsConfig.TEFSiTefIdTerminal, //terminal Código de identificação do Terminal. O SiTef deve configurar este parâmetro juntamente com a CIELO antes da operação do software.
                                           /*Parâmetros adicionais de configuração, passados através de uma lista de parâmetros separados por ';' . Cada parâmetro especifica que certo valor deve ser alterado:
                                - [EnderecoSiTefTransacoesSeguras = <ip0_1>[:<ip0_2>];[<ip1_1>[:<ip1_2>];...;[<ip9_1>[:<ip9_2>]]
                                Lista de endereços IPv4 configuráveis de SiTefs de destino em formato literal com pontos, e com porta TCP/IP (em formato hexadecimal). A biblioteca irá conectar-se ao primeiro IP/porta que conseguir conectar.
                                - [PinPadLocal=<valor>]
                                Pin pad a ser utilizado na captura de dados no cliente. Valores inteiros sendo que:
                                     1 - Leitura de cartão de débito na Ingenico;
                                     3 - Pin-pad será da M62;
                                     N - Outros Pinpads.
                                - [QtdMaximaTransacoesPendentes=<número_1_a_9999>]
                                [QtdMaximaTransacoesPendentes = número_1_a_9999]
                                       Quantidade máxima de transações pendentes que serão tratadas de uma vez. Este valor deve ser um número de 1 a 9999. Caso seja 1 a automação somente trará as transações dos últimos 6 dias, caso contrário ela trará todas.
                                - [ExibeMsgCaixaSeNaoHouverPinPad=<0_ou_1>]
                                   Exibe a mensagem 'Pressione ENTER no seu Pin pad' dentro do SiTef. Deve-se escolher 0 - Não ou 1 – Sim. A opção 0 representa todos os outros POS que não sejam o M62.
                                - [VersaoAutomacaoCielo=Solretor]
                                Deve ser configurado desta maneira para gravar campo USN-AUTCD no cupom TEF.
                                - [ParmsClient=1=<cnpj_do_PAF-ECF>;2<cnpj_da_desenvolvedora>] ou [ParmsClient=1=@(ValorCNPJ);2=@(ValorCNPJ)]                                      
                                    Após o "2", deve ser o CNPJ da desenvolvedora, sendo relevante que seja sem máscara, por exemplo: 12345678912345. Após o "1" deve ser informado o CNPJ do PAF-ECF, neste exemplo informado no campo 12345678912345.                    
                                Normalmente, colocar apenas o endereço IP e os números dos terminais (PDVs físicos) habilitados a usar a biblioteca. Deve ser configurado apenas o que está comentado a cima, qualquer outro parâmetro como DebitoAvista, CreditoAdm, etc. gerará a transação, mas o campo USN-AUTCD será nulo.*/
                                           $"[VersaoAutomacaoCielo=Solretor;[ParmsClient=1={cnpjEmpresa};2={cnpjDesenvolvedora}]]");
            }
            catch (Exception exc)
            {
                throw new ExcSiTef("Não foi possível configurar o TEF.\n" + exc.Message);
            }

            #endregion Configurar Sitef 
        }

        /// <summary>
        /// Every new field title is compared with the newest history entry. A field reached again
        /// after a step back can therefore pick up its stored answer.
        /// </summary>
        private void SetDescricaoCampo(string pDescricaoCampo)
        {
            _descricaoCampo = pDescricaoCampo;
            VerificaEtapaARetornar();
        }

        /// <summary>
        /// Records the field that was just answered. Nothing is stored when the answer is blank. An
        /// entry whose title matches the newest one is not pushed a second time, so a field asked
        /// twice in a row keeps its first snapshot: answering a field titled "Parcelas" twice in a
        /// row adds only one entry.
        /// </summary>
        private void ArmazenaEtapa(ClsTEFRetorno pRetornoTEFOriginal)
        {
            if (!string.IsNullOrWhiteSpace(_retorno))
            {
                if (_etapas.Count == 0 || _etapas.Last().Descricao != _descricaoCampo)
                {
                    _etapas.Add(new ClsSiTefEtapa { Descricao = _descricaoCampo, Retorno = _retorno, RetornoTEFOriginal = pRetornoTEFOriginal });
                }
            }
        }

        /// <summary>
        /// When the newest entry has the current title, it is popped into _etapaARetornar. The same
        /// happens whenever the library asks that same field again, so its earlier answer is
        /// offered once more as the prefilled value.
        /// </summary>
        private void VerificaEtapaARetornar()
        {
            if (_etapas.Count > 0 && _etapas.Last().Descricao == _descricaoCampo)
            {
                _etapaARetornar = _etapas.Last();
                _etapas.RemoveAt(_etapas.Count - 1);
            }
        }

        /// <summary>
        /// All four strings are sent as NUL-terminated ASCII, and the fourth library argument is
        /// passed as 0. A result of 0 lets setup go on. Each listed code throws an ExcSiTef with a
        /// readable message, and any other code throws with the bare number, for example "Erro 5".
        /// </summary>
        public void Configurar(string pEndereco, string pLoja, string pTerminal, string pParametrosAdicionais)
        {
            var endereco = ConvertToBytes(pEndereco);
            var loja = ConvertToBytes(pLoja);
            var terminal = ConvertToBytes(pTerminal);
            var parametros = ConvertToBytes(pParametrosAdicionais);
            int retorno = ClsSitefDllDeclaracoes.GetInstancia().ConfiguraIntSiTefInterativoEx_DLL(endereco, loja, terminal, 0, parametros);
            switch (retorno)
            {
                case 0: break;
                case 1: throw new ExcSiTef("Endereço IP inválido ou não resolvido");
                case 2: throw new ExcSiTef("Código da loja inválido");
                case 3: throw new ExcSiTef("Código de terminal inválido");
                case 6: throw new ExcSiTef("Erro na inicialização do Tcp/Ip");
                case 7: throw new ExcSiTef("Falta de memória");
                case 8: throw new ExcSiTef("Não encontrou a CliSiTef ou ela está com problemas");
                case 9: throw new ExcSiTef("Configuração de servidores SiTef foi excedida.");
                case 10: throw new ExcSiTef("Erro de acesso na pasta CliSiTef (possível falta de permissão para escrita)");
                case 11: throw new ExcSiTef("Dados inválidos passados pela automação.");
                case 12: throw new ExcSiTef("Modo seguro não ativo (possível falta de configuração no servidor SiTef do arquivo .cha).");
                case 13: throw new ExcSiTef("Caminho DLL inválido (o caminho completo das bibliotecas está muito grande).");
                default: throw new ExcSiTef($"Erro {retorno}");
            }

            // After a successful setup, a fixed two-part text separated by '|' is written as the
            // permanent pinpad message. The second part carries the assembly version.
            retorno = EscreverMensagemPermanentePinPad(new StringBuilder()
                .Append(" Mibedex Tec. |")
                .Append("Link v" + ClsConfig.VersaoAssembly)
                .ToString());
        }

        /// <summary>
        /// Print-confirmation callbacks handed to the printer methods. Each one asks the operator
        /// through TrataConfirmarImpressao and returns the chosen result.
        /// </summary>
        private EnumTEFImpressoraConfirmarResult OnConfirmarImpressaoComOpcaoNao() => TrataConfirmarImpressao(false);

        private EnumTEFImpressoraConfirmarResult OnConfirmarImpressaoSemOpcaoNao() => TrataConfirmarImpressao(false);

        /// <summary>
        /// Used only by the banking-correspondent flow, when field 121 (first via) or 122 (second
        /// via) arrives. Its return becomes the next continue value: 0 to go on, or -1 after any
        /// failure to save or print. For the first via it also stores the result and a pending
        /// record before printing.
        /// </summary>
        private int OnDocumentoRetornado(ref ClsTEFRetorno pRetornoTEF, bool pPrimeiraVia)
        {
            if (pPrimeiraVia)
            {
                if (pRetornoTEF == null)
                    throw new Exception("O retorno do TEF não foi carregado.");

                // A standalone connection with its own transaction saves the result and its
                // pending record together. If saving fails, the transaction is rolled back, the
                // outer catch shows the retain-coupon message and -1 is returned without printing.
                using (var pgConn = ClsBDPostgreSQL.GetNewConnectionStandAlone(true))
                {
                    pgConn.Open();
                    try
                    {
                        using (var transaction = pgConn.BeginTransaction())
                        {
                            try
                            {
                                pRetornoTEF.Save(pgConn);
                                // Kept in a field so that ConfirmaCorrespondenteBancario or
                                // DesfazCorrespondenteBancario can delete it once the library flow
                                // ends.
                                _tefPendente = new ClsTEFPendente(pRetornoTEF);
                                _tefPendente.Save(pgConn);
                            }
                            catch
                            {
                                transaction.Rollback();
                                throw;
                            }

                            try
                            {
                                transaction.Commit();
                            }
                            catch (InvalidOperationException) { }
                        }
                    }
                    catch
                    {
                        _tela.ShowMensagem("Transação não foi efetuada.\nFavor reter o cupom."
                            , -1);
                        return -1;
                    }
                    finally
                    {
                        try { pgConn.Close(); } catch { }
                    }
                }

                _tela.ShowMensagem("Transação aprovada!"
                    , 3);
            }

            try
            {
                _tela.ShowMensagemAndamento("Imprimindo comprovante");
                // Only one via is filled per call. The first call prints the customer's sale via,
                // the second call prints the text that field 122 stored as the reversal via, and
                // the other via stays null.
                this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante> { new ClsTEFImpressoraComprovante { PrimeiraVia = (pPrimeiraVia ? pRetornoTEF.PrimeiraViaVenda : null), SegundaVia = (!pPrimeiraVia ? pRetornoTEF.SegundaViaEstorno : null) } }
                    , "comprovante", OnConfirmarImpressaoComOpcaoNao);
                return 0;
            }
            catch (Exception)
            {
                _tela.ShowMensagem("Transação não foi efetuada.\nFavor reter o cupom."
                    , -1);
                return -1;
            }
        }

        /// <summary>
        /// If the TEF license check fails, the operator may choose to continue without TEF, and the
        /// method closes the coupon and returns without charging. Otherwise it throws. The card work runs on a progress
        /// thread.
        /// </summary>
        public override void Vender(ITEFVenda pVenda, List<ITEFParcela> pParcelas)
        {
            try
            {
                ClsLicenca.ValidaAutorizacaoTEF();
            }
            catch (Administrativo.Licenca.Exceptions.TEFNaoAutorizadoException exc)
            {
                if (FrmMensagem.ShowMsgSimNao(exc.Message + "\n\rProsseguir sem o TEF?", "Atenção!"))
                {
                    this.Impressora.FinalizarCupom(pVenda);
                    return;
                }
                else
                    throw new Exception("Operação do TEF cancelada.", exc);
            }

            // The sale and the parcel list reach VenderThread as pParams[0] and pParams[1]. The
            // card work and all prompts run on the progress thread.
            ClsAndamentoThread.GetInstancia().Executar(_tela, VenderThread, false
                , pVenda
                , pParcelas
            );
        }

        /// <summary>
        /// Charges every parcel that is not yet charged, then completes the sale and prints the
        /// CCD, and only after that confirms each parcel in the library. Errors go to
        /// pErroOcorrido, and pMetodoConcluido runs on every exit.
        /// </summary>
        private void VenderThread(EventMetodoThreadStatusChanged pStatusChanged
            , EventMetodoThreadErroOcorrido pErroOcorrido
            , EventMetodoThreadConcluido pMetodoConcluido
            , params object[] pParams)
        {
            try
            {
                this.HabilitaOpcaoNaoUsarTef = true;
                // All parcels share one operation code, which the library receives as the cupom
                // number. If the first parcel already carries a result with a positive code from
                // an earlier attempt, that code is reused so new parcels join the same operation.
                // Otherwise a new code is taken.
                long codigoOperacao = 0;
                ITEFVenda venda = (ITEFVenda)pParams[0];
                ITEFParcela parcelaAux = ((List<ITEFParcela>)pParams[1]).FirstOrDefault();
                if (parcelaAux != null
                    && parcelaAux.RetornoTEF != null
                    && parcelaAux.RetornoTEF.CodigoOperacao > 0)
                    codigoOperacao = parcelaAux.RetornoTEF.CodigoOperacao;
                else
                    codigoOperacao = ClsTEFRetorno.GetProximoCodigoOperacao();

                //TRATAMENTO PARA PARCELA ANTERIOR TER TIPO NULO - INICIO
                List<ITEFParcela> pParcelas = new List<ITEFParcela>();
                // Collects parcels the operator chose to skip. They are removed before the sale is
                // completed, so they are neither printed nor confirmed.
                List<ITEFParcela> parcelasSemTipo = new List<ITEFParcela>();

                foreach (ITEFParcela parcelaPer in (List<ITEFParcela>)pParams[1])
                {
                    // Each parcel is wrapped with the operation code as text. From here on the
                    // flow works on the wrappers, not on the caller's objects.
                    pParcelas.Add(new ClsSiTefParcela(parcelaPer, codigoOperacao.ToString()));
                }
                //TRATAMENTO PARA PARCELA ANTERIOR TER TIPO NULO - FIM

                if (pParcelas != null)
                {
                    pStatusChanged($"Aguardando TEF");
                    foreach (ClsSiTefParcela parcela in pParcelas)
                    {
                        // A parcel that already carries a result was charged in an earlier attempt
                        // and is not charged again.
                        if (parcela.RetornoTEF == null)
                        {
                            try
                            {
                                // The second argument marks the result as part of a multi-card
                                // sale whenever there is more than one parcel.
                                this.Vender(parcela,
                                    (pParcelas.Count > 1));
                            }
                            catch
                            {
                                // When a charge fails, every parcel already approved under this
                                // operation code is undone in the library, so the sale is not left
                                // partly paid.
                                foreach (ClsSiTefParcela parcelaTef in pParcelas.Where(it => it.RetornoTEF != null))
                                {
                                    if (!string.IsNullOrWhiteSpace(parcelaTef.CupomFiscal)
                                        && parcelaTef.CupomFiscal.Equals(codigoOperacao.ToString()))
                                        this.DesfazerVenda(parcelaTef);
                                }

                                // If the operator chose to skip card payment for this parcel, the
                                // flag is reset, the parcel is set aside and the loop continues
                                // with the next parcel. In every other case the error ends the
                                // worker.
                                if(this._naoUsarTEF)
                                {
                                    this._naoUsarTEF = false;
                                    parcelasSemTipo.Add(parcela);

                                    continue;
                                }

                                throw;
                            }
                        }
                    }

                    //TRATAMENTO PARA PARCELA ANTERIOR TER TIPO NULO - INICIO
                    parcelasSemTipo.ForEach(it => pParcelas.Remove(it));
                    //TRATAMENTO PARA PARCELA ANTERIOR TER TIPO NULO - FIM

                    if (pParcelas.Count > 0)
                    {
                        // Completes the sale and prints the CCD. A printer exception is turned
                        // into ExcTEFTransacaoNaoEfetuada, and any error here undoes every
                        // remaining parcel before it is rethrown.
                        try
                        {
                            try
                            {
                                pStatusChanged($"Finalizando operação");
                                OnTEFAprovado(venda
                                    , pParcelas);
                                pStatusChanged($"Imprimindo comprovante");
                                this.Impressora.ImprimirCCD(pParcelas
                                    , OnConfirmarImpressaoComOpcaoNao);
                            }
                            catch (Impressora.ExcTEFImpressora)
                            {
                                throw new ExcTEFTransacaoNaoEfetuada();
                            }
                        }
                        catch
                        {
                            foreach (ClsSiTefParcela parcelaTef in pParcelas)
                                this.DesfazerVenda(parcelaTef);
                            throw;
                        }

                        // Confirmation is the last step and happens only after OnTEFAprovado and
                        // printing succeeded. Only parcels that still have a pending record are
                        // confirmed, and ConfirmarVenda deletes that record.
                        foreach (ClsSiTefParcela parcela in pParcelas)
                        {
                            if (parcela.TEFPendente != null)
                            {
                                pStatusChanged($"Confirmando TEF");
                                this.ConfirmarVenda(parcela);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                pErroOcorrido(exc);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        /// <summary>
        /// Charges one parcel. It starts function 0 with the parcel's value, cupom number, date,
        /// operator and the sale parameters, then runs the continue loop with the parcel so that
        /// value, date and NSU fields can be prefilled. On success the result is saved with a
        /// pending record; any other outcome throws the exception built from the library's return.
        /// </summary>
        private void Vender(ClsSiTefParcela pParcela
            , bool pMultiplosCartoes)
        {
            // The cupom number must parse as a 64-bit integer, because it becomes the operation
            // code of the new result.
            var retornoTEF = new ClsTEFRetorno(ClsStatica.Converter.ToInt64(pParcela.CupomFiscal, "Código de operação")
                    , pParcela.Valor
                    , pMultiplosCartoes
                    , ClsConfig.GetIdEstacao());

            var retornoSiTef = IniciarFuncao(COD_FUNC_PAGAMENTO_GENERICO
                , pParcela.Valor
                , pParcela.CupomFiscal
                , pParcela.Data
                , pParcela.Operador
                , ParametrosAdicionaisVender);

            if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.ContinuarProcesso)
            {
                // No document callback is passed here, so any receipts returned during the loop
                // are only stored in the result and printed later by VenderThread.
                retornoSiTef = ContinuarFuncaoRecursivo(ref _comando
                    , ref _tipoCampo
                    , ref _tamanhoMinimo
                    , ref _tamanhoMaximo
                    , _continua
                    , ref retornoTEF
                    , "Venda"
                    , pParcela
                    , null);
            }

            if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.Sucesso)
            {
                // Cleared while saving, so the skip-card option is not offered once the library
                // has approved the charge.
                this.HabilitaOpcaoNaoUsarTef = false;
                if (retornoTEF == null)
                    throw new Exception("O retorno do TEF não foi carregado.");

                try
                {
                    // The library can approve a different amount, for example after field 148
                    // reports a discount, and the parcel then takes the approved value. Changing
                    // that value needs the administrator profile, so the user's profile is
                    // switched temporarily and restored in finally even when the assignment fails.
                    if (pParcela.Valor != retornoTEF.TransacaoValor)
                    {
                        //devido o usuário não ter o perfil para alterar o valor da venda 
                        //setamos para o perfil administrador para poder alterar.
                        EnumPerfilUsuario perfilUsuario = ClsConfig.Usuario.Perfil;
                        try
                        {
                            ClsConfig.Usuario.Perfil = EnumPerfilUsuario.Administrador;
                            pParcela.Valor = retornoTEF.TransacaoValor;
                        }
                        catch
                        {
                            throw;
                        }
                        finally { ClsConfig.Usuario.Perfil = perfilUsuario; }
                    }

                    using (var pgConn = ClsBDPostgreSQL.GetNewConnectionStandAlone(true))
                    {
                        pgConn.Open();
                        try
                        {
                            using (var transaction = pgConn.BeginTransaction())
                            {
                                try
                                {
                                    // A clone is saved, so the database row and the pending record
                                    // use a separate object from the result attached to the
                                    // parcel. The pending record marks the charge as approved but
                                    // not yet confirmed.
                                    retornoTEF.TipoTef = EnumTipoTef.Tef;
                                    var clone = retornoTEF.Clone();
                                    clone.Save(pgConn);
                                    pParcela.TEFPendente = new ClsTEFPendente(clone);
                                    pParcela.TEFPendente.Save(pgConn);
                                }
                                catch
                                {
                                    transaction.Rollback();
                                    throw;
                                }

                                try
                                {
                                    transaction.Commit();
                                }
                                catch (InvalidOperationException) { }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            try { pgConn.Close(); } catch { }
                        }
                    }
                }
                finally
                {
                    // Attached in finally, so the parcel carries the approved result even when
                    // saving fails. VenderThread's catch can then find this parcel and undo it.
                    pParcela.RetornoTEF = retornoTEF;
                }

                _tela.ShowMensagem("Transação aprovada!"
                    , 3);
                this.HabilitaOpcaoNaoUsarTef = true;
            }
            else
                throw retornoSiTef.Exception;
        }

        /// <summary>
        /// Undoes a parcel in the library under its cupom number and date, deletes its pending
        /// record if there is one, and clears both references so the parcel no longer counts as
        /// charged.
        /// </summary>
        private void DesfazerVenda(ClsSiTefParcela pParcela)
        {
            if (string.IsNullOrWhiteSpace(pParcela.CupomFiscal))
                throw new Exception("Número do cupom fiscal não carregado.");

            this.FinalizaTransacao(false, pParcela.CupomFiscal, pParcela.Data);

            if (pParcela.TEFPendente != null)
                pParcela.TEFPendente.Delete();

            pParcela.RetornoTEF = null;
            pParcela.TEFPendente = null;
        }

        /// <summary>
        /// Confirms the parcel in the library, then deletes its pending record. Callers must make
        /// sure the record exists, because it is used without a null check.
        /// </summary>
        private void ConfirmarVenda(ClsSiTefParcela pParcela)
        {
            if (string.IsNullOrWhiteSpace(pParcela.CupomFiscal))
                throw new Exception("Número do cupom fiscal não carregado.");

            this.FinalizaTransacao(true, pParcela.CupomFiscal, pParcela.Data);
            pParcela.TEFPendente.Delete();
            pParcela.TEFPendente = null;
        }

        /// <summary>
        /// Runs the cancellation worker on the progress thread, with the parcel list passed as
        /// pParams[0].
        /// </summary>
        public override void CancelarTransacoes(List<ITEFParcela> pParcelasTEF)
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, CancelarTransacoesThread, false
                , pParcelasTEF);
        }

        /// <summary>
        /// Every parcel must already carry a result; if any does not, the worker fails before
        /// anything is cancelled. Parcels still pending are only undone, while parcels without a
        /// pending record go through a full cancellation whose result replaces theirs.
        /// OnTEFCancelado is called with the first parcel's sale, and only when every parcel
        /// succeeded.
        /// </summary>
        private void CancelarTransacoesThread(EventMetodoThreadStatusChanged pStatusChanged
            , EventMetodoThreadErroOcorrido pErroOcorrido
            , EventMetodoThreadConcluido pMetodoConcluido
            , params object[] pParams)
        {
            try
            {
                pStatusChanged($"Aguardando TEF");
                List<ITEFParcela> parcelasTEF = new List<ITEFParcela>();
                foreach (ITEFParcela parcela in (List<ITEFParcela>)pParams[0])
                {
                    if (parcela.RetornoTEF == null)
                        throw new Exception("Retorno do TEF não carregado.");
                    // The wrapper keeps the parcel's original operation code as its cupom number,
                    // so DesfazerVenda undoes the transaction under the same code the sale used.
                    parcelasTEF.Add(new ClsSiTefParcela(parcela, parcela.RetornoTEF.CodigoOperacao.ToString()));
                }

                try
                {
                    if (parcelasTEF.Count > 0)
                    {
                        foreach (ClsSiTefParcela parcela in parcelasTEF)
                        {
                            if (parcela.TEFPendente == null)
                            {
                                // A parcel has no pending record here, for example after
                                // ConfirmarVenda, so it needs a cancellation of its own. The
                                // result that comes back holds the reversal receipts.
                                parcela.RetornoTEF = CancelarTransacao((ClsSiTefParcela)parcela, pStatusChanged);
                            }
                            else
                            {
                                DesfazerVenda(parcela);
                            }
                        }
                        OnTEFCancelado(parcelasTEF.First().Venda);
                    }
                }
                finally
                {
                    // Runs even when a cancellation fails midway, so the receipts of the
                    // cancellations already done are still printed. Undone parcels have a null
                    // result and add nothing; every other parcel with any reversal text adds one
                    // receipt.
                    var comprovantes = new List<ClsTEFImpressoraComprovante>();
                    foreach (ClsSiTefParcela parcela in parcelasTEF)
                    {
                        if (parcela.RetornoTEF != null)
                        {
                            if (!string.IsNullOrWhiteSpace(parcela.RetornoTEF.PrimeiraViaEstorno)
                                || !string.IsNullOrWhiteSpace(parcela.RetornoTEF.SegundaViaEstorno))
                            {
                                comprovantes.Add(new ClsTEFImpressoraComprovante { PrimeiraVia = parcela.RetornoTEF.PrimeiraViaEstorno, SegundaVia = parcela.RetornoTEF.SegundaViaEstorno });
                            }
                        }
                    }
                    if (comprovantes.Count > 0)
                    {
                        pStatusChanged($"Imprimindo estorno CCD");
                        try
                        {
                            this.Impressora.ImprimirRelatorioGerencial(comprovantes
                                , "estorno CCD"
                                , OnConfirmarImpressaoSemOpcaoNao);
                        }
                        catch
                        {
                            // A printing failure does not fail the worker. The operator is told
                            // the cancellation went through and is asked to reprint.
                            _tela.ShowMensagem("Cancelamento da transação TEF efetuada. Favor reimprimir último comprovante."
                                , -1);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                pErroOcorrido(exc);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        /// <summary>
        /// Starts function 200 under a new operation code, with value 0 and the current user as
        /// operator. Passing the parcel lets field 516 be prefilled with the original NSU. On
        /// success the cancellation is confirmed at once and its result saved on a standalone
        /// connection; otherwise the library's exception is thrown.
        /// </summary>
        private ClsTEFRetorno CancelarTransacao(ClsSiTefParcela pParcela, EventMetodoThreadStatusChanged pStatusChanged)
        {
            var pRetornoTEF = new ClsTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao()
                    , 0
                    , null
                    , ClsConfig.GetIdEstacao());

            string codigoOperacao = pRetornoTEF.CodigoOperacao.ToString();
            DateTime dataHora = DateTime.Now;
            string operador = ClsConfig.Usuario.Nome;

            var retornoSiTef = IniciarFuncao(COD_FUNC_CANCELAMENTO_NORMAL, codigoOperacao, dataHora, operador);
            if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.ContinuarProcesso)
            {
                retornoSiTef = ContinuarFuncaoRecursivo(ref _comando
                    , ref _tipoCampo
                    , ref _tamanhoMinimo
                    , ref _tamanhoMaximo
                    , _continua
                    , ref pRetornoTEF
                    , "Cancelamento"
                    , pParcela
                    , null);
            }
            if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.Sucesso)
            {
                pStatusChanged($"Confirmando cancelamento");

                FinalizaTransacao(true, codigoOperacao, dataHora);

                var connection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
                connection.Open();
                try
                {
                    pRetornoTEF.Save(connection);
                }
                finally
                {
                    if (connection.State != System.Data.ConnectionState.Closed)
                        connection.Close();
                }

                return pRetornoTEF;
            }
            else
            {
                throw retornoSiTef.Exception;
            }
        }

        /// <summary>
        /// Runs the pending-resolution worker on the progress thread; no parameters are passed.
        /// </summary>
        public override void AdministracaoPendente()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, AdministracaoPendenteThread, false);
        }

        /// <summary>
        /// Loads the pending records and groups them by operation code, which is the cupom number
        /// the library knows them by. For each group the library is asked, with the current date,
        /// whether it still holds pending transactions for that code.
        /// </summary>
        private void AdministracaoPendenteThread(EventMetodoThreadStatusChanged pStatusChanged
            , EventMetodoThreadErroOcorrido pErroOcorrido
            , EventMetodoThreadConcluido pMetodoConcluido
            , params object[] pParams)
        {
            pStatusChanged($"Aguardando TEF");
            this.HabilitaOpcaoNaoUsarTef = false;
            try
            {
                try
                {
                    var transacoes = ClsTEFPendente.Get();
                    foreach (var grupo in transacoes.GroupBy(it => it.GetRetornoTef().CodigoOperacao))
                    {
                        var dataFiscal = DateTime.Now;
                        // A count above zero makes the operator resolve the group. If
                        // ResolverPendencia returns false, the operator cancelled, so the worker
                        // stops and later groups stay pending. After a resolution, local records
                        // are deleted only when a second query returns -13. A count of zero or
                        // less deletes them straight away.
                        if (this.GetQuantidadeTransacoesPendentes(dataFiscal, grupo.Key.ToString()) > 0)
                        {
                            if (!this.ResolverPendencia(grupo.ToList(), dataFiscal, pStatusChanged))
                                return;
                            else
                                if (this.GetQuantidadeTransacoesPendentes(dataFiscal, grupo.Key.ToString()) == -13)
                                    foreach (var transacao in grupo)
                                        transacao.Delete();
                        }
                        else
                            foreach (var transacao in grupo)
                                transacao.Delete();
                    }
                }
                catch (Exception exc)
                {
                    pErroOcorrido(exc);
                }
            }
            finally
            {
                pMetodoConcluido();
                // Set again after pMetodoConcluido, and also on the early return, because it sits
                // in finally.
                this.HabilitaOpcaoNaoUsarTef = true;
            }
        }

        /// <summary>
        /// Asks the operator whether to confirm or undo a group, then asks for a second check;
        /// answering no to that check starts over by recursion. On yes it finalizes in the library,
        /// shows a reprint or retain message and reports the group to the error handler. It returns
        /// false only when the operator cancels, and any other first answer throws.
        /// </summary>
        private bool ResolverPendencia(List<ClsTEFPendente> pTransacoes
            , DateTime pDataHoraFiscal
            , EventMetodoThreadStatusChanged pStatusChanged)
        {
            if (pTransacoes == null || pTransacoes.Count == 0)
                throw new ExcSiTef("Nenhum TEF informado.");

            // The first record decides for the whole group. Banking-correspondent groups get a
            // short prompt without the NSU list.
            var correspondenteBancario = pTransacoes.First().GetRetornoTef().IsCorrespondenteBancario;
            var transacoes = new StringBuilder();
            foreach (var pendencia in pTransacoes)
            {
                // For one network matched by its trimmed, upper-cased name, only the last six NSU
                // digits are listed; for example, "000123456789" is shown as "456789". NSUs that
                // are null or shorter than six digits are shown unchanged.
                var nsu = pendencia.GetRetornoTef().TransacaoNsu;

                // Em transações Cielo são exibidos apenas os 6 últimos dígitos do NSU.
                transacoes.AppendLine($"NSU: { (pendencia.GetRetornoTef().TransacaoRede.Trim().ToUpper().Equals("CIELO") && nsu != null && nsu.Length >= 6 ? nsu.Substring(nsu.Length - 6) : nsu) }");
            }

            // Clears earlier answers so that the wait below returns only for the reply to this
            // prompt.
            LimparRetornosNotificacao();
            if (correspondenteBancario)
            {
                _tela.ShowMensagemConfirmarDesfazer("Deseja confirmar ou desfazer a transação?");
            }
            else
            {
                if (pTransacoes.Count == 1)
                    _tela.ShowMensagemConfirmarDesfazer("As operações não finalizadas no sistema foram perdidas, porém o seguinte TEF ficou pendente:\n" + transacoes.ToString() + "\nDeseja confirmar ou desfazer?");
                else
                    _tela.ShowMensagemConfirmarDesfazer("As operações não finalizadas no sistema foram perdidas, porém os seguintes TEFs ficaram pendentes:\n" + transacoes.ToString() + "\nDeseja confirmar ou desfazer?");
            }

            AguardarRetornoNotificacao();

            try
            {
                // After a cancellation, _retorno may still be null, so it is not parsed and the
                // method returns false.
                if (!_cancelarOperacao)
                {
                    var campoRetorno = ClsStatica.Converter.ToInt32(_retorno, "Retorno");
                    switch (campoRetorno)
                    {
                        case COD_NOTIFICAR_CONFIRMAR:
                            LimparRetornosNotificacao();
                            _tela.ShowMensagemSimNao($"Tem certeza que deseja confirmar {(correspondenteBancario ? "a transação?" : "o TEF?")}");
                            AguardarRetornoNotificacao();
                            campoRetorno = ClsStatica.Converter.ToInt32(_retorno, "Retorno");
                            if (campoRetorno == COD_NOTIFICAR_SIM)
                            {
                                pStatusChanged($"Confirmando {(correspondenteBancario ? "transação" : "TEF")}");
                                // Records in a group share one operation code, so finalizing under
                                // the first record's code covers all of them.
                                FinalizaTransacao(true, pTransacoes.First().GetRetornoTef().CodigoOperacao.ToString(), pDataHoraFiscal);

                                if (correspondenteBancario)
                                {
                                    _tela.ShowMensagem($"Última transação foi confirmada. Favor reimprimir último cupom."
                                        , -1);
                                }
                                else
                                {
                                    _tela.ShowMensagem($"{(pTransacoes.First().GetRetornoTef().MultiplosPagamentos.GetValueOrDefault(false) ? "Última transação TEF foi efetuada. Favor reimprimir o Cupom. Caso Cielo utilizar apenas 6 últimos dígitos.\n" : "Transação TEF efetuada. Favor reimprimir último cupom. Caso Cielo utilizar apenas 6 últimos dígitos.\n")}{transacoes}"
                                        , -1);
                                }
                                ClsErrorHandler.PendenciaSitefConfirmadaErrorHandler(pTransacoes);
                                return true;
                            }
                            else
                                return ResolverPendencia(pTransacoes, pDataHoraFiscal, pStatusChanged);
                        case COD_NOTIFICAR_DESFAZER:
                            LimparRetornosNotificacao();
                            _tela.ShowMensagemSimNao($"Tem certeza que deseja desfazer {(correspondenteBancario ? "a transação?" : "o TEF?")}");
                            AguardarRetornoNotificacao();
                            campoRetorno = ClsStatica.Converter.ToInt32(_retorno, "Retorno");
                            if (campoRetorno == COD_NOTIFICAR_SIM)
                            {
                                pStatusChanged($"Cancelando {(correspondenteBancario ? "transação" : "TEF")}");
                                FinalizaTransacao(false, pTransacoes.First().GetRetornoTef().CodigoOperacao.ToString(), pDataHoraFiscal);

                                if (correspondenteBancario)
                                {
                                    _tela.ShowMensagem($"Transação não foi efetuada.\nFavor reter o Cupom."
                                        , -1);
                                }
                                else
                                {
                                    _tela.ShowMensagem($"{(pTransacoes.First().GetRetornoTef().MultiplosPagamentos.GetValueOrDefault(false) ? "Última transação TEF não foi efetuada.\nFavor reter o Cupom." : "Transação não foi efetuada.\nFavor reter o Cupom.")}" + "\n" + transacoes
                                        , -1);
                                }
                                
                                ClsErrorHandler.PendenciaSitefDesfeitaErrorHandler(pTransacoes);

                                return true;
                            }
                            else
                                return ResolverPendencia(pTransacoes, pDataHoraFiscal, pStatusChanged);
                        default:
                            throw new ExcSiTef("Retorno inválido.");
                    }
                }

                return false;
            }
            finally
            {
                // Clears the answers on every exit, including recursive ones, so the next prompt
                // starts empty.
                LimparRetornosNotificacao();
            }
        }

        /// <summary>
        /// Runs the administrative menu worker on the progress thread.
        /// </summary>
        public void TransacoesGerenciais()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, TransacoesGerenciais, false);
        }

        /// <summary>
        /// Starts function 110 under a new operation code without a parcel, so no field is
        /// prefilled. On success the transaction is confirmed at once and saved, and receipts are
        /// printed only if the library returned text for them. A print failure shows the NSU and
        /// asks for a reprint instead of failing the worker.
        /// </summary>
        private void TransacoesGerenciais(EventMetodoThreadStatusChanged pStatusChanged
            , EventMetodoThreadErroOcorrido pErroOcorrido
            , EventMetodoThreadConcluido pMetodoConcluido
            , params object[] pParams)
        {
            try
            {
                pStatusChanged($"Aguardando TEF");
                var retornoTEF = new ClsTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao()
                    , 0
                    , null
                    , ClsConfig.GetIdEstacao());

                string codigoOperacao = retornoTEF.CodigoOperacao.ToString();
                DateTime dataHora = DateTime.Now;
                string operador = ClsConfig.Usuario.Nome;

                var retornoSiTef = IniciarFuncao(COD_FUNC_TRANSACOES_GERENCIAIS, codigoOperacao, dataHora, operador);
                if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.ContinuarProcesso)
                {
                    retornoSiTef = ContinuarFuncaoRecursivo(ref _comando
                        , ref _tipoCampo
                        , ref _tamanhoMinimo
                        , ref _tamanhoMaximo
                        , _continua
                        , ref retornoTEF
                        , "Transações gerenciais"
                        , null
                        , null);
                }

                if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.Sucesso)
                {
                    pStatusChanged($"Confirmando transação");

                    this.FinalizaTransacao(true, codigoOperacao, dataHora);

                    var connection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
                    connection.Open();
                    try
                    {
                        retornoTEF.Save(connection);
                    }
                    finally
                    {
                        if (connection.State != System.Data.ConnectionState.Closed)
                            connection.Close();
                    }

                    if (!string.IsNullOrWhiteSpace(retornoTEF.PrimeiraViaVenda)
                        || !string.IsNullOrWhiteSpace(retornoTEF.SegundaViaVenda))
                    {
                        try
                        {
                            pStatusChanged($"Imprimindo comprovante");
                            this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante> { new ClsTEFImpressoraComprovante { PrimeiraVia = retornoTEF.PrimeiraViaVenda, SegundaVia = retornoTEF.SegundaViaVenda } }
                                , "comprovante", OnConfirmarImpressaoSemOpcaoNao);
                            _tela.ShowMensagem("Operação finalizada!"
                                , 3);
                        }
                        catch (Exception)
                        {
                            _tela.ShowMensagem("Transação TEF efetuada. Favor reimprimir último cupom. Caso Cielo utilizar apenas 6 últimos dígitos." + "\nNSU: " + retornoTEF.TransacaoNsu
                                , -1);
                        }
                    }
                }
                else
                {
                    throw retornoSiTef.Exception;
                }
            }
            catch (Exception exc)
            {
                pErroOcorrido(exc);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        public void CorrespondenteBancario()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, CorrespondenteBancario, false);
        }

        /// <summary>
        /// Runs the banking-correspondent flow. OnDocumentoRetornado is passed to the continue
        /// loop, so receipts are saved with a pending record and printed while the library flow is
        /// still running. Any failure before success undoes the transaction and deletes that
        /// pending record; after success the transaction is confirmed and the record deleted.
        /// </summary>
        private void CorrespondenteBancario(EventMetodoThreadStatusChanged pStatusChanged
            , EventMetodoThreadErroOcorrido pErroOcorrido
            , EventMetodoThreadConcluido pMetodoConcluido
            , params object[] pParams)
        {
            try
            {
                pStatusChanged($"Aguardando TEF");
                var retornoTEF = new ClsTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao()
                    , 0
                    , null
                    , ClsConfig.GetIdEstacao());
                // Cleared so that a record left from an earlier run is neither confirmed nor
                // deleted by this one.
                this._tefPendente = null;

                string codigoOperacao = retornoTEF.CodigoOperacao.ToString();
                DateTime dataHora = DateTime.Now;
                string operador = ClsConfig.Usuario.Nome;
                try
                {
                    var retornoSiTef = IniciarCorrespondenteBancario(codigoOperacao, dataHora, operador, null);
                    if (retornoSiTef.Situacao == EnumSiTefSituacaoRetorno.ContinuarProcesso)
                    {
                        retornoSiTef = ContinuarFuncaoRecursivo(ref _comando
                            , ref _tipoCampo
                            , ref _tamanhoMinimo
                            , ref _tamanhoMaximo
                            , _continua
                            , ref retornoTEF
                            , "Transações gerenciais"
                            , null
                            , OnDocumentoRetornado);
                    }

                    if (retornoSiTef.Situacao != EnumSiTefSituacaoRetorno.Sucesso)
                        throw retornoSiTef.Exception;
                }
                catch
                {
                    // The undo also runs when the library itself failed, so a receipt already
                    // saved by the callback has its pending record removed before the error is
                    // rethrown.
                    DesfazCorrespondenteBancario(ref retornoTEF, codigoOperacao, dataHora);
                    throw;
                }

                pStatusChanged($"Confirmando transação");

                this.ConfirmaCorrespondenteBancario(codigoOperacao, dataHora);
            }
            catch (Exception exc)
            {
                pErroOcorrido(exc);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        private void ConfirmaCorrespondenteBancario(string cupomFiscal, DateTime dataHoraFiscal)
        {
            this.FinalizaTransacao(true, cupomFiscal, dataHoraFiscal);
            if (_tefPendente != null)
            {
                _tefPendente.Delete();
                _tefPendente = null;
            }
        }

        /// <summary>
        /// Undoes the transaction in the library, removes the pending record, and sets the caller's
        /// result to null through the ref argument.
        /// </summary>
        private void DesfazCorrespondenteBancario(ref ClsTEFRetorno retornoTEF, string cupomFiscal, DateTime dataHoraFiscal)
        {
            this.FinalizaTransacao(false, cupomFiscal, dataHoraFiscal);
            if (_tefPendente != null)
            {
                _tefPendente.Delete();
                _tefPendente = null;
            }
            retornoTEF = null;
        }

        /// <summary>
        /// Handles one interaction command from the library and returns the next continue value. It
        /// returns -1 when the operator cancelled, 1 to go back one field, and 0 otherwise, after
        /// storing the answered step. Command 23 past its limit also returns -1.
        /// </summary>
        private int RotinaColeta(int pComando
            , int pTipoCampo
            , ref short pTamanhoMinimo
            , ref short pTamanhoMaximo
            , ref ClsTEFRetorno pRetornoTEF
            , ClsSiTefParcela pParcela)
        {
            // After a step back, the result is reset to the snapshot taken before that field, so
            // values set by later fields are discarded.
            if (_etapaARetornar != null)
            {
                pRetornoTEF = _etapaARetornar.RetornoTEFOriginal;
            }
            // Snapshot taken before this command changes the result. ArmazenaEtapa stores it
            // together with the answer.
            var retornoTEF = pRetornoTEF.Clone();

            // The library's message is decoded as UTF-8 and cut at the first NUL, so the buffer
            // must contain one.
            string mensagem = Encoding.UTF8.GetString(_buffer);
            mensagem = mensagem.Substring(0, mensagem.IndexOf('\0'));

            if (pComando != 23)
            {
                nVezes = 0;
            }

            switch (pComando)
            {
                // Commands 1 to 3 show the text as progress, command 4 only records the title of
                // the next field, and commands 11 to 14 and 52 are ignored.
                case 1:
                case 2:
                case 3:
                    _tela.ShowMensagemAndamento(mensagem);
                    break;
                case 4:
                    SetDescricaoCampo(mensagem);
                    break;
                case 11:
                case 12:
                case 13:
                case 14:
                case 52:
                    break;
                case 37:
                    DialogResult result = MessageBox.Show("Coleta confirmacao no PinPad: [" + mensagem.ToString() + "]", "RotinaColeta", MessageBoxButtons.YesNo);
                    break;
                case 20:
                    TrataMensagemSimNao(mensagem);
                    break;
                // The menu highlights the first option by default. When going back, it highlights
                // the option stored for this step instead.
                case 21:
                    int posicao = 1;
                    if (_etapaARetornar != null)
                    {
                        posicao = ClsStatica.Converter.ToInt32(_etapaARetornar.Retorno, "Valor");
                        _etapaARetornar = null;
                    }
                    TrataMenu(posicao);
                    break;
                case 22:
                    _tela.ShowMensagem(mensagem
                        , -1);
                    break;
                // Each call sleeps one second. nVezes is compared before it is incremented, so
                // calls 1 to 31 pass and the 32nd consecutive call returns -1, skipping the answer
                // reset at the end.
                case 23:
                    Thread.Sleep(1000);
                    if (nVezes++ > 30)
                    {
                        return -1;
                    }
                    break;
                // Field-input commands. Command 34 asks for a money value, command 35 for a typed
                // bar code, and all the others for a number.
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 38:
                case 41:
                    SetDescricaoCampo(mensagem);
                    var tipo = EnumSiTefTipoValor.Numero;
                    if (pComando == 34)
                        tipo = EnumSiTefTipoValor.Money;
                    else if (pComando == 35)
                        tipo = EnumSiTefTipoValor.CodigoBarrasDigitado;

                    string valor = null;
                    // A stored answer from a step back takes priority over any prefill. Otherwise,
                    // when there is a parcel, field 146 gets its value, 515 its date as ddMMyyyy,
                    // and 516 the NSU of its existing result. All other fields start empty.
                    if (_etapaARetornar != null)
                    {
                        valor = _etapaARetornar.Retorno;
                        _etapaARetornar = null;
                    }
                    else
                    {
                        if (pParcela != null)
                        {
                            switch (pTipoCampo)
                            {
                                case 146:
                                    valor = FormatarValorReais(pParcela.Valor);
                                    break;
                                case 515:
                                    valor = pParcela.Data.ToString("ddMMyyyy");
                                    break;
                                case 516:
                                    if (pParcela.RetornoTEF != null)
                                        valor = pParcela.RetornoTEF.TransacaoNsu;
                                    break;
                            }
                        }
                    }

                    // Field 500 asks for an administrator login instead of a plain value.
                    if (pTipoCampo == 500)
                        TrataLoginSenhaSupervisor(pTamanhoMinimo, pTamanhoMaximo, pTipoCampo, valor, mensagem, _retorno, (byte[])_buffer.Clone());
                    else
                        TrataCampo(pTamanhoMinimo, pTamanhoMaximo, tipo, valor);

                    // Once answered, the buffer holds the operator's text, and RotinaResultado
                    // parses it for this field type as if the library had returned it. For
                    // example, an instalment count typed for field 505 ends up in
                    // TransacaoParcela.
                    if (!_cancelarOperacao && !_retornarCampoAnterior)
                        RotinaResultado(pTipoCampo, ref pRetornoTEF, null);
                    break;
                // Command 50 shows a QR code only for field 584; for any other field it does
                // nothing.
                case 50:
                    if (pTipoCampo == 584)
                    {
                        _tela.ShowQRCode(mensagem);
                    }
                    break;
                case 51:
                    _tela.StatusChanged("Aguarde, em processamento...");
                    break;
                // An unknown command shows a message box and then continues with 0, as long as no
                // answer flag is set.
                default:
                    MessageBox.Show("Comando não tratado: " + pComando.ToString());
                    break;
            }

            var returno = 0;
            if (_cancelarOperacao)
            {
                returno = -1;
            }
            else if (_retornarCampoAnterior)
            {
                returno = 1;
            }
            else
            {
                // Must run before LimparRetornosNotificacao, because it reads _retorno.
                ArmazenaEtapa(retornoTEF);
                returno = 0;
            }
            LimparRetornosNotificacao();

            return returno;
        }

        /// <summary>
        /// Copies one returned field, selected by tipoCampo, from the buffer into the result;
        /// unknown field types are ignored. The return value is the next continue value. It is 0
        /// unless the document callback for field 121 or 122 returns something else.
        /// </summary>
        private int RotinaResultado(int tipoCampo
            , ref ClsTEFRetorno pRetornoTEF
            , EventSiTefDocumentoRetornado pOnDocumentoRetornado)
        {
            int pContinua = 0;
            string mensagemSITef = Encoding.UTF8.GetString(_buffer);
            mensagemSITef = mensagemSITef.Substring(0, mensagemSITef.IndexOf('\0'));

            switch (tipoCampo)
            {
                /*************************************************************************/
                /* Transações partir de v7. 100 e 121 têm dependência para origem.       */
                /* Essas novas transações devem ser implementadas de preferência, pois   */
                /* provêem mais flexibilidade e são mais rápidas, uma vez que as válidas */
                /* em V6 mantêm o comportamento.                                       */
                /* O tipo está dentro do buffer no 3º byte. 0 Crédito/1 Débito           */
                /* O número de parcelas está no buffer no 4º byte, campo começa em 0 a 2.*/
                /*	 EX.:	buffer[2,3]="01"                                     */
                /*		"02" – Cliente, loja                                */
                /*		"03" – Administradora                               */
                /*************************************************************************/
                case 608:
                case 100: /* Modalidade da compra e quantidade de parcelas 
                          A partir de V7, este pode ser capturado desta maneira ou pelo campo .0 (Modalidade da Compra).
                          Em caso de dúvidas, melhor pegar de dentro do cúpom, pois, em último caso, o administradora que tem o dado e...
                          … pode retornar de diferentes maneiras. O preenchimento das posições é o seguinte: 
                          - Tipo do cartão Débito/Crédito
                          - Financiamento do cartão
                          byte[0] = 00 – Indefinido
                                    01 – Débito
                                    02 – Crédito
                                    03 – Voucher
                                        - 98 – Cheque
                                        - 99 – Outros
                          byte[1] = 00 – Indefinido
                                    01 – Pré–datado
                                    02 – Parcelado estabelecimento
                                    03 – Parcelado administradora
                          */
                    string byte0 = mensagemSITef.Substring(0, 2); // indica o tipo do cartão/documento usados na transação
                    string byte1 = mensagemSITef.Substring(2, 2); // indica a forma de pagamento escolhida na hora da venda

                    // The first two characters give the card type and the next two give the
                    // payment form. For example, "0203" gives CREDITO, Parcelado and
                    // Administradora. Type "00" or "98" leaves the card type unchanged, and an
                    // unknown payment pair falls back to "A vista".
                    switch (byte0)
                    {
                        case "00":
                            break;
                        case "01":
                            pRetornoTEF.TransacaoTipoCartao = "DEBITO";
                            break;
                        case "02":
                            pRetornoTEF.TransacaoTipoCartao = "CREDITO";
                            break;
                        case "03":
                            pRetornoTEF.TransacaoTipoCartao = "VOUCHER";
                            break;
                        case "98":
                            break;
                        case "99":
                            pRetornoTEF.TransacaoTipoCartao = "OUTRO";
                            break;
                    }

                    switch (byte1)
                    {
                        case "00":
                            pRetornoTEF.TransacaoPagamento = "A vista";
                            break;
                        case "01":
                            pRetornoTEF.TransacaoPagamento = "Pré-datado";
                            break;
                        case "02":
                            pRetornoTEF.TransacaoPagamento = "Parcelado";
                            pRetornoTEF.TransacaoFinanciado = "Estabelecimento";
                            break;
                        case "03":
                            pRetornoTEF.TransacaoPagamento = "Parcelado";
                            pRetornoTEF.TransacaoFinanciado = "Administradora";
                            break;
                        default:
                            pRetornoTEF.TransacaoPagamento = "A vista";
                            break;
                    }
                    break;
                case 121: /* Via extra do comprovante do cliente. A partir de V7, esta transação está 
                          obsoleta, visto regras de supervisão do Bacen que torna os cupons visíveis ao
                          cliente. Visão “grava e repassa” do parâmetro 121 do método de ContinuaFuncaoSiTefInterativo(). 
                          Use de preferência a ContinuaFuncaoSiTefInterativo() para transações de cartão e o método… 
                          … ImprimeComprovanteTef() para transações do tipo Cheque. Armazene estes comprovantes para…
                          … fazer a impressão, caso a automação assim deseje. */
                    pRetornoTEF.PrimeiraViaVenda = mensagemSITef;
                    // The same text is stored as both the sale via and the reversal via, so sale
                    // and cancellation flows each find it in their own field. When a callback is
                    // present, it saves and prints the via.
                    pRetornoTEF.PrimeiraViaEstorno = mensagemSITef;
                    if (pOnDocumentoRetornado != null)
                        pContinua = pOnDocumentoRetornado(ref pRetornoTEF, true);
                    break;
                case 122: /* Via extra do comprovante do estabelecimento. A partir de V7, esta transação está 
                          obsoleta, visto regras de supervisão do Bacen que torna os cupons visíveis ao
                          cliente. Visão “grava e repassa” do parâmetro 121 do método de ContinuaFuncaoSiTefInterativo().
                          Use de preferência a ContinuaFuncaoSiTefInterativo() para transações de cartão e o método… 
                          … ImprimeComprovanteTef() para transações do tipo Cheque. Armazene estes comprovantes para…
                          … fazer a impressão, caso a automação assim deseje. */
                    pRetornoTEF.SegundaViaVenda = mensagemSITef;
                    pRetornoTEF.SegundaViaEstorno = mensagemSITef;
                    if (pOnDocumentoRetornado != null)
                        pContinua = pOnDocumentoRetornado(ref pRetornoTEF, false);
                    break;
                case 131: /* Retorna o código da Rede, que precisa para realizar impressão do slip de débito. Serviço H.	*/
                    // The code is looked up in the local network list. An unknown code stores a
                    // readable placeholder and writes a log line instead of failing.
                    var codigoRedeAutorizadora = ClsStatica.Converter.ToInt32(mensagemSITef, "Código da Rede Autorizadora – Serviço H");
                    var redeAutorizadora = ClsSitefRedeAutorizadora.Get()
                        .FirstOrDefault(it => it.Codigo.Equals(codigoRedeAutorizadora));
                    if (redeAutorizadora != null)
                    {
                        pRetornoTEF.TransacaoRede = redeAutorizadora.Descricao;
                    }
                    else
                    {
                        pRetornoTEF.TransacaoRede = $"Rede código '{codigoRedeAutorizadora}' não identificada";
                        ClsStatica.EscreverLog($"Rede autorizadora de TEF '{codigoRedeAutorizadora}' não identificada.", ClsConfig.PathLogErros, false);
                    }
                    break;
                case 132: /*
                          Campos 132-135 Novos nomes para os campos 132-135 que podem ser repetidos concomitante aos campos 131-134.
                          Retorna campos com suporte para múltiplos cartões. Permite que vários cartões sejam informados em um mesmo cupom TEF.
                          Para identificar os múltiplos cartões usados na venda, o método ContinuaFuncaoSiTefInterativo() que implementa essa automação. 
                          Parametriza-se o parâmetro gerencial como 132 para este campo. 
                          Os dados retornados serão no formato de matriz, com os indicadores sendo: índice [i,2]. Ex.:
                          { {“10”,”2”,”AMEX CREDITO”,”a”,”001”,”1223”} , {“001”,”4”,”VISA DEBITO”,”a”,”0002”,”4534”} }
                          Tendo apenas as codificações das redes… … as mensagens exibidas … as mensagens para a exibição… 
                          …podem ser visualizadas no SiTefInterativo.pdf na página… … no cupom TEF podem ser visualizadas no SiTefInterativo.pdf na página…
                          … 14, ítem “8.6.2.3-Redes autorizadoras”…
                          … XX, ítem “10.6.2.3-Redes autorizadoras”. 
                          Pode ser obtido o número de elementos já no início do retorno do método.
                          O campo retornará as 4 primeiras posições para o número de elementos. Para montar a matriz, basta verificar quantos */
                    var bandeira = mensagemSITef.PadLeft(5, '0');
                    // Left-padded with zeros to five characters; for example, "12" becomes
                    // "00012".
                    pRetornoTEF.BandeiraTef = bandeira;
                    break;
                case 134:
                case 611: /* Multicartões: Multiplestring) O campo retornará as 4 primeiras posições para o número de elementos. 
                          Não pode ser usado concomitantemente ao campo posição 131. Para montar a matriz, basta verificar quantos records (syyyynn), 
                          sendo que o cada record contendo os dados separados por “,” (vírgulas) geram uma nova matriz. 
                          Ex.:4,”10",”2”,”AMEX CREDITO”,”a”,”001”,”1223”}{“10",”4”,”AMEX DEBITO”,”a”,”002”,”8327”}… 
                     … Tendo apenas as codificações das redes e mensagens exibidas… …as mensagens para a exibição… …podem ser visualizadas no SiTefInterativo.pdf na página 14, ítem “8.6.2.3-Redes autorizadoras”…
                     … no cupom TEF podem ser visualizadas no SiTefInterativo.pdf na página XX, ítem “10.6.2.3-Redes autorizadoras”.  */
                    pRetornoTEF.TransacaoNsu = mensagemSITef;
                    break;
                case 135: /* Multicartões: Autorização(max 6 caracteres). 
                          O campo retornará as 4 primeiras posições para o número de elementos. Não pode ser usado concomitantemente ao campo posição 131. Para montar a matriz, basta verificar quantos records (syyyynn), sendo que o cada record contendo os dados separados por “,” (vírgulas) geram uma nova matriz. Ex.:4,”10",”2”,”AMEX CREDITO”,”a”,”001”,”1223”}{“10",”4”,”AMEX DEBITO”,”a”,”002”,”8327”}… 
                          … Tendo apenas as codificações das redes e mensagens exibidas… …as mensagens para a exibição… …podem ser visualizadas no SiTefInterativo.pdf na página 14, ítem “8.6.2.3-Redes autorizadoras”…
                          … no cupom TEF podem ser visualizadas no SiTefInterativo.pdf na página XX, ítem “10.6.2.3-Redes autorizadoras”. */
                    pRetornoTEF.TransacaoAutorizacao = mensagemSITef;
                    break;
                case 136: /* BIN do cartão */
                    // Keeps only the first six characters of the returned text.
                    pRetornoTEF.Bin = mensagemSITef.Substring(0, 6);
                    break;
                case 148: /* Valor capturado pela Ingenico em centavos. A partir de V7, a automação pode identificar se houve desconto na transação ao comparar se este campo é diferente do campo .2 (Valor da transação). */
                    // The discount is computed before the value is replaced. For example,
                    // TransacaoValor 100.00 and field text "9500" give 95.00 captured and a
                    // discount of 5.00, and TransacaoValor becomes 95.00.
                    var transacaoValorCaptado = ConvertToDecimal(mensagemSITef);
                    pRetornoTEF.ValorDescontoTef = pRetornoTEF.TransacaoValor - transacaoValorCaptado;
                    pRetornoTEF.TransacaoValor = transacaoValorCaptado;
                    break;
                /************************************************************************/
                case 156: /* Nome da administradora */
                    pRetornoTEF.TransacaoAdministradora = mensagemSITef.Trim();
                    break;
                case 504: /* Valor em reais da Taxa ou Serviço. A partir de V7, pode ser identificado qual taxa foi informada.
                          Iniciar a variável com conteúdo “Taxa de Serviço:” e então chamar a função ContinuaFuncaoSiTefInterativo() 
                          passando o parâmetro nesta variável, imediatamente antes de capturar o valor. */
                    var valorTaxa = ConvertToDecimal(mensagemSITef);
                    // Uses the current field title: a title containing "EMBARQUE" in any letter
                    // case stores an embarkation fee, and any other title stores a service fee.
                    if (_descricaoCampo.ToUpper().Contains("EMBARQUE"))
                    {
                        pRetornoTEF.TransacaoValorTaxaEmbarque = valorTaxa;
                    }
                    else
                    {
                        pRetornoTEF.TransacaoValorTaxaServico = valorTaxa;
                    }
                    break;
                case 505: /* Número de parcelas da transação */
                    pRetornoTEF.TransacaoParcela = ClsStatica.Converter.ToInt32(mensagemSITef, "Número de parcelas");
                    break;
                case 600: /* Data de vencimento pré-datada */
                    if (!mensagemSITef.IsNullOrWhiteSpace())
                    {
                        try
                        {
                            // Characters 0 to 3 are the year, 4 to 5 the month and 6 to 7 the day.
                            // Text that does not parse only writes a log line and leaves the date
                            // unset.
                            pRetornoTEF.TransacaoVencimento = new DateTime(ClsStatica.Converter.ToInt32(mensagemSITef.Substring(0, 4), "Ano vencimento"), ClsStatica.Converter.ToInt32(mensagemSITef.Substring(4, 2), "Mês vencimento"), ClsStatica.Converter.ToInt32(mensagemSITef.Substring(6, 2), "Dia vencimento"));
                        }
                        catch (Exception exc)
                        {
                            ClsStatica.EscreverLog($"Erro ao converter campo 'TransacaoVencimento': {exc.Message} - Valor: '{mensagemSITef}'.", ClsConfig.PathLogErros, false);
                        }
                    }
                    break;
                case 602: /* Valor em centavos da transação capturado pela Ingenico. A partir de V7, a automação pode identificar se houve desconto na transação ao comparar se este campo é diferente do campo .148 (Valor em centavos da transação capturado pela Ingenico)*/
                    // Overwrites the value directly, so whichever of fields 148 and 602 arrives
                    // last decides TransacaoValor.
                    pRetornoTEF.TransacaoValor = ConvertToDecimal(mensagemSITef);
                    break;
                case 612: /* 
                          Para identificação do tipo de produto utilizado. Existem os seguintes valores possíveis: “Arrecadação”, “Título” ou “Tributo”. 
                          Qualquer um que não seja tratado no equals retorna o produto TEF Dial.
                          */
                    switch (mensagemSITef)
                    {
                        // "0", "1" and "2" map to Arrecadação, Título and Tributo. Any other text
                        // leaves the product unchanged, whereas field 2053 stores the raw text.
                        case "0":
                            pRetornoTEF.TransacaoProduto = "Arrecadação";
                            break;
                        case "1":
                            pRetornoTEF.TransacaoProduto = "Título";
                            break;
                        case "2":
                            pRetornoTEF.TransacaoProduto = "Tributo";
                            break;
                    }
                    break;
                case 623: /* Retorna número da autorização TEF corresponde ao Número de autorização informado pela CIELO no NovoCUPOM Cbanc
Numérico com tamanho de 8 dígitos.*/
                    pRetornoTEF.CodigoCorrespondenteBancario = ClsStatica.Converter.ToInt64(mensagemSITef, "Código Correspondente Bancário");
                    break;
                case 950: /* Obter CNPJ da credenciadora. A partir de V 9.10 está disponível. */
                    // Stored only when the text forms a valid CNPJ; otherwise the previous value
                    // is kept.
                    if (!string.IsNullOrWhiteSpace(mensagemSITef) && new ClsCNPJ(mensagemSITef).IsValido)
                        pRetornoTEF.CnpjCredenciadora = new ClsCNPJ(mensagemSITef);
                    break;
                case 951: /* Obter Bandeira da Transação para NFC-e. A partir de V 9.10 está disponível. 
                          Os identificadores para esta bandeira constam na tabela de redes – item 11.6.1.3.   O código retornado: 
                          * 15 – American Express 
                          * 14 – Aura 
                          * 13 – Diners 
                          * 12 – Elo 
                          * 11 – Hipercard 
                          * 10 – Mastercard 
                          * 9 – Outras 
                          * 7 – Hiper 
                          * 5 – Mais 
                          * 3 – Sorocred 
                          * 1 – Visa */
                    pRetornoTEF.Bandeira = (EnumBandeiraCartao)ClsStatica.Converter.ToInt64(mensagemSITef, "Bandeira");
                    break;
                case 952: /* Obter Número de Autorização para NFC-e. A partir de V 9.10 está disponível. */
                    if (!string.IsNullOrWhiteSpace(mensagemSITef))
                        pRetornoTEF.NumeroAutorizacaoNFCe = mensagemSITef;
                    break;
                case 953: /* Obter Modalidade para Impressão em cupom (produto 02). A partir de V 9.10 está disponível. 
                          O código retornado: 
                          * 00 – Desconhecido 
                          * 01 – Débito 
                          * 02 – Crédito 
                          * 03 – Voucher 
                          * 31 – Frota 
                          * 96 – Função 96
                          * 97 – Estorno 
                          * 98 – Cheque 
                          * 99 – Outros 
                          Obs.: Pode ser complementado pelo campo .2228. */
                    break;
                case 1002: /* Obter data de vencimento do cartão formatada no padrão: MM-AAAA.Para que esse campo retorne os dados, deve ser informado o identificador 1002 no catálogo de dados adicionais dentro do parâmetro #2068. */
                    if (!mensagemSITef.IsNullOrWhiteSpace())
                    {
                        try
                        {
                            // The input is read as yyMM and stored as MM-yyyy. Text that does not
                            // parse only writes a log line.
                            pRetornoTEF.DataVencimentoCartao = DateTime.ParseExact(mensagemSITef, "yyMM", CultureInfo.CurrentCulture).ToString("MM-yyyy");
                        }
                        catch (Exception exc)
                        {
                            ClsStatica.EscreverLog($"Erro ao converter campo 'DataVencimentoCartao': {exc.Message} - Valor: '{mensagemSITef}'.", ClsConfig.PathLogErros, false);
                        }
                    }
                    break;
                case 1003: /* Obter nome do titular do cartão. Para que esse campo retorne os dados, deve ser informado o identificador 1003 no catálogo de dados adicionais dentro do parâmetro #2068. */
                    if (!string.IsNullOrWhiteSpace(mensagemSITef))
                        pRetornoTEF.DonoCartao = mensagemSITef;
                    break;
                case 1190: /* Obter os últimos quatro dígitos do cartão. Para que esse campo retorne os dados, deve ser informado o identificador 1190 no catálogo de dados adicionais dentro do parâmetro #2068. */
                    if (!string.IsNullOrWhiteSpace(mensagemSITef))
                        pRetornoTEF.UltimosQuatroDigitos = mensagemSITef;
                    break;
                case 2053: /* Idem para campo 612 com suporte a todas as opções. */
                    pRetornoTEF.TransacaoProduto = mensagemSITef;
                    break;
            }

            return pContinua;
        }

        /// <summary>
        /// The screen calls these overloads to answer the current prompt; setting _retorno releases
        /// the worker's wait loop. The decimal overload formats the value the same way as amounts
        /// sent to the library.
        /// </summary>
        public void NotificarRetorno(int pRetorno)
        {
            _retorno = pRetorno.ToString();
        }
        public void NotificarRetorno(long pRetorno)
        {
            _retorno = pRetorno.ToString();
        }
        public void NotificarRetorno(decimal pRetorno)
        {
            _retorno = FormatarValorReais(pRetorno);
        }
        public void NotificarRetorno(string pRetorno)
        {
            _retorno = pRetorno;
        }
        /// <summary>
        /// Shows progress text and raises the cancel flag. The waiting worker leaves its loop, and
        /// RotinaColeta returns -1 as the next continue value.
        /// </summary>
        public void NotificarCancelamentoOperacao()
        {
            _tela.ShowMensagemAndamento("Cancelando operação");
            _cancelarOperacao = true;
        }
        /// <summary>
        /// Pops the newest step into _etapaARetornar and raises the go-back flag. With an empty
        /// history it throws, so the first field cannot go back. When the library asks for that
        /// field again, its title no longer matches the new newest entry, so the popped step is
        /// kept and its answer is prefilled.
        /// </summary>
        public void NotificarVoltarEtapaAnterior()
        {
            if (_etapas.Count == 0)
                throw new Exception("Opção inválida.");
            _etapaARetornar = _etapas.LastOrDefault();
            _etapas.RemoveAt(_etapas.Count - 1);
            _retornarCampoAnterior = true;
        }

        /// <summary>
        /// Resets all three notification fields. It is called before each prompt and after each
        /// command, so a stale answer cannot release the next wait.
        /// </summary>
        private void LimparRetornosNotificacao()
        {
            _retorno = null;
            _retornarCampoAnterior = false;
            _cancelarOperacao = false;
        }

        /// <summary>
        /// Spins on the worker thread until an answer, a go-back request or a cancellation arrives.
        /// An answer is copied as NUL-terminated ASCII into the cleared buffer, where the next
        /// continue call passes it to the library. With a null buffer, the answer stays only in
        /// _retorno.
        /// </summary>
        private void AguardarRetornoNotificacao()
        {
            while (_retorno == null && !_retornarCampoAnterior && !_cancelarOperacao) ;
            if (_retorno != null && _buffer != null)
            {
                byte[] valor = ConvertToBytes(_retorno);
                System.Array.Clear(_buffer, 0, _buffer.Length);
                for (var i = 0; i < valor.Length; i++)
                {
                    _buffer[i] = valor[i];
                }
            }
        }

        private void TrataCampo(short pTamanhoMinimo, short pTamanhoMaximo, EnumSiTefTipoValor pTipoValor, string pValor)
        {
            string mensagem = Encoding.UTF8.GetString(_buffer);
            mensagem = mensagem.Substring(0, mensagem.IndexOf('\0'));

            // Shows the current field title, its length limits, its value type and the prefilled
            // value, then blocks until the screen notifies an answer.
            _tela.ShowCampo(_descricaoCampo
                , pTamanhoMinimo
                , pTamanhoMaximo
                , pTipoValor
                , ""
                , pValor);
            AguardarRetornoNotificacao();
        }

        private void TrataMenu(int pPosicao)
        {
            string mensagem = Encoding.UTF8.GetString(_buffer);
            mensagem = mensagem.Substring(0, mensagem.IndexOf('\0'));
            // The option list ends with a separator, which is removed before splitting; for
            // example, "A;B;" gives "A" and "B".
            mensagem = mensagem.Remove(mensagem.Length - 1, 1);
            var opcoes = mensagem.Split(';');

            _tela.ShowMenu(_descricaoCampo
                , opcoes
                , pPosicao);
            AguardarRetornoNotificacao();
        }

        private void TrataMensagemSimNao(string pMensagem)
        {
            _tela.ShowMensagemSimNao(pMensagem);
            AguardarRetornoNotificacao();
        }

        /// <summary>
        /// Repeats until an administrator login is given, or the operator cancels or goes back. The
        /// answer is split by the screen's separator into login and password and checked against
        /// the users. Any failure, including an answer without the separator or a user without the
        /// administrator profile, shows the message and asks again with the previous answer
        /// prefilled.
        /// </summary>
        private void TrataLoginSenhaSupervisor(short pTamanhoMinimo, short pTamanhoMaximo, int pTipoCampo, string pValor, string pMensagem, string pRetorno, byte[] pBuffer)
        {
            TrataCampo(pTamanhoMinimo, pTamanhoMaximo, EnumSiTefTipoValor.LoginSenha, pValor);

            if (!_cancelarOperacao && !_retornarCampoAnterior)
            {
                NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionByState(true);
                connection.Open();
                try
                {
                    var partesRetorno = _retorno.Split(_tela.GetSeparadorLoginSenha());
                    var usuario = ClsUsuarioFull.Get(partesRetorno[0].Trim(), partesRetorno[1].Trim(), false, connection, false);
                    if (usuario.Perfil != EnumPerfilUsuario.Administrador)
                        throw new Exception("Informe um usuário com perfil Administrador");
                }
                catch (Exception exc)
                {
                    pValor = _retorno;
                    LimparRetornosNotificacao();
                    _tela.ShowMensagem(exc.Message
                        , -1);
                    TrataLoginSenhaSupervisor(pTamanhoMinimo
                        , pTamanhoMaximo
                        , pTipoCampo
                        , pValor
                        , pMensagem
                        , pRetorno
                        , pBuffer);
                }
                finally
                {
                    if (connection.State != System.Data.ConnectionState.Closed)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// Asks whether the receipt was printed correctly. The integer answer is cast to the result
        /// enum, shown as progress text and returned to the calling printer method.
        /// </summary>
        private EnumTEFImpressoraConfirmarResult TrataConfirmarImpressao(bool pHabilitarOpcaoNao)
        {
            LimparRetornosNotificacao();
            _tela.ShowMensagemSimNaoReimprime("O cupom TEF foi impresso corretamente?", pHabilitarOpcaoNao);
            AguardarRetornoNotificacao();
            var result = (EnumTEFImpressoraConfirmarResult)ClsStatica.Converter.ToInt32(_retorno, "Retorno");
            switch (result)
            {
                case EnumTEFImpressoraConfirmarResult.Sim:
                    _tela.ShowMensagemAndamento("Confirmando operação");
                    break;
                case EnumTEFImpressoraConfirmarResult.Nao:
                    _tela.ShowMensagemAndamento("Cancelando operação");
                    break;
                case EnumTEFImpressoraConfirmarResult.Reimprime:
                    _tela.ShowMensagemAndamento("Imprimindo comprovante");
                    break;
            }

            return result;
        }

        /// <summary>
        /// Overload for functions that take no amount or extra parameters; it sends a value of 0
        /// and an empty parameter string.
        /// </summary>
        private ClsSiTefRetorno IniciarFuncao(int pFuncao
            , string pCupomFiscal
            , DateTime pDataHoraFiscal
            , string pOperador)
        {
            return IniciarFuncao(pFuncao
                , 0
                , pCupomFiscal
                , pDataHoraFiscal
                , pOperador
                , "");
        }

        /// <summary>
        /// Rejects a blank cupom number. Before starting, it resets the history, the answer flags
        /// and the ref fields and allocates a fresh 20000-byte buffer, so nothing from an earlier
        /// session reaches this one. The value, date (yyyyMMdd) and time (HHmmss) are sent as text,
        /// and the result is analysed under the label "Venda" whatever the function is.
        /// </summary>
        private ClsSiTefRetorno IniciarFuncao(int pFuncao
            , decimal pValor
            , string pCupomFiscal
            , DateTime pDataHoraFiscal
            , string pOperador
            , string pParametrosAdicionais)
        {
            if (string.IsNullOrWhiteSpace(pCupomFiscal))
                throw new ArgumentNullException("Código de operação não informado.");

            LimparRetornosNotificacao();
            _etapas.Clear();
            _etapaARetornar = null;
            _comando = 0;
            _continua = 0;
            _tipoCampo = 0;
            _tamanhoMinimo = 0;
            _tamanhoMaximo = 0;
            _buffer = new byte[20000];

            var result = ClsSitefDllDeclaracoes.GetInstancia().IniciaFuncaoSiTefInterativo_DLL(pFuncao
                , ConvertToBytes(FormatarValorReais(pValor))
                , ConvertToBytes(pCupomFiscal)
                , ConvertToBytes(FormatarData(pDataHoraFiscal))
                , ConvertToBytes(FormatarHora(pDataHoraFiscal))
                , ConvertToBytes(pOperador)
                , ConvertToBytes(pParametrosAdicionais)
                );

            return ClsSiTefRetorno.AnalisarRetorno(result, "Venda");
        }

        /// <summary>
        /// Applies the same reset as IniciarFuncao, then starts the banking-correspondent function
        /// without an amount.
        /// </summary>
        private ClsSiTefRetorno IniciarCorrespondenteBancario(string pCupomFiscal
            , DateTime pDataHoraFiscal
            , string pOperador
            , string pParametrosAdicionais)
        {
            if (string.IsNullOrWhiteSpace(pCupomFiscal))
                throw new ArgumentNullException("Código de operação não informado.");

            LimparRetornosNotificacao();
            _etapas.Clear();
            _etapaARetornar = null;
            _comando = 0;
            _continua = 0;
            _tipoCampo = 0;
            _tamanhoMinimo = 0;
            _tamanhoMaximo = 0;
            _buffer = new byte[20000];

            var result = ClsSitefDllDeclaracoes.GetInstancia().CorrespondenteBancarioSiTefInterativo_DLL(
                ConvertToBytes(pCupomFiscal)
                , ConvertToBytes(FormatarData(pDataHoraFiscal))
                , ConvertToBytes(FormatarHora(pDataHoraFiscal))
                , ConvertToBytes(pOperador)
                , ConvertToBytes(pParametrosAdicionais));

            return ClsSiTefRetorno.AnalisarRetorno(result, "Correspondente Bancário");
        }

        /// <summary>
        /// Calls the library once with the current buffer and continue value. While the reply says
        /// to continue, command 0 means a returned data field, which goes to RotinaResultado, and
        /// any other command is an interaction for RotinaColeta. Their return becomes the next
        /// continue value for a recursive call, and the first reply that does not say continue is
        /// returned.
        /// </summary>
        private ClsSiTefRetorno ContinuarFuncaoRecursivo(ref int comando
            , ref int tipoCampo
            , ref short tamanhoMinimo
            , ref short tamanhoMaximo
            , int continua
            , ref ClsTEFRetorno pRetornoTEF
            , string pDescricaoMetodo
            , ClsSiTefParcela pParcela
            , EventSiTefDocumentoRetornado pOnDocumentoRetornado)
        {
            var result = ClsSitefDllDeclaracoes.GetInstancia().ContinuaFuncaoSiTefInterativo_DLL(
                ref comando,
                ref tipoCampo,
                ref tamanhoMinimo,
                ref tamanhoMaximo,
                _buffer,
                _buffer.Length,
                continua);

            var retorno = ClsSiTefRetorno.AnalisarRetorno(result, pDescricaoMetodo);
            if (retorno.Situacao == EnumSiTefSituacaoRetorno.ContinuarProcesso)
            {
                if (comando == 0)
                    continua = this.RotinaResultado(tipoCampo, ref pRetornoTEF, pOnDocumentoRetornado);
                else
                    continua = this.RotinaColeta(comando, tipoCampo, ref tamanhoMinimo, ref tamanhoMaximo, ref pRetornoTEF, pParcela);
                return ContinuarFuncaoRecursivo(ref comando, ref tipoCampo, ref tamanhoMinimo, ref tamanhoMaximo, continua, ref pRetornoTEF, pDescricaoMetodo, pParcela, pOnDocumentoRetornado);
            }
            else
                return retorno;
        }

        /// <summary>
        /// Sends the confirm flag as 1 or 0, together with the cupom number, date and time, to end
        /// the transaction in the library under that cupom.
        /// </summary>
        private void FinalizaTransacao(bool pConfirma, string pCupomFiscal, DateTime pDataHoraFiscal)
        {
            short confirma = (short)(pConfirma ? 1 : 0);
            ClsSitefDllDeclaracoes.GetInstancia().FinalizaFuncaoSiTefInterativo_DLL(confirma
                , ConvertToBytes(pCupomFiscal)
                , ConvertToBytes(FormatarData(pDataHoraFiscal))
                , ConvertToBytes(FormatarHora(pDataHoraFiscal))
                , null); // esta rotina encerra a transação em curso e retorna o controle das operações para o caixa, tomando as ações necessárias
        }

        /// <summary>
        /// Library exceptions are shown in a message box and -999 is returned in their place;
        /// otherwise the library's result is returned unchanged.
        /// </summary>
        public int LeConfirmacaoPinPad(string mensagem)
        {
            try
            {
                byte[] retorno = new byte[2000];
                var bytesMensagem = ConvertToBytes(mensagem);
                var result = ClsSitefDllDeclaracoes.GetInstancia().LeSimNaoPinPad_DLL(bytesMensagem);
                return result;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Erro");
            }
            return -999;


        }

        public int AbrirPinPad()
        {
            try
            {
                var result = ClsSitefDllDeclaracoes.GetInstancia().AbrePinPad_DLL();
                return result;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Erro");
            }
            return -999;


        }

        public int FecharPinPad()
        {
            try
            {
                var result = ClsSitefDllDeclaracoes.GetInstancia().FechaPinPad_DLL();
                return result;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Erro");
            }
            return -999;
        }

        /// <summary>
        /// Both tracks are read into 2000-byte buffers and cut at the first NUL. The method returns
        /// 0 after decoding them, or -999 with both tracks null after showing an exception.
        /// </summary>
        public int LerCartao(string mensagem, out string trilha1, out string trilha2)
        {

            try
            {
                var mensagemBytes = ConvertToBytes(mensagem);

                byte[] retornoTrilha1 = new byte[2000];
                byte[] retornoTrilha2 = new byte[2000];

                var result = ClsSitefDllDeclaracoes.GetInstancia().LeCartaoDireto_DLL(mensagemBytes
                    , retornoTrilha1
                    , retornoTrilha2);

                trilha1 = Encoding.UTF8.GetString(retornoTrilha1);
                trilha1 = trilha1.Substring(0, trilha1.IndexOf('\0'));

                trilha2 = Encoding.UTF8.GetString(retornoTrilha2);
                trilha2 = trilha2.Substring(0, trilha2.IndexOf('\0'));

                return 0;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Erro");
            }
            trilha1 = null;
            trilha2 = null;
            return -999;
        }

        /// <summary>
        /// Returns the decoded text when the result is 0; any other result throws.
        /// </summary>
        public string GetInformacoesPinPad()
        {
            byte[] outBuffer = new byte[20000];
            var result = ClsSitefDllDeclaracoes.GetInstancia().ObtemInformacoesPinPad_DLL(outBuffer);
            if (result == 0)
            {
                var mensagem = Encoding.UTF8.GetString(outBuffer);
                mensagem = mensagem.Substring(0, mensagem.IndexOf('\0'));
                return mensagem;
            }
            throw new Exception("Não foi possível ler informações do Pin Pad.");

        }

        /// <summary>
        /// Only result 1 returns true. Results 0 and -1, and any other code, throw with the code in
        /// the message.
        /// </summary>
        public bool VerificarPinPad()
        {
            var result = ClsSitefDllDeclaracoes.GetInstancia().VerificaPresencaPinPad_DLL();
            switch (result)
            {
                case 0:
                    throw new Exception("0 - Não existe um PinPad conectado ao micro");
                case 1:
                    return true;
                case -1:
                    throw new Exception("-1 - Biblioteca de acesso ao PinPad não encontrada");
                default:
                    throw new Exception(result + " - Erros detectados internamente pela rotina ou pela biblioteca de acesso ao PinPad");
            }
        }

        public int EscreverMensagemPermanentePinPad(string pMensagem)
        {
            var mensagem = ConvertToBytes(pMensagem);

            var retorno = ClsSitefDllDeclaracoes.GetInstancia().EscreveMensagemPermanentePinPad_DLL(mensagem);
            return retorno;
        }

        /// <summary>
        /// The cupom number and the date as yyyyMMdd select the transactions. The raw result is
        /// returned, and AdministracaoPendenteThread compares it with 0 and -13.
        /// </summary>
        public int GetQuantidadeTransacoesPendentes(DateTime pDataFiscal, string pCupomFiscal)
        {
            var cupomFiscal = ConvertToBytes(pCupomFiscal);
            var dataFiscal = ConvertToBytes(pDataFiscal.ToString("yyyyMMdd"));
            var result = ClsSitefDllDeclaracoes.GetInstancia().ObtemQuantidadeTransacoesPendentes_DLL(dataFiscal, cupomFiscal);
            ClsSiTefRetorno.AnalisarRetorno(result, "Obter quantidade de transações pendentes");
            return result;
        }

        /// <summary>
        /// The document type starts at -1 and is written back through ref before the result is
        /// analysed.
        /// </summary>
        public int ValidarCampoCodigoEmBarras(string pDados, ref EnumSiTefTipoCodigoDocumento pTipo)
        {
            var dados = ConvertToBytes(pDados);
            short tipoRetorno = -1;
            var result = ClsSitefDllDeclaracoes.GetInstancia().ValidaCampoCodigoEmBarras_DLL(dados, ref tipoRetorno);
            pTipo = (EnumSiTefTipoCodigoDocumento)tipoRetorno;
            ClsSiTefRetorno.AnalisarRetorno(result, "Validar campo código de barras");
            return result;
        }

        // ***********************************************
        // UTILIDADES
        // ***********************************************

        public static string FormatarValorReais(decimal pValor)
        {
            // Two decimals with the current culture's separator; for example, 12.5 gives "12.50"
            // or "12,50".
            return pValor.ToString("0.00");
        }

        public static string FormatarData(DateTime pData)
        {
            return pData.ToString("yyyyMMdd");
        }

        public static string FormatarHora(DateTime pData)
        {
            return pData.ToString("HHmmss");
        }

        public static decimal ConvertToDecimal(string pValor)
        {
            // Strips commas and dots and divides by 100, so the text is read as cents. For
            // example, "1234" gives 12.34 and "1.234,56" gives 1234.56.
            return ClsStatica.Converter.ToDecimal(pValor.ToString().Replace(",", "").Replace(".", ""), "Valor") / 100;
        }

        public static byte[] ConvertToBytes(string pValor)
        {
            if (pValor == null)
                pValor = "";
            // ASCII with a trailing NUL. A null string becomes a lone NUL, and characters outside
            // ASCII are encoded as '?'.
            return Encoding.ASCII.GetBytes(pValor + "\0");
        }
    }
}
