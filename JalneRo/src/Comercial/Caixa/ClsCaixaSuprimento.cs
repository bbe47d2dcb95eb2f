/*
 * Records a supplement of cash into the register and prints its receipt. GerarSuprimento opens
 * work on two connections: the main PostgreSQL instance and the financial module's database. It
 * first saves a financial entry with one account source and one cash installment, then saves a
 * Suprimento operation that stores that entry's id. Both connections are committed at the end; on
 * any exception both are rolled back and the error is logged and rethrown. Imprimir reads only
 * Valor and Observacao.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.Caixa {
    public class ClsCaixaSuprimento {
        public DateTime Data {
            get;
            private set;
        }

        public decimal Valor {
            get;
            private set;
        }

        public DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem PcItem {
            get;
            private set;
        }

        public string Observacao {
            get;
            private set;
        }

        /// <summary>
        /// The properties have private setters, so GerarSuprimento and Imprimir always use the
        /// values received here.
        /// </summary>
        public ClsCaixaSuprimento(DateTime data , decimal valor , DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem pcItem , string observacao) {
            Data = data;
            Valor = valor;
            PcItem = pcItem;
            Observacao = observacao;
        }

        public void GerarSuprimento() {
            try {
                // Work starts on both connections before anything is saved, so the catch block can
                // roll back both records together.
                Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();

                Financeiro.ClsFinanceiro.GetInstancia().GetBanco().BeginWork();

                DaldeVio.Financeiro.Lancamento.ClsLancamento lan = new DaldeVio.Financeiro.Lancamento.ClsLancamento(
                    0 ,
                    Data ,
                    Valor ,
                    "" ,
                    "Suprimento" 
                );
                DaldeVio.Financeiro.Lancamento.ClsLancamentoFull lanFull = new DaldeVio.Financeiro.Lancamento.ClsLancamentoFull(lan ,
                    null ,
                    null ,
                    new List<DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional>() ,
                    false
                );
                // One source ties the whole entry to the account-plan item PcItem, using the
                // generic 'outros' source type.
                lanFull.Fonte.Add(
                    new DaldeVio.Financeiro.Lancamento.ClsLancamentoFonte(
                        0 ,
                        PcItem ,
                        "" ,
                        0 ,
                        DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros ,
                        0 ,
                        null ,
                        lanFull
                    )
                );
                // A single installment covers the full Valor, dated Data and paid in the financial
                // module's cash type. For example, a supplement of 200.00 becomes one installment
                // of 200.00.
                lanFull.Parcelas.Add(
                    new DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela(
                        0 ,
                        0 ,
                        Valor ,
                        Data ,
                        "Suprimento" ,
                        Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetDinheiro() ,
                        null ,
                        null ,
                        false ,
                        false ,
                        lanFull
                    )
                );
                // The entry must be saved before the operation is built, because lanFull.GetId()
                // is passed to it and links the operation back to this entry.
                lanFull.Save();

                // The operation records the logged-in user, the current register from the
                // negotiation config, PcItem and the entry id. Its payment list starts empty and
                // is filled on the next line.
                Comercial.OutrasOperacoes.ClsOutrasOperacoes outraOperacao = new Comercial.OutrasOperacoes.ClsOutrasOperacoes(
                    Comercial.OutrasOperacoes.EnumTipoOperacaoOutrasOperacoes.Suprimento ,
                    0 ,
                    Data ,
                    Valor ,
                    new List<Comercial.OutrasOperacoes.ClsOutrasOperacoesFormaPagamento>() ,
                    Padroes.ClsConfig.Usuario ,
                    Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetCaixaAtual() ,
                    PcItem ,
                    lanFull.GetId() ,
                    Observacao ,
                    false ,
                    null
                );
                // One cash payment form for the full Valor, matching the single installment of the
                // entry.
                outraOperacao.FormasPagamento.Add(new Comercial.OutrasOperacoes.ClsOutrasOperacoesFormaPagamento(0 , outraOperacao , Comercial.OutrasOperacoes.EnumTipoFormaPagamentoOutrasOperacoes.Dinheiro , Valor , false));
                outraOperacao.Save();

                // Commits run only after both records are saved, and the main database is
                // committed before the financial one.
                Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();

                Financeiro.ClsFinanceiro.GetInstancia().GetBanco().CommitWork();
            } catch (Exception ex) {
                Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();

                Financeiro.ClsFinanceiro.GetInstancia().GetBanco().RollBack();

                // The new exception carries the string returned by RegistrarErro as its message,
                // not the original exception.
                string arquivoLog = Padroes.ClsErrosLog.RegistrarErro("Não foi possível fazer o suprimento.\nErro: \"" + ex.Message + "\"." , "FrmSuprimento.btnInAlt_Click");

                throw new Exception(arquivoLog);
            }
        }

        public void Imprimir() {
            // The fiscal printer is used only when both homologation mode and NFC-e are off; every
            // other combination prints a non-fiscal receipt.
            if (!Padroes.ClsConfig.ModoHom && !Padroes.ClsConfig.HabilitarNFCe) // ECF
                ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().Suprimento(Valor , Observacao);
            else {
                // ImprimirByConfig reads the Suprimento receipt config and passes a second-copy
                // flag to each callback call, which is forwarded to the printout.
                ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Suprimento , (configComprovante , segundaVia) => {
                    ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirSuprimento(Valor , Observacao , segundaVia);
                });
            }
        }
    }
}
