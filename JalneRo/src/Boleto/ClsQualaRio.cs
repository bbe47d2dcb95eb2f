/*
 * Supplies the slip library with this application's database, company data, customer lookup and
 * forms, extra slip columns, and save and delete hooks, through one instance created on the first
 * GetInstancia call. TrataLeituraArquivos settles receivables from a read bank return file. For
 * each item carrying a slip and a positive paid amount, it fetches that customer's slip
 * receivables, picks one by amount, and saves a ledger entry. The entry splits the payment between
 * the bank account and the interest, fee and discount accounts.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using QualaRio.Boleto;
using QualaRio.Boleto.Retorno;
using QualaRio.Boleto.Retorno.Leitura;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes.BDPostgreSQL;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Boleto
{
    public class ClsQualaRio : QualaRio.ClsQualaRio
    {
        private static ClsQualaRio _instancia;

        private ClsQualaRio()
        {
        }

        public override IBDPostgreSQL GetBDPostgreSQL()
        {
            return ClsBDPostgreSQL.GetInstancia();
        }

        public override IDadosEmpresa GetDadosEmpresa()
        {
            return ClsDadosEmpresa.GetInstancia();
        }

        public override void CadastrarDadosEmpresa()
        {
            // Opens the company-data form without blocking, as a child of the configured MDI
            // window, which must be a Form.
            FrmDadosEmpresa frm = new FrmDadosEmpresa
            {
                MdiParent = (System.Windows.Forms.Form)FenvoVex.ClsConfig.MDI
            };
            frm.Show();
        }

        public override QualaRio.Cliente.ICliente GetCliente(long pId)
        {
            return ClsClienteFull.GetById(pId);
        }

        public override FenvoVex.FrmModeloBusca FrmClienteBusca()
        {
            return new FrmClienteBusca();
        }

        public override void VisualizarCliente(QualaRio.Cliente.ICliente pCliente, IMdi pMDI)
        {
            FrmCliente.Visualizar((ClsClienteFull)pCliente, pMDI);
        }

        /// <summary>
        /// Two integer columns named after ColunaAdicionalBoleto values; ClsBoletoInk matches a
        /// source's Coluna against extra column names in the same ToString form.
        /// </summary>
        public override List<ClsBDPostgreSQLColumn> ColunasAdicionaisBoleto()
        {
            return new List<ClsBDPostgreSQLColumn>
            {
                new ClsBDPostgreSQLColumn(ColunaAdicionalBoleto.id_negociacao_parcela.ToString(), NpgsqlTypes.NpgsqlDbType.Integer),
                new ClsBDPostgreSQLColumn(ColunaAdicionalBoleto.id_caixa_parcela.ToString(), NpgsqlTypes.NpgsqlDbType.Integer),
            };
        }

        public void TrataLeituraArquivos(ClsRetornoLeitura pRetornoLeitura)
        {
            ClsPlanoDeContasItem pcJurosMulta = ClsPlanoDeContasItem.GetByCodigo("4.2.8.02", false); //Juros e Multa Recebidos - Operacional
            ClsPlanoDeContasItem pcBanco = ClsPlanoDeContasItem.GetByCodigo("1.1.1.02.04", false); //Itaú
            foreach (ClsRetornoItem pItem in pRetornoLeitura.Retornos)
            {
                // The type comparison is exact: only items whose runtime type is
                // ClsRetornoItemComBoleto itself are processed, not subclasses.
                if (pItem.GetType().Equals(typeof(ClsRetornoItemComBoleto)))
                {
                    ClsBoleto pBoletoOrigem = ((ClsRetornoItemComBoleto)(pItem)).GetBoleto();
                    ClsBoletoFull pBoleto = ClsBoletoFull.Get(pBoletoOrigem, new ClsTables());
                    // Items with nothing paid are skipped.
                    if (pItem.ValorEfetivamentePago > 0)
                    {
                        // Receivables of the slip's customer (customer source), on the slip-receivable
                        // account, by due date today, at most 50.
                        List<ClsContasPagarOuReceber> pConta = ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.ambos, 50, 0, new List<ClsPlanoDeContasItem> { ClsFinanceiroAdm.GetInstancia().GetBoletoReceber() }, false, System.DateTime.Now, System.DateTime.Now, true, System.DateTime.Now, System.DateTime.Now, true, true, TiposLancamentoFonte.cliente, pBoleto.GetCliente().GetId(), null, false);
                        if (pConta != null && pConta.Count > 0)
                        {
                            ClsContasPagarOuReceber pContaReceber = null;
                            // Compares the paid amount, net of fine, other expenses and late
                            // interest, with each receivable. An exact match wins at once.
                            // Otherwise the last one within 2.00 either way (exclusive) wins,
                            // falling back to the first in the list. Net 100.50 against 80, 101
                            // and 99.50 picks 80 first, then 101, then 99.50.
                            foreach (ClsContasPagarOuReceber pCont in pConta)
                            {
                                if (pItem.ValorEfetivamentePago - (pItem.ValorMulta + pItem.ValorOutrasDespesas + pItem.ValorJurosMora) == pCont.Valor)
                                {
                                    pContaReceber = pCont;
                                    break;
                                }
                                if (pItem.ValorEfetivamentePago - (pItem.ValorMulta + pItem.ValorOutrasDespesas + pItem.ValorJurosMora) < pCont.Valor + 2.00m &&
                                    pItem.ValorEfetivamentePago - (pItem.ValorMulta + pItem.ValorOutrasDespesas + pItem.ValorJurosMora) > pCont.Valor - 2.00m)
                                {
                                    pContaReceber = pCont;
                                }
                                if (pContaReceber == null)
                                    pContaReceber = pCont;
                            }

                            // The entry is dated on the bank's credit date, while the bank parcel
                            // below uses the current time.
                            ClsLancamento pLan = new ClsLancamento(0, pItem.DataCredito, 0, "Liquidação automática de boleto.", null);
                            ClsLancamentoFull pLancamento = new ClsLancamentoFull(pLan, null, null, new List<ClsLancamentoAdicional>(), false);
                            // The source line clears the full receivable value on its destination
                            // account, whatever was paid.
                            pLancamento.Fonte.Add(new ClsLancamentoFonte(0, pContaReceber.GetPcDestino(), "", pContaReceber.Valor, default(TiposLancamentoFonte), pContaReceber.GetId(), pContaReceber.Documento, pLancamento));
                            // The bank parcel is the paid amount less a fixed 2.00, and that 2.00
                            // is added back as an extra on the interest-and-fine account. Paid
                            // 105.00 on a 100.00 receivable gives a 103.00 parcel, 2.00 there and
                            // 5.00 as interest received.
                            pLancamento.Parcelas.Add(new ClsLancamentoParcela(0, 0, pItem.ValorEfetivamentePago - 2.00M, System.DateTime.Now, "Liquidação automática de boleto.", pcBanco, pItem.NumeroDocumentoBoleto, null, false, true, pLancamento));
                            pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, 2.00m, pcJurosMulta, pLancamento));
                            if (pItem.ValorEfetivamentePago > pContaReceber.Valor)
                            {
                                decimal pJurosRecebidos = pItem.ValorEfetivamentePago - pContaReceber.Valor;
                                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, pJurosRecebidos, ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos(), pLancamento));
                            }
                            if (pItem.ValorDespesaDeCobranca > 0)
                            {
                                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, pItem.ValorDespesaDeCobranca, pcJurosMulta, pLancamento));
                            }
                            // A discount reported by the bank and a shortfall below the receivable
                            // value both go to the discount account, and both may apply to the
                            // same item.
                            if (pItem.ValorDescontoConcedido > 0)
                            {
                                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, pItem.ValorDescontoConcedido, ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido(), pLancamento));
                            }
                            if (pItem.ValorEfetivamentePago < pContaReceber.Valor)
                            {
                                decimal pDescontoConcedido = pItem.ValorEfetivamentePago - pContaReceber.Valor;
                                pLancamento.Adicionais.Add(new ClsLancamentoAdicional(0, (pContaReceber.Valor - pItem.ValorEfetivamentePago), ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido(), pLancamento));
                            }
                            // An exception from Save is discarded, so the remaining items are
                            // still processed.
                            try
                            {
                                pLancamento.Save();
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        public override string LocalDiretorioPadraoSaveArquivoPDFBoleto()
        {
            return Padroes.ClsConfig.LocalDiretorioPadrao;
        }

        public override ClsTables GetTabelas()
        {
            return new ClsTables();
        }

        /// <summary>
        /// Reports the slip's bank display name to the analytics handler after each save.
        /// </summary>
        public override void OnBoletoSaved(ClsBoletoFull pBoleto)
        {
            ClsAnalyticsHandler.BoletoEventHandle(pBoleto.GetContaBancaria().Banco.DisplayNome);
        }

        public override void OnBoletoBeforeDelete(ClsBoletoFull pBoleto)
        {
            // Cancels the deletion by throwing OperationCanceledException when the user's profile
            // denies it or raises ExcAcessoNegado; any other exception passes through unchanged.
            try
            {
                if (!Padroes.ClsConfig.Usuario.GetPerfil().ExcluirBoleto.AutenticarExcluirBoleto(pBoleto))
                    throw new System.OperationCanceledException();
            }
            catch (Exceptions.ExcAcessoNegado)
            {
                throw new System.OperationCanceledException();
            }
        }

        /// <summary>
        /// Created on the first call and reused afterwards; the constructor is private, so this is
        /// the only way to obtain one.
        /// </summary>
        public static ClsQualaRio GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsQualaRio();
            return _instancia;
        }     
    }
}
