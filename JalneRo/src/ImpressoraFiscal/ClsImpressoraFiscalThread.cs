/*
 * Runs fiscal-printer (ECF) operations, opening a receipt and selling an item, on BackgroundWorker
 * instances and lets only one at a time talk to the printer. Each public starter creates a worker,
 * attaches its DoWork handler and the completion handler from FrmNegociacao, adds it to the shared
 * threads list, makes it currentThread when none is set, and starts it with an object array of
 * arguments. Each DoWork handler waits in InicioThread until it is the current worker or the
 * shared erro is set, then sends its commands. AguardaOperacoesECF blocks its caller while
 * currentThread is non-null. The file also defines the exceptions for printer availability, grand
 * total, authorization and CNPJ checks.
 */
using FenvoVex.ThreadManagement.AndamentoThread;
using ImpressoraFiscalFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneRo.ImpressoraFiscal
{
    public class ClsImpressoraFiscalThread
    {
        /// <summary>
        /// Every worker created by the starters is added here, and its Count is shown as the number
        /// of pending operations in AguardaOperacoesECF.
        /// </summary>
        public static List<System.ComponentModel.BackgroundWorker> threads = new List<System.ComponentModel.BackgroundWorker>();
        /// <summary>
        /// The worker currently allowed to use the printer; null means no operation is in progress,
        /// and the starters only assign it when it is null.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker currentThread;

        /// <summary>
        /// Spins without sleeping until pBw is the current worker; it returns false as soon as erro
        /// is set, so a queued worker skips its printer work after an earlier failure.
        /// </summary>
        private static bool InicioThread(BackgroundWorker pBw)
        {
            while (!currentThread.Equals(pBw)) { if (erro != null) return false; }
            return erro == null;
        }

        /// <summary>
        /// Shared failure state: while non-null, waiting workers abandon their operation and
        /// AguardaOperacoesECF reports it; it is reset only when a starter finds no current worker.
        /// </summary>
        public static Exception erro = null;

        #region Métodos Ecf
        /// <summary>
        /// Abre um cumpom fiscal. Se já houver um aberto, ele cancela.
        /// </summary>
        public static System.ComponentModel.BackgroundWorker AbrirCupom(IImpressoraFiscalVenda pVenda, ImpressoraFiscalFramework.ClsImpressoraFiscalFramework _impressoraFiscal, ref FenvoVex.ClsInt64 _ultimoCOOCupomFiscal, ref FenvoVex.ClsInt64 _ultimoCCF)
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork_AbrirCupom);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(JalneRo.Comercial.Negociacao.FrmNegociacao.bw_RunWorkerCompleted);
            threads.Add(bw);
            // The first worker of an idle queue becomes current and clears erro, so a failure from
            // an earlier batch does not stop it; later workers wait in InicioThread for their
            // turn.
            if (currentThread == null)
            {
                currentThread = bw;
                erro = null;
            }

            // Array order is the contract with bw_DoWork_AbrirCupom: venda, printer, COO holder,
            // CCF holder; the worker sets Valor on the holder objects passed here.
            bw.RunWorkerAsync(new object[] { pVenda, _impressoraFiscal, _ultimoCOOCupomFiscal, _ultimoCCF });
            return bw;
        }
        #endregion

        #region Métodos Item
        /// <summary>
        /// Insere um item na venda do inicio em nova thread
        /// </summary>
        /// <returns></returns>
        public static BackgroundWorker InserirItem(JalneRo.Comercial.Negociacao.FrmNegociacao pNegociacao
                                                 , ImpressoraFiscalFramework.ClsImpressoraFiscalFramework pImpressoraFiscal
                                                 , IImpressoraFiscalVendaItem pItem
                                                 )
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork_InserirItem);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(JalneRo.Comercial.Negociacao.FrmNegociacao.bw_RunWorkerCompleted);

            threads.Add(bw);
            if (currentThread == null)
            {
                currentThread = bw;
                erro = null;
            }
            // Array order matches bw_DoWork_InserirItem: form (may be null), printer, item.
            bw.RunWorkerAsync(new object[] { pNegociacao, pImpressoraFiscal, pItem });
            return bw;
        }
        #endregion

        #region Métodos Operações ECF

        /// <summary>
        /// Abre um cupom fiscal
        /// </summary>
        private static void bw_DoWork_AbrirCupom(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            IImpressoraFiscalVenda pVenda = (IImpressoraFiscalVenda)((object[])e.Argument)[0];
            ImpressoraFiscalFramework.ClsImpressoraFiscalFramework _impressoraFiscal = (ImpressoraFiscalFramework.ClsImpressoraFiscalFramework)((object[])e.Argument)[1];
            FenvoVex.ClsInt64 _ultimoCOOCupomFiscal = (FenvoVex.ClsInt64)((object[])e.Argument)[2];
            FenvoVex.ClsInt64 _ultimoCCF = (FenvoVex.ClsInt64)((object[])e.Argument)[3];

            // When the worker is not allowed to start, no printer command is sent and the handler
            // returns without error.
            if (InicioThread(bw))
            {
                try
                {
                    // Each catch below closes the kind of document already open on the printer and
                    // then tries opening once more; a second failure propagates out of DoWork.
                    _impressoraFiscal.AbreCupom();
                }
                catch (ImpressoraFiscalFramework.Exceptions.DocumentoAberto.ExcImpressoraFiscalCupomFiscalAberto)
                {
                    // An open fiscal receipt is cancelled, discarding its contents, before the new
                    // one is opened.
                    _impressoraFiscal.CancelaCupom();
                    _impressoraFiscal.AbreCupom();
                }
                catch (ImpressoraFiscalFramework.Exceptions.DocumentoAberto.ExcImpressoraFiscalCCDAberto)
                {
                    // An open CCD is closed rather than cancelled.
                    _impressoraFiscal.FechaCCD();
                    _impressoraFiscal.AbreCupom();
                }
                catch (ImpressoraFiscalFramework.Exceptions.DocumentoAberto.ExcImpressoraFiscalFormaPagamentoAberta)
                {
                    // A receipt left in its payment stage is cancelled like an open receipt.
                    _impressoraFiscal.CancelaCupom();
                    _impressoraFiscal.AbreCupom();
                }
                catch (ImpressoraFiscalFramework.Exceptions.DocumentoAberto.ExcImpressoraFiscalComprovanteNaoFiscalAberto)
                {
                    // An open non-fiscal voucher is cancelled with the non-fiscal command.
                    _impressoraFiscal.CancelaNaoFiscal();
                    _impressoraFiscal.AbreCupom();
                }
                catch (ImpressoraFiscalFramework.Exceptions.DocumentoAberto.ExcImpressoraFiscalDocumentoAberto)
                {
                    // For a generic open document the non-fiscal cancel is tried first, with a
                    // receipt cancel as fallback if the framework rejects it; no reopen is
                    // attempted.
                    try
                    {
                        _impressoraFiscal.CancelaNaoFiscal();
                    }
                    catch (ImpressoraFiscalFramework.Exceptions.ExcImpressoraFiscalFramework)
                    {
                        _impressoraFiscal.CancelaCupom();
                    }
                    // The original exception is rethrown so the worker still fails and the
                    // completion handler receives it as its error.
                    throw;
                }

                // Only reached after a successful open: the COO and CCF of the printer's last
                // receipt go to the caller's holders and the venda is marked open.
                _ultimoCOOCupomFiscal.Valor = _impressoraFiscal.UltimoCupomFiscal.COO;
                _ultimoCCF.Valor = _impressoraFiscal.UltimoCupomFiscal.CCF;
                pVenda.CupomFiscal = _impressoraFiscal.UltimoCupomFiscal;
                pVenda.IsCupomAberto = true;
            }
        }

        /// <summary>
        /// Inseri um item de cupom fiscal
        /// </summary>
        private static void bw_DoWork_InserirItem(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            // A null form is allowed; the item is then printed but not added to any negotiation.
            JalneRo.Comercial.Negociacao.FrmNegociacao pNegociacao = ((object[])e.Argument)[0] != null ? (JalneRo.Comercial.Negociacao.FrmNegociacao)((object[])e.Argument)[0] : null;
            ImpressoraFiscalFramework.ClsImpressoraFiscalFramework pImpressoraFiscal = (ImpressoraFiscalFramework.ClsImpressoraFiscalFramework)((object[])e.Argument)[1];
            IImpressoraFiscalVendaItem pItem = (IImpressoraFiscalVendaItem)((object[])e.Argument)[2];
            if (InicioThread(bw))
            {
                try
                {
                    // The printer takes a non-negative amount plus a separate sign flag; for
                    // example a total of -5.00 is sent as 5.00 with the flag true.
                    decimal pValorDescontoAcrescimo = pItem.GetDescontoAcrescimoTotal() < 0 ? pItem.GetDescontoAcrescimoTotal() * -1 : pItem.GetDescontoAcrescimoTotal();
                    // Units longer than two characters are cut to their first two, e.g. "UNID"
                    // becomes "UN"; null or short units pass unchanged.
                    string pUnidade = pItem.GetProduto().Unidade; if (pUnidade != null && pUnidade.Length > 2) { pUnidade = pUnidade.Substring(0, 2); }
                    string pCST_ICMS = null; string pCSOSN = null; int? pCodigoOrigemMercadoria = null;

                    // Tax codes are filled only when IsProdutoOuServico is true and an outgoing
                    // ICMS setting exists; the product is cast to ClsProduto, so any other product
                    // type raises InvalidCastException here.
                    if (pItem.GetProduto().IsProdutoOuServico && ((JalneRo.Cadastros.Produto.ClsProduto)pItem.GetProduto()).GetIcmsSaidaProdOuPadrao() != null)
                    {
                        // Under the NORMAL regime the situation code is sent as CST, otherwise as
                        // CSOSN, so at most one of the two is non-null.
                        if (((JalneRo.Cadastros.Produto.ClsProduto)pItem.GetProduto()).GetIcmsSaidaProdOuPadrao().Regime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                            pCST_ICMS = ((JalneRo.Cadastros.Produto.ClsProduto)pItem.GetProduto()).GetIcmsSaidaProdOuPadrao().SitTrib.Codigo;
                        else
                            pCSOSN = ((JalneRo.Cadastros.Produto.ClsProduto)pItem.GetProduto()).GetIcmsSaidaProdOuPadrao().SitTrib.Codigo;

                        pCodigoOrigemMercadoria = ((JalneRo.Cadastros.Produto.ClsProduto)pItem.GetProduto()).OrigemMercadoria.Codigo;
                    }

                    try
                    {
                        // The printer's item record is stored on the item so the sold line can be
                        // traced to the receipt.
                        pItem.ItemCupomFiscal = pImpressoraFiscal.VendeItem(
                            pItem.GetProduto().Codigo,
                            pItem.GetProduto().Descricao,
                            pUnidade,
                            pItem.GetProduto().TributacaoCupomFiscal,
                            pItem.GetProduto().AliquotaIcmsOuIssEfetiva
                            , pItem.GetQtd()
                            , pItem.GetPrecoUnitario()
                            , pValorDescontoAcrescimo
                            , pItem.GetDescontoAcrescimoTotal() < 0,
                            pCST_ICMS
                            , pCSOSN
                            , pCodigoOrigemMercadoria
                            , new ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(pItem.GetProduto().IsProdutoOuServico, pItem.GetProduto().GetId()));
                    }
                    catch (System.Exception ex)
                    {
                        // The new message adds the product code and description to the printer's
                        // message.
                        throw new System.Exception("Erro ao tentar inserir item no cupom fiscal." + "\n" + ex.Message + "\nProduto/Serviço: " + pItem.GetProduto().Codigo + " - " + pItem.GetProduto().Descricao
                            );
                    }

                    // Only an item whose exact runtime type is ClsNegociacaoItemVendido is added
                    // to the negotiation, and only after the printer accepted it.
                    if (pNegociacao != null && pItem.GetType() == typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoItemVendido))
                    {
                        pNegociacao.NegociacaoAtual.AddNewItemVendido((Comercial.Negociacao.ClsNegociacaoItemVendido)pItem);
                        pNegociacao.AtualizaAposInsertItem(null, null);
                    }
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Aguarda de forma sincronizada, o retorno de um metodo invocado
        /// </summary>
        public static void AguardaOperacoesECF(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, Object[] pParams)
        {
            // When no operation is pending the method goes straight to the completion callback.
            if (currentThread != null)
            {
                pStatusChanged.Invoke("Aguardando ECF");
                // Loops without pausing until currentThread is cleared, reporting the pending
                // count on each pass and invoking the error callback on every pass while erro is
                // set.
                while (currentThread != null)
                {
                    pStatusChanged.Invoke("Aguardando ECF.\nNº de operações: " + threads.Count.ToString());
                    if (erro != null)
                        pErroOcorrido.Invoke(erro);
                }
            }
            pMetodoConcluido.Invoke();
        }
        #endregion
    }

    /// <summary>
    /// Carries a caller-supplied message for an unavailable printer.
    /// </summary>
    public class ExcECFIndisponivel : Exception
    {
        public ExcECFIndisponivel(String pMensagemErro)
            : base(pMensagemErro)
        {
        }
    }
    /// <summary>
    /// Carries a caller-supplied message about an invalid grand total.
    /// </summary>
    public class ExcGrandeTotalInvalido : Exception
    {
        public ExcGrandeTotalInvalido(String pMensagem)
            : base(pMensagem)
        {
        }
    }
    /// <summary>
    /// Carries a caller-supplied message for an unauthorized printer.
    /// </summary>
    public class ExcECFNaoAutorizada : Exception
    {
        public ExcECFNaoAutorizada(String pMensagem)
            : base(pMensagem)
        {
        }
    }
    public class ExcECFComCNPJDiferente : Exception
    {
        /// <summary>
        /// The message lists the printer's CNPJ first and the company's second, each on its own
        /// line.
        /// </summary>
        public ExcECFComCNPJDiferente(String pCNPJEmpresa, String pCNPJECF)
            : base("O CNPJ da impressora fiscal deve ser o mesmo da empresa."
                  + "\nImpressora Fiscal: " + pCNPJECF
                  + "\nEmpresa: " + pCNPJEmpresa)
        {
        }
    }
}
