/*
 * Runs card sales, refunds, slip reprints and pending-session cleanup against the payment library
 * reached through ScopeAPI, using a PIN pad and an operator screen. The public operations hand a
 * lambda to ClsAndamentoThread; inside it the usual path opens the server connection and PIN pad,
 * configures collection, opens a session, lets LoopStatus drive the library's request/answer
 * cycle, and then confirms or undoes the session before finally blocks close the PIN pad and
 * connection. Whenever LoopStatus or a menu needs the operator, it clears the notification fields,
 * shows a prompt through _tela and spins in AguardarRetornoNotificacao until the screen calls a
 * Notificar method. Transaction data ends up in ClsTEFRetorno objects that are saved to PostgreSQL
 * and printed. For sales, a pending record is saved next to each return and deleted only once the
 * session has been confirmed or undone.
 */
namespace JalneRo.TEF.Scope
{
    using Administrativo.Licenca;
    using Impressora;
    using Npgsql;
    using Padroes;
    using FenvoVex.Extensions;
    using FenvoVex.ThreadManagement.AndamentoThread;
    using GarriLor.NFe.FormaPagamento;
    using Scope.Delegates;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Utils;

    /// <summary>
    /// Drives the card-payment library and PIN pad for sales, cancellations, reprints and pending
    /// cleanup. Each public operation runs on a worker thread and talks to the screen through
    /// _tela. Screen answers come back through the NotificarRetorno/Notificar* methods. The order
    /// is always: connect to the server, open the PIN pad, configure collection, open the session,
    /// run the operation, then confirm or undo the session, and close the PIN pad and connection
    /// last.
    /// </summary>
    public class ClsScope : ClsTEF
    {
        /// <summary>
        /// Name under which the QR image is stored on the PIN pad. EnviarQRCodePP loads and shows
        /// it by this name, and LimparQRCodePP deletes it by the same name.
        /// </summary>
        public const string FILE_NAME_QRCODE_PP = "QRCODEPP";
        /// <summary>
        /// Local file name of the rendered QR image. It is written to, and deleted from, the folder
        /// in ClsConfig.LocalArquivosScope.
        /// </summary>
        public const string FILE_NAME_QRCODE = "qrcode.png";

        /// <summary>
        /// Created in the constructor as a FrmScope that holds this instance, so the form can call
        /// the public Notificar methods back on the same object that is waiting for them.
        /// </summary>
        private IScopeTela _tela;
        /// <summary>
        /// Set only after ScopeOpen succeeds. FechaConexaoServidor reads it so a failed or skipped
        /// connection is not closed.
        /// </summary>
        private bool _conectouServidor;
        /// <summary>
        /// Set only after the PIN pad opens. FechaPINPad reads it, which lets every finally block
        /// call FechaPINPad without checking whether opening got that far.
        /// </summary>
        private bool _pinPadIniciado;
        /// <summary>
        /// These fields are written by the screen thread through the Notificar* methods and read by
        /// the worker thread. They are volatile so the worker's wait loop sees each write.
        /// </summary>
        private volatile string _retorno = null;
        /// <summary>
        /// Filled by NotificarRetorno(ClsScopeMenuItem). Vender reads it for the operation menu,
        /// and ShowListaCarteirasVirtuais overwrites it with the chosen wallet.
        /// </summary>
        private volatile ClsScopeMenuItem _itemSelecionado = null;
        /// <summary>
        /// Set by NotificarCancelamentoOperacao. LoopStatus reads it while the PIN pad collects
        /// data, and ColetaAcao and the operation menu in Vender read it after a prompt.
        /// </summary>
        private volatile bool _cancelarOperacao = false;
        /// <summary>
        /// Set by NotificarVoltarEtapaAnterior. ColetaAcao turns it into
        /// EnumScopeAcaoFluxo.Retornar only when the prompt enabled the return key.
        /// </summary>
        private volatile bool _retornarCampoAnterior = false;
        /// <summary>
        /// Set by NotificarOK. It only ends the wait and is not read anywhere else, so an OK answer
        /// continues the flow as Proximo.
        /// </summary>
        private volatile bool _ok = false;

        /// <summary>
        /// The printer goes to the base class, which exposes it as Impressora for the slip printing
        /// done after sales, refunds and reprints.
        /// </summary>
        public ClsScope(ClsTEFImpressora pImpressora) : base(pImpressora)
        {
            this._tela = new FrmScope(this);
        }

        #region Conexão

        /// <summary>
        /// Opens the server connection for this company, branch and point of sale. A failure
        /// throws, with a specific message for two known codes and the raw code otherwise, and
        /// leaves _conectouServidor false.
        /// </summary>
        private void AbreConexaoServidor()
        {
            _conectouServidor = false;
            this._tela.ShowMensagemAndamento("Conectando ao servidor de TEF");
            // Identifiers are left-padded with zeros: company and branch to 4 digits, point of
            // sale to 3. For example, "12" becomes "0012" and "7" becomes "007".
            StringBuilder estabelecimento = new StringBuilder(ClsConfig.TEFEmpresa.PadLeft(4, '0'));
            StringBuilder loja = new StringBuilder(ClsConfig.TEFFilial.PadLeft(4, '0'));
            StringBuilder idpdv = new StringBuilder(ClsConfig.TEFPdv.PadLeft(3, '0'));
            const string TIPO_INTEGRACAO_DLL = "2";
            int retorno = ScopeAPI.ScopeOpen(new StringBuilder(TIPO_INTEGRACAO_DLL), estabelecimento, loja, idpdv);
            // Both 0 and 65026 are accepted as a successful connection.
            if (retorno != 0 && retorno != 65026)
            {
                if (retorno == 65032)
                {
                    throw new Exception("POS configurado não encontrado no servidor do TEF.");
                }
                else if (retorno == 65280)
                {
                    throw new Exception("Servidor de TEF off-line ou configuração inválida.");
                }
                else
                {
                    throw new Exception($"Não foi possível conectar ao servidor.\nCódigo de erro: {retorno}");
                }
            }
            // This is set only after a successful open, so FechaConexaoServidor skips the close
            // when connecting failed.
            _conectouServidor = true;
        }

        /// <summary>
        /// Does not throw when the close fails. The operator gets a message, and the worker blocks
        /// until the screen answers, so a close error cannot hide an exception already raised by
        /// the operation.
        /// </summary>
        private void FechaConexaoServidor()
        {
            if (_conectouServidor)
            {
                int retorno = ScopeAPI.ScopeClose();
                if (retorno != 0)
                {
                    LimparRetornosNotificacao();
                    this._tela.ShowMensagem($"Não foi possível fechar a conexão com o servidor.\nCódigo de erro: {retorno}");
                    AguardarRetornoNotificacao();
                }
            }
        }

        /// <summary>
        /// A nonzero return throws without the code. Callers open the session only after the
        /// connection and PIN pad are open, so their outer finally still closes those.
        /// </summary>
        private void AbreSessaoTEF()
        {
            int retorno = ScopeAPI.ScopeAbreSessaoTEF();
            if (retorno != 0)
            {
                throw new Exception("Não foi possível abrir uma sessão TEF.");
            }
        }

        /// <summary>
        /// The first argument picks confirm (1) or undo (0). The same library call also reports,
        /// through ind_transacao_desfeita, whether an earlier transaction was undone.
        /// </summary>
        private void FechaSessaoTEF(bool confirmarOperacoes)
        {
            int retorno;
            byte ind_transacao_desfeita = 0;
            if (confirmarOperacoes)
            {
                retorno = ScopeAPI.ScopeFechaSessaoTEF(1, ref ind_transacao_desfeita);
            }
            else
            {
                retorno = ScopeAPI.ScopeFechaSessaoTEF(0, ref ind_transacao_desfeita);
            }
            // A flag of 1 means the library undid an earlier transaction. The operator is warned
            // to keep the slip before any error is raised.
            if (retorno == 0 && ind_transacao_desfeita == 1)
            {
                LimparRetornosNotificacao();
                this._tela.ShowMensagem("A transação TEF anterior foi desfeita(cancelada).\nReter o cupom TEF.");
                AguardarRetornoNotificacao();
            }
            if (retorno != 0)
            {
                throw new Exception($"Não foi possível {(confirmarOperacoes ? "confirmar" : "desfazer")} a sessão.\nCódigo de erro: {retorno}");
            }
        }

