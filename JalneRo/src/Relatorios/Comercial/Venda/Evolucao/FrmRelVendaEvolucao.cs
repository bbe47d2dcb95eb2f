/*
 * Drives the sales-evolution report form. The constructor fills the filter combos and binds a new
 * ClsRelVendaEvolucao, whose properties the designer-bound grouping and interval controls edit
 * directly. Filtrar reads the period, products, finalization option, negotiation type and terminal
 * from the controls and asks that object to compute its Itens. It then hands those Itens to the
 * report's item data source and refreshes the report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using Microsoft.Reporting.WinForms;
using JalneRo.Padroes;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    public partial class FrmRelVendaEvolucao : FrmModeloRelatorioComFiltro
    {
        public FrmRelVendaEvolucao() : base(EnumModulo.rel_vendas_evolucao)
        {
            InitializeComponent();

            //Modelo cabecalho
            bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Relatório Evolução de Vendas");

            //Agrupadores
            cmbAgrupadorTempo.CarregarEnum(typeof(EnumRelVendaEvolucaoAgrupador));
            cmbAgrupadorTempoIntervalo.CarregarEnum(typeof(EnumRelVendaEvolucaoAgrupador));

            //Tipo de negociacao
            cmbTipoNegociacao.CarregarEnum(typeof(EnumTipoNegociacao));

            // Swapping the type placeholder for an instance gives the grouping, interval checkbox
            // and interval combos live properties to bind to, and both interval lists come from
            // its ItensIntervalo.
            bdsVendaEvolucao.DataSource = new ClsRelVendaEvolucao();

            //Estacao
            bdsEstacao.DataSource = ClsConfigNegociacaoCaixa.GetWithTodosTerminais(null);
            cmbEstacao.SelectedIndex = ((List<ClsConfigNegociacaoCaixa>)bdsEstacao.DataSource).FindIndex(it => it.TodosTerminais);
        }

        protected override void Filtrar()
        {
            try {
                // Moving focus commits pending edits from controls whose bindings update on
                // validation, such as the interval combos, before the bound object is read.
                btnFiltrar.Focus();

                var msgExibicao = MsgRelatorioConsideraProdutosEServicos;
                // A null SelectedValue makes this cast throw into the catch below, and an unlisted
                // value keeps only the base message.
                switch ((EnumTipoNegociacao)cmbTipoNegociacao.SelectedValue)
                {
                    case EnumTipoNegociacao.Ambos: msgExibicao += "\n* Os valores consideram vendas - devoluções"; break;
                    case EnumTipoNegociacao.Vendas: msgExibicao += "\n* Os valores consideram somente vendas"; break;
                    case EnumTipoNegociacao.Devolucao: msgExibicao += "\n* Os valores consideram somente devoluções"; break;
                }

                rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>()
                {
                    new ReportParameter("pTipoNegociacao", msgExibicao)
                });

                ((ClsRelVendaEvolucao)bdsVendaEvolucao.Current).Filtrar
                (
                    new ClsPeriodo( uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User),
                    uscbProdutosSelecionados.ProdutosSelecionados,
                    cmbOpcaoFinalizacao.OpcaoFinalizacao_User,
                    (EnumTipoNegociacao) cmbTipoNegociacao.SelectedValue,
                    cmbEstacao.SelectedItem == null ? null : (ClsConfigNegociacaoCaixa)cmbEstacao.SelectedItem
                );

                bdsVendaEvolucaoItem.DataSource = ((ClsRelVendaEvolucao)bdsVendaEvolucao.Current).Itens;

                RefreshReport();
            }
            catch (Exception ex) {
                // Errors become a warning box with the cursor reset, and base.Filtrar still runs
                // afterwards on both paths.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Cursor.Current = Cursors.Default;
            }

            base.Filtrar();
        }

        private void cmbIntervaloInicial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.F))
            {
                // Marks Ctrl+F as handled here, so the combo does not process that key press.
                e.SuppressKeyPress = true;
            }
        }

        private void cmbIntervaloFinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.F))
            {
                e.SuppressKeyPress = true;
            }
        }
    }
}
