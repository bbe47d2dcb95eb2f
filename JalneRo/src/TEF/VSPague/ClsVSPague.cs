/*
 * Runs card payments and administrative functions through a TEF service reached over one TCP
 * socket, exchanging plain-text messages made of key="value" pairs. Each exchange follows the same
 * order: an iniciar message, one or more executar messages, then a finalizar message, each stamped
 * with the shared _sequencial counter that the service checks. A sale first gets approval for each
 * parcel and stores the result as pending in PostgreSQL. It then prints the receipts and confirms
 * each parcel with retorno 0, or undoes the parcels with retorno 9 if anything failed. Public
 * entry points hand their work to ClsAndamentoThread together with status, error and completion
 * callbacks.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using JalneRo.TEF.Impressora;
using Npgsql;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.TEF.VSPague
{
    /// <summary>
    /// The socket and the sequence counter are instance state used by every operation, so two
    /// operations running at once on one instance would write to the same socket and bump the same
    /// counter.
    /// </summary>
    public class ClsVSPague : ClsTEF
    {
        /// <summary>
        /// Created in the constructor and replaced by Reconectar; SendMessage and ReceiveMessage
        /// work on its underlying Socket directly.
        /// </summary>
        TcpClient _tcpClient;
        /// <summary>
        /// Operations bump this before iniciar, before the request and before finalizar.
        /// VerificarRetorno overwrites it with the service's own number when the service rejects a
        /// sequence.
        /// </summary>
        int _sequencial = 0;

        /// <summary>
        /// Connects at once, so building the object fails if the TEF service cannot be reached.
        /// </summary>
        public ClsVSPague(ClsTEFImpressora pImpressora)
            : base(pImpressora)
        {
            try
            {
                Conectar();
            }
            catch (SocketException ex)
            {
                // A refused connection becomes an ExcTEF with a readable message; every other
                // socket error is rethrown unchanged.
                if (ex.SocketErrorCode == SocketError.ConnectionRefused)
                    throw new ExcTEF("Não foi possível se conectar ao TEF.");
                else
                    throw;
            }
        }

        public override void Vender(ITEFVenda pVenda, List<ITEFParcela> pParcelas)
        {
            try
            {
                ClsLicenca.ValidaAutorizacaoTEF();
            }
            catch (JalneRo.Administrativo.Licenca.Exceptions.TEFNaoAutorizadoException ex)
            {
                // If the user answers yes, the sale goes on without TEF: the coupon left open for
                // the TEF is closed as an approval closes it. If the user answers no, the sale is
                // cancelled with the license error attached.
                if (FrmMensagem.ShowMsgSimNao(ex.Message + "\n\r" + "Prosseguir sem o TEF?"))
                {
                    this.Impressora.FinalizarCupom(pVenda);
                    return;
                }

                throw new Exception("Operação do TEF cancelada.", ex);
            }

            // The sale and the parcels are packed into an object array that VenderThread unpacks
            // by position (0 is the sale, 1 the parcels), so the order here must match.
            ClsAndamentoThread.GetInstancia().Executar(this.VenderThread, new object[] { pVenda, pParcelas });
        }
        /// <summary>
        /// Runs the sale in three phases: approval for each parcel, then OnTEFAprovado and receipt
        /// printing, then confirmation. Exceptions go to pErroOcorrido instead of escaping, and
        /// pMetodoConcluido runs in every case, including when the parcel list is null and nothing
        /// is sent.
        /// </summary>
        private void VenderThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                ITEFVenda vVenda = (ITEFVenda)pParams[0];
                List<ITEFParcela> vParcelas = (List<ITEFParcela>)pParams[1];
                if (vParcelas != null)
                {
                    pStatusChanged("Aguardando TEF");

                    // One operation code is drawn for the whole sale and stored on each parcel's
                    // ClsTEFRetorno, which ties the parcels of one sale together.
                    long vCodigoOperacao = ClsTEFRetorno.GetProximoCodigoOperacao();
                    foreach (ITEFParcela vParcela in vParcelas)
                    {
                        // A parcel that already holds a RetornoTEF was approved earlier and is not
                        // sent again. Vender sets RetornoTEF only after the pending rows are
                        // saved.
                        if (vParcela.RetornoTEF == null)
                        {
                            try
                            {
                                Vender(vParcela, vCodigoOperacao);
                            }
                            catch
                            {
                                // A Sequencial above zero means the service had already accepted
                                // this parcel's request, so the parcel is undone with retorno 9
                                // before the error is passed on.
                                if (vParcela.Sequencial > 0)
                                    DesfazerVenda(vParcela);

                                throw;
                            }
                        }
                    }

                    try
                    {
                        // OnTEFAprovado and the receipt printing both run before any confirmation,
                        // so a failure in either one still leaves the parcels undoable.
                        try
                        {
                            OnTEFAprovado(vVenda, vParcelas);

                            foreach (ITEFParcela vParcela in vParcelas)
                            {
                                if (vParcela.TEFPendente != null)
                                {
                                    pStatusChanged("Imprimindo CCD");
                                    // Each pending parcel is printed as its own CCD, one call per
                                    // parcel.
                                    this.Impressora.ImprimirCCD(new List<ITEFParcela>() { vParcela });
                                }
                            }
                        }
                        catch (ExcTEFImpressora)
                        {
                            // A printer failure is turned into ExcTEFTransacaoNaoEfetuada. The
                            // outer catch then undoes the parcels and rethrows this new exception.
                            throw new ExcTEFTransacaoNaoEfetuada();
                        }
                    }
                    catch
                    {
                        // Undoes the parcels in list order, then rethrows so the error reaches
                        // pErroOcorrido.
                        foreach (ITEFParcela vParcela in vParcelas)
                            DesfazerVenda(vParcela);

                        throw;
                    }

                    // Confirmation happens only after approval handling and printing have all
                    // succeeded. A confirmed parcel keeps its RetornoTEF but loses TEFPendente.
                    foreach (ITEFParcela vParcela in vParcelas)
                    {
                        if (vParcela.TEFPendente != null)
                        {
                            pStatusChanged("Aguardando TEF");
                            ConfirmarVenda(vParcela);
                        }
                    }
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
        }
        /// <summary>
        /// Asks the service to approve one parcel and saves the result. Sequence trace starting
        /// with _sequencial at 10: iniciar goes out with 11, the Cartao Vender request with 12
        /// (kept in pParcela.Sequencial for a later confirm or undo), and finalizar with 13.
        /// </summary>
        private void Vender(ITEFParcela pParcela, long pCodigoOperacao)
        {
            _sequencial++;

            try
            {
                IniciarServico();
            }
            catch (ExcVSPagueSequencialInvalido vEx)
            {
                // VerificarRetorno has already copied the service's sequence into _sequencial, so
                // the recursive call starts again from that number, bumping it once more.
                if (vEx.RefazerOperacao)
                {
                    Vender(pParcela, pCodigoOperacao);
                    return;
                }

                throw;
            }
            catch (SocketException ex)
            {
                switch (ex.SocketErrorCode)
                {
                    // A reset or timed-out socket is rebuilt and the whole call repeated. Only
                    // this method also retries on TimedOut; the other operations retry only on
                    // ConnectionReset.
                    case SocketError.ConnectionReset:
                        Reconectar();
                        Vender(pParcela, pCodigoOperacao);
                        return;
                    case SocketError.TimedOut:
                        Reconectar();
                        Vender(pParcela, pCodigoOperacao);
                        return;
                    default:
                        throw;
                }
            }

            String vMsgRetorno;
            try
            {
                _sequencial++;
                // retorno 1 marks a request. The amount goes through FormatarValorReais, so 100m
                // is sent as 100.00.
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Cartao Vender\"" +
                    "transacao_valor=\"" + FormatarValorReais(pParcela.Valor) + "\"" +
                    "transacao_valor_ajuste=\"1\"";
                SendMessage(vMessage);

                vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                // The reply's transacao_valor uses a dot, which is turned into a comma before
                // conversion, so "80.00" becomes "80,00". A missing value leaves the parcel amount
                // and vAjuste as they are.
                String valor = ExtrairValor(vMsgRetorno, "transacao_valor");
                decimal vAjuste = 0;
                if (!String.IsNullOrWhiteSpace(valor))
                {
                    var vVal = FenvoVex.ClsStatica.Converter.ToDecimal(valor.Replace(".", ","), "Valor da transação");
                    // When the returned amount differs, the parcel takes it and the difference is
                    // kept as vAjuste. Example: 100.00 requested and "80.00" returned gives
                    // vAjuste 20.00 and Valor 80.00.
                    if (vVal != pParcela.Valor)
                    {
                        // The user's profile is raised to Administrador only around the amount
                        // change. It is restored in finally, even if the assignment throws.
                        var vPerfilAnterior = ClsConfig.Usuario.Perfil;
                        try
                        {
                            ClsConfig.Usuario.Perfil = EnumPerfilUsuario.Administrador;
                            vAjuste = pParcela.Valor - vVal;
                            pParcela.Valor = vVal;
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            ClsConfig.Usuario.Perfil = vPerfilAnterior;
                        }
                    }
                }

                // The stored Sequencial is the number of the request message. ConfirmarVenda and
                // DesfazerVenda send it back instead of the current counter.
                pParcela.Sequencial = _sequencial;

                // A missing NSU, count or money field becomes 0 and a missing date becomes
                // DateTime.MinValue; money fields get the same dot-to-comma change before
                // conversion.
                String vNsu = ExtrairValor(vMsgRetorno, "transacao_nsu_rede");
                long vNsuLong = 0;
                if (!String.IsNullOrWhiteSpace(vNsu))
                    vNsuLong = FenvoVex.ClsStatica.Converter.ToInt64(vNsu, "Número Sequencial Único (NSU)");

                String vCodigoVSPague = ExtrairValor(vMsgRetorno, "transacao_codigo_vespague");
                String vVezes = ExtrairValor(vMsgRetorno, "transacao_parcela");
                String vParcelas = ExtrairValor(vMsgRetorno, "transacao_parcela_valor");
                String vParcelasVencimento = ExtrairValor(vMsgRetorno, "transacao_parcela_vencimento");
                String vTaxaEmbarque = ExtrairValor(vMsgRetorno, "transacao_valor_taxa_embarque");
                String vTaxaServico = ExtrairValor(vMsgRetorno, "transacao_valor_taxa_servico");
                String vVencimento = ExtrairValor(vMsgRetorno, "transacao_vencimento");

                // The reply fields, the possibly adjusted amount, vAjuste, the sale's shared
                // operation code and the station id are passed by position, so their order must
                // match the ClsTEFRetorno constructor.
                ClsTEFRetorno vRetornoTEF = new ClsTEFRetorno(0
                    , ExtrairValor(vMsgRetorno, "transacao_autorizacao")
                    , EnumTipoTef.Tef
                    , ExtrairValor(vMsgRetorno, "transacao_administradora")
                    , String.IsNullOrWhiteSpace(vCodigoVSPague) ? 0 : FenvoVex.ClsStatica.Converter.ToInt64(vCodigoVSPague, "Código V$Pague")
                    , ExtrairValor(vMsgRetorno, "transacao_financiado")
                    , ExtrairValor(vMsgRetorno, "transacao_pagamento")
                    , String.IsNullOrWhiteSpace(vVezes) ? 0 : FenvoVex.ClsStatica.Converter.ToInt32(vVezes, "Número de parcelas")
                    , String.IsNullOrWhiteSpace(vParcelas) ? 0 : FenvoVex.ClsStatica.Converter.ToDecimal(vParcelas.Replace(".", ","), "Valor da parcela")
                    , String.IsNullOrWhiteSpace(vParcelasVencimento) ? DateTime.MinValue : FenvoVex.ClsStatica.Converter.ToDateTime(vParcelasVencimento, "Vencimento da parcela")
                    , ExtrairValor(vMsgRetorno, "transacao_produto")
                    , ExtrairValor(vMsgRetorno, "transacao_rede")
                    , ExtrairValor(vMsgRetorno, "transacao_tipo_cartao")
                    , String.IsNullOrWhiteSpace(vTaxaEmbarque) ? 0 : FenvoVex.ClsStatica.Converter.ToDecimal(vTaxaEmbarque.Replace(".", ","), "Taxa de embarque")
                    , String.IsNullOrWhiteSpace(vTaxaServico) ? 0 : FenvoVex.ClsStatica.Converter.ToDecimal(vTaxaServico.Replace(".", ","), "Taxa de serviço")
                    , String.IsNullOrWhiteSpace(vVencimento) ? DateTime.MinValue : FenvoVex.ClsStatica.Converter.ToDateTime(vVencimento, "Vencimento")
                    , ExtrairValor(vMsgRetorno, "transacao_nsu")
                    , vNsuLong
                    , pParcela.Valor
                    , null
                    , vAjuste
                    , pCodigoOperacao
                    , null
                    , 0
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , ClsConfig.GetIdEstacao());

                // Both receipt copies from the approval reply are kept on the retorno object.
                vRetornoTEF.PrimeiraViaVenda = ExtrairValor(vMsgRetorno, "transacao_comprovante_1via");
                vRetornoTEF.SegundaViaVenda = ExtrairValor(vMsgRetorno, "transacao_comprovante_2via");

                // The return record and its pending marker are saved together on a standalone
                // connection inside one transaction. A failure while saving rolls back and
                // rethrows.
                NpgsqlConnection vCon = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
                vCon.Open();
                try
                {
                    using (NpgsqlTransaction vTran = vCon.BeginTransaction())
                    {
                        try
                        {
                            vRetornoTEF.Save(vCon);
                            pParcela.TEFPendente = new ClsTEFPendente(vRetornoTEF);
                            pParcela.TEFPendente.Save(vCon);
                        }
                        catch
                        {
                            vTran.Rollback();
                            throw;
                        }

                        // An InvalidOperationException from Commit is swallowed. The connection is
                        // then closed in finally, and any error from closing is ignored.
                        try
                        {
                            vTran.Commit();
                        }
                        catch (System.InvalidOperationException)
                        { }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    try
                    { 
                        vCon.Close();
                    }
                    catch
                    { }
                }
                
                // RetornoTEF is set last, only after both rows were saved. VenderThread checks
                // this to skip parcels that are already approved.
                pParcela.RetornoTEF = vRetornoTEF;
            }
            catch
            {
                throw;
            }
            finally
            {
                // finalizar is always tried, whether the request succeeded or failed. Its own
                // errors are dropped so they cannot replace the original exception.
                try
                {
                    _sequencial++;
                    FinalizarServico();
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Undoes a pending parcel by answering its original request with retorno 9 and quoting
        /// pParcela.Sequencial rather than the counter. Unlike Vender, it retries only on
        /// ConnectionReset.
        /// </summary>
        private void DesfazerVenda(ITEFParcela pParcela)
        {
            _sequencial++;

            try
            {
                IniciarServico();
            }
            catch (ExcVSPagueSequencialInvalido vEx)
            {
                if (vEx.RefazerOperacao)
                {
                    DesfazerVenda(pParcela);
                    return;
                }

                throw;
            }
            catch (SocketException ex)
            {
                switch (ex.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        Reconectar();
                        DesfazerVenda(pParcela);
                        return;
                    default:
                        throw;
                }
            }

            String vMessage = "sequencial=\"" + pParcela.Sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"9\"" +
                "transacao=\"Cartao Vender\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);

            _sequencial++;
            FinalizarServico();

            // Local cleanup runs only after the service accepted the undo; if any exchange throws,
            // the parcel keeps its pending state. Clearing RetornoTEF and Sequencial makes
            // VenderThread send the parcel again on a later attempt.
            pParcela.TEFPendente.Delete();
            pParcela.RetornoTEF = null;
            pParcela.TEFPendente = null;
            pParcela.Sequencial = 0;
        }
        /// <summary>
        /// Confirms with retorno 0, quoting the request's sequence. Continuing the Vender trace
        /// with _sequencial at 13: iniciar goes out with 14, the confirmation with 12, and
        /// finalizar with 15.
        /// </summary>
        private void ConfirmarVenda(ITEFParcela pParcela)
        {
            _sequencial++;

            try
            {
                IniciarServico();
            }
            catch (ExcVSPagueSequencialInvalido vEx)
            {
                if (vEx.RefazerOperacao)
                {
                    ConfirmarVenda(pParcela);
                    return;
                }

                throw;
            }
            catch (SocketException ex)
            {
                switch (ex.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        Reconectar();
                        ConfirmarVenda(pParcela);
                        return;
                    default:
                        throw;
                }
            }

            String vMessage = "sequencial=\"" + pParcela.Sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"0\"" +
                "transacao=\"Cartao Vender\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);

            _sequencial++;
            FinalizarServico();

            // Only the pending row is removed and RetornoTEF stays. CancelarTransacoesThread
            // relies on this to tell confirmed parcels from pending ones.
            pParcela.TEFPendente.Delete();
            pParcela.TEFPendente = null;
        }

        public override void CancelarTransacoes(List<ITEFParcela> pParcelasTEF)
        {
            // The parcel list is the only packed parameter; CancelarTransacoesThread reads it at
            // position 0.
            ClsAndamentoThread.GetInstancia().Executar(this.CancelarTransacoesThread, new object[] { pParcelasTEF });
        }
        /// <summary>
        /// Reverses every parcel of a sale, then prints the reversal receipts that were collected,
        /// even if a reversal threw. Errors go to pErroOcorrido, and completion is always
        /// signalled.
        /// </summary>
        private void CancelarTransacoesThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                List<ITEFParcela> vParcelasTEF = (List<ITEFParcela>)pParams[0];

                try
                {
                    if (vParcelasTEF.Count > 0)
                    {
                        foreach (ITEFParcela obj in vParcelasTEF)
                        {
                            // A parcel with no TEFPendente was already confirmed and needs a full
                            // cancellation; a parcel that is still pending needs only the undo.
                            if (obj.TEFPendente == null)
                                CancelarTransacao(obj);
                            else
                                DesfazerVenda(obj);
                        }

                        // Called once, with the first parcel's Venda, and only after every parcel
                        // went through. An empty list skips both the loop and this call.
                        OnTEFCancelado(vParcelasTEF.First().Venda);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Runs even when a cancellation threw. Undone parcels had RetornoTEF cleared,
                    // so only cancelled parcels print here.
                    pStatusChanged("Imprimindo estorno CCD");

                    foreach (ITEFParcela obj in vParcelasTEF)
                    {
                        if (obj.RetornoTEF != null)
                        {
                            try
                            {
                                // Each copy is printed as its own gerencial report, and only when
                                // the reversal reply carried that copy.
                                if (!String.IsNullOrWhiteSpace(obj.RetornoTEF.PrimeiraViaEstorno))
                                {
                                    this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante>() { new ClsTEFImpressoraComprovante() { PrimeiraVia = obj.RetornoTEF.PrimeiraViaEstorno } }, "estorno CCD");
                                }

                                if (!String.IsNullOrWhiteSpace(obj.RetornoTEF.SegundaViaEstorno))
                                {
                                    this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante>() { new ClsTEFImpressoraComprovante() { SegundaVia = obj.RetornoTEF.SegundaViaEstorno } }, "estorno CCD");
                                }
                            }
                            catch
                            {
                                // A print failure does not stop the loop; the operator is told to
                                // reprint instead.
                                MessageBox.Show("Transação TEF efetuada. Favor reimprimir último cupom.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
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
        }
        /// <summary>
        /// Cancels a confirmed parcel with Administracao Cancelar, finding it by date, amount and
        /// the stored NSU. It does not bump _sequencial before iniciar. The reply is answered under
        /// the same sequence with retorno 0 when the reversal receipts were stored, or with 9 when
        /// storing them threw.
        /// </summary>
        private void CancelarTransacao(ITEFParcela pParcela)
        {
            try
            {
                IniciarServico();
            }
            catch (ExcVSPagueSequencialInvalido vExSeq)
            {
                if (vExSeq.RefazerOperacao)
                {
                    CancelarTransacao(pParcela);
                    return;
                }

                throw;
            }
            catch (SocketException ex)
            {
                switch (ex.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        Reconectar();
                        CancelarTransacao(pParcela);
                        return;
                    default:
                        throw;
                }
            }

            _sequencial++;
            String vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"1\"" +
                "transacao=\"Administracao Cancelar\"" +
                "transacao_data=\"" + FormatarData(pParcela.Data) + "\"" +
                "transacao_valor=\"" + FormatarValorReais(pParcela.Valor) + "\"" +
                "transacao_nsu=\"" + pParcela.RetornoTEF.TransacaoNsu + "\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);

            // Holding the exception lets the answer and finalizar still go out; the exception is
            // rethrown only at the end.
            Exception vEx = null;
            try
            {
                pParcela.RetornoTEF.PrimeiraViaEstorno = ExtrairValor(vMsgRetorno, "transacao_comprovante_1via");
                pParcela.RetornoTEF.SegundaViaEstorno = ExtrairValor(vMsgRetorno, "transacao_comprovante_2via");

                vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"0\"" +
                "transacao=\"Administracao Cancelar\"";
            }
            catch (Exception ex)
            {
                vEx = ex;

                vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"9\"" +
                "transacao=\"Administracao Cancelar\"";
            }

            SendMessage(vMessage);

            vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);

            _sequencial++;
            FinalizarServico();

            if (vEx != null)
                throw vEx;
        }

        public override void AdministracaoPendente()
        {
            // Runs the thread with no packed parameters.
            ClsAndamentoThread.GetInstancia().Executar(this.AdministracaoPendenteThread);
        }
        /// <summary>
        /// Confirms whatever the service holds pending, then asks again in background mode. When
        /// that second query reports nothing, every locally stored ClsTEFPendente row is deleted.
        /// </summary>
        private void AdministracaoPendenteThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                _sequencial++;

                try
                {
                    IniciarServico();
                }
                catch (ExcVSPagueSequencialInvalido vEx)
                {
                    if (vEx.RefazerOperacao)
                    {
                        // A retry calls the public AdministracaoPendente, which schedules a fresh
                        // run through ClsAndamentoThread. This run then returns, and its finally
                        // still signals completion.
                        AdministracaoPendente();
                        return;
                    }

                    throw;
                }
                catch (SocketException ex)
                {
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                            Reconectar();
                            AdministracaoPendente();
                            return;
                        default:
                            throw;
                    }
                }

                _sequencial++;
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Administracao Pendente\"" +
                    "transacao_opcao=\"Confirmar\"";
                SendMessage(vMessage);

                String vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                _sequencial++;
                FinalizarServico();

                // Local pending rows are cleared only when the service reports none left;
                // otherwise they stay.
                if (!VerificarPendencias())
                {
                    List<ClsTEFPendente> vPendencias = ClsTEFPendente.Get();
                    foreach (ClsTEFPendente tepPendente in vPendencias)
                        tepPendente.Delete();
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
        }
        /// <summary>
        /// Reports whether the service still has pending items. A reply with
        /// automacao_coleta_mensagem counts as yes; the prompt is then declined with
        /// automacao_coleta_retorno 9, echoing automacao_coleta_sequencial. That last reply is read
        /// but not checked, and the retry paths return the result of the recursive call.
        /// </summary>
        private Boolean VerificarPendencias()
        {
            Boolean vHaPendencias = false;
            _sequencial++;
            try
            {
                IniciarServico();
            }
            catch (ExcVSPagueSequencialInvalido vEx)
            {
                if (vEx.RefazerOperacao)
                {
                    return VerificarPendencias();
                }

                throw;
            }
            catch (SocketException ex)
            {
                switch (ex.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        Reconectar();
                        return VerificarPendencias();
                    default:
                        throw;
                }
            }
            _sequencial++;
            String vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"executar\"" +
                "retorno=\"1\"" +
                "transacao=\"Administracao Pendente Background\"" +
                "transacao_opcao=\"Confirmar\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);

            // ExtrairValor returns null only when the key is absent, so even an empty message
            // value counts as a pending item.
            vHaPendencias = ExtrairValor(vMsgRetorno, "automacao_coleta_mensagem") != null;
            if (vHaPendencias)
            {
                vMessage = "automacao_coleta_retorno=\"9\"" +
                    "automacao_coleta_sequencial=\"" + ExtrairValor(vMsgRetorno, "automacao_coleta_sequencial") + "\"";
                SendMessage(vMessage);

                vMsgRetorno = ReceiveMessage();
            }

            _sequencial++;
            FinalizarServico();

            return vHaPendencias;
        }

        public void AdministracaoReimpressao()
        {
            ClsAndamentoThread.GetInstancia().Executar(this.AdministracaoReimpressaoThread);
        }
        /// <summary>
        /// Asks the service for its last receipt and prints both copies in one gerencial report.
        /// Printing comes before finalizar, so a printer exception skips finalizar and goes to
        /// pErroOcorrido.
        /// </summary>
        private void AdministracaoReimpressaoThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                _sequencial++;

                try
                {
                    IniciarServico();
                }
                catch (ExcVSPagueSequencialInvalido vEx)
                {
                    if (vEx.RefazerOperacao)
                    {
                        AdministracaoReimpressao();
                        return;
                    }

                    throw;
                }
                catch (SocketException ex)
                {
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                            Reconectar();
                            AdministracaoReimpressao();
                            return;
                        default:
                            throw;
                    }
                }

                _sequencial++;
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Administracao Reimprimir\"";
                SendMessage(vMessage);

                String vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                String vUltimoComprovante1Via = ExtrairValor(vMsgRetorno, "transacao_comprovante_1via");
                String vUltimoComprovante2Via = ExtrairValor(vMsgRetorno, "transacao_comprovante_2via");

                this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante>() { new ClsTEFImpressoraComprovante() { PrimeiraVia = vUltimoComprovante1Via, SegundaVia = vUltimoComprovante2Via } }, "CCD");

                _sequencial++;
                FinalizarServico();
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        public void AdministracaoCancelamento()
        {
            ClsAndamentoThread.GetInstancia().Executar(this.AdministracaoCancelamentoThread);
        }
        /// <summary>
        /// Runs an interactive cancellation: the receipts from the reply are kept, the cancellation
        /// is confirmed with retorno 0 under the same sequence, the session is finalized, and only
        /// then are the copies printed. Like CancelarTransacao, it does not bump _sequencial before
        /// iniciar.
        /// </summary>
        private void AdministracaoCancelamentoThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                try
                {
                    IniciarServico();
                }
                catch (ExcVSPagueSequencialInvalido vEx)
                {
                    if (vEx.RefazerOperacao)
                    {
                        // A retry schedules a new run through the public method, and this run
                        // returns.
                        AdministracaoCancelamento();
                        return;
                    }

                    throw;
                }
                catch (SocketException ex)
                {
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                            Reconectar();
                            AdministracaoCancelamento();
                            return;
                        default:
                            throw;
                    }
                }

                _sequencial++;
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Administracao Cancelar\"";
                SendMessage(vMessage);

                String vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                String vUltimoComprovante1Via = ExtrairValor(vMsgRetorno, "transacao_comprovante_1via");
                String vUltimoComprovante2Via = ExtrairValor(vMsgRetorno, "transacao_comprovante_2via");

                vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"0\"" +
                    "transacao=\"Administracao Cancelar\"";
                SendMessage(vMessage);

                vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                _sequencial++;
                FinalizarServico();

                this.Impressora.ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante>() { new ClsTEFImpressoraComprovante() { PrimeiraVia = vUltimoComprovante1Via, SegundaVia = vUltimoComprovante2Via } }, "cancelamento CCD");
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        public void AdministracaoResgatarPremios()
        {
            ClsAndamentoThread.GetInstancia().Executar(this.AdministracaoResgatarPremiosThread);
        }
        /// <summary>
        /// Sends Administracao Cartao Consultar. The reply is only checked for error codes, and
        /// nothing from it is kept.
        /// </summary>
        private void AdministracaoResgatarPremiosThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                _sequencial++;

                try
                {
                    IniciarServico();
                }
                catch (ExcVSPagueSequencialInvalido vEx)
                {
                    if (vEx.RefazerOperacao)
                    {
                        AdministracaoResgatarPremios();
                        return;
                    }

                    throw;
                }
                catch (SocketException ex)
                {
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                            Reconectar();
                            AdministracaoResgatarPremios();
                            return;
                        default:
                            throw;
                    }
                }

                _sequencial++;
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Administracao Cartao Consultar\"";
                SendMessage(vMessage);

                String vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                _sequencial++;
                FinalizarServico();
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        public void TelefoneRecarregar()
        {
            ClsAndamentoThread.GetInstancia().Executar(this.TelefoneRecarregarThread);
        }
        /// <summary>
        /// Sends Telefone Recarregar. As with the premium query, only the reply code is checked.
        /// </summary>
        private void TelefoneRecarregarThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Aguardando TEF");

                _sequencial++;

                try
                {
                    IniciarServico();
                }
                catch (ExcVSPagueSequencialInvalido vEx)
                {
                    if (vEx.RefazerOperacao)
                    {
                        TelefoneRecarregar();
                        return;
                    }

                    throw;
                }
                catch (SocketException ex)
                {
                    switch (ex.SocketErrorCode)
                    {
                        case SocketError.ConnectionReset:
                            Reconectar();
                            TelefoneRecarregar();
                            return;
                        default:
                            throw;
                    }
                }

                _sequencial++;
                String vMessage = "sequencial=\"" + _sequencial.ToString() +
                    "\"servico=\"executar\"" +
                    "retorno=\"1\"" +
                    "transacao=\"Telefone Recarregar\"";
                SendMessage(vMessage);

                String vMsgRetorno = ReceiveMessage();
                VerificarRetorno(vMsgRetorno);

                _sequencial++;
                FinalizarServico();
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
        }

        /// <summary>
        /// Opens a session named by the application name and version from ClsConfig. It uses the
        /// counter as it is, so callers bump _sequencial first.
        /// </summary>
        private void IniciarServico()
        {
            String vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"iniciar\"" +
                "retorno=\"1\"" +
                "aplicacao=\"" + ClsConfig.NomeProdutoTEF + "\"" +
                "versao=\"" + ClsConfig.VersaoTEF + "\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);
        }
        /// <summary>
        /// Closes the session with the counter as it is. A reply code above 1 throws just as for
        /// any other message.
        /// </summary>
        private void FinalizarServico()
        {
            String vMessage = "sequencial=\"" + _sequencial.ToString() +
                "\"servico=\"finalizar\"" +
                "retorno=\"1\"";
            SendMessage(vMessage);

            String vMsgRetorno = ReceiveMessage();
            VerificarRetorno(vMsgRetorno);
        }
        /// <summary>
        /// Drops the current socket and opens a new one to the same configured host and port.
        /// </summary>
        private void Reconectar()
        {
            _tcpClient.Close();
            Conectar();
        }
        /// <summary>
        /// The TcpClient constructor connects synchronously and throws SocketException when the
        /// connection fails.
        /// </summary>
        private void Conectar()
        {
            _tcpClient = new TcpClient(JalneRo.Padroes.ClsConfig.TEFHost, JalneRo.Padroes.ClsConfig.TEFPorta);
        }

        /// <summary>
        /// Codes 0 and 1 pass silently. Code 2 means the sequence was rejected, code 3 means the
        /// operator cancelled, and any higher code raises an ExcTEF carrying the reply's mensagem;
        /// a negative code also passes.
        /// </summary>
        private void VerificarRetorno(String pRetorno)
        {
            Int32 vRetorno = ExtrairRetorno(pRetorno);
            if (vRetorno > 1)
            {
                switch (vRetorno)
                {
                    case 2://Sequencial inválido
                        String vSequencial = ExtrairValor(pRetorno, "sequencial");
                        // TryParse writes straight into _sequencial: on success it takes the
                        // service's number, on failure it becomes 0. The exception receives
                        // whether parsing succeeded.
                        throw new ExcVSPagueSequencialInvalido(Int32.TryParse(vSequencial, out this._sequencial));
                    case 3:
                        throw new ExcTEFTransacaoCanceladaPeloOperador();
                    default:
                        String vMensagem = ExtrairValor(pRetorno, "mensagem");
                        // The bare mensagem TO is replaced with a readable timeout text; a missing
                        // mensagem gives an ExcTEF with a null message.
                        if (!String.IsNullOrWhiteSpace(vMensagem) && vMensagem.Equals("TO"))
                            vMensagem = "Tempo limite de espera pela resposta do TEF foi excedido.";

                        throw new ExcTEF(vMensagem);
                }
            }
        }
        /// <summary>
        /// A null Client triggers one reconnect, and if it is still null the send fails with
        /// ExcTEF. The text is sent as UTF-8 bytes with no length prefix or terminator.
        /// </summary>
        private void SendMessage(String pMessage)
        {
            if (_tcpClient.Client == null)
                Reconectar();

            if (_tcpClient.Client == null)
                throw new ExcTEF("Não foi possível se conectar ao TEF.");

            byte[] vData = Encoding.UTF8.GetBytes(pMessage);

            _tcpClient.Client.Send(vData);
        }
        /// <summary>
        /// Performs a single Receive into a 10000-byte buffer and decodes the whole buffer, so the
        /// unused bytes become trailing NUL characters. ExtrairValor looks only for quoted keys, so
        /// it skips past them.
        /// </summary>
        private String ReceiveMessage()
        {
            Socket vSocket = _tcpClient.Client;
            byte[] vBuffer = new byte[10000];
            vSocket.Receive(vBuffer);

            String vMessage = Encoding.UTF8.GetString(vBuffer);

            return vMessage;
        }

        /// <summary>
        /// Rounds to two places with banker's rounding, then turns the culture's comma into a dot.
        /// Example with a comma culture: 12.345m rounds to 12.34, prints as "12,34" and is sent as
        /// "12.34".
        /// </summary>
        private static String FormatarValorReais(decimal pValor)
        {
            return Math.Round(pValor, 2, MidpointRounding.ToEven).ToString("0.00").Replace(".", "").Replace(",", ".");
        }
        /// <summary>
        /// Gives a four-digit year, then a two-digit month and day, separated by hyphens, using
        /// fixed digit widths.
        /// </summary>
        private static String FormatarData(DateTime pData)
        {
            return pData.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// A reply with no retorno key or a non-numeric one throws a plain Exception instead of
        /// returning a code.
        /// </summary>
        private static int ExtrairRetorno(String pRetorno)
        {
            int vRetorno;
            String vMensagemRetorno = ExtrairValor(pRetorno, "retorno");
            if (Int32.TryParse(vMensagemRetorno, out vRetorno))
                return vRetorno;
            else
                throw new Exception("Código inválido.");
        }
        /// <summary>
        /// Returns the text between key=" and the next quote, taken from the first place that
        /// pattern appears in the reply; a missing key gives null. Example: from
        /// sequencial="12"retorno="1" with key retorno the result is 1. A key with no closing quote
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private static String ExtrairValor(String pRetorno, String pKey)
        {
            pKey += "=\"";
            int vPos1 = pRetorno.IndexOf(pKey);
            if (vPos1 != -1)
            {
                vPos1 += pKey.Length;
                int vPos2 = pRetorno.IndexOf("\"", vPos1);
                String vValor = pRetorno.Substring(vPos1, vPos2 - vPos1);
                return vValor;
            }
            else
                return null;
        }
    }
}