        /// <summary>
        /// Opens the PIN pad on the configured COM port, or on a detected one when the setting is
        /// "AUTO". _pinPadIniciado is cleared first, so a failure here leaves FechaPINPad with
        /// nothing to close.
        /// </summary>
        private void AbrePINPad()
        {
            _pinPadIniciado = false;
            string portaPinPad = ClsConfig.TEFPortaPinPad;
            // "COM3" becomes "3". When the setting is "AUTO", the port is detected instead.
            string COM_porta = portaPinPad.Replace("COM", "");
            if (portaPinPad == "AUTO")
            {
                StringBuilder COM_detectada = new StringBuilder();
                int errosp = ScopeAPI.ScopePPGetCOMPort(COM_detectada);
                if (errosp != 0)
                {
                    if (errosp == 65431)
                        throw new Exception($"PIN-Pad não encontrado.\nCódigo de erro: {errosp}");
                    else
                        throw new Exception($"Não foi possível obter a porta do PIN-Pad.\nCódigo de erro: {errosp}");
                }
                // Only the first two characters of the detected port are kept.
                COM_porta = COM_detectada.ToString().Substring(0, 2);
            }

            // The port reaches the library as the number only, for example "3" for "COM3" or the
            // first two characters of a detected port.
            int ret = ScopeAPI.ScopePPOpenSecure(1, COM_porta);
            if (ret != 0)
            {
                // Return code 14 is accepted like success.
                if (ret != 14)
                    throw new Exception($"Não foi possível se comunicar com o PIN-Pad.\nCódigo de erro: {ret}");
            }
            _pinPadIniciado = true;

            // Shows the product name on the PIN pad once it is open. The return value is not
            // checked.
            ScopeAPI.ScopePPDisplayEx(ClsConfig.NomeProdutoTEF);
        }

        /// <summary>
        /// Closes only when AbrePINPad got past the open call. The product name is passed to the
        /// close call as well.
        /// </summary>
        private void FechaPINPad()
        {
            if (_pinPadIniciado)
                ScopeAPI.ScopePPClose(ClsConfig.NomeProdutoTEF);
        }

        /// <summary>
        /// Must run after the connection is open and before the session is opened, as every caller
        /// does. Neither return value is checked, so a failure here shows up later as a session or
        /// status error.
        /// </summary>
        private void ConfiguraColeta()
        {
            ScopeAPI.ScopeSetAplColeta();
            ScopeAPI.ScopeConfigura(1, 1);
        }
        #endregion

