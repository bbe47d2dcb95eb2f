/*
 * Windows Forms screen that builds a price-list report from the filters the user picks: supplier,
 * product group, subgroup, whether to include inactive items, and a three-state marker box. The
 * supplier is chosen through a search form whose selection event fills bdsFornecedor. Filtrar
 * reads all filters, fetches the items with ClsRelListaPrecoItem.GetByFiltros, and fills three
 * binding sources that InitializeComponent wires to the report's named data sources before
 * refreshing the viewer.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;

#endregion

namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    public class FrmRelListaPreco : FrmModeloRelatorioComFiltro
    {
        private FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscFornecedor;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsListaPreco;
        private FenvoVex.Componentes.BindingSourceDefault bdsListaPrecoItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoGrupo;
        private FenvoVex.Componentes.CheckBoxDefault chkMarcador;
        private UscSubgrupo uscSubgrupo;
        private UscGrupo uscGrupo;
        private IContainer components = null;

        public FrmRelListaPreco() : base(EnumModulo.rel_produtos_lista_precos)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates bdsProdutoGrupo; assigning earlier
            // would throw on a null field.
            bdsProdutoGrupo.DataSource = ClsGrupoFull.Get();
        }

        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var cabecalho = new ClsModeloCabecalho("Lista de Preços");
                bdsModeloCabecalho.DataSource = cabecalho;

                var lista = new ClsRelListaPreco(
                    (ClsFornecedor) bdsFornecedor.Current, uscGrupo.Grupo, uscSubgrupo.SubGrupo,
                    new List<ClsRelListaPrecoItem>());

                // Indeterminate marker disables that filter (passes false, Checked); only a
                // definite Checked or Unchecked state passes true plus its value. The designer
                // starts it Indeterminate, so by default the marker is not filtered.
                lista.Produtos = ClsRelListaPrecoItem.GetByFiltros((ClsFornecedor) bdsFornecedor.Current, uscGrupo.Grupo,
                    uscSubgrupo.SubGrupo, chkVerInativos.Checked, chkMarcador.CheckState!=CheckState.Indeterminate,
                    chkMarcador.Checked);

                // An empty result returns early and skips base.Filtrar, so the report keeps its
                // previous bindings. An exception, by contrast, shows its message and still
                // reaches base.Filtrar.
                if (lista.Produtos.Count > 0)
                {
                    bdsListaPreco.DataSource = lista;
                    bdsListaPrecoItem.DataSource = lista.Produtos;

                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;

            base.Filtrar();
        }

	    #region Eventos da busca de fornecedor

        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The search form passes the chosen supplier as sender; ResetBindings pushes its
                // NomeFantasia into uscFornecedor's bound text.
                this.bdsFornecedor.DataSource = (ClsFornecedor) sender;
                this.bdsFornecedor.ResetBindings(false);
            }
        }

        private void uscFornecedor_Limpar_User(object sender, EventArgs e)
        {
            // After Clear, Current is null, so Filtrar sends a null supplier to the query.
            if (bdsFornecedor.Current != null)
                bdsFornecedor.Clear();
        }

        private void uscFornecedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsFornecedor.Current != null)
            {
                // Reloads the full supplier record by id rather than showing the bound summary
                // object; the window is modal.
                FrmFornecedor frmVisualizarFornecedor = new FrmFornecedor(
                    ClsFornecedorFull.Get(((ClsFornecedor) bdsFornecedor.Current).GetId()), true);

                frmVisualizarFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;

                frmVisualizarFornecedor.ShowDialog();
            }
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
	        if (disposing && components != null)
	        {
	        	components.Dispose();
	        }
	        base.Dispose(disposing);
        }
        /// <summary>
        /// Each ReportDataSource name set below must match a dataset name in the embedded RDLC, or
        /// that dataset gets no rows. uscGrupo and uscSubgrupo hold references to each other.
        /// </summary>
        private void InitializeComponent()
        {
	        this.components = new System.ComponentModel.Container();
	        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
	        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
	        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
	        this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
	        this.bdsListaPreco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
	        this.bdsListaPrecoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
	        this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
	        this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
	        this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
	        this.bdsProdutoGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
	        this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
	        this.uscFornecedor = new FenvoVex.Componentes.UserControlBusca();
	        this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
	        this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
	        this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
	        this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
	        this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
	        this.gbxFiltros.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsListaPreco)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsListaPrecoItem)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // gbxFiltros
	        // 
	        this.gbxFiltros.Controls.Add(this.uscSubgrupo);
	        this.gbxFiltros.Controls.Add(this.uscGrupo);
	        this.gbxFiltros.Controls.Add(this.chkMarcador);
	        this.gbxFiltros.Controls.Add(this.labelDefault3);
	        this.gbxFiltros.Controls.Add(this.labelDefault1);
	        this.gbxFiltros.Controls.Add(this.uscFornecedor);
	        this.gbxFiltros.Controls.Add(this.chkVerInativos);
	        this.gbxFiltros.Controls.Add(this.labelDefault2);
	        this.gbxFiltros.Size = new System.Drawing.Size(757, 74);
	        this.gbxFiltros.TabIndex = 0;
	        this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.uscFornecedor, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.chkMarcador, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.uscGrupo, 0);
	        this.gbxFiltros.Controls.SetChildIndex(this.uscSubgrupo, 0);
	        // 
	        // btnFiltrar
	        // 
	        this.btnFiltrar.Location = new System.Drawing.Point(674, 39);
	        this.btnFiltrar.TabIndex = 8;
	        // 
	        // rptDeveloper
	        // 
	        reportDataSource1.Name = "dsCabecalho";
	        reportDataSource1.Value = this.bdsModeloCabecalho;
	        reportDataSource2.Name = "dsListaPreco";
	        reportDataSource2.Value = this.bdsListaPreco;
	        reportDataSource3.Name = "dsListaPrecoItem";
	        reportDataSource3.Value = this.bdsListaPrecoItem;
	        this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
	        this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
	        this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
	        this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Cadastros.Produto.ListaPreco.RptRelListaPreco.rdlc";
	        this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
	        this.rptDeveloper.Size = new System.Drawing.Size(757, 421);
	        this.rptDeveloper.TabIndex = 1;
	        // 
	        // bdsModeloCabecalho
	        // 
	        this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
	        this.bdsModeloCabecalho.SupportsSorting_User = true;
	        // 
	        // bdsListaPreco
	        // 
	        this.bdsListaPreco.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.ListaPreco.IRelListaPreco);
	        this.bdsListaPreco.SupportsSorting_User = true;
	        // 
	        // bdsListaPrecoItem
	        // 
	        this.bdsListaPrecoItem.DataSource = typeof(JalneRo.Relatorios.Cadastros.Produto.ListaPreco.IRelListaPrecoItem);
	        this.bdsListaPrecoItem.SupportsSorting_User = true;
	        // 
	        // frmFornecedorBusca
	        // 
	        this.frmFornecedorBusca.AbreFiltrado_User = true;
	        this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
	        this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
	        this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
	        this.frmFornecedorBusca.FrmModeloBusca = null;
	        this.frmFornecedorBusca.FrmOwner = null;
	        this.frmFornecedorBusca.HelpKeyword_User = null;
	        this.frmFornecedorBusca.KeyPreview = true;
	        this.frmFornecedorBusca.Location = new System.Drawing.Point(546, 350);
	        this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
	        this.frmFornecedorBusca.Name = "frmFornecedorBusca";
	        this.frmFornecedorBusca.ShowIcon = false;
	        this.frmFornecedorBusca.ShowInTaskbar = false;
	        this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
	        this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	        this.frmFornecedorBusca.Text = "Buscar Fornecedor";
	        this.frmFornecedorBusca.Visible = false;
	        this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
	        // 
	        // bdsFornecedor
	        // 
	        this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
	        this.bdsFornecedor.SupportsSorting_User = true;
	        // 
	        // labelDefault3
	        // 
	        this.labelDefault3.AutoSize = true;
	        this.labelDefault3.AutoState_User = true;
	        this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
	        this.labelDefault3.EnabledAnteriorBusca = false;
	        this.labelDefault3.Location = new System.Drawing.Point(341, 44);
	        this.labelDefault3.Name = "labelDefault3";
	        this.labelDefault3.Size = new System.Drawing.Size(61, 13);
	        this.labelDefault3.TabIndex = 5;
	        this.labelDefault3.Text = "Sub-Grupo:";
	        // 
	        // bdsProdutoGrupo
	        // 
	        this.bdsProdutoGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull);
	        this.bdsProdutoGrupo.SupportsSorting_User = true;
	        // 
	        // labelDefault1
	        // 
	        this.labelDefault1.AutoSize = true;
	        this.labelDefault1.AutoState_User = true;
	        this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
	        this.labelDefault1.EnabledAnteriorBusca = false;
	        this.labelDefault1.Location = new System.Drawing.Point(26, 19);
	        this.labelDefault1.Name = "labelDefault1";
	        this.labelDefault1.Size = new System.Drawing.Size(64, 13);
	        this.labelDefault1.TabIndex = 0;
	        this.labelDefault1.Text = "Fornecedor:";
	        // 
	        // uscFornecedor
	        // 
	        this.uscFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right)));
	        this.uscFornecedor.AutoState_User = true;
	        this.uscFornecedor.BackColor = System.Drawing.Color.Transparent;
	        this.uscFornecedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
	        this.uscFornecedor.EnabledAnteriorBusca = false;
	        this.uscFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
	        this.uscFornecedor.FrmModeloBusca = this.frmFornecedorBusca;
	        this.uscFornecedor.Location = new System.Drawing.Point(93, 13);
	        this.uscFornecedor.MostrarBotao = true;
	        this.uscFornecedor.Name = "uscFornecedor";
	        this.uscFornecedor.ReadOnly_User = false;
	        this.uscFornecedor.Size = new System.Drawing.Size(487, 22);
	        this.uscFornecedor.TabIndex = 1;
	        this.uscFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Todos;
	        this.uscFornecedor.Visualizar_User += new System.EventHandler(this.uscFornecedor_Visualizar_User);
	        this.uscFornecedor.Limpar_User += new System.EventHandler(this.uscFornecedor_Limpar_User);
	        // 
	        // chkVerInativos
	        // 
	        this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	        this.chkVerInativos.AutoSize = true;
	        this.chkVerInativos.AutoState_User = true;
	        this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
	        this.chkVerInativos.EnabledAnteriorBusca = false;
	        this.chkVerInativos.Location = new System.Drawing.Point(587, 18);
	        this.chkVerInativos.Name = "chkVerInativos";
	        this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
	        this.chkVerInativos.TabIndex = 2;
	        this.chkVerInativos.Text = "Ver inativos";
	        this.chkVerInativos.UseVisualStyleBackColor = true;
	        // 
	        // labelDefault2
	        // 
	        this.labelDefault2.AutoSize = true;
	        this.labelDefault2.AutoState_User = true;
	        this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
	        this.labelDefault2.EnabledAnteriorBusca = false;
	        this.labelDefault2.Location = new System.Drawing.Point(51, 44);
	        this.labelDefault2.Name = "labelDefault2";
	        this.labelDefault2.Size = new System.Drawing.Size(39, 13);
	        this.labelDefault2.TabIndex = 3;
	        this.labelDefault2.Text = "Grupo:";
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
	        this.chkMarcador.Location = new System.Drawing.Point(674, 18);
	        this.chkMarcador.Name = "chkMarcador";
	        this.chkMarcador.Size = new System.Drawing.Size(71, 17);
	        this.chkMarcador.TabIndex = 7;
	        this.chkMarcador.Text = "Marcador";
	        this.chkMarcador.ThreeState = true;
	        this.chkMarcador.UseVisualStyleBackColor = true;
	        // 
	        // uscGrupo
	        // 
	        this.uscGrupo.AutoState_User = true;
	        this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
	        this.uscGrupo.EnabledAnteriorBusca = false;
	        this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
	        this.uscGrupo.Location = new System.Drawing.Point(93, 39);
	        this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
	        this.uscGrupo.MostrarBotao = true;
	        this.uscGrupo.Name = "uscGrupo";
	        this.uscGrupo.ReadOnly_User = false;
	        this.uscGrupo.Size = new System.Drawing.Size(242, 22);
	        this.uscGrupo.TabIndex = 4;
	        this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Todos;
	        this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
	        // 
	        // uscSubgrupo
	        // 
	        this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right)));
	        this.uscSubgrupo.AutoState_User = true;
	        this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
	        this.uscSubgrupo.EnabledAnteriorBusca = false;
	        this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
	        this.uscSubgrupo.Location = new System.Drawing.Point(408, 39);
	        this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
	        this.uscSubgrupo.MostrarBotao = true;
	        this.uscSubgrupo.Name = "uscSubgrupo";
	        this.uscSubgrupo.ReadOnly_User = false;
	        this.uscSubgrupo.Size = new System.Drawing.Size(260, 22);
	        this.uscSubgrupo.TabIndex = 6;
	        this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Todos;
	        this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
	        // 
	        // FrmRelListaPreco
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.ClientSize = new System.Drawing.Size(764, 456);
	        this.Name = "FrmRelListaPreco";
	        this.Text = "Lista de Preço";
	        this.gbxFiltros.ResumeLayout(false);
	        this.gbxFiltros.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsListaPreco)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsListaPrecoItem)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoGrupo)).EndInit();
	        this.ResumeLayout(false);

        }
    }
}
