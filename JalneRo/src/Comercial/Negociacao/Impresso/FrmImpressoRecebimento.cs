/*
 * Shows a receipt print of one negotiation: the header model titled "Recebimento", the
 * negotiation, its receipt settlements and the given payments wrapped in an adapter, each bound to
 * its report data source before refreshing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FrmModeloRelatorio = JalneRo.Padroes.FrmModeloRelatorio;

namespace JalneRo.Comercial.Negociacao.Impresso {
    public partial class FrmImpressoRecebimento : FrmModeloRelatorio {
        public FrmImpressoRecebimento(IImpressoNegociacao pNegociacao, List<IImpressoraFiscalPagamento> pFormasPagamento) {
            InitializeComponent();

            // Called before binding and its result is not used.
            pNegociacao.GetClienteCadastradoCompleto();

            bdsModeloCabecalho.DataSource = new Relatorios.ClsModeloCabecalho("Recebimento");
            bdsNegociacao.DataSource      = pNegociacao;
            // Keeps only settlements whose IsRecebimento is true.
            bdsAcertos.DataSource         = pNegociacao.Acertos.FindAll(it => it.IsRecebimento).ToList();

            List<IImpressoraFiscalPagamento> lstFormasPgto = new List<IImpressoraFiscalPagamento>();
            foreach (IImpressoraFiscalPagamento pgto in pFormasPagamento) {
                lstFormasPgto.Add(new ClsImpressoNegociacaoFormaPagamentoAdapter(pgto));
            }
            bdsFormasPagamento.DataSource = lstFormasPgto;

            RefreshReport();
        }

        private void FrmImpressoNegociacaoRecebimento_Load(object sender, EventArgs e) {
            // Refreshes again once the form loads, after the constructor's refresh.
            RefreshReport();
        }
	}
}
