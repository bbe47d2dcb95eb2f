/*
 * Runs a gross-margin-on-sales report: the user sets filters for period, product group and
 * subgroup, supplier, customer, seller, cost type, taxation, finalization option, marker, returns,
 * inactive records, ordering and row limit, and the form then renders a local RDLC report. Lookup
 * forms raise btnInAltClick_user with the chosen object as sender, and the handlers store it in a
 * binding source. Filtrar reads each binding source's Current, where null means no filter on that
 * entity, and passes everything to ClsRelVendaPorProduto.GetByFiltros. The constructor must
 * preselect the combo boxes, because Filtrar reads their SelectedItem and SelectedValue without
 * checking.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Relatorios.Comercial.Venda.VendaPorProduto;
using JalneRo.Relatorios.Financeiro;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.MargemBruta
{
    public partial class FrmRelMargemBruta : FrmModeloRelatorioComFiltro
    {
        private LabelDefault labelDefault9;
        /// <summary>
        /// Its text shows the customer's Nome from bdsCliente, and the binding never writes back to
        /// the data source.
        /// </summary>
        private UserControlBusca uscClienteBusca;
        private ComboBoxDefault cmbOpcaoTributacao;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private UserControlBusca uscVendedorBusca;
        /// <summary>
        /// Holds the row limit as text. It is enabled only while chkQtdRegistro is checked.
        /// </summary>
        private DomainUpDownNumerico udnQtdRegistro;
        private CheckBoxDefault chkVerInativos;
        private ComboBoxDefault cmbOrdenacaoCampo;
        private CheckBoxDefault chkQtdRegistro;
        private UserControlPeriodo uscPeriodo;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private UserControlBusca uscFornecedorBusca;
        private ComboBoxDefault cmbPrecoCusto;
        private LabelDefault labelDefault10;
        private FrmClienteBusca frmClienteBusca;
        private FrmUsuarioBusca frmUsuarioBusca;
        private FrmFornecedorBusca frmFornecedorBusca;
        private UserControlBusca userControlBusca1;
        /// <summary>
        /// Filled in Filtrar with the selected supplier, or with an empty supplier when none is
        /// chosen.
        /// </summary>
        private BindingSourceDefault bdsFornecedorRelatorio;
        private BindingSourceDefault bdsCliente;
        private BindingSourceDefault bdsVendedor;
        private ToolTipDefault toolTipDefault1;
        /// <summary>
        /// Stores the supplier chosen in the lookup. A null Current means the query gets no
        /// supplier filter.
        /// </summary>
        private BindingSourceDefault bdsFornecedor;
        private BindingSourceDefault bdsProdutoGrupo;
        private ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private LabelDefault labelDefault6;
        private CheckBoxDefault chkConsiderarDevolucao;
        private ComboBoxDefault cmbOrdenacaoTipo;
        /// <summary>
        /// A three-state box that the designer starts as Indeterminate, which turns the marker
        /// filter off.
        /// </summary>
        private CheckBoxDefault chkMarcador;
        /// <summary>
        /// Bound to the report as data source "dsCabecalho".
        /// </summary>
        private BindingSource bdsModeloCabecalho;
        /// <summary>
        /// Bound to the report as data source "dsMargemBrutaItem", which holds the query rows.
        /// </summary>
        private BindingSource bdsMargemBruta;
        /// <summary>
        /// The group and subgroup controls are linked to each other through UscSubgrupo_User and
        /// UscGrupo_User.
        /// </summary>
        private UscGrupo uscGrupo;
        private UscSubgrupo uscSubgrupo;
        private GroupBoxDefault groupBoxDefault5;
        private GroupBoxDefault groupBoxDefault4;
        /// <summary>
        /// Holds the binding sources and tooltip created with this.components, so Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The module passed to the base form identifies this screen as the gross margin sales
        /// report.
        /// </summary>
        public FrmRelMargemBruta()
            : base(EnumModulo.rel_vendas_margem_bruta)
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();

            // Stays disabled until chkQtdRegistro_CheckedChanged enables it.
            this.udnQtdRegistro.Enabled = false;

            // The string must match a designer item exactly ("Código" or "Descrição"), because
            // Filtrar passes this text to the query as the sort field.
            this.cmbOrdenacaoCampo.SelectedItem = "Descrição";
            // Index 0 is "A a Z", so the report starts in ascending order.
            this.cmbOrdenacaoTipo.SelectedIndex = 0;

            this.cmbPrecoCusto.CarregarEnum(typeof(TipoValorFiltro));
            // Index 1 of the cost type enum and index 4 of the taxation enum are the initial
            // selections, so these lines rely on the order and count of the enum values.
            this.cmbPrecoCusto.SelectedItem = this.cmbPrecoCusto.Items[1];

            this.bdsProdutoGrupo.DataSource = ClsGrupoFull.Get();
            // Inactive records are included by default.
            this.chkVerInativos.Checked = true;

            this.cmbOpcaoTributacao.CarregarEnum(typeof(EnumTipoTributacaoProdutoFiltro));
            // CarregarEnum must run before the index is read, or Items would be empty.
            this.cmbOpcaoTributacao.SelectedItem = this.cmbOpcaoTributacao.Items[4];
        }

        #region Métodos

        /// <summary>
        /// Validates the row limit, builds the report header and supplier data, queries sales
        /// grouped by product, then binds the result to the report. base.Filtrar() runs at the end
        /// on success, on an early return it is skipped, and after a caught exception it still
        /// runs.
        /// </summary>
        protected override void Filtrar()
        {
            // A failure anywhere in the try block goes to the catch block, so a bad filter value
            // shows a message and does not close the form.
            try
            {
                int qtdRegistro = 0;

                if (this.chkQtdRegistro.Checked)
                {
                    // A checked record limit must parse to a positive integer. Text such as "0",
                    // "-3" or "abc" stops the run here, before any query.
                    if (!int.TryParse(this.udnQtdRegistro.Text, out qtdRegistro) || qtdRegistro <= 0)
                    {
                        MessageBox.Show("Qtd. de registros inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The cursor is reset by hand on every early exit so the form does not
                        // stay in the wait cursor.
                        Cursor.Current = Cursors.Default;

                        return;
                    }
                }

                // The title given here is shown in the report header through dsCabecalho.
                var _modelo = new ClsModeloCabecalho("Margem Bruta Sobre Vendas");
                this.bdsModeloCabecalho.DataSource = _modelo;

                // The report always receives one supplier object. When none is chosen, an empty
                // placeholder supplier is bound instead, so the report's supplier fields do not
                // lack a data source.
                if (this.bdsFornecedor.Current != null)
                {
                    this.bdsFornecedorRelatorio.DataSource = (ClsFornecedor)this.bdsFornecedor.Current;
                }
                else
                {
                    this.bdsFornecedorRelatorio.DataSource = new ClsFornecedor(0, 0, true, string.Empty, string.Empty, string.Empty);
                }

                var _periodo = this.uscPeriodo.Periodo_User;
                // A null supplier list, unlike a list with one item, tells the query not to filter
                // by supplier. Customers follow the same rule below.
                var _fornecedor = this.bdsFornecedor.Current != null ? new List<ClsFornecedor>() { (ClsFornecedor)this.bdsFornecedor.Current } : null;
                var _grupo = this.uscGrupo.Grupo;
                var _subGrupo = this.uscSubgrupo.SubGrupo;
                // ToString would throw if nothing were selected. The constructor's preselection
                // prevents that, and the catch block would report it otherwise.
                var _campoOrdenacao = this.cmbOrdenacaoCampo.SelectedItem.ToString();
                var _tipoOrdenacao = this.cmbOrdenacaoTipo.SelectedItem.ToString();
                var _somenteQtdRegistros = this.chkQtdRegistro.Checked;
                // The raw text is passed on rather than the parsed value. It was only checked
                // above when the limit box is ticked.
                var _qtdRegistros = this.udnQtdRegistro.Text;
                var _verInativos = this.chkVerInativos.Checked;
                var _opcoesFinalizacao = this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User;
                var _vendedor = this.bdsVendedor.Current == null ? null : (ClsUsuario)this.bdsVendedor.Current;
                // These unboxing casts throw if SelectedValue is null or holds another type, and
                // the catch block reports that as a message.
                var _tipoTributacaoProduto = (EnumTipoTributacaoProdutoFiltro)this.cmbOpcaoTributacao.SelectedValue;
                var _tipoPreco = (TipoValorFiltro)this.cmbPrecoCusto.SelectedValue;
                var _considerarDevolucao = this.chkConsiderarDevolucao.Checked;
                // This report always groups by product, and the product and cash register lists
                // are always empty here.
                var _tipoAgrupamento = TipoAgrupamento.Nenhum;
                // The marker ordering flag is fixed to true for this report.
                var marcadorOrdenado = true;
                var _produtos = new List<ClsProduto>();
                // The three-state marker checkbox maps to two flags: Indeterminate means the
                // marker is not filtered at all, while Checked or Unchecked filters on the marker
                // being true or false.
                var _considerarLancamentoManual = (this.chkMarcador.CheckState != CheckState.Indeterminate ? true : false);
                // CheckBox.Checked is true in both the Checked and Indeterminate states. With the
                // initial Indeterminate state, _considerarLancamentoManual is false and
                // _marcadorLancamentoManual is true.
                var _marcadorLancamentoManual = (this.chkMarcador.Checked ? true : false);
                var _caixas = new List<ClsCaixa>();
                var _clientes = (this.bdsCliente.Current != null) ? new List<ClsCliente>() { (ClsCliente)this.bdsCliente.Current } : null;

                // The arguments are positional, so their order must match the GetByFiltros
                // parameters. Null and empty lists are passed on as they are.
                var _listRetorno = ClsRelVendaPorProduto.GetByFiltros(_periodo, _fornecedor, _grupo, _subGrupo, _campoOrdenacao, _tipoOrdenacao, _somenteQtdRegistros, _qtdRegistros, _verInativos, _opcoesFinalizacao, _vendedor, _tipoTributacaoProduto, _tipoPreco, _considerarDevolucao, _tipoAgrupamento, marcadorOrdenado, _produtos, _considerarLancamentoManual, _marcadorLancamentoManual, _caixas, _clientes);

                // With no rows, the previous report data stays bound and no refresh happens.
                if (_listRetorno.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                #region passar parametros pro reporting

                // Each parameter name must match a parameter declared in the embedded RDLC, or
                // SetParameters fails and the catch block shows the error.
                var pLista = new List<ReportParameter>();

                // The report reads the returns flag as a string, "True" or "False", from
                // Boolean.ToString().
                pLista.Add(new ReportParameter("pConsideraDevolucao", this.chkConsiderarDevolucao.Checked.ToString()));

                // Parameters are set before the data source is replaced and the report is
                // refreshed, so the refresh renders with the current returns option.
                this.rptDeveloper.LocalReport.SetParameters(pLista);

                #endregion

                // Replacing the data source of bdsMargemBruta changes what dsMargemBrutaItem
                // supplies, and RefreshReport then renders the new rows.
                this.bdsMargemBruta.DataSource = _listRetorno;
                RefreshReport();
            }
            catch (Exception ex)
            {
                // Any failure while filtering or querying is shown only as its message text.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Runs after both a successful run and a caught exception. It does not run after the
            // two early returns.
            base.Filtrar();
        }

        #endregion

        #region eventos de busca

        /// <summary>
        /// The lookup form passes the selected customer as sender.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender leaves the earlier selection in place.
            if (sender != null)
            {
                // The customer is loaded again by id as the full customer type, because the view
                // handler casts the current item to that type.
                this.bdsCliente.DataSource = ClsClienteFull.GetById(((ClsCliente)sender).GetId());
            }
        }

        /// <summary>
        /// Clearing empties the list so that Current becomes null, which Filtrar reads as no
        /// customer filter.
        /// </summary>
        private void uscClienteBusca_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                this.bdsCliente.Clear();
            }
        }

        private void uscClienteBusca_Visualizar_User(object sender, EventArgs e)
        {
            // Only opens when a customer is selected. The cast assumes the item was stored as
            // ClsClienteFull by frmClienteBusca_btnInAltClick_user.
            if (this.bdsCliente.Current != null)
            {
                // Opens the customer record as a dialog, with true as the second constructor
                // argument. Its confirm handler does nothing.
                FrmCliente frmCliente = new FrmCliente(((ClsClienteFull)this.bdsCliente.Current), true);
                frmCliente.btnConfirmarClick_User += frmVisualizarCliente_btnConfirmarClick_User;
                frmCliente.ShowDialog();
            }
        }

        private void frmVisualizarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The seller object from the lookup is stored as it is, without reloading it by id.
        /// </summary>
        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.bdsVendedor.DataSource = (ClsUsuario)sender;
            }
        }

        /// <summary>
        /// Empties the seller binding source, so Filtrar passes a null seller.
        /// </summary>
        private void uscVendedorBusca_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsVendedor.Current != null)
            {
                this.bdsVendedor.Clear();
            }
        }

        /// <summary>
        /// Replaces the supplier selection with the object chosen in the lookup.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.bdsFornecedor.DataSource = (ClsFornecedor)sender;
            }
        }

        /// <summary>
        /// After Clear, Current is null, so Filtrar binds the empty placeholder supplier and sends
        /// no supplier filter.
        /// </summary>
        private void uscFornecedorBusca_Limpar_User(object sender, EventArgs e)
        {
            // This checks the binding source itself rather than Current, so Clear runs even when
            // nothing is selected.
            if (this.bdsFornecedor != null) this.bdsFornecedor.Clear();
        }

        private void uscFornecedorBusca_Visualizar_User(object sender, EventArgs e)
        {
            // Does nothing when no supplier is selected.
            if (this.bdsFornecedor.Current != null)
            {
                // The supplier is fetched again by id before it is shown in the supplier record
                // dialog.
                FrmFornecedor frmFornecedorCadastro = new FrmFornecedor(ClsFornecedorFull.Get(((ClsFornecedor)this.bdsFornecedor.Current).GetId()), true);
                frmFornecedorCadastro.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                frmFornecedorCadastro.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Checking the box enables the limit field and resets it to "1" with the text selected so
        /// the user can type over it. Unchecking only disables the field and leaves the old value
        /// in place.
        /// </summary>
        private void chkQtdRegistro_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches set Enabled from Checked, so they differ only in the reset and focus
            // steps.
            if (this.chkQtdRegistro.Checked)
            {
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
                // "1" is the smallest value that Filtrar accepts as a row limit.
                this.udnQtdRegistro.Text = "1";
                this.udnQtdRegistro.Focus();
                // Selecting all the text lets the first keystroke replace the default value.
                this.udnQtdRegistro.SelectAll();
            }
            else
            {
                this.udnQtdRegistro.Enabled = this.chkQtdRegistro.Checked;
            }
        }

        /// <summary>
        /// Releases the components container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelMargemBruta));
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsMargemBruta = new System.Windows.Forms.BindingSource(this.components);
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.uscClienteBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.cmbOpcaoTributacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscVendedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.udnQtdRegistro = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOrdenacaoCampo = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkQtdRegistro = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscFornecedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.userControlBusca1 = new FenvoVex.Componentes.UserControlBusca();
            this.cmbPrecoCusto = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.bdsFornecedorRelatorio = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkConsiderarDevolucao = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOrdenacaoTipo = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMargemBruta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            this.frmFornecedorBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedorRelatorio)).BeginInit();
            this.groupBoxDefault4.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscGrupo);
            this.gbxFiltros.Controls.Add(this.uscSubgrupo);
            this.gbxFiltros.Controls.Add(this.labelDefault9);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.uscFornecedorBusca);
            this.gbxFiltros.Controls.Add(this.chkQtdRegistro);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault5);
            this.gbxFiltros.Controls.Add(this.uscVendedorBusca);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault4);
            this.gbxFiltros.Controls.Add(this.labelDefault7);
            this.gbxFiltros.Controls.Add(this.uscClienteBusca);
            this.gbxFiltros.Controls.Add(this.chkConsiderarDevolucao);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.chkMarcador);
            this.gbxFiltros.Controls.Add(this.labelDefault10);
            this.gbxFiltros.Controls.Add(this.labelDefault8);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoTributacao);
            this.gbxFiltros.Controls.Add(this.cmbPrecoCusto);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Size = new System.Drawing.Size(853, 155);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbPrecoCusto, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoTributacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault8, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault10, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkConsiderarDevolucao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscClienteBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault7, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault9, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
            this.btnFiltrar.Location = new System.Drawing.Point(772, 122);
            this.btnShowFiltros.Location = new System.Drawing.Point(773, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsMargemBrutaItem";
            reportDataSource2.Value = this.bdsMargemBruta;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.MargemBruta.RptRelMargemBruta.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(853, 428);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 435);
            this.pnlDefault.Size = new System.Drawing.Size(859, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "ClsModeloCabecalho";
            // 
            // bdsMargemBruta
            // 
            this.bdsMargemBruta.DataMember = "IRelVendaPorProduto";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(313, 72);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(42, 13);
            this.labelDefault9.TabIndex = 0;
            this.labelDefault9.Text = "Cliente:";
            // 
            // uscClienteBusca
            // 
            this.uscClienteBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscClienteBusca.AutoState_User = true;
            this.uscClienteBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscClienteBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscClienteBusca.EnabledAnteriorBusca = false;
            this.uscClienteBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscClienteBusca.FrmModeloBusca = this.frmClienteBusca;
            this.uscClienteBusca.Location = new System.Drawing.Point(360, 68);
            this.uscClienteBusca.MostrarBotao = true;
            this.uscClienteBusca.Name = "uscClienteBusca";
            this.uscClienteBusca.ReadOnly_User = false;
            this.uscClienteBusca.Size = new System.Drawing.Size(168, 22);
            this.uscClienteBusca.TabIndex = 6;
            this.uscClienteBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            this.uscClienteBusca.Visualizar_User += new System.EventHandler(this.uscClienteBusca_Visualizar_User);
            this.uscClienteBusca.Limpar_User += new System.EventHandler(this.uscClienteBusca_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(85, 67);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // cmbOpcaoTributacao
            // 
            this.cmbOpcaoTributacao.AutoState_User = true;
            this.cmbOpcaoTributacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoTributacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoTributacao.FormattingEnabled = true;
            this.cmbOpcaoTributacao.Location = new System.Drawing.Point(79, 96);
            this.cmbOpcaoTributacao.Name = "cmbOpcaoTributacao";
            this.cmbOpcaoTributacao.ReadOnly_User = false;
            this.cmbOpcaoTributacao.Size = new System.Drawing.Size(204, 21);
            this.cmbOpcaoTributacao.TabIndex = 2;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(12, 99);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(61, 13);
            this.labelDefault8.TabIndex = 13;
            this.labelDefault8.Text = "Tributação:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(299, 126);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(56, 13);
            this.labelDefault7.TabIndex = 6;
            this.labelDefault7.Text = "Vendedor:";
            // 
            // uscVendedorBusca
            // 
            this.uscVendedorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedorBusca.AutoState_User = true;
            this.uscVendedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscVendedorBusca.EnabledAnteriorBusca = false;
            this.uscVendedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscVendedorBusca.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedorBusca.Location = new System.Drawing.Point(360, 122);
            this.uscVendedorBusca.MostrarBotao = true;
            this.uscVendedorBusca.Name = "uscVendedorBusca";
            this.uscVendedorBusca.ReadOnly_User = false;
            this.uscVendedorBusca.Size = new System.Drawing.Size(168, 22);
            this.uscVendedorBusca.TabIndex = 8;
            this.uscVendedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            this.uscVendedorBusca.Limpar_User += new System.EventHandler(this.uscVendedorBusca_Limpar_User);
            // 
            // bdsVendedor
            // 
            this.bdsVendedor.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsVendedor.SupportsSorting_User = true;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(259, 115);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar vendedor";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // udnQtdRegistro
            // 
            this.udnQtdRegistro.AutoState_User = true;
            this.udnQtdRegistro.EnabledAnteriorBusca = false;
            this.udnQtdRegistro.Location = new System.Drawing.Point(9, 17);
            this.udnQtdRegistro.Name = "udnQtdRegistro";
            this.udnQtdRegistro.Size = new System.Drawing.Size(86, 20);
            this.udnQtdRegistro.TabIndex = 0;
            this.udnQtdRegistro.ValorPadrao_User = "0";
            this.udnQtdRegistro.ValorUpDown_User = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(549, 71);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 10;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // cmbOrdenacaoCampo
            // 
            this.cmbOrdenacaoCampo.AutoState_User = true;
            this.cmbOrdenacaoCampo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoCampo.FormattingEnabled = true;
            this.cmbOrdenacaoCampo.Items.AddRange(new object[] {
            "Código",
            "Descrição"});
            this.cmbOrdenacaoCampo.Location = new System.Drawing.Point(9, 19);
            this.cmbOrdenacaoCampo.Name = "cmbOrdenacaoCampo";
            this.cmbOrdenacaoCampo.ReadOnly_User = false;
            this.cmbOrdenacaoCampo.Size = new System.Drawing.Size(120, 21);
            this.cmbOrdenacaoCampo.TabIndex = 0;
            // 
            // chkQtdRegistro
            // 
            this.chkQtdRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQtdRegistro.AutoSize = true;
            this.chkQtdRegistro.AutoState_User = true;
            this.chkQtdRegistro.BackColor = System.Drawing.Color.Transparent;
            this.chkQtdRegistro.EnabledAnteriorBusca = false;
            this.chkQtdRegistro.Location = new System.Drawing.Point(752, 12);
            this.chkQtdRegistro.Name = "chkQtdRegistro";
            this.chkQtdRegistro.Size = new System.Drawing.Size(91, 17);
            this.chkQtdRegistro.TabIndex = 13;
            this.chkQtdRegistro.Text = "Qtd. registros:";
            this.chkQtdRegistro.UseVisualStyleBackColor = true;
            this.chkQtdRegistro.CheckedChanged += new System.EventHandler(this.chkQtdRegistro_CheckedChanged);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(291, 99);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(64, 13);
            this.labelDefault1.TabIndex = 4;
            this.labelDefault1.Text = "Fornecedor:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(294, 46);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 11;
            this.labelDefault3.Text = "Sub-Grupo:";
            // 
            // bdsProdutoGrupo
            // 
            this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
            this.bdsProdutoGrupo.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(316, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(39, 13);
            this.labelDefault2.TabIndex = 9;
            this.labelDefault2.Text = "Grupo:";
            // 
            // uscFornecedorBusca
            // 
            this.uscFornecedorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFornecedorBusca.AutoState_User = true;
            this.uscFornecedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscFornecedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscFornecedorBusca.EnabledAnteriorBusca = false;
            this.uscFornecedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscFornecedorBusca.FrmModeloBusca = this.frmFornecedorBusca;
            this.uscFornecedorBusca.Location = new System.Drawing.Point(360, 95);
            this.uscFornecedorBusca.MostrarBotao = true;
            this.uscFornecedorBusca.Name = "uscFornecedorBusca";
            this.uscFornecedorBusca.ReadOnly_User = false;
            this.uscFornecedorBusca.Size = new System.Drawing.Size(168, 22);
            this.uscFornecedorBusca.TabIndex = 7;
            this.uscFornecedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            this.uscFornecedorBusca.Visualizar_User += new System.EventHandler(this.uscFornecedorBusca_Visualizar_User);
            this.uscFornecedorBusca.Limpar_User += new System.EventHandler(this.uscFornecedorBusca_Limpar_User);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.Controls.Add(this.userControlBusca1);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(0, 0);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // userControlBusca1
            // 
            this.userControlBusca1.AutoState_User = true;
            this.userControlBusca1.BackColor = System.Drawing.Color.Transparent;
            this.userControlBusca1.EnabledAnteriorBusca = false;
            this.userControlBusca1.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.userControlBusca1.FrmModeloBusca = null;
            this.userControlBusca1.Location = new System.Drawing.Point(0, 0);
            this.userControlBusca1.MostrarBotao = true;
            this.userControlBusca1.Name = "userControlBusca1";
            this.userControlBusca1.ReadOnly_User = false;
            this.userControlBusca1.Size = new System.Drawing.Size(148, 22);
            this.userControlBusca1.TabIndex = 18;
            this.userControlBusca1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            // 
            // cmbPrecoCusto
            // 
            this.cmbPrecoCusto.AutoState_User = true;
            this.cmbPrecoCusto.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbPrecoCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecoCusto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecoCusto.EnabledAnteriorBusca = false;
            this.cmbPrecoCusto.FormattingEnabled = true;
            this.cmbPrecoCusto.Location = new System.Drawing.Point(79, 69);
            this.cmbPrecoCusto.Name = "cmbPrecoCusto";
            this.cmbPrecoCusto.ReadOnly_User = false;
            this.cmbPrecoCusto.Size = new System.Drawing.Size(204, 21);
            this.cmbPrecoCusto.TabIndex = 1;
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(36, 72);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(37, 13);
            this.labelDefault10.TabIndex = 2;
            this.labelDefault10.Text = "Custo:";
            // 
            // bdsFornecedorRelatorio
            // 
            this.bdsFornecedorRelatorio.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedorRelatorio.SupportsSorting_User = true;
            // 
            // chkConsiderarDevolucao
            // 
            this.chkConsiderarDevolucao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConsiderarDevolucao.AutoSize = true;
            this.chkConsiderarDevolucao.AutoState_User = true;
            this.chkConsiderarDevolucao.BackColor = System.Drawing.Color.Transparent;
            this.chkConsiderarDevolucao.Checked = true;
            this.chkConsiderarDevolucao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsiderarDevolucao.EnabledAnteriorBusca = false;
            this.chkConsiderarDevolucao.Location = new System.Drawing.Point(549, 117);
            this.chkConsiderarDevolucao.Name = "chkConsiderarDevolucao";
            this.chkConsiderarDevolucao.Size = new System.Drawing.Size(129, 17);
            this.chkConsiderarDevolucao.TabIndex = 12;
            this.chkConsiderarDevolucao.Text = "Considerar devolução";
            this.toolTipDefault1.SetToolTip(this.chkConsiderarDevolucao, "Considerar devolução");
            this.chkConsiderarDevolucao.UseVisualStyleBackColor = true;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(79, 123);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(204, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 3;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(10, 126);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 16;
            this.labelDefault6.Text = "Finalização:";
            // 
            // cmbOrdenacaoTipo
            // 
            this.cmbOrdenacaoTipo.AutoState_User = true;
            this.cmbOrdenacaoTipo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoTipo.FormattingEnabled = true;
            this.cmbOrdenacaoTipo.Items.AddRange(new object[] {
            "A a Z",
            "Z a A"});
            this.cmbOrdenacaoTipo.Location = new System.Drawing.Point(135, 19);
            this.cmbOrdenacaoTipo.Name = "cmbOrdenacaoTipo";
            this.cmbOrdenacaoTipo.ReadOnly_User = false;
            this.cmbOrdenacaoTipo.Size = new System.Drawing.Size(53, 21);
            this.cmbOrdenacaoTipo.TabIndex = 1;
            // 
            // chkMarcador
            // 
            this.chkMarcador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMarcador.AutoSize = true;
            this.chkMarcador.AutoState_User = true;
            this.chkMarcador.BackColor = System.Drawing.Color.Transparent;
            this.chkMarcador.Checked = true;
            this.chkMarcador.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkMarcador.EnabledAnteriorBusca = false;
            this.chkMarcador.Location = new System.Drawing.Point(549, 94);
            this.chkMarcador.Name = "chkMarcador";
            this.chkMarcador.Size = new System.Drawing.Size(71, 17);
            this.chkMarcador.TabIndex = 11;
            this.chkMarcador.Text = "Marcador";
            this.chkMarcador.ThreeState = true;
            this.chkMarcador.UseVisualStyleBackColor = true;
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscSubgrupo.Location = new System.Drawing.Point(360, 42);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(168, 22);
            this.uscSubgrupo.TabIndex = 5;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscGrupo.Location = new System.Drawing.Point(360, 16);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(168, 22);
            this.uscGrupo.TabIndex = 4;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Integro;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.cmbOrdenacaoTipo);
            this.groupBoxDefault4.Controls.Add(this.cmbOrdenacaoCampo);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(540, 14);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(195, 46);
            this.groupBoxDefault4.TabIndex = 9;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Ordenação:";
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.udnQtdRegistro);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(746, 14);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(101, 46);
            this.groupBoxDefault5.TabIndex = 14;
            this.groupBoxDefault5.TabStop = false;
            // 
            // FrmRelMargemBruta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 465);
            this.MinimumSize = new System.Drawing.Size(875, 504);
            this.Name = "FrmRelMargemBruta";
            this.Text = "Relatório de Margem Bruta Sobre Vendas";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMargemBruta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            this.frmFornecedorBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedorRelatorio)).EndInit();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
