/*
 * Builds a filterable report of NF-e items by product, CFOP and CST for a chosen period, the
 * selected products and an optional recipient. Filtrar creates a header model and a report object,
 * fetches the items, and binds all three to binding sources that InitializeComponent links to the
 * report viewer's named datasets. The recipient is kept as one INFeParticipante in
 * bdsDestinatario. The recipient control's search button asks which kind of recipient to pick and
 * opens the matching search dialog, whose confirm handler replaces that binding source's content.
 * Clearing the control empties the source, so later filters run with a null recipient.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Padroes;
using System.ComponentModel;
using JalneRo.Comercial.NFe;
using Npgsql;
using GarriLor.NFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes.Componentes.BuscaProdutos;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;

namespace JalneRo.Relatorios.Comercial.NFe.NFePorProduto {

    /// <summary>
    /// The filter group box, filter button and report viewer used below are not declared here and
    /// come from FrmModeloRelatorioComFiltro; this class adds the filter controls and the data
    /// loading.
    /// </summary>
    public class FrmRelNFePorProduto : FrmModeloRelatorioComFiltro {

        /// <summary>
        /// Each search dialog is created on its first use and then reused for every later search of
        /// the same kind.
        /// </summary>
        private FrmClienteBusca _frmClienteBusca;
        private FrmFornecedorBusca _frmFornecedorBusca;
        private FrmDadosEmpresaSelecionarLoja _frmLojaBusca;

        private UserControlPeriodo uscPeriodo;
        private LabelDefault labelDefault1;
        private UserControlBusca uscDestinatario;
        private UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private BindingSource bdsModeloCabecalho;
        private BindingSource bdsNFePorProduto;
        private BindingSource bdsNFePorProdutoItem;
        /// <summary>
        /// Its Current value is passed to both the report object and the item query, and the
        /// recipient text box shows its NomeDisplay through a data binding.
        /// </summary>
        private BindingSourceDefault bdsDestinatario;
        private System.ComponentModel.IContainer components = null;

        public FrmRelNFePorProduto() : base(JalneRo.Administrativo.Usuario.EnumModulo.rel_nfe_produto) {
            this.InitializeComponent();

        }

        protected override void Filtrar() {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // A new header model is bound on every run, so the header source is replaced even
                // when the query later returns no rows.
                var modelo = new ClsModeloCabecalho("NF-e por Produto x CFOP x CST");
                this.bdsModeloCabecalho.DataSource = modelo;

                // The header object gets the user's start and end dates and the same recipient
                // used for the item query, so the report title and the rows describe one filter.
                var rel = new ClsRelNFePorProduto(this.uscPeriodo.DataInicial_User, this.uscPeriodo.DataFinal_User, (INFeParticipante)this.bdsDestinatario.Current,
                                                                                 new List<ClsRelNFePorProdutoItem>());
                // Items are fetched with the period object and the current recipient; when no
                // recipient was chosen, Current is null and is passed through as null.
                rel.Itens = ClsRelNFePorProdutoItem.Get(uscPeriodo.Periodo_User, uscProdutosSelecionados.ProdutosSelecionados,
                                           (INFeParticipante)this.bdsDestinatario.Current);
                if (rel.Itens.Count == 0) {
                    System.Windows.Forms.MessageBox.Show("Nenhum resultado encontrado.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // Returning here leaves the report showing whatever was bound by the previous
                    // filter, because the binding sources are only replaced further down.
                    return;
                }

                // Both sources must be set before RefreshReport, since the report reads its
                // datasets by name from these binding sources when it renders.
                this.bdsNFePorProduto.DataSource = rel;
                this.bdsNFePorProdutoItem.DataSource = rel.Itens;
                this.RefreshReport();
            } catch (Exception exc) {
                // A failure in the query or the binding is only shown as a message; the report
                // keeps its earlier data and the method goes on to reset the cursor.
                System.Windows.Forms.MessageBox.Show(exc.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
            // Runs on every path that leaves the try normally or through the catch; only the
            // empty-result branch returns early and skips it, so a change there must keep that
            // branch resetting the cursor itself.
            base.Filtrar();
        }
        #region uscDestinatario
        /// <summary>
        /// e.Cancel is never set, so the search event is not cancelled from here whatever the user
        /// picks.
        /// </summary>
        private void uscDestinatario_Buscando_User(object sender, CancelEventArgs e) {
            // Any result outside the three cases leaves the current recipient untouched.
            switch (FrmNFeEscolherDestinatario.Show()) {
            case EnumTipoDestinatario.cliente:
                BuscarCliente();
                break;
            case EnumTipoDestinatario.fornecedor:
                BuscarFornecedor();
                break;
            case EnumTipoDestinatario.loja:
                BuscarLoja();
                break;
            }
        }

        private void uscDestinatario_Limpar_User(object sender, EventArgs e) {
            // Clearing only when something is selected avoids resetting an already empty source.
            if (this.bdsDestinatario.Current != null) {
                this.bdsDestinatario.Clear();
            }
        }

        private ClsClienteFull BuscarCliente() {
            // The search form is created once and reused, and its confirm handler is attached only
            // at creation so repeated searches never subscribe it twice.
            if (_frmClienteBusca == null) {
                _frmClienteBusca = new FrmClienteBusca();
                _frmClienteBusca.btnConfirmarClick_User += _frmClienteBusca_btnConfirmarClick_User;
            }
            _frmClienteBusca.ShowDialog();
            // The recipient is set by the confirm handler during ShowDialog, so it is read
            // afterwards; an exact type check is used, so a cancelled search or a recipient of
            // another kind returns null.
            if ((this.bdsDestinatario.Current != null) && (this.bdsDestinatario.Current.GetType().Equals(typeof(ClsClienteFull))))
                return (ClsClienteFull)this.bdsDestinatario.Current;

            return null;
        }

        private void _frmClienteBusca_btnConfirmarClick_User(object sender, EventArgs e) {
            // The sender of the confirm event is the chosen record and must be a ClsCliente or
            // this cast throws.
            this.bdsDestinatario.DataSource = ClsClienteFull.GetByCliente((ClsCliente)sender);
            // ResetBindings(false) makes bound controls reread their values, so the recipient text
            // shows the new NomeDisplay at once; false signals that only values changed, not the
            // schema.
            this.bdsDestinatario.ResetBindings(false);
        }

        /// <summary>
        /// Follows the same steps as BuscarCliente: a dialog created once, its handler attached
        /// once, and the result read back from the binding source with an exact check for
        /// ClsFornecedorFull.
        /// </summary>
        private ClsFornecedorFull BuscarFornecedor() {
            if (_frmFornecedorBusca == null) {
                _frmFornecedorBusca = new FrmFornecedorBusca();
                _frmFornecedorBusca.btnConfirmarClick_User += _frmFornecedorBusca_btnConfirmarClick_User;
            }
            _frmFornecedorBusca.ShowDialog();
            if ((this.bdsDestinatario.Current != null) && (this.bdsDestinatario.Current.GetType().Equals(typeof(ClsFornecedorFull))))
                return (ClsFornecedorFull)this.bdsDestinatario.Current;

            return null;
        }

        private void _frmFornecedorBusca_btnConfirmarClick_User(object sender, EventArgs e) {
            // Loaded with a null connection, which leaves it to Get to open its own.
            this.bdsDestinatario.DataSource = ClsFornecedorFull.Get((ClsFornecedor)sender, (NpgsqlConnection)null);
            this.bdsDestinatario.ResetBindings(false);
        }

        private ClsDadosEmpresaLoja BuscarLoja() {
            if (_frmLojaBusca == null) {
                _frmLojaBusca = new FrmDadosEmpresaSelecionarLoja(false, false);
                _frmLojaBusca.btnConfirmarClick_User += _frmLojaBusca_btnConfirmarClick_User;
            }
            _frmLojaBusca.ShowDialog();
            if ((this.bdsDestinatario.Current != null) && (this.bdsDestinatario.Current.GetType().Equals(typeof(ClsDadosEmpresaLoja))))
                return (ClsDadosEmpresaLoja)this.bdsDestinatario.Current;

            return null;
        }

        private void _frmLojaBusca_btnConfirmarClick_User(object sender, EventArgs e) {
            // The store record from the dialog becomes the recipient as it is, with no further
            // lookup, unlike the client and supplier handlers, which each load a full record
            // first.
            this.bdsDestinatario.DataSource = ((ClsDadosEmpresaLoja)sender);
            this.bdsDestinatario.ResetBindings(false);
        }
        #endregion
        /// <summary>
        /// The designer container owns the three report binding sources and bdsDestinatario,
        /// because each was created with it, so disposing it also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Registers the three binding sources with the viewer under fixed dataset names, which
        /// must match the names used by the embedded report definition. Each source starts with a
        /// type as its DataSource, which defines its shape until Filtrar assigns real objects. The
        /// recipient control's search and clear events are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsNFePorProduto = new System.Windows.Forms.BindingSource(this.components);
            this.bdsNFePorProdutoItem = new System.Windows.Forms.BindingSource(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.uscDestinatario = new FenvoVex.Componentes.UserControlBusca();
            this.bdsDestinatario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFePorProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFePorProdutoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDestinatario)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscDestinatario);
            this.gbxFiltros.Controls.Add(this.uscProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(858, 66);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscDestinatario, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(775, 37);
            this.btnFiltrar.TabIndex = 3;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(777, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsNFePorProduto";
            reportDataSource2.Value = this.bdsNFePorProduto;
            reportDataSource3.Name = "dsNFePorProdutoItem";
            reportDataSource3.Value = this.bdsNFePorProdutoItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.NFe.NFePorProduto.RptRelNFePorProduto.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 72);
            this.rptDeveloper.Size = new System.Drawing.Size(858, 375);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 451);
            this.pnlDefault.Size = new System.Drawing.Size(863, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsNFePorProduto
            // 
            this.bdsNFePorProduto.DataSource = typeof(JalneRo.Relatorios.Comercial.NFe.NFePorProduto.IRelNFePorProduto);
            // 
            // bdsNFePorProdutoItem
            // 
            this.bdsNFePorProdutoItem.DataSource = typeof(JalneRo.Relatorios.Comercial.NFe.NFePorProduto.IRelNFePorProdutoItem);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 13);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(213, 18);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(145, 30);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(165, 42);
            this.uscProdutosSelecionados.TabIndex = 1;
            // 
            // uscDestinatario
            // 
            this.uscDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscDestinatario.AutoState_User = true;
            this.uscDestinatario.BackColor = System.Drawing.Color.Transparent;
            this.uscDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDestinatario, "NomeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscDestinatario.EnabledAnteriorBusca = false;
            this.uscDestinatario.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscDestinatario.FrmModeloBusca = null;
            this.uscDestinatario.HabilitarBuscaRapida = false;
            this.uscDestinatario.Location = new System.Drawing.Point(384, 38);
            this.uscDestinatario.MostrarBotao = true;
            this.uscDestinatario.Name = "uscDestinatario";
            this.uscDestinatario.ReadOnly_User = false;
            this.uscDestinatario.Size = new System.Drawing.Size(385, 22);
            this.uscDestinatario.TabIndex = 2;
            this.uscDestinatario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoIlimitado;
            this.uscDestinatario.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscDestinatario_Buscando_User);
            this.uscDestinatario.Limpar_User += new System.EventHandler(this.uscDestinatario_Limpar_User);
            // 
            // bdsDestinatario
            // 
            this.bdsDestinatario.DataSource = typeof(GarriLor.NFe.INFeParticipante);
            this.bdsDestinatario.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(384, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(66, 13);
            this.labelDefault1.TabIndex = 24;
            this.labelDefault1.Text = "Destinátario:";
            // 
            // FrmRelNFePorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 481);
            this.MinimumSize = new System.Drawing.Size(879, 520);
            this.Name = "FrmRelNFePorProduto";
            this.Text = "Relatório de NF-e por Produto";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFePorProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFePorProdutoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDestinatario)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
