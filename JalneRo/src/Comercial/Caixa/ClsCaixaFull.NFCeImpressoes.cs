/*
 * Recovers from failed NFC-e transmission and prints the documents of a sale. A failed
 * transmission opens a solution dialog that can retry, switch to offline contingency, fix the NCM
 * or CEST data named by rejection codes 778 and 806, or end with ExcErroNFCeIgnorado. Any other
 * failure while handling a choice reopens the same dialog with the new error. Offline emission
 * replaces this.Nfe with a newly built note, so later DANFE printing and e-mail use it. DANFE
 * printing, cancellation and e-mail run on the shared ClsAndamentoThread with status, error and
 * completion callbacks, and the Try variants let the user retry a failed print. The rest routes
 * vouchers, carnês and receipts to the fiscal printer, the text-only printer or generic printers,
 * and builds receipt payment totals and balance text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ImpressoraFiscalFramework;
using GarvoTro;
using System.Windows.Forms;
using DaldeVio;
using JalneRo.Administrativo;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Comercial.Negociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using GarriLor.NFe;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.NotaFiscal;
using JalneRo.ImpressoraFiscal;
using QualaRio;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.ContaDigital.Interface;
using JalneRo.Financeiro;
using Npgsql;
using JalneRo.Comercial.NFe;
using GarriLor.ConfigContingencia;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.Negociacao.Impresso;
using LinkConfig;
using JalneRo.TEF;
using QuaroTo;
using System.Drawing.Printing;
using Newtonsoft.Json;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner, ITEFVenda,
                                JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner, NFe.INFeOrigemLink, IContaDigitalVenda
    {
        #region NFC-e

        #region Erro de Transmissão

        /// <summary>
        /// Each choice is handled inside the try. Any failure, including a new rejection from the
        /// retry, re-enters this method with that exception, so the dialog keeps reappearing until
        /// a choice succeeds or one of the three rethrown types escapes. This is recursion, not a
        /// loop, so every round adds a stack frame.
        /// </summary>
        private void ShowOpcoesErroTransmissaoNFCe(Form pFrmOwner, Exception pErro)
        {
            try
            {
                FrmSolucionarErroTransmissao.ClsSolucionarErroTransmissaoRetorno solucao = FrmSolucionarErroTransmissao.Show(pErro, this.Nfe, pFrmOwner);
                switch (solucao.SolucaoSelecionada)
                {
                    case EnumSolussaoErroTransmissao.TentarNovamente:
                        Nfe.Log.EscreverLog("Optou por Tentar Novamente");
                        //Transmitir novamente.
                        TryTransmitirNFe(pFrmOwner);
                        break;
                    case EnumSolussaoErroTransmissao.EmitirOffline:
                        Nfe.Log.EscreverLog("Optou por Emitir Offline");
                        EmiteNFCeOffline(pFrmOwner, pErro);
                        break;
                    case EnumSolussaoErroTransmissao.TratarErro:
                        TratarErroTransmissaoNFCe(pFrmOwner, pErro, solucao.CodErro);
                        break;
                    case EnumSolussaoErroTransmissao.Ignorar:
                        Nfe.Log.EscreverLog("Optou por Ignorar");
                        // Ignoring raises ExcErroNFCeIgnorado with the original message, and the
                        // matching catch below passes it to the caller instead of reopening the
                        // dialog.
                        throw new ExcErroNFCeIgnorado(pErro.Message);
                }
            }
            catch (OperationCanceledException ex)
            {
                // A cancelled step, such as a blank offline justification, carries the
                // transmission error as its inner exception. Unwrapping it makes the reopened
                // dialog show the real rejection rather than the cancellation text.
                ShowOpcoesErroTransmissaoNFCe(pFrmOwner, ex.InnerException ?? ex);
            }
            catch (ExcErroNFCeIgnorado ex)
            {
                // Ignored-error, nature-of-operation and non-fiscal-printer exceptions leave the
                // dialog cycle and reach the caller unchanged in type.
                throw ex;
            }

            catch (ExcNfeNaturezaOperacao ex)
            {
                throw ex;
            }
            catch (ExcNFeImpressoaNaoFiscal ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, for example a retry that is rejected again, reopens the
                // dialog with the newest error.
                ShowOpcoesErroTransmissaoNFCe(pFrmOwner, ex);
            }
        }

        /// <summary>
        /// Corrects note data for the known rejection codes and then always logs the code and
        /// retransmits. A null or unlisted code goes straight to the retry with no changes.
        /// </summary>
        private void TratarErroTransmissaoNFCe(Form pFrmOwner, Exception pErro, int? pCodErroRetorno)
        {
            if (pCodErroRetorno != null)
            {
                switch (pCodErroRetorno.Value)
                {
                    case 778: //Ajustar CFOP B
                        int? posItem = null;
                        try
                        {
                            // For a message containing "[nItem:3]", group 1 is "3", so posItem is
                            // 3. Without that tag the group is empty, int.Parse throws, posItem
                            // stays null, and no dialog opens before the retry.
                            posItem = int.Parse(System.Text.RegularExpressions.Regex.Match(pErro.Message, @"\[nItem:([0-9]*)\]").Groups[1].Value.ToString());
                        }
                        catch
                        {
                            //não faz nada
                        }

                        if (posItem != null)
                        {
                            // The 1-based position is counted among non-cancelled sold items only,
                            // so nItem 3 selects index 2 of the filtered list. The same position
                            // is used on note items ordered by OrdemSeq.
                            ClsNegociacaoItemVendido item = GetNegociacao().ItensVendidos.FindAll(it => !it.Cancelado)[posItem.Value - 1];
                            Comercial.InformarNcm.FrmInformarNcm frmInformarNcm = new Comercial.InformarNcm.FrmInformarNcm(ClsConfig.Usuario, item);
                            frmInformarNcm.TopMost = true;
                            frmInformarNcm.btnConfirmarClick_User += (ss, ee) =>
                            {
                                // The code typed in goes to the sold item (and to the product
                                // record when asked), then to the note item at the same position,
                                // whose nfe_item row is updated so the retransmission uses it.
                                var informado = ss as Comercial.InformarNcm.ClsInformarNcm;
                                if (informado == null)
                                    return;
                                Comercial.InformarNcm.ClsInformarNcm.AtualizaNCMItem(item, informado);
                                var itemNota = this.Nfe.Itens.OrderBy(it => it.OrdemSeq).ElementAtOrDefault(posItem.Value - 1);
                                if (itemNota != null)
                                {
                                    itemNota.NCM = item.CodNcm;
                                    var cmdNcm = new NpgsqlCommand("UPDATE nfe_item SET ncm = @ncm WHERE id_nfe_item = @id_nfe_item;");
                                    cmdNcm.Parameters.AddWithValue("@ncm", item.CodNcm);
                                    cmdNcm.Parameters.AddWithValue("@id_nfe_item", itemNota.GetId());
                                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdNcm);
                                }
                            };
                            // ShowDialog blocks until the form closes. The retransmission after
                            // the switch runs whether or not the user confirmed.
                            frmInformarNcm.ShowDialog();
                        }
                        break;

                    case 806: //CEST Inválido
                        // Only the first item whose CEST fails VerificarCestValido is handled in
                        // this pass. A note with more invalid items needs further passes through
                        // this code.
                        ClsNotaFiscalItem itemNFe = this.Nfe.Itens.FirstOrDefault(it => !GarriLor.NotaFiscal.ClsNotaFiscal.VerificarCestValido(it));
                        // This throw skips the retransmission. Inside
                        // ShowOpcoesErroTransmissaoNFCe it reaches the general catch and reopens
                        // the solution dialog.
                        if (itemNFe == null) throw new Exception("Nenhum item com CEST inválido foi encontrado na nota fiscal.");
                        FrmNegociacaoInformarCest frmInformarCest = new FrmNegociacaoInformarCest($"{itemNFe.Descricao} - NCM: {itemNFe.NCM}", itemNFe.CEST);
                        frmInformarCest.TopMost = true;
                        frmInformarCest.btnConfirmarClick_User += (ss, ee) =>
                        {
                            //atualizar CEST
                            // The dialog passes the validated CEST text as the sender; it is set
                            // on the note item and written to its nfe_item row before the
                            // retransmission.
                            if (ss is string cestInformado)
                                itemNFe.CEST = cestInformado;
                            // The update runs even when the sender is not a string, so the row
                            // then receives the item's current CEST.
                            var cmdCest = new NpgsqlCommand("UPDATE nfe_item SET cest = @cest WHERE id_nfe_item = @id_nfe_item;");
                            // A blank CEST is stored as NULL, and any other value is trimmed for
                            // the row. The in-memory item keeps the text exactly as typed.
                            cmdCest.Parameters.AddWithValue("@cest", string.IsNullOrWhiteSpace(itemNFe.CEST) ? (object)DBNull.Value : itemNFe.CEST.Trim());
                            cmdCest.Parameters.AddWithValue("@id_nfe_item", itemNFe.GetId());
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdCest);
                        };
                        frmInformarCest.ShowDialog();
                        break;
                }
            }
            this.Nfe.Log.EscreverLog($"TratarErroTransmissaoNFCe: ERRO - {pCodErroRetorno}");
            // The retry reuses the current note, now carrying any NCM or CEST correction made
            // above.
            TryTransmitirNFe(pFrmOwner);
        }

        /// <summary>
        /// Asks for a justification and persists NFCeOffLine contingency mode. It then builds and
        /// saves a new note that replaces this.Nfe and prints its DANFE per configuration. The
        /// finally block restores EmissaoNormal even when building, saving or printing fails.
        /// </summary>
        private void EmiteNFCeOffline(Form pFrmOwner, Exception pErro)
        {
            // The production-transmission check runs on the current note before any configuration
            // is changed.
            ClsNFeFull.ValidarTransmissaoProducao(this.Nfe as ClsNFeFull);
            string justificativa = FrmNFeMotivo.Show(ClsConfigNFe.GetInstancia().JustificativaContingenciaNFCe, EnumMotivoNFCe.Contingencia, 0, this.Nfe.Modelo, pFrmOwner);
            if (String.IsNullOrWhiteSpace(justificativa))
            {
                // A blank justification cancels with the transmission error attached as inner
                // exception. The caller unwraps it and shows the solution dialog again.
                throw new OperationCanceledException("Emissão de NFC-e Offline cancelada. Justificativa não informada", pErro);
            }
            ClsConfigContingencia config = new GarriLor.ConfigContingencia.ClsConfigContingencia(0, EnumTipoEmissao.NFCeOffLine, DateTime.Now, justificativa);
            NpgsqlConnection conn;
            // One standalone connection is opened and closed twice: once to enter contingency mode
            // and once in the finally block to leave it.
            conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(false);
            conn.Open();
            try
            {
                // Offline mode is saved before the new note is built and saved, and is reverted
                // only after printing has finished or failed.
                config.Save(conn);
            }
            finally
            {
                conn.Close();
            }

            try
            {
                // The new note is built from this sale and receives the current note. After Save
                // it becomes this.Nfe, so printing, e-mail and cancellation work on it from here
                // on.
                ClsNFeInk nfe = new ClsNFeInk(this, false, EnumModeloNF.NFCe, IndicadorPresencaNFCe, pFrmOwner, NFCeSemCliente, this.Nfe);
                nfe.Save();
                this.Nfe = nfe;
                ClsConfigNegociacaoComprovante configNFCe = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);
                if (configNFCe.HabilitarComprovante)
                {
                    try
                    {
                        bool danfeResumido = configNFCe.LayoutDanfeNFCe == EnumLayoutDanfeNFCe.Resumido;
                        // With confirmation enabled, the DANFE prints only on Yes. Otherwise it
                        // prints unconditionally, in the Resumido layout when configured.
                        if (configNFCe.HabilitarPedirConfirmacaoComprovante)
                        {
                            if (FrmMensagem.ShowMsg("Imprimir Danfe NFC-e?", "Danfe NFC-e", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                            {
                                ImprimirDanfeNFCeComAndamentoThread(danfeResumido);
                            }
                        }
                        else
                        {
                            ImprimirDanfeNFCeComAndamentoThread(danfeResumido);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            finally
            {
                //retira do modo de emissão de contingência offline NFC-e
                config = new GarriLor.ConfigContingencia.ClsConfigContingencia(0, EnumTipoEmissao.EmissaoNormal, DateTime.Now, null);
                // Reopens the same connection closed after the first save, so normal emission is
                // restored on both success and failure paths.
                conn.Open();
                try
                {
                    config.Save(conn);
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        #endregion
        #endregion

        #region NFe

        /// <summary>
        /// Thread body for cancellation: pParams[0] must be the ClsNFeFull and pParams[1] the
        /// justification string. Failures go to pErroOcorrido, and completion is signalled in every
        /// case.
        /// </summary>
        private void CancelarNFe(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido,
                                   FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                ClsNFeFull nfe = (ClsNFeFull)pParams[0];
                // The status label follows the note model: NFC-e for model NFCe, NF-e for anything
                // else.
                pStatusChanged($"Cancelando {(nfe.Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e")}");
                string justificativa = (string)pParams[1];
                nfe.Cancelar(null, justificativa);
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

        public void ImprimirDanfeNFCeComAndamentoThread(bool pDanfeResumido = false, bool pMensagemSegundaViaDanfe = false)
        {
            // The two flags are packed in the order ImprimirDanfeNFCe_AndamentoThread reads them
            // by position: layout first, second-copy message second.
            ClsAndamentoThread.GetInstancia().Executar(ImprimirDanfeNFCe_AndamentoThread, new object[] { pDanfeResumido, pMensagemSegundaViaDanfe });
        }

        private void ImprimirDanfeNFCe_AndamentoThread(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido,
                                                  FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                // These positional casts must match the array built in
                // ImprimirDanfeNFCeComAndamentoThread, or they throw InvalidCastException or
                // IndexOutOfRangeException.
                bool danfeResumido = (bool)pParams[0];
                bool mensagemSegundaViaDanfe = (bool)pParams[1];
                if (!mensagemSegundaViaDanfe)
                    pStatusChanged("Imprimindo DANFE");
                else
                    pStatusChanged("Imprimindo 2ª via DANFE");
                // The progress form is passed as owner so the retry prompt appears over it.
                TryImprimirDanfeNFCe(ClsAndamentoThread.GetInstancia().GetFrmAndamentoThread() as Form, danfeResumido);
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
        /// On failure it asks the user. Yes recurses with the same arguments, with no retry limit,
        /// and No rethrows the original exception to the thread wrapper.
        /// </summary>
        public void TryImprimirDanfeNFCe(Form pOwner = null, bool pDanfeResumido = false)
        {
            try
            {
                this.ImprimirDanfeNFCe(pDanfeResumido);
            }
            catch (Exception ex)
            {
                if (FrmTentarNovamente.Show("Erro na impressão.\nDeseja tentar novamente?", ex.Message, pOwner))
                    TryImprimirDanfeNFCe(pOwner, pDanfeResumido);
                else
                    throw;
            }
        }

        public void ImprimirDanfeNFCe(bool pDanfeResumido = false)
        {
            // Printing needs an attached note. Without one it fails before any printer is touched.
            if (this.Nfe == null) throw new Exception("Não existe NFC-e relacionada com esta venda.");
            this.Nfe.ImprimeDanfeNFCe(pDanfeResumido);
        }

        public void ImprimirDanfeSimplificadoComAndamentoThread()
        {
            // No parameter array is passed, and the thread body reads nothing from pParams.
            ClsAndamentoThread.GetInstancia().Executar(ImprimirDanfeSimplificado_AndamentoThread);
        }

        private void ImprimirDanfeSimplificado_AndamentoThread(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido,
                                               FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                pStatusChanged("Imprimindo DANFE simplificado");
                TryImprimirDanfeSimplificado();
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

        public void TryImprimirDanfeSimplificado()
        {
            try
            {
                this.ImprimirDanfeSimplificado();
            }
            catch
            {
                // Every exception type leads to the fiscal-printer retry prompt. Yes retries
                // recursively, and No rethrows the caught exception.
                if (FrmImpressoraFiscalTentarNovamente.Show())
                    TryImprimirDanfeSimplificado();
                else
                    throw;
            }
        }

        public void ImprimirDanfeSimplificado()
        {
            if (this.Nfe == null) throw new Exception("Não existe NF-e relacionada com esta venda.");
            // The simplified DANFE is limited to model NFe, so an NFC-e sale is rejected here.
            if (this.Nfe.Modelo != EnumModeloNF.NFe) throw new Exception("DANFE simplificado é permitido apenas para NF-e.");

            this.Nfe.ImprimeDanfeSimplificadoNFe();
        }

        private void EnviarEmail(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido,
                                                  FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                // The status shows the recipient address taken from the attached note.
                pStatusChanged($"Enviando e-mail para {Nfe.EmailDestinatario}");

                EnviarEmail();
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

        public void EnviarEmailAndamentoThread()
        {
            ClsAndamentoThread.GetInstancia().Executar(EnviarEmail);
        }

        public void EnviarEmail()
        {
            // The note's e-mail uses the layout flag held in _imprimirDanfeNFCeResumido.
            Nfe.EnviarEmail(_imprimirDanfeNFCeResumido);
        }

        #endregion NFe

        #region Carné

        public void ImprimirCarneImpressoraFiscal(bool pSegundaVia)
        {
            StringBuilder sb = CarregarTextoCarne(pSegundaVia, false, false);
            // The carnê text is printed on the fiscal printer as a management report of type
            // Carne.
            ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.Carne, sb.ToString());
        }

        #endregion

        #region Vale Presente

        public void ImprimirValePresenteImpressoraFiscal()
        {
            // Prints one management report per gift voucher, so an empty list prints nothing.
            GetNegociacao().ValesPresente.ForEach(it => ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.ValePresente, CarregarTextoValePresente(it)));
        }

        #endregion

        #region Vale Crédito

        public void ImprimirValeCreditoImpressoraFiscal()
        {
            List<IImpressoraFiscalPagamento> parcelasFormaPagamento = new List<IImpressoraFiscalPagamento>();
            // The change amount (ValorTroco) is what becomes the customer's credit, so it is
            // recorded as a single payment of the printer's "Outros" form.
            parcelasFormaPagamento.Add(new JalneRo.ImpressoraFiscal.ClsImpressoraFiscalPagamento(EnumFormaPagamento.Outros, ValorTroco));

            ClsImpressoraFiscal.GetInstancia().ImprimirValeCredito(GetCliente(), ValorTroco, parcelasFormaPagamento);
            // The second copy is a management report of type ValePresente built from
            // CarregarTextoValeCredito, with Yes as the default button.
            if (MessageBox.Show("Imprimir segunda via do Vale Crédito na impressora fiscal?",
                                "Imprimir segunda via?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
            {
                StringBuilder carregarTextoValeCredito = CarregarTextoValeCredito();
                ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.ValePresente, carregarTextoValeCredito.ToString());
            }
        }

        #endregion

        #region Recebimento

        public void ImprimirRecebimentoSomenteTexto(bool pSegundaVia)
        {
            // Unlike the other text-only receipts, the payment-receipt print takes its layout from
            // the Recebimento comprovante configuration.
            ClsImpressoraNaoFiscalComprovantes.ImprimirRecebimento(this, pSegundaVia, ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Recebimento).LayoutImpressao);
        }

        #endregion

        #region Pagamento

        public void ImprimirPagamentoSomenteTexto(bool pSegundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirPagamento(this, pSegundaVia);
        }

        #endregion

        #region Devolução

        public void ImprimirDevolucaoSomenteTexto(bool pSegundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirDevolucao(this, pSegundaVia);
        }

        #endregion

        #region Vale Crédito

        public void ImprimirValeCreditoSomenteTexto(bool pSegundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirValeCredito(this, pSegundaVia);
        }

        #endregion

        #region Venda completo

        public void ImprimirVendaCompletoSomenteTexto()
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirVenda(this);
        }

        #endregion

        public void ImprimirCancelamentoSomenteTexto(bool pSegundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirCancelamento(this, pSegundaVia);
        }

        public void ImprimirComprovanteVendaPix(bool pSegundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirComprovanteVendaPix(this, pSegundaVia);
        }

        public void ImprimirComprovanteCancelamentoVendaPix(bool pSegundaVia)
        {
            // The cancellation receipt reuses the Pix sale printer method with the cancelamento
            // flag set.
            ClsImpressoraNaoFiscalComprovantes.ImprimirComprovanteVendaPix(this, pSegundaVia, cancelamento: true);
        }

        #region Impressora ImpressoraGeneric

        /// <summary>
        /// With AgruparProdutoParcelas off, the receipt prints alone, and a separate carnê follows
        /// only for promissory-note payment with installments. With it on, carnê text is appended
        /// to the same job whenever installments exist, whatever the payment type.
        /// </summary>
        public void ImprimirComprovantesVendaCompletoImpressoraGeneric(bool pResumido)
        {
            StringBuilder texto = _negociacao.CarregarComprovanteCompleto();
            string printerName;
            // The full receipt goes to the text-only printer from ClsConfig.GetConfigInk.
            printerName = ClsConfig.GetConfigInk().NomeImpressoraSomenteTexto;
            if (!ClsConfigNegociacao.GetInstancia().AgruparProdutoParcelas)
            {
                new JalneRo.Padroes.Print.ClsPrint("Comprovante de Venda", texto.ToString(), printerName).Print();
                if (Parcelas != null && TemPagamentoNotaPromissoria() && Parcelas.Count > 0)
                {
                    ImprimirCarneImpressoraGeneric();
                }
            }
            else
            {
                if (Parcelas != null && Parcelas.Count > 0)
                {
                    texto = texto.AppendLine();
                    texto = texto.Append(this.CarregarTextoCarne(pResumido, false, true));
                }
                new JalneRo.Padroes.Print.ClsPrint("Comprovante de Venda", texto.ToString(), printerName).Print();
            }
        }

        /// <summary>
        /// Builds a short order slip with the service number, timestamp, quantity and description
        /// per item, and the observation wrapped to the configured column count.
        /// </summary>
        public void ImprimirComprovanteVendaSimplesImpressoraGeneric()
        {
            StringBuilder text = new StringBuilder();
            int colunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string divisoria = new string('-', colunas);

            text.AppendLine("Senha: " + GetNegociacao().SenhaAtendimento.ToString());
            text.AppendLine("Data.: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));
            text.AppendLine(divisoria);

            foreach (ClsNegociacaoItemVendido item in ItensVendidos)
            {
                // Room left for the description after the quantity and fixed characters. For
                // example, 40 columns, Qtd printed as "2.5" (3 characters) and 1 decimal place
                // gives 40 - 3 - (3 + 1) = 33 characters at most.
                int colunasUsadas = colunas - item.Qtd.ToString().Length - (3 + item.NumeroCasasDecimaisUnidade);
                string descProd = ClsString.TiraAcentos(item.DescricaoItem, true);
                if (descProd.Length > colunasUsadas)
                    descProd = descProd.Substring(0, colunasUsadas);
                text.AppendLine($"{item.Qtd} ({descProd})");
            }
            text.AppendLine(divisoria);

            if (GetNegociacao().Obs != null && GetNegociacao().Obs.Trim().Length > 0)
            {
                // n is the observation length in columns, possibly fractional. Since the loop runs
                // while i < n, it runs once per started line: 90 characters at 40 columns gives n
                // = 2.25 and passes i = 0, 1, 2.
                decimal n = (decimal)GetNegociacao().Obs.Length / (decimal)colunas;
                int qtdLinhasObs = (int)Math.Truncate(n);
                if (qtdLinhasObs != n)
                {
                    qtdLinhasObs++;
                }
                string obs = ClsString.TiraAcentos(GetNegociacao().Obs, true);
                for (int i = 0; i < n; i++)
                {
                    int inicio = i * colunas;
                    int colunasUsadas = colunas;
                    // The last slice is shortened to what remains. In the 90-character case, i = 2
                    // starts at 80, and the excess of 30 leaves 10 characters.
                    if (inicio + colunas > obs.Length)
                    {
                        int colunasExcedentes = (inicio + colunas) - obs.Length;
                        colunasUsadas -= colunasExcedentes;
                    }
                    text.AppendLine(obs.Substring(inicio, colunasUsadas).Trim());
                }
            }
            // Append is used so the job ends on the divider without a trailing newline.
            text.Append(divisoria);

            // This slip uses the simple-receipt printer from the negotiation configuration, not
            // the text-only printer.
            JalneRo.Padroes.Print.ClsPrint print = new JalneRo.Padroes.Print.ClsPrint("Comprovante de Venda Simples", text.ToString(), ClsConfigNegociacao.GetInstancia().ImpressoraComprovanteSimples);
            print.Print();
        }

        public void ImprimirCarneImpressoraGeneric()
        {
            long codVenda = 0;
            if (CodVenda > 0)
            {
                codVenda = CodVenda;
            }
            List<JalneRo.Relatorios.Carne.ClsCarneItem> items = new List<Relatorios.Carne.ClsCarneItem>();
            JalneRo.Relatorios.Carne.ClsCarne carne = new Relatorios.Carne.ClsCarne(items, this);
            foreach (ClsCaixaParcela parcela in this.Parcelas)
            {
                // Only floating installments carry their due date. Others get DateTime.MinValue
                // together with their id, value and document.
                items.Add(new Relatorios.Carne.ClsCarneItem(parcela.GetId(), carne, parcela.IsFlutuante() ? parcela.DataVencimento : DateTime.MinValue, parcela.Valor, false, parcela.IsFlutuante(), parcela.DocumentoParcela));
            }

            // The actual print goes through ImprimirCarne with this sale and the layout configured
            // for the Carne comprovante.
            ClsImpressoraNaoFiscalComprovantes.ImprimirCarne(this, ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, null, false);
        }
        #endregion


        #region Impressão do recibo

        /// <summary>
        /// Totals the receipt payments of this caixa by payment form and builds the extra text
        /// block. The customer figures are computed against pCaixaOriginal.
        /// </summary>
        public void CarregarRecibo(out List<IImpressoraFiscalPagamento> pParcelasRecebimento, out string pOutrasInformacoes, ClsCaixaFull pCaixaOriginal)
        {
            pParcelasRecebimento = new List<IImpressoraFiscalPagamento>();
            JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumo resumo = new Comercial.Caixa.Resumo.ClsCaixaResumo(this, true, false);
            List<JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacao> recebimentos = resumo.Operacoes.FindAll(it => it.Tipo == JalneRo.Comercial.Caixa.Resumo.EnumTipoOperacaoCaixaResumo.Recebimento).ToList();
            if (recebimentos != null && recebimentos.Count > 0)
            {
                // Flattens the payment forms of all Recebimento operations, converts each type,
                // and groups them. For example, cash 50 plus card 30 in one receipt and cash 20 in
                // another give cash 70 and card 30.
                var recebimentosAgrupadosFormaPagamento = from recebimento in recebimentos.SelectMany(it => it.FormasPagamento)
                                                          let fp = new { FormaPagamentoCaixa = ClsCaixaParcela.ConverterFormaPagamento(recebimento.TipoFormaPagamento), Valor = recebimento.Valor }
                                                          group fp by fp.FormaPagamentoCaixa;

                foreach (var item in recebimentosAgrupadosFormaPagamento)
                {
                    pParcelasRecebimento.Add(new JalneRo.ImpressoraFiscal.ClsImpressoraFiscalPagamento(item.Key, item.Sum(it => it.Valor)));
                }
            }

            pOutrasInformacoes = "";
            // The string was just set to empty, so this always adds the operator line with no
            // leading newline.
            pOutrasInformacoes += string.IsNullOrWhiteSpace(pOutrasInformacoes) ? "Operador.....: " + NomeUsuario : "\nOperador.....: " + NomeUsuario;
            if (GetClienteCadastrado() != null)
            {
                pOutrasInformacoes +=
                "\nParcelas Em Aberto: " + GetParcelasEmAberto(pCaixaOriginal);
                pOutrasInformacoes +=
                "\nSaldo Devedor R$: " + GetSaldoDevedor(pCaixaOriginal).ToString("0.00") + " ";
                // The interest and fine block appears only when either is positive. Its total is
                // the sum of debt, interest and fine, for example 100.00 + 2.50 + 1.00 = 103.50.
                if (GetJurosNoDia(pCaixaOriginal) > 0 || GetMultaNoDia(pCaixaOriginal) > 0)
                {
                    pOutrasInformacoes += "\nJuros no Dia R$: " + GetJurosNoDia(pCaixaOriginal).ToString("0.00");
                    pOutrasInformacoes += "\nMulta no Dia R$: " + GetMultaNoDia(pCaixaOriginal).ToString("0.00");
                    pOutrasInformacoes += "\nTotal no Dia R$: " + (GetSaldoDevedor(pCaixaOriginal) + GetJurosNoDia(pCaixaOriginal) + GetMultaNoDia(pCaixaOriginal)).ToString("0.00");
                }
                // The credit balance line is added only when positive. Otherwise null is appended,
                // which adds nothing to the string.
                pOutrasInformacoes += GetSaldoCredor(pCaixaOriginal) > 0 ? "\nSaldo Credor R$: " + GetSaldoCredor(pCaixaOriginal).ToString("0.00") + " " : null;
            }
            pOutrasInformacoes += Environment.NewLine;
        }

        #endregion
    }

}