        #region TEF
        /// <summary>
        /// Refund started from the administration menu, with no parcel. CancelarTransacao(null)
        /// asks the operator for the amount, and the result is saved and its refund slips printed.
        /// </summary>
        public void CancelarTransacaoAdm()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
            {
                try
                {
                    try
                    {
                        ClsTEFRetorno retornoTEF = null;
                        try
                        {
                            AbreConexaoServidor();
                            AbrePINPad();
                            ConfiguraColeta();
                            AbreSessaoTEF();
                            try
                            {
                                // With a null parcel, the amount prompt is shown and the status
                                // loop runs as a refund, filling the refund copies of retornoTEF.
                                retornoTEF = CancelarTransacao(null);

                                _tela.StatusChanged("Confirmando cancelamento TEF");
                                FechaSessaoTEF(true);

                                // The return is saved only after the session is confirmed. This
                                // path passes false to GetNewConnectionStandAlone, while the sale
                                // path passes true.
                                NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(false);
                                conexao.Open();
                                try
                                {
                                    retornoTEF.Save(conexao);
                                }
                                finally
                                {
                                    if (conexao.State != System.Data.ConnectionState.Closed)
                                        conexao.Close();
                                }
                                this._tela.ShowMensagem("Cancelamento TEF finalizado com sucesso");
                            }
                            catch (Exception)
                            {
                                FechaSessaoTEF(false);
                                // A null return here makes the finally block skip printing.
                                retornoTEF = null;

                                throw;
                            }
                            finally
                            {
                                // This runs after both success and failure. Only refund copies are
                                // printed, and only when at least one of them has text.
                                List<ClsTEFImpressoraComprovante> comprovantes = new List<ClsTEFImpressoraComprovante>();
                                if (retornoTEF != null)
                                {
                                    if (!string.IsNullOrWhiteSpace(retornoTEF.PrimeiraViaEstorno) || !string.IsNullOrWhiteSpace(retornoTEF.SegundaViaEstorno))
                                    {
                                        comprovantes.Add(new ClsTEFImpressoraComprovante()
                                        {
                                            PrimeiraVia = retornoTEF.PrimeiraViaEstorno,
                                            SegundaVia = retornoTEF.SegundaViaEstorno
                                        });
                                    }
                                }
                                if (comprovantes.Count > 0)
                                {
                                    this._tela.StatusChanged("Imprimindo estorno CCD");
                                    try
                                    {
                                        // A printing error is shown to the operator and swallowed.
                                        // The refund is already confirmed, so the operation is
                                        // still reported as finished.
                                        this.Impressora.ImprimirRelatorioGerencial(comprovantes, "estorno CCD");
                                    }
                                    catch
                                    {
                                        LimparRetornosNotificacao();
                                        this._tela.ShowMensagem("Cancelamento da transação TEF efetuada, porém não foi possível imprimir o comprovante.");
                                        AguardarRetornoNotificacao();
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // The PIN pad is closed before the server connection. Both calls check
                            // their own flags, so this is correct even when opening stopped
                            // partway.
                            _tela.ShowMensagemAndamento("Finalizando conexão com TEF");
                            FechaPINPad();
                            FechaConexaoServidor();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions stay on the worker thread and are handed to the screen
                        // through pErroOcorrido instead of being rethrown.
                        pErroOcorrido(ex);
                    }
                }
                finally
                {
                    // Runs whether or not an error was reported, so the screen always learns that
                    // the worker finished.
                    pMetodoConcluido();
                }
            }, false);
        }

        /// <summary>
        /// Reprint started from the administration menu. It opens a session without the PIN pad,
        /// asks the library to reprint, and collects the slips through LoopStatus before printing
        /// them.
        /// </summary>
        public void ReimpressaoComprovanteAdm()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
            {
                try
                {
                    try
                    {
                        // No PIN pad is opened for a reprint. The slips are stored as sale copies
                        // because LoopStatus is called with Venda.
                        ClsTEFRetorno retornoTEF = new ClsTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao(), 0, null, ClsConfig.GetIdEstacao());
                        AbreConexaoServidor();
                        ConfiguraColeta();
                        AbreSessaoTEF();
                        try
                        {
                            // Only the request is sent here. The slips themselves come back later,
                            // through the print-related status codes that LoopStatus handles.
                            int retorno = ScopeAPI.ScopeReimpressaoComprovante();
                            if (retorno != 0)
                                throw new Exception($"Não foi possível solicitar a reimpressão de comprovantes.\nCódigo de erro: {retorno}");

                            LoopStatus(EnumScopeTipoOperacao.Venda, null, retornoTEF);
                            // The session is confirmed only after LoopStatus returns normally. Its
                            // returned status is not checked here.
                            FechaSessaoTEF(true);
                        }
                        catch (Exception)
                        {
                            FechaSessaoTEF(false);
                            throw;
                        }
                        finally
                        {
                            // Prints the copies collected by GetImpressoes. On failure they were
                            // never filled, so nothing is printed.
                            List<ClsTEFImpressoraComprovante> comprovantes = new List<ClsTEFImpressoraComprovante>();
                            if (retornoTEF != null)
                            {
                                if (!string.IsNullOrWhiteSpace(retornoTEF.PrimeiraViaVenda) || !string.IsNullOrWhiteSpace(retornoTEF.SegundaViaVenda))
                                {
                                    comprovantes.Add(new ClsTEFImpressoraComprovante()
                                    {
                                        PrimeiraVia = retornoTEF.PrimeiraViaVenda,
                                        SegundaVia = retornoTEF.SegundaViaVenda
                                    });
                                }
                            }
                            if (comprovantes.Count > 0)
                            {
                                this._tela.StatusChanged("Imprimindo comprovante");
                                try
                                {
                                    // Printing errors are shown and swallowed, as in the refund
                                    // flow.
                                    this.Impressora.ImprimirRelatorioGerencial(comprovantes, "comprovante");
                                }
                                catch
                                {
                                    LimparRetornosNotificacao();
                                    this._tela.ShowMensagem("Não foi possível imprimir o comprovante.");
                                    AguardarRetornoNotificacao();
                                }
                            }
                        }
                    }
                    finally
                    {
                        _tela.ShowMensagemAndamento("Finalizando conexão com TEF");
                        FechaPINPad();
                        FechaConexaoServidor();
                    }
                }
                catch (Exception ex)
                {
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, false);
        }

        /// <summary>
        /// Processes a list of instalments in one session, then approves, prints and confirms them
        /// together. A null or empty list does nothing apart from signalling completion.
        /// </summary>
        public override void Vender(ITEFVenda pVenda, List<ITEFParcela> pParcelas)
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
            {
                try
                {
                    try
                    {
                        if (pParcelas != null && pParcelas.Count > 0)
                        {
                            try
                            {
                                long codigoOperacao = 0;
                                // Only the first parcel is checked for an existing operation code.
                                // This lets a retry after a partial failure keep the code already
                                // used by that sale.
                                var itemTef = pParcelas.FirstOrDefault();
                                // Reuses the first parcel's operation code so all instalments of
                                // one sale share it. Otherwise a new code is drawn.
                                if (itemTef != null && itemTef.RetornoTEF?.CodigoOperacao > 0)
                                    codigoOperacao = itemTef.RetornoTEF.CodigoOperacao;
                                else
                                    codigoOperacao = ClsTEFRetorno.GetProximoCodigoOperacao();

                                AbreConexaoServidor();
                                AbrePINPad();
                                ConfiguraColeta();
                                // This must run before AbreSessaoTEF so that a session left open
                                // is undone first.
                                VerificaSessaoAnteriorTEF();
                                AbreSessaoTEF();
                                try
                                {
                                    int sequencialParcela = 0;
                                    foreach (var parcela in pParcelas)
                                    {
                                        // Only parcels without a return are processed. The
                                        // sequence counts only those, while the total shown is
                                        // pParcelas.Count.
                                        if (parcela.RetornoTEF == null)
                                        {
                                            sequencialParcela++;
                                            parcela.Sequencial = sequencialParcela;
                                            // The private overload can return without giving the
                                            // parcel a return, either for the "ignore" choice or
                                            // when the final status is not 0. Such parcels are
                                            // then left out of confirmation.
                                            Vender(parcela, pParcelas.Count, codigoOperacao);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // The session is undone only when some parcel already has a
                                    // return.
                                    if (pParcelas.Any(it => it.RetornoTEF != null))
                                    {
                                        DesfazerVenda(pParcelas);
                                    }
                                    throw;
                                }

                                // Ignored parcels and parcels without a return are left out of
                                // confirmation.
                                var parcelasConfirmar = pParcelas.FindAll(it => !it.TEFIgnorado && it.RetornoTEF != null);
                                if (parcelasConfirmar.Any())
                                {
                                    try
                                    {
                                        try
                                        {
                                            this._tela.StatusChanged("Finalizando operação");
                                            // Approval is announced to the base class before
                                            // printing. If either step throws, DesfazerVenda
                                            // undoes the whole session and clears these parcels'
                                            // returns and pending records.
                                            OnTEFAprovado(pVenda, parcelasConfirmar);

                                            this._tela.StatusChanged("Imprimindo comprovante");
                                            // The second argument is passed as null.
                                            this.Impressora.ImprimirCCD(parcelasConfirmar, null);
                                        }
                                        catch (ExcTEFImpressora)
                                        {
                                            // A printer failure is turned into
                                            // ExcTEFTransacaoNaoEfetuada. Any failure in approval
                                            // or printing undoes the session before it is
                                            // rethrown, so confirmation happens only after the
                                            // slip is printed.
                                            throw new ExcTEFTransacaoNaoEfetuada();
                                        }
                                    }
                                    catch
                                    {
                                        // DesfazerVenda undoes the session and deletes the pending
                                        // records of these parcels, so the sale is left with no
                                        // TEF result.
                                        DesfazerVenda(parcelasConfirmar);
                                        throw;
                                    }

                                    this._tela.StatusChanged("Confirmando transação TEF");
                                    // Confirms the session, then deletes the pending records.
                                    ConfirmarVenda(parcelasConfirmar);
                                    this._tela.ShowMensagem("Transação TEF finalizada com sucesso");
                                }
                                else
                                {
                                    // With nothing to confirm, the open session is undone.
                                    DesfazerVenda(parcelasConfirmar);
                                }
                            }
                            finally
                            {
                                // Runs after every path, including when the session was confirmed
                                // or undone.
                                this._tela.StatusChanged("Finalizando conexão com TEF");
                                FechaPINPad();
                                FechaConexaoServidor();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, false);
        }

        /// <summary>
        /// Handles one instalment. It shows the operation menu, starts the chosen library
        /// operation, runs the status loop, and on status 0 saves the return with a pending record
        /// in one database transaction.
        /// </summary>
        private void Vender(ITEFParcela parcela, int qtdParcelas, long codigoOperacao)
        {
            // Cleared first so that a parcel ignored on an earlier attempt is processed again if
            // another option is chosen.
            parcela.TEFIgnorado = false;
            // Stays null for the virtual wallet, so TransacaoTipoCartao is not set for wallet
            // payments.
            bool? credito = null;
            // Stays null if the chosen code matches no case. The operation step is then skipped
            // and the parcel gets no return.
            int? retorno = null;

            List<ClsScopeMenuItem> itens = new List<ClsScopeMenuItem>()
                {
                    new ClsScopeMenuItem(1, EnumScopeOperacaoPagamento.Credito.GetDescription()),
                    new ClsScopeMenuItem(2, EnumScopeOperacaoPagamento.Debito.GetDescription()),
                    new ClsScopeMenuItem(3, EnumScopeOperacaoPagamento.CarteiraVirtual.GetDescription())
                };
            // The "ignore" option (code 9) is offered only in homologation mode.
            if (ClsConfig.ModoHom)
                itens.Add(new ClsScopeMenuItem(9, EnumScopeOperacaoPagamento.Ignorar.GetDescription()));

            // Must come before ShowCampo. Otherwise a value left from an earlier prompt would end
            // the wait at once.
            LimparRetornosNotificacao();
            this._tela.ShowCampo(new ClsConfiguracaoShowCampo()
            {
                Descricao = $"Selecione uma operação: {parcela.Sequencial}/{qtdParcelas}",
                Opcoes = itens,
                TipoValor = EnumScopeTipoValor.Lista,
                RetornarHabilitado = false,
                OnValidar = (valor) =>
                {
                    // Every choice except code 9 requires TEF authorization in the licence.
                    if (((ClsScopeMenuItem)valor)?.Codigo != 9)
                        ClsLicenca.ValidaAutorizacaoTEF(null);
                }
            });
            AguardarRetornoNotificacao();
            // Cancel ends the whole sale. The exception reaches Vender's catch, which undoes the
            // session if earlier parcels already have returns.
            if (_cancelarOperacao)
                throw new Exception("Operação cancelada pelo usuário.");

            this._tela.ShowMensagemAndamento($"Opção \"{ _itemSelecionado.Descricao}\" selecionada");
            switch (_itemSelecionado.Codigo)
            {
                case 1:
                    credito = true;
                    // The amount goes in cents, for example 150.00 as "15000". The second argument
                    // is an empty buffer.
                    retorno = ScopeAPI.ScopeCompraCartaoCredito(new StringBuilder(FormatarValorReais(parcela.Valor)), new StringBuilder(""));
                    break;
                case 2:
                    credito = false;
                    this._tela.ShowMensagem("O TEF está desabilitado. Para habilitá-lo, entre em contato com o suporte.");
                    // The amount is passed in the same cents form as for credit.
                    retorno = ScopeAPI.ScopeCompraCartaoDebito(new StringBuilder(FormatarValorReais(parcela.Valor)));
                    break;
                case 3:
                    // Replaces _itemSelecionado with the wallet chosen from the library's list.
                    // Its ValorTef carries the wallet's brand code, and this call is what provides
                    // it.
                    ShowListaCarteirasVirtuais();
                    if (!_itemSelecionado.ValorTef.HasValue)
                        throw new Exception("Carteira virtual inválida.");

                    retorno = ScopeAPI.ScopeCarteiraVirtualEx(_itemSelecionado.ValorTef.Value, 0);
                    break;
                case 9:
                    // If the profile does not allow a sale without TEF, the method returns with
                    // the parcel neither ignored nor given a return.
                    if (ClsConfig.Usuario.GetPerfil().PermiteVendaSemTEF())
                    {
                        parcela.TEFIgnorado = true;
                        this._tela.StatusChanged($"TEF ignorado para a parcela {parcela.Sequencial}/{qtdParcelas}");
                        // Keeps the status visible for 3 seconds.
                        System.Threading.Thread.Sleep(3000);
                    }
                    // This return skips the save, so the parcel keeps a null RetornoTEF. With
                    // TEFIgnorado set, Vender leaves it out of confirmation.
                    return;
            }

            if (retorno.HasValue)
            {
                if (retorno.Value != 0)
                    throw new Exception($"Não foi possível executar esta operação.\nCódigo de erro: {retorno}");

                // The return is created with the sale's shared operation code and the parcel's
                // amount. LoopStatus then fills in the transaction fields through
                // GetDadosTransacao.
                ClsTEFRetorno retornoTEF = new ClsTEFRetorno(codigoOperacao, parcela.Valor, true, ClsConfig.GetIdEstacao());
                if (credito != null)
                {
                    retornoTEF.TransacaoTipoCartao = credito.Value ? "CREDITO" : "DEBITO";
                }
                retorno = LoopStatusVenda(retornoTEF, parcela);
                // Only a final status of 0 saves the parcel. Any other status leaves the parcel
                // without a return, so it is excluded from confirmation.
                if (retorno == 0)
                {
                    try
                    {
                        // If the library approved a different amount, for example 95.00 for a
                        // 100.00 parcel, the parcel takes 95.00 so that the records match what was
                        // actually charged.
                        if (parcela.Valor != retornoTEF.TransacaoValor)
                        {
                            //SE VALOR TEF DIFERENTE, FORÇAR O VALOR PARA O PARCELA
                            var perfilAtual = ClsConfig.Usuario.Perfil;
                            try
                            {
                                // The profile is raised only while the new value is assigned, so
                                // the setter accepts it. The finally block always restores the
                                // original profile.
                                ClsConfig.Usuario.Perfil = Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador;
                                parcela.Valor = retornoTEF.TransacaoValor;
                            }
                            catch
                            {
                                throw;
                            }
                            finally
                            {
                                ClsConfig.Usuario.Perfil = perfilAtual;
                            }
                        }
                        // The return and the pending record are written over one connection inside
                        // one database transaction, so either both are saved or both are rolled
                        // back.
                        NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(true);
                        conexao.Open();
                        try
                        {
                            using (NpgsqlTransaction transacao = conexao.BeginTransaction())
                            {
                                try
                                {
                                    // The saved return and the pending record both come from the
                                    // same clone, inside one database transaction.
                                    var clone = retornoTEF.Clone();
                                    clone.Save(conexao);

                                    parcela.TEFPendente = new ClsTEFPendente(clone);
                                    parcela.TEFPendente.Save(conexao);
                                }
                                catch
                                {
                                    transacao.Rollback();
                                    throw;
                                }
                                try
                                {
                                    // An InvalidOperationException from Commit is ignored, so the
                                    // method goes on to attach the return.
                                    transacao.Commit();
                                }
                                catch (InvalidOperationException) { }
                            }
                        }
                        catch { throw; }
                        finally
                        {
                            // Errors on close are ignored, so they cannot replace the outcome of
                            // the save.
                            try { conexao.Close(); }
                            catch { }
                        }
                    }
                    finally
                    {
                        // The return is attached even if saving fails. The caller's catch then
                        // sees it and undoes the session.
                        parcela.RetornoTEF = retornoTEF;
                    }
                }
            }
        }

        /// <summary>
        /// Used both to undo a failed sale and, from CancelarTransacoes, to undo a sale that still
        /// has pending records. If FechaSessaoTEF throws, no pending record is deleted, and the
        /// records stay for AdministracaoPendente.
        /// </summary>
        private void DesfazerVenda(List<ITEFParcela> pParcelas)
        {
            // The session is undone before the pending records are deleted. Returns are cleared
            // for every parcel passed in.
            FechaSessaoTEF(false);
            foreach (var parcela in pParcelas)
            {
                if (parcela.TEFPendente != null)
                    parcela.TEFPendente.Delete();
                parcela.RetornoTEF = null;
                parcela.TEFPendente = null;
            }
        }

        /// <summary>
        /// Pending records are deleted only after the session is confirmed. If confirmation throws,
        /// they remain, and AdministracaoPendente can later undo the session and remove them. The
        /// returns stay on the parcels, unlike in DesfazerVenda.
        /// </summary>
        private void ConfirmarVenda(List<ITEFParcela> pParcelas)
        {
            FechaSessaoTEF(true);
            foreach (var parcela in pParcelas)
            {
                if (parcela.TEFPendente != null)
                {
                    parcela.TEFPendente.Delete();
                    parcela.TEFPendente = null;
                }
            }
        }

        /// <summary>
        /// Passing the parcel lets LoopStatus answer the amount request from parcel.Valor without
        /// asking the operator.
        /// </summary>
        private int LoopStatusVenda(ClsTEFRetorno retornoTEF, ITEFParcela parcela)
        {
            return LoopStatus(EnumScopeTipoOperacao.Venda, parcela, retornoTEF);
        }
        #endregion

        #region Cancelamento
        /// <summary>
        /// Cancels the TEF part of a sale. Parcels with pending records were never confirmed, so
        /// the session is undone. Otherwise each parcel is refunded in a new session.
        /// </summary>
        public override void CancelarTransacoes(List<ITEFParcela> pParcelasTEF)
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
            {
                try
                {
                    try
                    {
                        pStatusChanged("Aguardando TEF");
                        if (pParcelasTEF.Count > 0)
                        {
                            // Any pending parcel means the sale was never confirmed, so the
                            // session is undone instead of running refunds.
                            if (pParcelasTEF.Any(it => it.TEFPendente != null))
                            {
                                DesfazerVenda(pParcelasTEF);
                            }
                            else
                            {
                                CancelarParcelas(pParcelasTEF);
                            }
                            // First() cannot fail here because Count > 0 was checked.
                            OnTEFCancelado(pParcelasTEF.First().Venda);
                        }
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, false);
        }

        /// <summary>
        /// Refunds every parcel in a single session. The session is confirmed only if all refunds
        /// succeed, and the returns are then saved and their refund slips printed.
        /// </summary>
        private void CancelarParcelas(List<ITEFParcela> pParcelas)
        {
            try
            {
                AbreConexaoServidor();
                AbrePINPad();
                ConfiguraColeta();
                VerificaSessaoAnteriorTEF();
                AbreSessaoTEF();
                try
                {
                    foreach (var parcela in pParcelas)
                    {
                        // The parcel's sale return is still attached while CancelarTransacao runs,
                        // so LoopStatus can reuse its authorization for status 64530. Only then is
                        // it replaced by the refund return.
                        parcela.RetornoTEF = CancelarTransacao(parcela);
                    }

                    _tela.StatusChanged("Confirmando transação TEF");
                    FechaSessaoTEF(true);

                    // Returns are saved only after the session is confirmed.
                    foreach (var parcela in pParcelas)
                    {
                        NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(false);
                        conexao.Open();
                        try
                        {
                            // RetornoTEF is not null here, because CancelarTransacao either
                            // returns a return or throws.
                            parcela.RetornoTEF.Save(conexao);
                        }
                        finally
                        {
                            if (conexao.State != System.Data.ConnectionState.Closed)
                                conexao.Close();
                        }
                    }
                    this._tela.ShowMensagem("Transação TEF finalizada com sucesso");
                }
                catch (Exception)
                {
                    // On failure the session is undone and the returns are cleared, so the finally
                    // block prints nothing.
                    FechaSessaoTEF(false);
                    // Clearing every parcel, including those already refunded inside the undone
                    // session, keeps the finally block from printing slips for a refund that was
                    // undone.
                    foreach (var parcela in pParcelas)
                    {
                        parcela.RetornoTEF = null;
                    }
                    throw;
                }
                finally
                {
                    List<ClsTEFImpressoraComprovante> comprovantes = new List<ClsTEFImpressoraComprovante>();
                    foreach (var parcela in pParcelas)
                    {
                        if (parcela.RetornoTEF != null)
                        {
                            if (!string.IsNullOrWhiteSpace(parcela.RetornoTEF.PrimeiraViaEstorno) || !string.IsNullOrWhiteSpace(parcela.RetornoTEF.SegundaViaEstorno))
                            {
                                comprovantes.Add(new ClsTEFImpressoraComprovante()
                                {
                                    PrimeiraVia = parcela.RetornoTEF.PrimeiraViaEstorno,
                                    SegundaVia = parcela.RetornoTEF.SegundaViaEstorno
                                });
                            }
                        }
                    }
                    if (comprovantes.Count > 0)
                    {
                        this._tela.StatusChanged("Imprimindo estorno CCD");
                        try
                        {
                            // A printing error is shown and swallowed, because the refunds are
                            // already confirmed.
                            this.Impressora.ImprimirRelatorioGerencial(comprovantes, "estorno CCD");
                        }
                        catch
                        {
                            LimparRetornosNotificacao();
                            this._tela.ShowMensagem("Cancelamento da transação TEF efetuada, porém não foi possível imprimir o comprovante.");
                            AguardarRetornoNotificacao();
                        }
                    }
                }
            }
            finally
            {
                _tela.ShowMensagemAndamento("Finalizando conexão com TEF");
                FechaPINPad();
                FechaConexaoServidor();
            }
        }

        /// <summary>
        /// Starts one refund and runs the status loop as a refund. It returns the filled return on
        /// final status 0 and throws on any other status.
        /// </summary>
        private ClsTEFRetorno CancelarTransacao(ITEFParcela parcela)
        {
            // The return starts with a new operation code and an amount of 0. The real values come
            // from the server.
            ClsTEFRetorno retornoTEF = new ClsTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao(), 0, null, ClsConfig.GetIdEstacao());
            string valor;
            if (parcela != null)
            {
                // The parcel's amount is sent in cents, for example 35.9 as "3590".
                valor = FormatarValorReais(parcela.Valor);
            }
            else
            {
                LimparRetornosNotificacao();
                this._tela.ShowCampo(new ClsConfiguracaoShowCampo()
                {
                    RetornarHabilitado = false,
                    TipoValor = EnumScopeTipoValor.Money,
                    Descricao = "Informe o valor do cancelamento"
                });
                AguardarRetornoNotificacao();
                // The typed amount arrives in cents through NotificarRetorno(decimal).
                valor = _retorno;
            }

            // The amount is passed as a string of digits in cents. The second argument is empty.
            int retorno = ScopeAPI.ScopeCancelamento(valor, "");
            if (retorno != 0)
                throw new Exception($"Não foi possível executar esta operação.\nCódigo de erro: {retorno}");

            // With a parcel, LoopStatus can answer the amount and authorization requests from it.
            // With null, those requests fall back to the operator prompt.
            retorno = LoopStatusCancelamento(retornoTEF, parcela);

            if (retorno == 0)
            {
                return retornoTEF;
            }
            else
            {
                throw new Exception($"Não foi possível cancelar o TEF.\nCódigo de erro: {retorno}");
            }
        }

        private int LoopStatusCancelamento(ClsTEFRetorno retornoTEF, ITEFParcela parcela)
        {
            return LoopStatus(EnumScopeTipoOperacao.Cancelamento, parcela, retornoTEF);
        }
        #endregion

        #region Administração
        /// <summary>
        /// Cleans up after an interrupted sale. If any pending record exists, it opens the
        /// connection and PIN pad only to undo a leftover session, then deletes every record.
        /// </summary>
        public override void AdministracaoPendente()
        {
            ClsAndamentoThread.GetInstancia().Executar(_tela, (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
            {
                try
                {
                    try
                    {
                        // When pending records exist, any leftover session is undone on the server
                        // before the records are deleted.
                        List<ClsTEFPendente> itens = ClsTEFPendente.Get();
                        if (itens.Any())
                        {
                            AbreConexaoServidor();
                            AbrePINPad();
                            ConfiguraColeta();
                            // No new session is opened. Only the undo of a session possibly left
                            // open runs here, including the warning to keep the slip.
                            VerificaSessaoAnteriorTEF();
                            FechaPINPad();
                            FechaConexaoServidor();
                            // Records are deleted only after both closes. If an earlier step
                            // throws, the catch reports it and the records stay for another
                            // attempt.
                            foreach (var item in itens)
                            {
                                item.Delete();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                }
                finally
                {
                    pMetodoConcluido();
                }
            }, false);
        }
        #endregion

        #region Sessão
        /// <summary>
        /// Closes any session left open by an earlier run, undoing it (0), so the new session
        /// starts clean.
        /// </summary>
        private void VerificaSessaoAnteriorTEF()
        {
            int retorno;
            byte ind_transacao_desfeita = 0;
            // Same call and warning as FechaSessaoTEF(false), with its own error text. Any nonzero
            // return stops the caller before its new session is opened.
            retorno = ScopeAPI.ScopeFechaSessaoTEF(0, ref ind_transacao_desfeita);
            if (retorno == 0 && ind_transacao_desfeita == 1)
            {
                LimparRetornosNotificacao();
                this._tela.ShowMensagem("A transação TEF anterior foi desfeita(cancelada).\nReter o cupom TEF.");
                AguardarRetornoNotificacao();
            }
            if (retorno != 0)
            {
                throw new Exception($"Não foi possível desfazer sessão anterior.\nCódigo de erro: {retorno}");
            }
        }

        #endregion

        #region Coleta
        /// <summary>
        /// Polls the library status until it reports success or error. Each pending request is
        /// answered through ScopeGetParam and ScopeResumeParam, with the answer taken from the
        /// screen or filled in automatically, and the final status code is returned.
        /// </summary>
        private int LoopStatus(EnumScopeTipoOperacao tipoOperacao, ITEFParcela parcela, ClsTEFRetorno retornoTEF)
        {
            // One struct is reused for the whole loop. ScopeGetParam refills it for each request,
            // and the prompt lambdas read it when they run.
            ScopeAPI.stPARAM_COLETA _PColeta = new ScopeAPI.stPARAM_COLETA();
            EnumScopeAcaoFluxo acao = EnumScopeAcaoFluxo.Proximo;
            int status;
            ClsScopeStatusTransacao status_transacao;
            while (true)
            {
                // The status is polled every 200 ms for as long as the server reports that it is
                // still working.
                status = ScopeAPI.ScopeStatus();
                // ClsScopeStatusTransacao classifies the raw code. Waiting, success, error and
                // PIN-pad collection are checked in that order, and anything else is treated as a
                // request for data.
                status_transacao = new ClsScopeStatusTransacao(status);
                if (status_transacao.Aguardar)
                {
                    System.Threading.Thread.Sleep(200);
                    continue;
                }
                // On success the transaction fields are read and the loop ends. The final status
                // code is what callers compare with 0.
                if (status_transacao.Sucesso)
                {
                    this._tela.ShowMensagemAndamento("Obtendo informações da transação");
                    GetDadosTransacao(retornoTEF);
                    break;
                }
                // An error status ends the collection with the server's last message when one is
                // available.
                if (status_transacao.Erro)
                {
                    string lastMsg = GetLastMsg();
                    if (!string.IsNullOrWhiteSpace(lastMsg))
                        throw new Exception($"{lastMsg}.\nCódigo de erro: {status_transacao.CodigoStatus}");
                    else
                        throw new Exception($"Código de erro: {status_transacao.CodigoStatus}");
                }
                // The data is being collected on the PIN pad itself. Only cancel or next is sent
                // back, with an empty buffer.
                if (status_transacao.AguardarColetaPinPad)
                {
                    if (_cancelarOperacao)
                        acao = EnumScopeAcaoFluxo.Cancelar;
                    else
                        acao = EnumScopeAcaoFluxo.Proximo;

                    // The buffer is empty and its length is 0, because no value comes from this
                    // side. Only the flow action is sent back.
                    ScopeAPI.ScopeResumeParam((int)status_transacao.CodigoStatus, new StringBuilder(""), (short)0, acao);
                    continue;
                }
                // Reset for each request, so a cancel or return chosen on an earlier prompt does
                // not carry over.
                acao = EnumScopeAcaoFluxo.Proximo;
                short tamanhoRetorno = 4;

                // Fills _PColeta with the prompt texts, enabled keys and data format for this
                // status code before the switch reads them.
                status = ScopeAPI.ScopeGetParam((int)status_transacao.CodigoStatus, ref _PColeta);
                {
                    switch (status_transacao.CodigoStatus)
                    {
                        case 64514:
                        case 64539:
                        case 64582:
                            // These codes deliver slips. GetImpressoes stores them as sale or
                            // refund copies according to tipoOperacao, and the flow continues as
                            // Proximo.
                            GetImpressoes(retornoTEF, tipoOperacao);
                            break;
                        case 64765:
                        case 64766:
                            // Shown as a progress message only, with no wait, so the loop resumes
                            // at once.
                            this._tela.ShowMensagemAndamento($"{_PColeta.ParamColeta.Op1}\n{_PColeta.ParamColeta.Op2}");
                            break;
                        case 64767:
                            // The message needs acknowledgement. ColetaAcao waits for the operator
                            // and maps the enabled keys to the flow action.
                            acao = ColetaAcao(_PColeta, (ClsConfiguracaoShowCampo configFrm) => { this._tela.ShowMensagem($"{_PColeta.ParamColeta.Op1}\n{_PColeta.ParamColeta.Op2}"); });
                            break;
                        case 64521:
                        case 64523:
                        case 64524:
                        case 64540:
                        case 64637:
                            // The yes/no question is trimmed after its first '?' by
                            // ShowMensagemSimNao.
                            acao = ColetaAcao(_PColeta, (ClsConfiguracaoShowCampo configFrm) => ShowMensagemSimNao(_PColeta));
                            break;
                        case 64541:
                            // Here the question text is fixed instead of taken from _PColeta.
                            acao = ColetaAcao(_PColeta, (ClsConfiguracaoShowCampo configFrm) => this._tela.ShowMensagemSimNao("O comprovante a ser reimpresso é o último?"));
                            break;
                        case 64755:
                            // The QR code is sent to the PIN pad before the screen waits for the
                            // operator, and removed after the operator answers.
                            string qrCode = GetStringQrCode();
                            ScopeAPI.ScopePPDisplay("Leia o QR-Code");
                            EnviarQRCodePP(qrCode);
                            acao = ColetaAcao(_PColeta, (ClsConfiguracaoShowCampo configFrm) =>
                            {
                                this._tela.ShowCampo(configFrm.Apply((it) =>
                                {
                                    it.Descricao = _PColeta.ParamColeta.Op2;
                                    it.TipoValor = EnumScopeTipoValor.QrCode;
                                    it.Valor = qrCode;
                                }));
                            });
                            LimparQRCodePP();
                            break;
                        case 64564:
                            // With no parcel, as in the administration refund, the operator types
                            // the amount.
                            if (parcela == null)
                            {
                                acao = ColetaPadrao(_PColeta);
                                break;
                            }
                            // When a parcel is known, its amount is answered without asking the
                            // operator.
                            _retorno = FormatarValorReais(parcela.Valor);
                            break;
                        case 64530:
                            // The authorization from the parcel's earlier return is reused when
                            // present. Otherwise the operator types it in.
                            if (string.IsNullOrWhiteSpace(parcela?.RetornoTEF?.TransacaoAutorizacao))
                            {
                                // With no parcel or no earlier authorization, the operator types
                                // it.
                                acao = ColetaPadrao(_PColeta);
                                break;
                            }
                            _retorno = parcela.RetornoTEF.TransacaoAutorizacao;
                            break;
                        case 64645:
                            acao = ColetaAcao(_PColeta, (ClsConfiguracaoShowCampo configFrm) =>
                            {
                                // The field accepts exactly 16 digits and starts empty.
                                this._tela.ShowCampo(configFrm.Apply((it) =>
                                {
                                    it.Descricao = $"{_PColeta.ParamColeta.Op1}\n{_PColeta.ParamColeta.Op2}";
                                    it.TamanhoMinimo = 16;
                                    it.TamanhoMaximo = 16;
                                    it.TipoValor = EnumScopeTipoValor.Numero;
                                    it.Valor = "";
                                }));
                            });
                            break;
                        case 64647:
                            // This code is logged on every occurrence and then handled like any
                            // other request.
                            JalneRo.Padroes.ClsErrosLog.RegistrarErro("Scope - TC_EXIBE_MENU", "Método não implementado, redirecionado para a coleta default");
                            acao = ColetaPadrao(_PColeta);
                            break;
                        case 64624:
                            // Both of these codes throw, which ends the operation through the
                            // caller's catch.
                            throw new Exception("Recarga de celular não implementada");
                        case 64558:
                            throw new Exception("Recarga de celular não implementada");
                        default:
                            // Unlisted codes get a text field, or a yes/no question when the data
                            // format is 19.
                            acao = ColetaPadrao(_PColeta);
                            break;
                    }
                    // _retorno holds the operator's answer, or the value filled in automatically
                    // for 64564 and 64530. It is sent back with a fixed length of 4.
                    status = ScopeAPI.ScopeResumeParam((int)status_transacao.CodigoStatus, new StringBuilder(_retorno), tamanhoRetorno, acao);
                    if (status != 0)
                    {
                        // For status 65296 the operator is told "Valor inválido" and the loop goes
                        // on, so the server can ask for the field again.
                        if (status == 65296)
                        {
                            LimparRetornosNotificacao();
                            this._tela.ShowMensagem("Valor inválido");
                            AguardarRetornoNotificacao();
                        }
                        else
                        {
                            // Any other failure ends the loop with the server's last message, or
                            // with GetLastMsg's fallback text when that message cannot be read.
                            string lastMsg = GetLastMsg();
                            throw new Exception($"{lastMsg}.\nCódigo de erro: {status}.");
                        }
                    }
                }
            }
            // Reached only through the success branch, so callers compare this code with 0 to
            // decide whether to save.
            return status_transacao.CodigoStatus;
        }

        /// <summary>
        /// Default prompt for collection requests. It shows the two prompt lines as a text field,
        /// or a yes/no question for format 19, and returns the action chosen in ColetaAcao.
        /// </summary>
        private EnumScopeAcaoFluxo ColetaPadrao(ScopeAPI.stPARAM_COLETA coleta)
        {
            return ColetaAcao(coleta, (ClsConfiguracaoShowCampo configFrm) =>
            {
                // Format 19 is asked as a yes/no question instead of a text field.
                if (coleta.FormatoDado == 19)
                {
                    ShowMensagemSimNao(coleta);
                    return;
                }

                this._tela.ShowCampo(configFrm.Apply((it) =>
                {
                    it.Descricao = $"{coleta.ParamColeta.Op1}\n{coleta.ParamColeta.Op2}";
                    it.TipoValor = EnumScopeTipoValor.Texto;
                }));
            });
        }

        /// <summary>
        /// Builds the key settings from HabTeclas, lets the caller's lambda show its prompt with
        /// those settings, waits for the operator, and turns the notification fields into the
        /// action sent back to the library.
        /// </summary>
        private EnumScopeAcaoFluxo ColetaAcao(ScopeAPI.stPARAM_COLETA _PColeta, OnShowCampo showCampo)
        {
            ClsConfiguracaoShowCampo config = new ClsConfiguracaoShowCampo();
            StringBuilder pRetorno = new StringBuilder();
            // HabTeclas bits: 1 enables cancel, 2 enables next, 4 enables return. For example, 5
            // enables cancel and return but not next.
            config.CancelarHabilitado = ((_PColeta.HabTeclas & 1) != 0);
            config.ProximoHabilitado = ((_PColeta.HabTeclas & 2) != 0);
            config.RetornarHabilitado = ((_PColeta.HabTeclas & 4) != 0);

            LimparRetornosNotificacao();
            // The lambda receives config so it can add its own fields through Apply while keeping
            // the key settings. A null lambda shows nothing, and the wait then depends on a
            // notification arriving from elsewhere.
            showCampo?.Invoke(config);
            AguardarRetornoNotificacao();

            // Return takes precedence over cancel. Each request counts only if its key was
            // enabled. Anything else, including OK or a typed value, continues the flow.
            if (config.RetornarHabilitado && _retornarCampoAnterior)
                return EnumScopeAcaoFluxo.Retornar;
            else if (config.CancelarHabilitado && _cancelarOperacao)
                return EnumScopeAcaoFluxo.Cancelar;
            else
                return EnumScopeAcaoFluxo.Proximo;

        }

        /// <summary>
        /// Joins the two prompt lines and keeps the text only up to the first '?'. For example,
        /// "Confirma valor?" and "R$ 10,00" give "Confirma valor?".
        /// </summary>
        private void ShowMensagemSimNao(ScopeAPI.stPARAM_COLETA coleta)
        {
            string mensagem = $"{coleta.ParamColeta.Op1}\n{coleta.ParamColeta.Op2}";
            // The message is cut just after the first '?'. A '?' at position 0 leaves the message
            // whole.
            int indexInterrogacao = mensagem.IndexOf('?');
            if (indexInterrogacao > 0)
                mensagem = mensagem.Substring(0, indexInterrogacao + 1);

            this._tela.ShowMensagemSimNao(mensagem);
        }

        /// <summary>
        /// Fetches the virtual wallet list, parses its fixed-width layout and shows it as a menu.
        /// The chosen item is left in _itemSelecionado for the caller.
        /// </summary>
        private void ShowListaCarteirasVirtuais()
        {
            const byte DEFAULT_EMISSOR = 0x00;

            // Both the buffer capacity and the maximum length given to the library are 2200, which
            // fits the 4-character header plus 24 products of 88 characters.
            StringBuilder retorno = new StringBuilder(2200);
            int erro = ScopeAPI.ScopeObtemListaCarteiraVirtualEx("01", DEFAULT_EMISSOR, retorno, 2200);
            if (erro != 0)
                throw new Exception($"Não foi possível obter a lista de carteiras virtuais.\nCódigo de erro: {erro}");

            ClsStringReader reader = new ClsStringReader(retorno);
            ScopeAPI.stListaBandRede lstBandRede = new ScopeAPI.stListaBandRede();
            // Layout: 2 characters of version and 2 of count, then 88 characters per product
            // (3+41+3+41). For example, a count of "02" needs 4 + 176 = 180 characters.
            lstBandRede.Versao = reader.Read(2);
            lstBandRede.QtdProdutos = reader.Read(2);

            // int.Parse throws if the count field is not numeric. A count of "00" gives an empty
            // menu.
            int qtdProdutos = int.Parse(lstBandRede.QtdProdutos);
            // Array elements are structs, so each field is assigned in place through its index.
            lstBandRede.Produto = new ScopeAPI.stBandRede[qtdProdutos];
            for (int i = 0; i < qtdProdutos; i++)
            {
                lstBandRede.Produto[i].CodBandeira = reader.Read(3);
                lstBandRede.Produto[i].NomeBandeira = reader.Read(41);
                lstBandRede.Produto[i].CodRede = reader.Read(3);
                lstBandRede.Produto[i].NomeRede = reader.Read(41);
            }
            List<ClsScopeMenuItem> itens = new List<ClsScopeMenuItem>();
            for (int i = 0; i < qtdProdutos; i++)
            {
                // Menu codes run from 1 to n. The brand code becomes ValorTef, and short.Parse
                // throws if it is not numeric.
                itens.Add(new ClsScopeMenuItem(i + 1, lstBandRede.Produto[i].NomeBandeira, short.Parse(lstBandRede.Produto[i].CodBandeira)));
            }

            LimparRetornosNotificacao();
            this._tela.ShowCampo(new ClsConfiguracaoShowCampo()
            {
                Descricao = "Selecione uma carteira virtual:",
                Opcoes = itens,
                TipoValor = EnumScopeTipoValor.Lista,
                RetornarHabilitado = false
            });
            // If the operator cancels instead of choosing, _itemSelecionado stays null.
            AguardarRetornoNotificacao();
        }
        #endregion

        #region QrCode
        /// <summary>
        /// Renders the QR text as a 170x170 PNG, saves it in the configured folder, loads it onto
        /// the PIN pad under FILE_NAME_QRCODE_PP and displays it.
        /// </summary>
        private void EnviarQRCodePP(string qrCode)
        {
            try
            {
                string pastaArquivo = ClsConfig.LocalArquivosScope;
                System.Drawing.Image img = FenvoVex.ClsStatica.Converter.ByteToImage(qrCode.ToQrCodeByte(170, 170));
                // The folder is concatenated directly with the file name, so LocalArquivosScope
                // must end with a path separator.
                img.Save(pastaArquivo + FILE_NAME_QRCODE, ImageFormat.Png);

                ScopeAPI.LPABECS_PPFILE_INFO fileInfo = new ScopeAPI.LPABECS_PPFILE_INFO()
                {
                    Version = 1,
                    szFileNamePP = FILE_NAME_QRCODE_PP,
                    szFileName = FILE_NAME_QRCODE,
                    szFilePath = pastaArquivo,
                    cFileType = '1'//arquivo img
                };

                // The library loads the file through the folder and file name set in fileInfo, so
                // the image must already be saved at that path.
                int result = ScopeAPI.ScopePPMMFileLoad(fileInfo);
                if (result != 0)
                {
                    throw new Exception($"Erro ao enviar QR-Code para o PIN-Pad.\nCódigo de erro: {result}");
                }
                // Displays the image by the PIN pad name, not by the local file name.
                result = ScopeAPI.ScopePPMMDisplayImage(new StringBuilder(FILE_NAME_QRCODE_PP));
                if (result != 0)
                {
                    throw new Exception($"Erro ao mostrar QR-Code no PIN-Pad.\nCódigo de erro: {result}");
                }
            }
            catch (Exception ex)
            {
                // If the image cannot be loaded or shown, the PIN pad falls back to a text prompt.
                // The error is logged instead of stopping the collection.
                ScopeAPI.ScopePPDisplay("Leia o QR-Code");
                JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Removes the local image, then the copy on the PIN pad. It runs after the QR prompt
        /// whether or not the load succeeded.
        /// </summary>
        private void LimparQRCodePP()
        {
            try
            {
                string pastaArquivo = ClsConfig.LocalArquivosScope;

                if (File.Exists(pastaArquivo + FILE_NAME_QRCODE))
                    File.Delete(pastaArquivo + FILE_NAME_QRCODE);


                int result = ScopeAPI.ScopePPMMFileDelete(new StringBuilder(FILE_NAME_QRCODE_PP));
                if (result != 0)
                {
                    throw new Exception($"Erro ao excluir QR-Code no PIN-Pad.\nCódigo de erro: {result}");
                }
            }
            catch (Exception ex)
            {
                // Cleanup failures are only logged, so the payment flow is not interrupted.
                JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex);
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Reads the slip buffers from the library and stores the two customer copies as sale or
        /// refund copies. The PIN pad buffer and the general buffer are read but not used.
        /// </summary>
        private void GetImpressoes(ClsTEFRetorno retornoTEF, EnumScopeTipoOperacao tipoOperacao)
        {
            int LimiteCaracteres = 1024;
            int LimiteViaTodas = 2048;
            StringBuilder pRetornaPPBuffer = new StringBuilder(LimiteCaracteres);
            StringBuilder pRetornaCliBuffer01 = new StringBuilder(LimiteViaTodas);
            StringBuilder pRetornaCliBuffer02 = new StringBuilder(LimiteViaTodas);
            StringBuilder pRetornaBuffer = new StringBuilder(LimiteViaTodas);
            int retorno;
            byte pBuffimp = 0;
            // Each buffer's capacity is passed as its maximum length.
            retorno = ScopeAPI.ScopeGetCupomEx((ushort)pRetornaPPBuffer.Capacity, pRetornaPPBuffer, (ushort)pRetornaCliBuffer01.Capacity, pRetornaCliBuffer01, (ushort)pRetornaCliBuffer02.Capacity, pRetornaCliBuffer02, (ushort)pRetornaBuffer.Capacity, pRetornaBuffer, ref pBuffimp);
            if (retorno != 0)
            {
                throw new Exception($"Não foi possível obter os comprovantes.\nCódigo de erro: {retorno}");
            }

            if (tipoOperacao == EnumScopeTipoOperacao.Venda)
            {
                // For both sales and refunds, the first copy comes from buffer 02 and the second
                // from buffer 01.
                retornoTEF.PrimeiraViaVenda = pRetornaCliBuffer02.ToString();
                retornoTEF.SegundaViaVenda = pRetornaCliBuffer01.ToString();
            }
            else
            {
                retornoTEF.PrimeiraViaEstorno = pRetornaCliBuffer02.ToString();
                retornoTEF.SegundaViaEstorno = pRetornaCliBuffer01.ToString();
            }
        }

        /// <summary>
        /// Gets a handle for the finished transaction and reads its fields one by one into
        /// retornoTEF. This covers brand, authorization, acquirer tax number, NSUs, instalment,
        /// amounts and network.
        /// </summary>
        private void GetDadosTransacao(ClsTEFRetorno retornoTEF)
        {
            const int CAMPO_BANDEIRA = 0x00040000;
            StringBuilder pRetorno = new StringBuilder();
            int idReq = ScopeAPI.ScopeObtemHandle(0);
            // The returned handle is valid only above 0xFFFF. Any value at or below that is
            // treated as a failure.
            if (idReq <= 0xFFFF)
            {
                throw new Exception("Erro ao obter informações da transação");
            }
            // Each read starts from an empty buffer, so a field the library leaves unfilled reads
            // as empty instead of keeping the previous field's text.
            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, CAMPO_BANDEIRA, 0, 0, '\0', pRetorno);
            // ConverterBandeiraCartao throws on an empty brand code, so a transaction without one
            // fails here.
            retornoTEF.Bandeira = ConverterBandeiraCartao(pRetorno.ToString());

            // Brand code "432" is recorded as PIX. For PIX, the authorization number is read from
            // a different field than for cards.
            if (pRetorno.ToString() == "432")
            {
                retornoTEF.TransacaoAdministradora = "PIX";
                pRetorno.Clear();
                ScopeAPI.ScopeObtemCampoExt3(idReq, 0, 0, 0, 0x00004000, '\0', pRetorno);
                retornoTEF.NumeroAutorizacaoNFCe = pRetorno.ToString();
            }
            else
            {
                pRetorno.Clear();
                ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00000100, 0, 0, '\0', pRetorno);
                retornoTEF.NumeroAutorizacaoNFCe = pRetorno.ToString();
            }

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0, 0, 0x00002000, '\0', pRetorno);
            // Spaces are trimmed before the digits are stored. An empty field leaves
            // CnpjCredenciadora null.
            retornoTEF.CnpjCredenciadora = string.IsNullOrWhiteSpace(pRetorno.ToString()) ? null : new FenvoVex.ClsCNPJ() { CNPJSemFormatacao = pRetorno.ToString().Trim() };

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00200000, 0, 0, '\0', pRetorno);
            retornoTEF.TransacaoAutorizacao = pRetorno.ToString();

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0, 0x00000100, 0, '\0', pRetorno);
            retornoTEF.TransacaoFinanciado = pRetorno.ToString();

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00000004, 0, 0, '\0', pRetorno);
            retornoTEF.TransacaoNsu = pRetorno.ToString();

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00004000, 0, 0, '\0', pRetorno);
            // Left unset unless the field is present and numeric.
            if (!string.IsNullOrWhiteSpace(pRetorno.ToString()) && FenvoVex.ClsStatica.IsNumerico(pRetorno.ToString()))
                retornoTEF.TransacaoNsuRede = long.Parse(pRetorno.ToString());

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00001000, 0, 0, '\0', pRetorno);
            // Left unset unless the field is present and numeric.
            if (!string.IsNullOrWhiteSpace(pRetorno.ToString()) && FenvoVex.ClsStatica.IsNumerico(pRetorno.ToString()))
                retornoTEF.TransacaoParcela = int.Parse(pRetorno.ToString());

            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00000002, 0, 0, '\0', pRetorno);
            // The amount arrives in cents: "1250" becomes 12.50. decimal.Parse throws if the field
            // is empty.
            retornoTEF.TransacaoValor = decimal.Parse(pRetorno.ToString()) / 100;


            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0, 0, 0x00000002, '\0', pRetorno);
            // An empty field means no discount and gives 0. Otherwise the value is in cents, like
            // the amount.
            retornoTEF.ValorDescontoTef = string.IsNullOrWhiteSpace(pRetorno.ToString()) ? 0 : decimal.Parse(pRetorno.ToString()) / 100;
            
            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x00002000, 0, 0, '\0', pRetorno);
            // An empty field gives 0. Otherwise the value is in cents.
            retornoTEF.TransacaoValorTaxaServico = string.IsNullOrWhiteSpace(pRetorno.ToString()) ? 0 : decimal.Parse(pRetorno.ToString()) / 100;


            pRetorno.Clear();
            ScopeAPI.ScopeObtemCampoExt2(idReq, 0x01000000, 0, 0, '\0', pRetorno);
            // TransacaoRede is always stored, even when TransacaoAdministradora is already PIX.
            retornoTEF.TransacaoRede = pRetorno.ToString();

            // The network name becomes the administrator only when the "432" branch above has not
            // already set it to PIX.
            if (string.IsNullOrWhiteSpace(retornoTEF.TransacaoAdministradora))
                retornoTEF.TransacaoAdministradora = pRetorno.ToString();
        }

        /// <summary>
        /// Gets a separate handle, passing 9, and reads the QR text from it. It throws if the
        /// handle is at or below 0xFFFF or the read fails.
        /// </summary>
        private string GetStringQrCode()
        {
            int reqIdInfo_nLoc = ScopeAPI.ScopeObtemHandle(9);
            if (reqIdInfo_nLoc <= 0xFFFF)
            {
                throw new Exception("Não foi possível obter QR-Code");
            }

            // Capacity of 3 × 84 = 252 characters.
            StringBuilder pRetorno = new StringBuilder(3 * 84);
            int errosp = ScopeAPI.ScopeObtemCampoExt3(reqIdInfo_nLoc, 0, 0, 0, 0x00000020, '\0', pRetorno);
            if (errosp != 0)
            {
                throw new Exception($"Não foi possível obter QR-Code.\nCódigo de erro: {errosp}");
            }
            return pRetorno.ToString();
        }

        /// <summary>
        /// Never throws. When the message cannot be read, it returns a text with the failing code,
        /// which callers put into their own exceptions.
        /// </summary>
        private string GetLastMsg()
        {
            int retorno;
            ScopeAPI.stCOLETA_MSG PColeta = new ScopeAPI.stCOLETA_MSG();
            retorno = ScopeAPI.ScopeGetLastMsg(ref PColeta);
            if (retorno == 0)
                return $"{PColeta.Op1}\n{PColeta.Op2}";
            else
                return $"Não foi possível obter a mensagem de erro.\nCódigo de erro: {retorno}";
        }

        #endregion

        #region Notificações
        /// <summary>
        /// Resets all five fields that end AguardarRetornoNotificacao. It must run before each
        /// prompt is shown, as every caller does.
        /// </summary>
        private void LimparRetornosNotificacao()
        {
            _retorno = null;
            _itemSelecionado = null;
            _retornarCampoAnterior = false;
            _cancelarOperacao = false;
            _ok = false;
        }

        /// <summary>
        /// Spins without sleeping on the worker thread. The volatile fields let it see values
        /// written by the screen thread.
        /// </summary>
        private void AguardarRetornoNotificacao()
        {
            // Returns as soon as any one of the five notification fields is set.
            // LimparRetornosNotificacao must run before each screen is shown, or a value left from
            // the previous prompt ends this wait at once.
            while (string.IsNullOrWhiteSpace(_retorno) && _itemSelecionado == null && !_retornarCampoAnterior && !_cancelarOperacao && !_ok)
            {
                //aguardar...
            }
        }

        public void NotificarRetorno(int pRetorno)
        {
            // The number is stored as its decimal text, for example 42 as "42".
            _retorno = pRetorno.ToString();
        }

        public void NotificarRetorno(ClsScopeMenuItem pItemSelecionado)
        {
            _itemSelecionado = pItemSelecionado;
        }


        public void NotificarRetorno(long pRetorno)
        {
            // Stored as text, like the int overload.
            _retorno = pRetorno.ToString();
        }

        public void NotificarRetorno(decimal pRetorno)
        {
            // Stored in cents, like the amounts sent to the library. For example, 10.5 becomes
            // "1050".
            _retorno = FormatarValorReais(pRetorno);
        }
        public void NotificarRetorno(string pRetorno)
        {
            // An empty or whitespace string does not end the wait, because the wait tests _retorno
            // with IsNullOrWhiteSpace.
            _retorno = pRetorno;
        }

        public void NotificarCancelamentoOperacao()
        {
            // The progress message is shown before the flag is set, so the waiting worker sees the
            // cancel only after the screen has been updated.
            this._tela.ShowMensagemAndamento("Cancelando operação");
            _cancelarOperacao = true;
        }

        public void NotificarVoltarEtapaAnterior()
        {
            // Counts only where the prompt enabled the return key. The operation menus set
            // RetornarHabilitado to false.
            _retornarCampoAnterior = true;
        }

        public void NotificarOK()
        {
            // Ends the wait without any value. ColetaAcao then returns Proximo, and the answer
            // sent is whatever _retorno holds, which is null after the reset.
            _ok = true;
        }
        #endregion

        #region Converters
        /// <summary>
        /// Maps the library's numeric brand code to EnumBandeiraCartao, with some brands reached by
        /// two codes. Leading zeros do not matter, so "021" maps to Visa. The nullable return is
        /// never null.
        /// </summary>
        private static EnumBandeiraCartao? ConverterBandeiraCartao(string valor)
        {
            // int.Parse throws on an empty or non-numeric code. Any code not listed maps to
            // Generico.
            switch (int.Parse(valor))
            {
                case 1:
                case 21:
                    return EnumBandeiraCartao.Visa;
                case 2:
                case 8:
                    return EnumBandeiraCartao.MasterCard;
                case 3:
                    return EnumBandeiraCartao.American;
                case 32:
                    return EnumBandeiraCartao.Soroc;
                case 5:
                    return EnumBandeiraCartao.Diners;
                case 194:
                case 195:
                    return EnumBandeiraCartao.EloCredito;
                case 17:
                    return EnumBandeiraCartao.Hipercard;
                case 48:
                    return EnumBandeiraCartao.Aura;
                case 59:
                    return EnumBandeiraCartao.Cabal;
                case 171:
                case 295:
                    return EnumBandeiraCartao.Banescard;
                case 56:
                    return EnumBandeiraCartao.GoodCard;
                case 356:
                case 357:
                    return EnumBandeiraCartao.GreenCard;
                case 23:
                    return EnumBandeiraCartao.Jcb;
                case 345:
                    return EnumBandeiraCartao.Mais;
                case 41:
                    return EnumBandeiraCartao.Policard;
                case 340:
                case 426:
                    return EnumBandeiraCartao.RedeCompras;
                case 14:
                case 248:
                    return EnumBandeiraCartao.Sodexo;
                case 300:
                    return EnumBandeiraCartao.ValeCard;
                case 165:
                    return EnumBandeiraCartao.Verocheque;
                case 28:
                    return EnumBandeiraCartao.VR;
                case 16:
                    return EnumBandeiraCartao.Ticket;
                default:
                    return EnumBandeiraCartao.Generico;
            }
        }
        /// <summary>
        /// Used for every amount sent to the library and for decimal notifications, so typed
        /// amounts and parcel amounts reach the library in the same cents form.
        /// </summary>
        private static string FormatarValorReais(decimal pValor)
        {
            // Produces a digits-only amount in cents. For example, 12.5 becomes "12.50" and then
            // "1250". Both '.' and ',' are stripped, so the current culture's decimal separator
            // does not matter. A negative value keeps its '-'.
            return pValor.ToString("0.00").Replace(",", "").Replace(".", "");
        }

        #endregion
    }
}
