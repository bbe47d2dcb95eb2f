/*
 * Builds the "Vendas por Produto" report from the filter panel. Filtrar checks the record limit,
 * passes every filter to ClsRelVendaPorProduto.GetByFiltros, and binds the rows and a header
 * object to the embedded local report, with grouping and layout given as report parameters. The
 * event handlers keep the controls consistent. Selected sales and the period filter exclude each
 * other. Grouping by sale shows the layout radio buttons, and switching layout re-runs the filter
 * once data is shown. The vendor chosen in the search form is held in bdsVendedor until it is
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using JalneRo.Padroes.Componentes.BuscaVendas;
using JalneRo.Relatorios.Financeiro;
using JalneRo.Padroes.Componentes.BuscaClientes;
using JalneRo.Padroes.Componentes.BuscaFornecedores;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorProduto
{
    public partial class FrmRelVendaPorProduto : FrmModeloRelatorioComFiltro
    {
        #region ### CONSTRUTORES ###

        public FrmRelVendaPorProduto() : base(EnumModulo.rel_vendas_produto)
        {
            this.InitializeComponent();

            // The spinner stays disabled until chkQtdRegistro is checked;
            // chkQtdRegistro_CheckedChanged enables it again.
            this.udnQtdRegistro.Enabled = false;
            this.cmbOrdenacaoCampo.SelectedItem = "Descrição";
            this.cmbOrdenacaoTipo.SelectedIndex = 0;
            this.bdsProdutoGrupo.DataSource = ClsGrupoFull.Get();
            this.chkVerInativos.Checked = true;
            this.cmbOpcaoTributacao.CarregarEnum(typeof(EnumTipoTributacaoProdutoFiltro));
            // Picks the fifth entry that CarregarEnum loaded, so the enum must yield at least five
            // items or this indexer throws.
            this.cmbOpcaoTributacao.SelectedItem = this.cmbOpcaoTributacao.Items[4];
            // cmbAgrupamento_SelectedValueChanged and Filtrar both cast SelectedValue to
            // TipoAgrupamento, so this combo must stay loaded from that enum.
            this.cmbAgrupamento.CarregarEnum(typeof(TipoAgrupamento));
        }

        #endregion

        #region ### METODOS ###

        /// <summary>
        /// base.Filtrar runs after a successful refresh and after a caught exception. It does not
        /// run after the two early returns for an invalid limit or an empty result.
        /// </summary>
        protected override void Filtrar()
        {
            try
            {
                int qtd = 0;
                if (this.chkQtdRegistro.Checked)
                {
                    // Only a positive integer passes. For example, "0", "-3" or "abc" show the
                    // warning and stop. The parsed qtd is not used afterwards; the raw spinner
                    // text is what goes to the query.
                    if (!Int32.TryParse(this.udnQtdRegistro.Text, out qtd) || !(qtd > 0))
                    {
                        MessageBox.Show("Qtd. de registros inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Cursor.Current = Cursors.Default;
                        
                        return;
                    }
                }
                ClsModeloCabecalho Lista_Cabecalho = new ClsModeloCabecalho("Vendas por Produto");
                this.bdsModeloCabecalho.DataSource = Lista_Cabecalho;

                // The layout flag is true when layout 01 is checked or the radio buttons are
                // hidden, so any grouping other than by sale always uses 01. chkMarcador becomes
                // two flags. Indeterminate means the marker is not filtered; otherwise the second
                // flag gives the value to match.
                List<ClsRelVendaPorProduto> lista_dados = ClsRelVendaPorProduto.GetByFiltros(
                    this.uscPeriodo.Periodo_User,
                    this.uscFornecedoresSelecionados.FornecedoresSelecionados,
                    this.uscGrupo.Grupo,
                    this.uscSubgrupo.SubGrupo,
                    this.cmbOrdenacaoCampo.SelectedItem.ToString(),
                    this.cmbOrdenacaoTipo.SelectedItem.ToString(),
                    this.chkQtdRegistro.Checked,
                    this.udnQtdRegistro.Text,
                    this.chkVerInativos.Checked,
                    this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User,
                    (this.bdsVendedor.Current == null) ? null : (ClsUsuario)this.bdsVendedor.Current,
                    (EnumTipoTributacaoProdutoFiltro)this.cmbOpcaoTributacao.SelectedValue,
                    TipoValorFiltro.Vendido,
                    true,
                    (TipoAgrupamento)this.cmbAgrupamento.SelectedValue,
                    (this.rdbLayout01.Checked || !this.rdbLayout01.Visible),
                    this.uscProdutosSelecionados.ProdutosSelecionados,
                    (this.chkMarcador.CheckState != CheckState.Indeterminate),
                    this.chkMarcador.Checked,
                    this.uscVendasSelecionadas.VendasSelecionadas,
                    this.uscClientesSelecionados.ClientesSelecionados
                );

                // On an empty result the previous rows stay bound, so the report keeps showing the
                // last successful run.
                if (lista_dados.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;

                    return;
                }

                this.bdsVendaPorProduto.DataSource = lista_dados;
                // pLayout repeats the same expression passed to GetByFiltros. Both must change
                // together, or the report layout and the queried data disagree.
                this.rptDeveloper.LocalReport.SetParameters(new List<ReportParameter> 
                {
                    new ReportParameter ("pAgrupamento", ((TipoAgrupamento)this.cmbAgrupamento.SelectedValue).ToString()),
                    new ReportParameter ("pLayout", (this.rdbLayout01.Checked || !this.rdbLayout01.Visible) ? "01" : "02")
                });
                
                this.RefreshReport();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            base.Filtrar();
        }

        #endregion

        #region ### EVENTOS ###

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void chkQtdRegistro_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box also resets the limit to "1" and selects the text so it can be
            // typed over. Unchecking only disables the spinner.
            if (!chkQtdRegistro.Checked)
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
            else
            {
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
                this.udnQtdRegistro.Text = "1";
                this.udnQtdRegistro.Focus();
                this.udnQtdRegistro.SelectAll();
            }
        }

        /// <summary>
        /// The search form sends the chosen user as sender. It becomes the whole data source, so
        /// bdsVendedor.Current is the vendor that Filtrar passes on.
        /// </summary>
        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.bdsVendedor.DataSource = (ClsUsuario)sender;
                this.bdsVendedor.ResetBindings(false);
            }
            
        }
        
        private void uscVendedorBusca_Limpar_User(object sender, EventArgs e)
        {
            // After clearing, Current is null and Filtrar sends no vendor.
            if (this.bdsVendedor.Current != null)
                this.bdsVendedor.Clear();
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Reloads the full client record by id rather than binding the lighter object
                // received from the search form.
                this.bdsCliente.DataSource = ClsClienteFull.GetById(((ClsCliente)sender).GetId());
                this.bdsCliente.ResetBindings(false);
            }
        }

        private void uscClienteBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                // Shows the current client in FrmCliente as a modal dialog; its confirm handler
                // does nothing.
                FrmCliente frmVisualizarCliente = new FrmCliente((ClsClienteFull)this.bdsCliente.Current, true);
                frmVisualizarCliente.btnConfirmarClick_User += new EventHandler(frmVisualizarCliente_btnConfirmarClick_User);
                frmVisualizarCliente.ShowDialog();
            }
        }

        private void frmVisualizarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }
        
        private void uscClienteBusca_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
                this.bdsCliente.Clear();
        }

        private void uscPeriodo_chkUsarPeriodoCheckedChanged_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The period filter and selected sales exclude each other. Turning the period on while
            // sales are selected is refused and unchecked again.
            if (this.uscPeriodo.Checked_User)
            {
                if (this.uscVendasSelecionadas.VendasSelecionadas.Count > 0)
                {
                    MessageBox.Show("Remova as vendas selecionadas para filtrar por período.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.uscPeriodo.Checked_User = false;
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void uscVendasSelecionadas_VendasSelecionadasChanged()
        {
            // Selecting any sale turns the period filter off, and removing every sale turns it
            // back on.
            this.uscPeriodo.Checked_User = this.uscVendasSelecionadas.VendasSelecionadas.Count == 0;
        }

        private void cmbAgrupamento_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If SelectedValue cannot be cast, for example when it is null, the catch hides
                // the layout controls, matching the non-sale-grouping case.
                var agrupamento = ((TipoAgrupamento)this.cmbAgrupamento.SelectedValue);

                if (agrupamento != TipoAgrupamento.Nenhum)
                    this.lblOrdenacao.Text = "Ordenação dos itens dentro dos grupos:";
                else
                    this.lblOrdenacao.Text = "Ordenação dos itens:";

                this.rdbLayout01.Visible = agrupamento == TipoAgrupamento.Venda;
                this.rdbLayout02.Visible = agrupamento == TipoAgrupamento.Venda;
                this.lblLayout.Visible = agrupamento == TipoAgrupamento.Venda;
            }
            catch
            {
                this.rdbLayout01.Visible = false;
                this.rdbLayout02.Visible = false;
                this.lblLayout.Visible = false;
            }
        }

        private void rdbLayout02_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so switching to either layout re-filters. It only
            // does so once a report has rows. The filter box is shown first because PerformClick
            // does nothing on a button that cannot be selected.
            if (this.bdsVendaPorProduto.Current != null)
            {
                if (!this.gbxFiltros.Visible)
                    this.gbxFiltros.Show();
                this.btnFiltrar.PerformClick();
            }
        }

        #endregion

    }
}
