/*
 * Saves a cash-register closing (caixa) for a negotiation, as either a new record or a replacement
 * of an existing one. Before any transaction starts it runs the steps that have effects outside
 * this method's database writes: it validates, reserves a sale code, asks for a CPF/CNPJ, drives
 * the fiscal printer, and runs card, digital-account and Pix payments. It also assigns POS
 * terminals, prints receipts and works out a financial institution for each installment. Inside a
 * transaction it deletes the old caixa row and saves the negotiation, then inserts the caixa row,
 * its installments and financial entries, and emits the NFC-e, CF-e SAT or CF-e MFe. If anything
 * fails it rolls back when it owns the transaction and clears the ids it assigned. If the SAT or
 * MFe value limit is exceeded, the user may switch to NF-e, and the method then runs again from
 * the start.
 */
using AutoMapper;
using LinkConfig;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.POS;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital.Interface;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE.Integrador;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.StateManagement;
using JalneRo.TEF.SiTef;
using JalneRo.TEF.SiTef.Bandeiras;
using Microsoft.Web.WebView2.WinForms;
using Npgsql;
using QualaRio.Boleto;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using JalneRo.TEF;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using ClsBDPostgreSQL = JalneRo.Padroes.ClsBDPostgreSQL;
using EnumFormaPagamento = ImpressoraFiscalFramework.EnumFormaPagamento;
using EnumRelatorioGerencial = ImpressoraFiscalFramework.EnumRelatorioGerencial;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {
        #region Métodos        

        /// <summary>
        /// pConnection decides who owns the transaction: when it is null this method calls
        /// BeginWork and CommitWork on both the main and the financial database itself, otherwise
        /// the caller's connection is used and nothing is committed here. A non-null pCaixaOld
        /// turns the call into an update (delete old caixa row, insert new one); pNegociacaoOld is
        /// only consulted for pre-sales and for the total-changed test. Everything before the inner
        /// try runs before any BeginWork call.
        /// </summary>
        public void SaveOrUpdate(bool pImprimirComprovantesImpressoraFiscal, bool pImprimirCupomFiscal, NpgsqlConnection pConnection, ClsCaixaFull pCaixaOld, ClsNegociacaoFull pNegociacaoOld, Form formOwner = null)
        {
            // Three handlers follow. The SAT and MFe maximum-value exceptions each offer NF-e and
            // re-enter this method. Any other exception is logged and rethrown unchanged.
            try
            {
                Validar(pCaixaOld);
                // An update is refused once the old caixa has an approved TEF transaction. A new
                // save must still carry id 0, which the rollback block below restores on failure
                // so that a retry passes this check.
                if (pCaixaOld != null)
                {
                    if (pCaixaOld.TemTEFAprovado)
                        throw new Exception("A movimentação de caixa não pode ser alterada porque o TEF já foi aprovado.");
                }
                else
                {
                    if (GetId() != 0)
                        throw new Exception("Não é possível salvar uma nova negociação com id já preenchido.");
                }

                // Validar versão de registro do atendimento.
                Atendimentos.ForEach(it => it.ValidarVersaoRegistro());

                // Fiscal-emission checks run here, before any dialog, printing or payment, so that
                // a rejection stops the sale while nothing has been charged yet.
                ValidarEmissaoFical();

                GetClienteCadastradoCompleto();

                // A sale code is drawn from the PostgreSQL sequence only for a new, non-pre-sale
                // caixa, and only when the state is EmRede or the NortaNia instance is online. A
                // sequence value is not returned by a rollback, so a failed save leaves a gap; the
                // catch block sets the code back to 0.
                if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                {
                    if (Tipo != TipoCaixa.PreVenda && pCaixaOld == null)
                    {
                        var comm = new NpgsqlCommand("SELECT NEXTVAL('negociacao_venda_codigo_seq'::regclass);", pConnection);
                        // NEXTVAL returns bigint, which arrives as a long, so the direct cast is
                        // what lets the scalar be unboxed.
                        long codVendaTemp = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comm);
                        GetNegociacao().SetCodVenda(codVendaTemp);
                    }
                }

                // The attendance password uses a narrower condition than the sale code above: it
                // is generated only in EmRede state, not when the NortaNia instance alone is
                // online.
                if (Tipo != TipoCaixa.PreVenda && pCaixaOld == null)
                {
                    if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
                        GetNegociacao().SenhaAtendimento = ClsNegociacao.GerarSenhaAtendimento(pConnection);
                }

                // With a loyalty card, every promissory-note installment gets its due date
                // recalculated from today by the card's rule, replacing whatever date it carried.
                if (GetClienteCadastrado() != null && GetClienteCadastradoCompleto().GetCartaoFidelidade() != null)
                {
                    foreach (var parcela in Parcelas.FindAll(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Nota_Promissoria))
                    {
                        parcela.DataVencimento = GetClienteCadastradoCompleto().GetCartaoFidelidade().CalculaDataVencimento(DateTime.Today);
                    }
                }

                // The CPF/CNPJ prompt only appears for an NFC-e finalization with NFC-e enabled,
                // products (or a financial product) to bill, and a client on the negotiation whose
                // CpfCnpj is blank. An NF-e finalization passes the outer test but never shows the
                // dialog.
                if ((TemProdutosVendidos || EmissaoNFCeProdutoFinanceiro) && (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe || GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe))
                {
                    if (ClsConfig.HabilitarNFCe && GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe && GetNegociacao().Cliente != null && string.IsNullOrWhiteSpace(GetNegociacao().Cliente.CpfCnpj))
                    {
                        var frmInformarCpfCnpj = new FrmNegociacaoInformarCpfCnpj(GetNegociacao().Cliente.Nome, GetNegociacao().Cliente.PessoaFisica, IsDeliveryComEntrega);
                        // The confirm handler receives the typed document as the sender. It writes
                        // it to the negotiation's client at once. If the user also asked to update
                        // the client register, it first checks the loaded client list for another
                        // client with the same document.
                        frmInformarCpfCnpj.btnConfirmarClick_User += (s1, e1) =>
                        {
                            var cpfCnpjAtual = GetNegociacao().Cliente.CpfCnpj;

                            var cpfCnpj = (string)s1;
                            GetNegociacao().Cliente.CpfCnpj = cpfCnpj;

                            if (frmInformarCpfCnpj.AtualizarCadastroCliente)
                            {
                                try
                                {
                                    ClsCliente clienteBuscado = ClsDados.GetInstancia().Clientes.Find(it => it.CpfCnpj.Equals(cpfCnpj));
                                    if (clienteBuscado != null)
                                        throw new Exception("Já existe um cliente cadastrado com este CPF/CNPJ.\nCliente: " + clienteBuscado.CodigoNome);

                                    GetNegociacao().AtualizaCpfCnpjCadastroCliente();
                                }
                                catch (Exception ex)
                                {
                                    // On a duplicate or a failed register update, the client's
                                    // previous document is put back before the error is raised
                                    // again with only its message, so the negotiation never keeps
                                    // a value that failed validation.
                                    GetNegociacao().Cliente.CpfCnpj = cpfCnpjAtual;
                                    throw new Exception(ex.Message);
                                }
                            }
                        };
                        // The user can choose to issue the NFC-e without a client; the flag set
                        // here is passed to the NFC-e validation just below and to the NFC-e built
                        // for emission inside the transaction.
                        frmInformarCpfCnpj.NfceSemCliente += pNFCeSemCliente => { NFCeSemCliente = pNFCeSemCliente; };

                        frmInformarCpfCnpj.ShowDialog();
                    }
                }

                if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe)
                {
                    // A throwaway NFC-e object is built only to validate; the one that is saved is
                    // created again later, after the caixa and negotiation have ids.
                    var nfe = new ClsNFeInk(this, false, EnumModeloNF.NFCe, IndicadorPresencaNFCe, formOwner, false);
                    nfe.Validar(pNFCeSemCliente: NFCeSemCliente);
                }

                // The fiscal coupon is handled only when the finalization is CupomFiscal, the
                // caller asked for it, it was not printed before, and there are sold or cancelled
                // items.
                if (_opcaoFinalizacao == OpcaoFinalizacaoCaixa.CupomFiscal & pImprimirCupomFiscal && !IsCupomJaImpresso() && (TemItensVendidos || TemItensCancelados))
                {
                    // When no coupon is open yet, one is opened and every item is sent to the
                    // printer, then the thread helper waits for the pending printer operations
                    // before the coupon is closed.
                    if (!IsCupomAberto)
                    {
                        ClsImpressoraFiscal.GetInstancia().AbrirCupom(this);
                        foreach (var it in ((IImpressoraFiscalVenda)this).GetItens())
                        {
                            ClsImpressoraFiscal.GetInstancia().InserirItem(null, it);
                        }

                        ClsAndamentoThread.GetInstancia().Executar(new EventMetodoThread(ClsImpressoraFiscalThread.AguardaOperacoesECF), null);
                    }

                    // With a TEF payment the coupon is left open here. Without one, it is finished
                    // when something was sold, and it is cancelled when the caixa only holds
                    // cancelled items.
                    if (!PossuiPagamentoTEF)
                    {
                        if (TemItensVendidos)
                            ClsImpressoraFiscal.GetInstancia().FinalizarCupom(this);
                        else
                            ClsImpressoraFiscal.GetInstancia().CancelarUltimoCupom();
                    }
                }

                // Payments are run unless this is a coupon-fiscal finalization that was told not
                // to print. The order is card TEF, digital account, Pix TEF and then manual Pix,
                // with the two TEF calls only when a TEF or integrated payment exists.
                if (!(_opcaoFinalizacao == OpcaoFinalizacaoCaixa.CupomFiscal) || pImprimirCupomFiscal)
                {
                    if (PossuiPagamentoTEF || PossuiPagamentoIntegrado)
                        RealizarVendaTEF(EnumFormaPagCaixaAPrazo.Cartao);

                    RealizarVendaContaDigital();

                    if (PossuiPagamentoTEF || PossuiPagamentoIntegrado)
                        RealizarVendaTEF(EnumFormaPagCaixaAPrazo.Pix);

                    RealizarVendaPixManual();
                }

                #region POS
                // For an MFe finalization, card installments that have neither a TEF return nor a
                // payment-order transaction were paid on a separate POS terminal, so each one must
                // be tied to a registered POS.
                if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.MFe && Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao && it.RetornoTEF == null && it.OrdemPagamentoTransacao == null))
                {
                    #region Salvar POS
                    List<ClsPOS> listaPOS = ClsPOS.Get();
                    if (listaPOS.Count == 0)
                        throw new Exception("Nenhum POS cadastrado.");

                    foreach (var parcela in Parcelas)
                    {
                        if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao && parcela.RetornoTEF == null && parcela.OrdemPagamentoTransacao == null)
                        {
                            // With several terminals the user picks one per installment. Closing
                            // the dialog with anything but OK aborts the whole save, and since no
                            // transaction has begun yet nothing is rolled back. With exactly one
                            // terminal, it is assigned without asking.
                            if (listaPOS.Count > 1)
                            {
                                var frm = new FrmDadosPOS(parcela.Valor.ToString());
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    frm.Activate();
                                    parcela.Pos = frm.pos;
                                }
                                else
                                    throw new Exception("Informe qual POS foi utilizado na operação.");
                            }
                            else
                                parcela.Pos = listaPOS.FirstOrDefault();
                        }
                    }
                    #endregion
                }
                #endregion


                bool imprimirComprovantesImpressaoFiscal = pImprimirComprovantesImpressoraFiscal;
                if (imprimirComprovantesImpressaoFiscal)
                {
                    // Receipts go to the fiscal printer only outside homologation mode and with
                    // NFC-e disabled; the complementary case is handled by the generic-printer
                    // block further down.
                    if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                    {
                        #region Comprovantes
                        #region Venda
                        decimal troco;
                        #endregion
                        #region Recebimentos
                        // The receipt of payments is printed with only the entries whose value is
                        // above zero, both in the fiscal print and in the optional second copy.
                        if (ValorTotalRecebimentos > 0)
                        {
                            List<IImpressoraFiscalPagamento> recebimentos;
                            string ccfRecebimentoReferencia;
                            CarregarRecibo(out recebimentos, out ccfRecebimentoReferencia, pCaixaOld);
                            ClsImpressoraFiscal.GetInstancia().ImprimirRecebimento(GetCliente(), ValorTotalRecebimentos, recebimentos.FindAll(p => p.Valor > 0m), ccfRecebimentoReferencia);
                            if (MessageBox.Show("Imprimir segunda via do Recebimento na impressora fiscal?", "Imprimir segunda via?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                string comprovanteRecebimentoGerencial = CarregarSegundaViaRecebimento(recebimentos.FindAll(it => it.Valor > 0));
                                ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.ComprovanteNaoFiscalNaoVinculado, comprovanteRecebimentoGerencial);
                            }
                        }
                        #endregion
                        #region Pagamentos
                        // The amount on hand is the receipts plus the sale total. It is used up by
                        // payments first and then by refunds. Example: with 80 on hand, a payment
                        // of 50 and a refund of 60, the payment prints 50 as Outros and leaves 30;
                        // the refund then prints 30 as Outros and 30 in the chosen form.
                        troco = ValorTotalRecebimentos + ValorTotalVenda;
                        if (ValorTotalPagamentos > 0)
                        {
                            var pagamentos = new List<IImpressoraFiscalPagamento>();
                            decimal valorPagamento = ValorTotalPagamentos;
                            // The part of the payment that the amount on hand covers is printed as
                            // non-fiscal (the printer's "Outros" form). For example, with 80 on hand and a payment of 100, 80
                            // goes as non-fiscal and 20 uses the chosen payment type, leaving 0 on
                            // hand.
                            if (troco > 0)
                            {
                                decimal auxTroco = troco < valorPagamento ? troco : valorPagamento;
                                pagamentos.Add(new ClsImpressoraFiscalPagamento(EnumFormaPagamento.Outros, auxTroco));
                                troco -= auxTroco;
                                valorPagamento -= auxTroco;
                            }
                            if (valorPagamento > 0)
                            {
                                EnumFormaPagamento formaPagamento = EnumFormaPagamento.Outros;
                                // The troco/saída option selects the printer payment form.
                                // Promissory note and Pix have no form of their own on the printer
                                // and are printed as Outros. An unrecognised option throws, which
                                // aborts the save before the transaction.
                                switch (OpcaoTrocoSaida)
                                {
                                    case EnumFormaPagamentoTrocoSaida.Cheque:
                                        formaPagamento = EnumFormaPagamento.Cheque;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.Cartao:
                                        formaPagamento = EnumFormaPagamento.Cartao;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.Dinheiro:
                                        formaPagamento = EnumFormaPagamento.Dinheiro;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                                    case EnumFormaPagamentoTrocoSaida.Pix:
                                        formaPagamento = EnumFormaPagamento.Outros;
                                        break;
                                    default:
                                        throw new Exception("Opção de troco/saída não identificada.");
                                }
                                pagamentos.Add(new ClsImpressoraFiscalPagamento(formaPagamento, valorPagamento));
                            }
                            ClsImpressoraFiscal.GetInstancia().ImprimirPagamento(GetCliente(), ValorTotalPagamentos, pagamentos);
                        }
                        #endregion
                        #region Devolução
                        // A refund only takes from the amount left over after the payments above,
                        // so reordering these two blocks would change how each one is split.
                        if (ValorTotalDevolucao > 0)
                        {
                            var pagamentos = new List<IImpressoraFiscalPagamento>();
                            decimal valorPagamento = ValorTotalDevolucao;
                            if (troco > 0)
                            {
                                decimal auxTroco = troco < valorPagamento ? troco : valorPagamento;
                                pagamentos.Add(new ClsImpressoraFiscalPagamento(EnumFormaPagamento.Outros, auxTroco));
                                troco -= auxTroco;
                                valorPagamento -= auxTroco;
                            }
                            if (valorPagamento > 0)
                            {
                                EnumFormaPagamento formaPagamento = EnumFormaPagamento.Outros;
                                switch (OpcaoTrocoSaida)
                                {
                                    case EnumFormaPagamentoTrocoSaida.Cheque:
                                        formaPagamento = EnumFormaPagamento.Cheque;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.Cartao:
                                        formaPagamento = EnumFormaPagamento.Cartao;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.Dinheiro:
                                        formaPagamento = EnumFormaPagamento.Dinheiro;
                                        break;
                                    case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                                    case EnumFormaPagamentoTrocoSaida.Pix:
                                        formaPagamento = EnumFormaPagamento.Outros;
                                        break;
                                    default:
                                        throw new Exception("Opção de troco/saída não identificada.");
                                }
                                pagamentos.Add(new ClsImpressoraFiscalPagamento(formaPagamento, valorPagamento));
                            }
                            ClsImpressoraFiscal.GetInstancia().ImprimirDevolucao(GetCliente(), ValorTotalDevolucao, pagamentos);

                            // The second copy of the refund receipt is offered only under the ND
                            // requirements profile.
                            if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                            {
                                if (MessageBox.Show("Imprimir segunda via da Devolução na impressora fiscal?", "Imprimir segunda via?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(EnumRelatorioGerencial.ComprovanteDevolucao, this._negociacao.CarregarComprovanteDevolucao().ToString());
                                }
                            }
                        }
                        #endregion
                        #region Carnê
                        // The carnê is only offered when the configuration enables it, there is a
                        // promissory-note payment and at least one installment exists. The second
                        // copy is only asked about after the first copy was printed.
                        if (ClsConfigNegociacao.GetInstancia().ImprimirCarneImpressoraFiscal && TemPagamentoNotaPromissoria() && _parcelas != null && _parcelas.Count > 0)
                        {
                            if (MessageBox.Show("Imprimir Carnê na impressora fiscal?", "Imprimir Carnê?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                ImprimirCarneImpressoraFiscal(false);
                                if (MessageBox.Show("Imprimir segunda via do Carnê na impressora fiscal?", "Imprimir segunda via?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    ImprimirCarneImpressoraFiscal(true);
                                }
                            }
                        }
                        #endregion

                        #region Comprovante Simples
                        // In the fiscal-printer path the simple receipt also needs a printer name
                        // configured and the ND profile. The generic path below needs only the
                        // switch.
                        if (ClsConfigNegociacao.GetInstancia().ImprimirComprovanteSimples && !string.IsNullOrWhiteSpace(ClsConfigNegociacao.GetInstancia().ImpressoraComprovanteSimples)
                            && ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                        {
                            ImprimirComprovanteVendaSimplesImpressoraGeneric();
                        }
                        #endregion

                        #endregion
                    }
                }

                #region Impressoras Genéricas
                // This block runs in homologation mode or with NFC-e enabled, whatever the caller
                // passed for fiscal-printer receipts.
                if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
                {
                    #region Impressao Comprovante Antigo
                    // The full old-style sale receipt is used only when NFC-e, CF-e SAT and CF-e
                    // MFe are all disabled and the configuration asks for it. It is also skipped
                    // when the configured printer is of the ECOSYS_T4500c type or no products were
                    // sold.
                    if (!ClsConfig.HabilitarNFCe && !ClsConfig.HabilitarCFeSAT && !ClsConfig.HabilitarCFeMFe
                        && ClsConfigNegociacao.GetInstancia().UtilizarImpressaoVendaAntiga)
                    {
                        if (ClsConfig.GetConfigInk().Tipo != ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.ECOSYS_T4500c && TemProdutosVendidos)
                        {
                            ImprimirComprovantesVendaCompletoImpressoraGeneric(false);
                            if (FrmSegundaViaDocumento.Show("Segunda via Venda") == EnumOpcaoSegundaViaDocumento.EmitirSegundaVia)
                            {
                                ImprimirComprovantesVendaCompletoImpressoraGeneric(true);
                            }
                        }
                    }
                    #endregion

                    #region Impressao Comprovante Simples
                    if (ClsConfigNegociacao.GetInstancia().ImprimirComprovanteSimples)
                    {
                        ImprimirComprovanteVendaSimplesImpressoraGeneric();
                    }
                    #endregion

                    #region Imprimir Tickets de Produtos
                    if (ClsConfigNegociacao.GetInstancia().ImprimirTicketProduto && TemProdutosVendidos)
                    {
                        // Product tickets print through the thread helper; the second-copy
                        // argument passed to the callback is ignored, so only one ticket run is
                        // made.
                        ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("TICKET", false, segundaVia =>
                        ClsImpressoraNaoFiscalComprovantes.ImprimirTicketProdutos(this));
                    }
                    #endregion
                }
                #endregion

                // The negotiation takes the caixa's payment condition and installments, except for
                // a pre-sale that the configuration forbids changing at the caixa. Even then, a
                // total that differs from the old negotiation's forces the rebuild.
                if (!(Tipo == TipoCaixa.PreVenda && !ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa) || (pNegociacaoOld != null && pNegociacaoOld.ValorTotalNegociacao != GetNegociacao().ValorTotalNegociacao))
                {
                    GetNegociacao().CondicaoPagamento = CondicaoPagamento;
                    RecarregarParcelasNegociacaoByParcelasCaixa();
                }

                #region Geração de conta à receber cliente por UDS
                // Each installment gets a financial institution from one of three sources: its TEF
                // return, its payment-order transaction, or, for manual entries, a user prompt or
                // the Pix configuration. Any institution created here is saved before BeginWork is
                // called.
                foreach (ClsCaixaParcela parcela in Parcelas)
                {
                    ClsInstituicaoFinanceira instituicaoFinanceira;
                    NpgsqlConnection connection;
                    if (parcela.RetornoTEF != null)
                    {
                        // For a Pix TEF payment in network state, the first institution returned
                        // by the query with the last flag set replaces the return's credentialing
                        // CNPJ. This happens only when that institution has a CNPJ; otherwise the
                        // installment falls through to the lookup below.
                        if (parcela.RetornoTEF.IsPix && ClsStateManager.GetInstancia().State == EnumState.EmRede)
                        {
                            bool somenteVinculoFinaceiroTEF = false;
                            connection = pConnection;
                            instituicaoFinanceira = ClsInstituicaoFinanceira.Get(null, null, somenteVinculoFinaceiroTEF, null, true, connection).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(instituicaoFinanceira?.Cnpj))
                            {
                                parcela.RetornoTEF.CnpjCredenciadora = new ClsCNPJ(instituicaoFinanceira.Cnpj);
                                parcela.InstituicaoFinanceira = instituicaoFinanceira;
                            }
                        }
                        // Without an institution, the CNPJ comes from the TEF return. If it is
                        // blank there, the CNPJ is taken from the bandeira table, matched on the
                        // network and brand codes, with empty strings used for missing codes.
                        if (parcela.InstituicaoFinanceira == null)
                        {
                            var cnpjInstituicaoFinanceira = parcela.RetornoTEF.CnpjCredenciadora?.CNPJSemFormatacao;
                            if (cnpjInstituicaoFinanceira.IsNullOrWhiteSpace())
                            {
                                var sitefBandeira = ClsSitefBandeira.Get(parcela.RetornoTEF.TransacaoRede ?? "", parcela.RetornoTEF.BandeiraTef ?? "").FirstOrDefault();
                                if (sitefBandeira?.Cnpj?.NotIsNullOrWhiteSpace() ?? false)
                                    cnpjInstituicaoFinanceira = sitefBandeira.Cnpj;
                            }
                            // A CNPJ not found among the TEF-linked institutions creates and saves
                            // a new institution named after that CNPJ, so repeated sales with the
                            // same acquirer reuse it on later lookups.
                            if (!string.IsNullOrWhiteSpace(cnpjInstituicaoFinanceira))
                            {
                                bool somenteVinculoFinaceiroTEF = true;
                                connection = pConnection;
                                instituicaoFinanceira = ClsInstituicaoFinanceira.Get(null, null, somenteVinculoFinaceiroTEF, null, false, connection).Where(it => it.Cnpj == cnpjInstituicaoFinanceira).FirstOrDefault();
                                if (instituicaoFinanceira == null)
                                {
                                    instituicaoFinanceira = new ClsInstituicaoFinanceira { CpfCnpj = cnpjInstituicaoFinanceira, Nome = $"Importado do TEF - {cnpjInstituicaoFinanceira}" };
                                    instituicaoFinanceira.Save();
                                }

                                parcela.InstituicaoFinanceira = instituicaoFinanceira;
                            }
                        }

                        // For card installments the credit/debit flag, brand and authorization
                        // number are copied from the TEF return, and a missing brand becomes
                        // Outros.
                        if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao)
                        {
                            parcela.CreditoOuDebitoFormaPagamentoCartao = parcela.RetornoTEF.IsCartaoCredito;
                            parcela.Bandeira = parcela.RetornoTEF.Bandeira ?? EnumBandeiraCartao.Outros;
                            parcela.NumeroAutorizacaoNFCe = parcela.RetornoTEF.NumeroAutorizacaoNFCe;
                        }
                    }
                    else if (parcela.OrdemPagamentoTransacao != null)
                    {
                        // Payment-order installments follow the same find-or-create rule, keyed on
                        // the acquirer CNPJ. A new record takes the acquirer's name when one is
                        // given, otherwise a name built from the CNPJ.
                        if (!string.IsNullOrWhiteSpace(parcela.OrdemPagamentoTransacao.CnpjAdquirente))
                        {
                            bool somenteVinculoFinaceiroTEF = true;
                            connection = pConnection;
                            instituicaoFinanceira = ClsInstituicaoFinanceira.Get(null, null, somenteVinculoFinaceiroTEF, null, false, connection).FirstOrDefault(it => it.Cnpj == parcela.OrdemPagamentoTransacao.CnpjAdquirente);

                            if (instituicaoFinanceira == null)
                            {
                                instituicaoFinanceira = new ClsInstituicaoFinanceira() { CpfCnpj = parcela.OrdemPagamentoTransacao.CnpjAdquirente, Nome = !string.IsNullOrWhiteSpace(parcela.OrdemPagamentoTransacao.NomeAdquirente) ? parcela.OrdemPagamentoTransacao.NomeAdquirente : $"Importado do Ordem de Pagamento - {parcela.OrdemPagamentoTransacao.CnpjAdquirente}" };
                                instituicaoFinanceira.Save();
                            }

                            parcela.InstituicaoFinanceira = instituicaoFinanceira;
                        }

                        if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao)
                        {
                            parcela.Bandeira = parcela.OrdemPagamentoTransacao.BandeiraCartaoEnum;
                            parcela.NumeroAutorizacaoNFCe = parcela.OrdemPagamentoTransacao.CodigoAutorizacao;
                        }
                    }
                    else
                    {
                        if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao)
                        {
                            // For a manually entered card, the user is asked for card type, brand,
                            // authorization and institution only when the configuration asks for
                            // it. Without that setting the installment keeps whatever it already
                            // had.
                            if (ClsConfigNegociacao.GetInstancia().SolicitarInformacoesAdicionaisCartao)
                            {
                                var resultado = this.SolicitarInformacoesAdicionaisCartaoPos(formOwner, parcela);

                                parcela.CreditoOuDebitoFormaPagamentoCartao = resultado.tipoCartao == GarriLor.NFe.FormaPagamento.EnumFormaPagamento.CartaoCredito;
                                parcela.Bandeira = resultado.BandeiraCartao;
                                parcela.NumeroAutorizacaoNFCe = resultado.NumeroAutorizacaoOperacaoCartao;
                                parcela.InstituicaoFinanceira = resultado.InstituicaoFinanceira;
                            }
                        }
                        else if (parcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Pix)
                        {
                            // A manual Pix installment gets the institution from the Pix
                            // configuration unless the charge was paid through the digital
                            // account.
                            if (!parcela.CobrancaPagaPelaContaDigital)
                                parcela.InstituicaoFinanceira = ClsConfigPix.GetInstancia().InstituicaoFinanceira;
                        }
                    }
                }
                #endregion

                #region Concluir Venda
                try
                {
                    // Both databases start work only when no connection was passed; the same test
                    // guards the commit and the rollback below, so a caller-owned transaction is
                    // never finished or undone here.
                    if (pConnection == null)
                    {
                        ClsBDPostgreSQL.GetInstancia().BeginWork();
                        ClsFinanceiro.GetInstancia().GetBanco().BeginWork();
                    }

                    #region Atualizar Caixa
                    // An update removes the old caixa's loyalty points and deletes its row; the
                    // new row is inserted below and receives a new id_caixa.
                    if (pCaixaOld != null)
                    {
                        RemoverPontosFidelidade(pCaixaOld);

                        var comm = new NpgsqlCommand("DELETE FROM caixa WHERE id_caixa = @id_caixa;");
                        comm.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixaOld.GetId();

                        if (pConnection == null)
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
                        else
                        {
                            comm.Connection = pConnection;
                            comm.ExecuteNonQuery();
                        }
                    }
                    #endregion

                    #region Salvar Negociação                        
                    // Sale negotiations are inserted when new, or applied onto the old caixa's
                    // negotiation when updating. Pre-sales always go through Update with the
                    // second argument true: onto pNegociacaoOld if given, otherwise onto the
                    // negotiation itself, or onto the old caixa's negotiation when updating.
                    if (Tipo != TipoCaixa.PreVenda)
                    {
                        if (pCaixaOld == null)
                            GetNegociacao().Save(pConnection, false);
                        else
                            pCaixaOld.GetNegociacao().Update(GetNegociacao(), false);
                    }
                    else
                    {
                        if (pCaixaOld == null)
                        {
                            if (pNegociacaoOld != null)
                                pNegociacaoOld.Update(GetNegociacao(), true);
                            else
                                GetNegociacao().Update(GetNegociacao(), true);
                        }
                        else
                        {
                            pCaixaOld.GetNegociacao().Update(GetNegociacao(), true);
                        }
                    }
                    #endregion

                    #region Salvar Caixa
                    // The insert returns the generated id and the server timestamp, which are
                    // copied back into this object right after execution.
                    var comm1 = new NpgsqlCommand(@"
                        INSERT INTO caixa(
                            id_negociacao, 
                            valor_entrada, 
                            valor_recebido, 
                            opcao_finalizacao, 
                            forma_pagamento_troco_saida, 
                            vencimento_troco, 
                            id_usuario,
                            id_caixa_estacao,
                            coo,
                            ccf,
                            id_cartao_fidelidade                            
                        ) 
                        VALUES (
                            @id_negociacao, 
                            @valor_entrada, 
                            @valor_recebido, 
                            @opcao_finalizacao, 
                            @forma_pagamento_troco_saida, 
                            @vencimento_troco, 
                            @id_usuario,
                            @id_caixa_estacao,
                            @coo,
                            @ccf,
                            @id_cartao_fidelidade
                        )
                        RETURNING id_caixa, data_hora");

                    // The negotiation id is only valid here because the negotiation was saved or
                    // updated in the block above.
                    comm1.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _negociacao.GetId();
                    comm1.Parameters.Add("@valor_entrada", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorEntrada;

                    // Both troco fields default to NULL. The payment form is stored whenever an
                    // option is set, and the due date only for Cheque; for example, a Dinheiro
                    // troco stores its code with a NULL due date.
                    comm1.Parameters.Add("@vencimento_troco", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DBNull.Value;
                    comm1.Parameters.Add("@forma_pagamento_troco_saida", NpgsqlTypes.NpgsqlDbType.Integer).Value = DBNull.Value;
                    if (_trocoSaida != null)
                    {
                        comm1.Parameters["@forma_pagamento_troco_saida"].Value = (int)_trocoSaida.Value;
                        if (_trocoSaida == EnumFormaPagamentoTrocoSaida.Cheque)
                            comm1.Parameters["@vencimento_troco"].Value = _vencimentoTroco;
                    }

                    comm1.Parameters.Add("@valor_recebido", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorRecebido;

                    if (_opcaoFinalizacao != OpcaoFinalizacaoCaixa.Indefinido)
                        comm1.Parameters.Add("@opcao_finalizacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)_opcaoFinalizacao;
                    else
                        comm1.Parameters.Add("@opcao_finalizacao", NpgsqlTypes.NpgsqlDbType.Integer);

                    comm1.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _usuario.GetId();
                    comm1.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
                    // The station id is recorded only when writing to the configured main
                    // database, either through this method's own transaction or a passed
                    // connection on that database. The same test gates the financial entries and
                    // analytics below.
                    if (pConnection == null
                        || pConnection.Database == ClsConfig.BDDatabase)
                    {
                        if (ClsConfigNegociacao.GetInstancia().GetCaixaAtual() != null)
                        {
                            comm1.Parameters["@id_caixa_estacao"].Value = ClsConfigNegociacao.GetInstancia().GetCaixaAtual().GetId();
                        }
                    }
                    // A COO or CCF of zero or less is added without a value, as is an Indefinido
                    // finalization above.
                    if (COO > 0)
                        comm1.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = COO;
                    else
                        comm1.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint);
                    if (CCF > 0)
                        comm1.Parameters.Add("@ccf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = CCF;
                    else
                        comm1.Parameters.Add("@ccf", NpgsqlTypes.NpgsqlDbType.Bigint);

                    if (GetClienteCadastrado() != null && GetClienteCadastradoCompleto().GetCartaoFidelidade() != null)
                    {
                        comm1.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetClienteCadastradoCompleto().GetCartaoFidelidade().GetId();
                    }
                    else
                    {
                        comm1.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint);
                    }

                    NpgsqlDataReader reader = null;
                    if (pConnection == null)
                    {
                        reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comm1);
                    }
                    else
                    {
                        comm1.Connection = pConnection;
                        reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comm1);
                    }
                    // Exactly one row is expected from RETURNING. Its id must be set before the
                    // installments, financial entries and fiscal documents below, since they are
                    // saved with it.
                    reader.Read();

                    SetId(reader.GetInt64(0));
                    SetDataHora(reader.GetDateTime(1));
                    reader.Close();
                    #endregion

                    #region Salvar Parcelas
                    foreach (var it in _parcelas)
                        it.Save(pConnection);
                    #endregion

                    #region Finalizar Atendimentos
                    // Attendances are finalized against this caixa after it has its id and
                    // installments.
                    foreach (var it in _atendimentos)
                        it.Finalizar(this);
                    #endregion

                    if (pConnection == null || pConnection.Database == ClsConfig.BDDatabase)
                    {
                        #region Salvar Parcelas Financeiro
                        // The sale entry is always created fresh. The gift-voucher entry is built
                        // from the old caixa's entry when updating, then saved as new when it has
                        // no id, otherwise applied onto that old entry. Both are keyed by the new
                        // caixa id.
                        var lancaVenda = GeraLancamentoFinanceiro(null);
                        var lancaValePresenteAux = pCaixaOld?.GetLancamentoFinanceiroValePresente();
                        var lancaValePresente = GeraLancamentoEmissaoValePresente(lancaValePresenteAux);

                        bool incluirLancamentosParaoTitulosSeremRateados = this.Negociacao.Venda && TemDevolucao && GetNegociacao().AcrescimoGlobalMaisAcrescimoItens > 0;

                        if ((lancaValePresente?.GetId() ?? 0) == 0)
                            lancaValePresente?.Save("id_caixa_vale_presente", GetId().ToString(), pConnection);
                        else
                            lancaValePresenteAux?.Update(lancaValePresente, "id_caixa_vale_presente", GetId().ToString());

                        lancaVenda?.Save("id_caixa", GetId().ToString(), pConnection);
                        SalvarVinculoBoletosParcelas(pConnection);
                        #endregion

                        #region Salvar Custo Mercadoria Vendida
                        // Cost of goods sold and returned are each recorded only when their cost
                        // account is configured and there are sold or returned items.
                        if (ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaVendida() != null && ItensVendidos.Count > 0)
                        {
                            SalvarCustoMercadoriaVendida(pConnection);
                        }
                        #endregion

                        #region Salvar Custo Mercadoria Devolvida
                        if (ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaDevolvida() != null && GetNegociacao().ItensDevolvidos.Count > 0)
                        {
                            SalvarCustoMercadoriaDevolvida(pConnection);
                        }
                        #endregion

                        #region Associar parcela do troco
                        // When the troco/saída produced an installment, the caixa row is linked to
                        // it by a separate update, because its id is only known after the insert
                        // above.
                        if (_parcelaTrocoSaida != null)
                        {
                            var commu = new NpgsqlCommand(
                                "UPDATE caixa SET id_pc_lancamento_parcela_vale_credito = @id_pc_lancamento_parcela_vale_credito WHERE id_caixa = @id_caixa"
                            );
                            commu.Parameters.Add("@id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                            commu.Parameters.Add("@id_pc_lancamento_parcela_vale_credito", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _parcelaTrocoSaida.GetId();
                            commu.Connection = pConnection;
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(commu);
                        }
                        #endregion

                        // Each gift voucher on the negotiation is updated with itself, so its
                        // current state is written to the database.
                        GetNegociacao().ValesPresente.ForEach(it => it.Update(it));
                    }

                    #region Emitir NFCe
                    // The NF-e or NFC-e object is built only now, once the caixa and negotiation
                    // have ids. Only an NFC-e is saved here; for NF-e the unsaved object is stored
                    // in Nfe.
                    if ((TemProdutosVendidos || EmissaoNFCeProdutoFinanceiro)
                        && (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe || GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe))
                    {
                        ClsNFeInk auxNFe = null;
                        if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                            auxNFe = new ClsNFeInk(this, false, EnumModeloNF.NFe, ClsConfigNFe.GetInstancia().IndicadorPresenca, formOwner, false);
                        else
                        {
                            auxNFe = new ClsNFeInk(this, false, EnumModeloNF.NFCe, IndicadorPresencaNFCe, formOwner, NFCeSemCliente);

                        }
                        // With boleto installments, saving the note appends its display text to
                        // every boleto message. Example: a message "X" becomes "X", a line break
                        // and the display followed by a period, while an empty message becomes
                        // just the display and the period.
                        if (Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto))
                        {
                            // Carregar Mensagem Boleto para Nota Fiscal                            
                            auxNFe.OnSaved += pNFe =>
                            {
                                foreach (var boleto in GetBoletos())
                                {
                                    boleto.Mensagem += ((!string.IsNullOrWhiteSpace(boleto.Mensagem)) ? Environment.NewLine : "")
                                        + auxNFe.Display + ".";

                                    boleto.Update(boleto);
                                }
                            };
                        }
                        if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe)
                            auxNFe.Save();

                        Nfe = auxNFe;
                    }
                    #endregion

                    #region Emitir CF-eSAT
                    // SAT emission transmits and saves the CF-e, then checks its authorized XML
                    // against the sale total before the id is written back. A value-limit
                    // exception from here rolls back and is turned into an NF-e offer by the outer
                    // handler.
                    if (TemItensVendidos && GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.SAT)
                    {
                        TransmitirCFeSat(false);
                        GetCFeSat().Save();
                        ValidaItensSAT(GetCFeSat().XmlAutorizadoCFe, Negociacao.ValorTotalVenda);
                        UpdateIdSAT(pConnection);
                    }
                    #endregion

                    #region Emitir CF-eMFe
                    if (TemItensVendidos && GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.MFe)
                    {
                        TransmitirCFeMFe();
                        // An MFe document that already has an id, such as one from an earlier
                        // attempt, is not saved, validated or linked again.
                        if (GetCFeMFe().Id == 0)
                        {
                            GetCFeMFe().Save();

                            ValidaItensMFe(GetCFeMFe().XmlAutorizadoCFe, Negociacao.ValorTotalVenda);
                            UpdateIdMFe(pConnection);
                        }
                    }
                    #endregion

                    TratarPontosPlanoFidelidade();

                    // The hash controller is updated on the connection in use, either this
                    // method's own connection or the caller's.
                    if (pConnection == null)
                    {
                        GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                    }
                    else
                    {
                        GetHashController().Update(pConnection);
                    }

                    // A registered client's financial data is reloaded after the writes, on the
                    // same connection, so it includes this sale.
                    if (GetCliente() != null && GetCliente().IsCadastrado)
                    {
                        GetClienteCadastradoCompleto().RecarregarFinanceiro(pConnection == null ? ClsBDPostgreSQL.GetInstancia().Conexao : pConnection);
                    }

                    // Service-order totals are recalculated by a database function when any sold
                    // item came from a service order.
                    if (ItensVendidos.Exists(it => it.IsFromOS))
                    {
                        NpgsqlCommand _comm1 = new NpgsqlCommand("SELECT fnc_atualiza_totais_os(@idNegociacao);", pConnection);
                        _comm1.Parameters.Add("@idNegociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetNegociacao().GetId();

                        JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_comm1);
                    }

                    // The financial database commits before the main one; analytics are sent only
                    // after a successful commit, and only for the main database.
                    if (pConnection == null)
                    {
                        ClsFinanceiro.GetInstancia().GetBanco().CommitWork();
                        JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
                    }

                    if (pConnection == null || pConnection.Database == ClsConfig.BDDatabase)
                        EnviarAnalytics(this);
                }
                catch
                {
                    // On failure, both databases roll back only when this method began the work. A
                    // new caixa then has its sale code and id reset to 0, and also its negotiation
                    // id unless it is a pre-sale. A retry therefore passes the id check at the
                    // top, and the original exception is rethrown.
                    if (pConnection == null)
                    {
                        JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                        ClsFinanceiro.GetInstancia().GetBanco().RollBack();
                    }

                    if (pCaixaOld == null)
                    {
                        GetNegociacao().SetCodVenda(0);
                        SetId(0);
                        if (Tipo != TipoCaixa.PreVenda)
                            base.GetNegociacao().SetId(0);
                    }

                    throw;
                }
                #endregion
            }
            catch (JalneRo.Padroes.Componentes.SAT.Retorno.ExcValorMaximoSAT ex)
            {
                // Exceeding the SAT maximum offers an NF-e. On yes, the finalization becomes NF-e
                // and the whole method runs again from the start, including the validation,
                // printing and payment steps. On no, an OperationCanceledException is thrown and
                // is not caught by the handlers that follow.
                if (FrmMensagem.ShowMsg($"{ex.Message}\nDeseja emitir uma NF-e?", "CF-e SAT", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFe);
                    SaveOrUpdate(pImprimirComprovantesImpressoraFiscal, pImprimirCupomFiscal, pConnection, pCaixaOld, pNegociacaoOld, formOwner);
                }
                else
                    throw new OperationCanceledException("A operação foi cancelada.", ex);
                return;
            }
            catch (JalneRo.Padroes.Componentes.MFE.Retorno.ExcValorMaximoMFe ex)
            {
                // Same handling as for SAT, applied to the MFe maximum-value exception.
                if (FrmMensagem.ShowMsg($"{ex.Message}\nDeseja emitir uma NF-e?", "CF-e MFe", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    SetOpcaoFinalizacao(OpcaoFinalizacaoCaixa.NFe);
                    SaveOrUpdate(pImprimirComprovantesImpressoraFiscal, pImprimirCupomFiscal, pConnection, pCaixaOld, pNegociacaoOld, formOwner);
                }
                else
                    throw new OperationCanceledException("A operação foi cancelada.", ex);
                return;
            }
            catch (Exception ex)
            {
                // Every other exception is logged with its message and rethrown unchanged, so
                // callers still see the original exception.
                ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.SaveOrUpdate");
                throw;
            }
        }
        #endregion
    }
}
