/*
 * Collects the period, product selection, commission basis, return flag and checkout option, then
 * builds a header and a report object and fetches one item per salesperson. The results go to a
 * local report viewer through three binding sources that InitializeComponent wires once. Filtrar
 * then only swaps their DataSource values and refreshes. base.Filtrar() runs at the end unless the
 * query returns no rows.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Relatorios.Financeiro;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes.Componentes;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorVendedor
{
    public class FrmRelVendaPorVendedor : FrmModeloRelatorioComFiltro
    {
        private Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados userControlButtonProdutosSelecionados;
        private FenvoVex.Componentes.UserControlPeriodo userControlPeriodo;
        private FenvoVex.Componentes.CheckBoxDefault chkConsiderarDevolucao;
        private BindingSource bdsModeloCabecalho;
        private BindingSource bdsRelatorio;
        private BindingSource bdsRelatorioItens;
        private IContainer components = null;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoComissao;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;

        public FrmRelVendaPorVendedor()
            : base(EnumModulo.rel_vendas_vendedor)
        {
            this.InitializeComponent();
            this.cmbTipoComissao.CarregarEnum(typeof(TipoValorFiltro));
            // Index 1 picks the second TipoValorFiltro entry loaded from the enum, so changing the
            // enum order changes the default commission basis.
            this.cmbTipoComissao.SelectedIndex = 1;
        }
        /// <summary>
        /// The report object stores the chosen flags, and the query reads them back from it, so the
        /// header text and the data use the same filter choices.
        /// </summary>
        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Relatório de Vendas por Vendedor");
                // The header source is set before the query runs, so it is replaced even when the
                // query returns nothing or throws.
                bdsModeloCabecalho.DataSource = cabecalho;

                // The report starts with an empty list; the items are filled in on the next line
                // using the filters stored in this report.
                ClsRelVendaPorVendedor relatorio = new ClsRelVendaPorVendedor(userControlPeriodo.Periodo_User, new List<ClsRelVendaPorVendedorItem>(), chkConsiderarDevolucao.Checked, (TipoValorFiltro)this.cmbTipoComissao.SelectedValue, cmbOpcaoFinalizacao.OpcaoFinalizacao_User);

                // The selected products are passed as they are. If the list is empty, Get adds no
                // product filter, and it returns the rows already sorted by net sold from highest
                // to lowest.
                relatorio.Itens = ClsRelVendaPorVendedorItem.Get(userControlPeriodo.Periodo_User, userControlButtonProdutosSelecionados.ProdutosSelecionados, relatorio.ConsiderarDevolucao, relatorio.TipoComissaoFiltro, relatorio.OpcaoFinalizacao);

                // With no rows, this warns and returns before base.Filtrar(), so the viewer keeps
                // whatever it showed before.
                if (relatorio.Itens.Count > 0)
                {
                    bdsRelatorio.DataSource = relatorio;
                    // The items are bound as the concrete list. The dsRelatorio source gets the
                    // whole report object, whose interface Itens returns a new copy on each read.
                    bdsRelatorioItens.DataSource = relatorio.Itens;

                    this.RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado."
                        , "Atenção"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk);
                    // The cursor is reset here because the early return skips the reset at the end
                    // of the method.
                    Cursor.Current = Cursors.Default;

                    return;
                }
            }
            catch (Exception ex)
            {
                // After an error, execution continues to base.Filtrar(), which may refresh the
                // viewer with the bindings left from the previous run.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached after a successful bind or after a caught error, but never after an empty
            // result.
            base.Filtrar();

            Cursor.Current = Cursors.Default;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The names dsCabecalho, dsRelatorio and dsItens must match the data sets in the embedded
        /// rdlc. bdsRelatorio and bdsRelatorioItens start typed to the interfaces, which gives the
        /// report its field lists before any data exists.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaPorVendedor));
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelatorioItens = new System.Windows.Forms.BindingSource(this.components);
            this.userControlButtonProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.userControlPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.chkConsiderarDevolucao = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbTipoComissao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorioItens)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.cmbTipoComissao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.chkConsiderarDevolucao);
            this.gbxFiltros.Controls.Add(this.userControlButtonProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.userControlPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(801, 70);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlButtonProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkConsiderarDevolucao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoComissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(717, 39);
            this.btnFiltrar.TabIndex = 7;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(720, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsRelatorio";
            reportDataSource2.Value = this.bdsRelatorio;
            reportDataSource3.Name = "dsItens";
            reportDataSource3.Value = this.bdsRelatorioItens;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.VendaPorVendedor.RptRelVendaPorVendedor.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(801, 418);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(806, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsRelatorio
            // 
            this.bdsRelatorio.DataSource = typeof(IRelVendaPorVendedor);
            // 
            // bdsRelatorioItens
            // 
            this.bdsRelatorioItens.DataSource = typeof(IRelVendaPorVendedorItem);
            // 
            // userControlButtonProdutosSelecionados
            // 
            this.userControlButtonProdutosSelecionados.AutoState_User = true;
            this.userControlButtonProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.userControlButtonProdutosSelecionados.EnabledAnteriorBusca = false;
            this.userControlButtonProdutosSelecionados.Location = new System.Drawing.Point(293, 16);
            this.userControlButtonProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.userControlButtonProdutosSelecionados.Name = "userControlButtonProdutosSelecionados";
            this.userControlButtonProdutosSelecionados.Size = new System.Drawing.Size(138, 45);
            this.userControlButtonProdutosSelecionados.TabIndex = 1;
            // 
            // userControlPeriodo
            // 
            this.userControlPeriodo.AutoState_User = true;
            this.userControlPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.userControlPeriodo.Checked_User = true;
            this.userControlPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.userControlPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.userControlPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.userControlPeriodo.EnabledAnteriorBusca = false;
            this.userControlPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.userControlPeriodo.Location = new System.Drawing.Point(10, 12);
            this.userControlPeriodo.Name = "userControlPeriodo";
            this.userControlPeriodo.PeriodoObrigatorio_User = true;
            this.userControlPeriodo.Size = new System.Drawing.Size(277, 46);
            this.userControlPeriodo.TabIndex = 0;
            // 
            // chkConsiderarDevolucao
            // 
            this.chkConsiderarDevolucao.AutoSize = true;
            this.chkConsiderarDevolucao.AutoState_User = true;
            this.chkConsiderarDevolucao.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarDevolucao.Checked = true;
            this.chkConsiderarDevolucao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarDevolucao.EnabledAnteriorBusca = false;
            this.chkConsiderarDevolucao.Location = new System.Drawing.Point(620, 18);
            this.chkConsiderarDevolucao.Name = "chkConsiderarDevolucao";
            this.chkConsiderarDevolucao.Size = new System.Drawing.Size(106, 17);
            this.chkConsiderarDevolucao.TabIndex = 6;
            this.chkConsiderarDevolucao.Text = "Cons. devolução";
            this.chkConsiderarDevolucao.UseVisualStyleBackColor = true;
            // 
            // cmbTipoComissao
            // 
            this.cmbTipoComissao.AutoState_User = true;
            this.cmbTipoComissao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComissao.EnabledAnteriorBusca = false;
            this.cmbTipoComissao.FormattingEnabled = true;
            this.cmbTipoComissao.Location = new System.Drawing.Point(506, 16);
            this.cmbTipoComissao.Name = "cmbTipoComissao";
            this.cmbTipoComissao.ReadOnly_User = false;
            this.cmbTipoComissao.Size = new System.Drawing.Size(98, 21);
            this.cmbTipoComissao.TabIndex = 3;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(445, 19);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(55, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Comissão:";
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(506, 40);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(98, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 5;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(437, 44);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(63, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Finalização:";
            // 
            // FrmRelVendaPorVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 456);
            this.MinimumSize = new System.Drawing.Size(822, 495);
            this.Name = "FrmRelVendaPorVendedor";
            this.Text = "Relatório de Vendas por Vendedor";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorioItens)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
