/*
 * Builds and shows a detailed attendance report inside a filter form. The constructor checks that
 * the bars-and-restaurants environment is enabled, sets the header title and preloads each filter
 * combo with a default choice. Filtrar reads every filter control into a
 * ClsRelAtendimentoDetalhadoFiltros, queries the rows and binds them to the report data sources
 * before refreshing the report. The attendant filter lives in bdsAtendente: a pick in the user
 * search form fills it, and the clear button on the search control empties it.
 */
namespace JalneRo.Relatorios.Comercial.Atendimento.Detalhado
{
    using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
    using JalneRo.Administrativo.Usuario;
    using JalneRo.Padroes;
    using Microsoft.Reporting.WinForms;
    using FenvoVex.Componentes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The filter group box, filter button and report viewer used here come from the base class,
    /// and Filtrar extends the base filter step.
    /// </summary>
    public class FrmRelAtendimentoDetalhado : FrmModeloRelatorioComFiltro
    {
        private UserControlPeriodo uscPeriodo;
        private UserControlBusca uscAtendenteBusca;
        /// <summary>
        /// Holds at most one ClsUsuario. Filtrar casts its Current, and InitializeComponent binds
        /// its Nome to the search control's text.
        /// </summary>
        private BindingSourceDefault bdsAtendente;
        /// <summary>
        /// Assigned as the search form of uscAtendenteBusca. Its btnInAltClick_user event hands
        /// back the chosen user.
        /// </summary>
        private FrmUsuarioBusca frmUsuarioBusca;

        private ComboBoxDefault cmbTipoAtendimento;
        private ComboBoxDefault cmbSituacaoAtendimento;
        private CheckBoxDefault chkVerProdutosCancelados;
        private BindingSource bdsModeloCabecalho;
        /// <summary>
        /// Feeds the dsAtendimento report source. It is typed by interface at design time until
        /// Filtrar assigns the row list.
        /// </summary>
        private BindingSource bdsAtendimentoDetalhado;
        /// <summary>
        /// Feeds the dsRelatorio report source with the filters object.
        /// </summary>
        private BindingSource bdsAtendimentoDetalhadoRelatorio;
        /// <summary>
        /// Holds two fixed strings added in InitializeComponent rather than an enum.
        /// </summary>
        private ComboBoxDefault cmbOrdenacaoTipo;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault4;
        private ComboBoxDefault cmbTipoIntegrador;
        private LabelDefault labelDefault5;
        private IContainer components = null;

        public FrmRelAtendimentoDetalhado()
            : base(EnumModulo.rel_atendimento_detalhado_old)
        {
            InitializeComponent();
            // The environment check runs before any combo is loaded.
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);

            // The title is bound to the dsCabecalho report source.
            bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Atendimento Detalhado");

            cmbSituacaoAtendimento.CarregarEnum(typeof(EnumStatusAtendimento));
            // Preselecting the first item keeps SelectedValue from being null when Filtrar casts
            // it.
            cmbSituacaoAtendimento.SelectedItem = cmbSituacaoAtendimento.Items[0];

            cmbTipoAtendimento.CarregarEnum(typeof(EnumTipoAtendimento));
            cmbTipoAtendimento.SelectedItem = cmbSituacaoAtendimento.Items[0];

            cmbTipoIntegrador.CarregarEnum(typeof(EnumTipoIntegrador));
            cmbTipoIntegrador.SelectedItem = cmbTipoIntegrador.Items[0];

            // Index 0 is "A a Z", so the default sort is ascending by order number.
            cmbOrdenacaoTipo.SelectedIndex = 0;
        }

        protected override void Filtrar()
        {
            try
            {
                // Argument order must match the constructor of ClsRelAtendimentoDetalhadoFiltros.
                // The enum casts rely on the combos loaded in the constructor. Current is null
                // when no attendant is chosen. The sort text is passed as shown, "A a Z" or "Z a
                // A".
                ClsRelAtendimentoDetalhadoFiltros filtros = new ClsRelAtendimentoDetalhadoFiltros(uscPeriodo.Periodo_User, (ClsUsuario)bdsAtendente.Current,
                    (EnumStatusAtendimento)cmbSituacaoAtendimento.SelectedValue, (EnumTipoAtendimento)cmbTipoAtendimento.SelectedValue, (EnumTipoIntegrador)cmbTipoIntegrador.SelectedValue,
                                                                                    0, chkVerProdutosCancelados.Checked, "Atendimento", cmbOrdenacaoTipo.SelectedItem.ToString(), ClsConfig.ModoHom);

                // Runs the query with the values captured above, so later changes to the controls
                // do not affect this result.
                List<ClsRelAtendimentoDetalhado> relAtendimentoDetalhados = filtros.GetByFiltros();

                if (relAtendimentoDetalhados.Count > 0)
                {
                    // The filters object itself feeds the dsRelatorio report source, beside the
                    // rows in dsAtendimento. Both are assigned only when rows exist.
                    bdsAtendimentoDetalhadoRelatorio.DataSource = filtros;
                    bdsAtendimentoDetalhado.DataSource = relAtendimentoDetalhados;

                    // Re-renders the viewer so the report reads the newly assigned binding
                    // sources.
                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // This return skips base.Filtrar(), so the cursor is reset here and the report
                    // keeps its previous data.
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from building the filters or querying reaches the caller, and
                // base.Filtrar is not run.
                throw;
            }
            // Reached only when at least one row was found.
            base.Filtrar();
        }

        private void uscAtendenteBusca_Limpar_User(object sender, EventArgs e)
        {
            // Skips clearing when no attendant has been chosen.
            if (bdsAtendente.Current != null)
            {
                // After clearing, Current becomes null, so the next filter runs without an
                // attendant.
                bdsAtendente.Clear();
            }
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null sender leaves the current attendant selection unchanged.
            if (sender != null)
            {
                // The search form raises this event with the chosen ClsUsuario as sender.
                // ResetBindings refreshes the name shown in uscAtendenteBusca.
                bdsAtendente.DataSource = (ClsUsuario)sender;
                bdsAtendente.ResetBindings(false);
            }
        }

        /// <summary>
        /// Disposing components also releases every binding source created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three report data sources under the names dsCabecalho, dsAtendimento and
        /// dsRelatorio. It points the viewer at the embedded rdlc and hooks the clear and selection
        /// events. The source names must match the dataset names in that report.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ReportDataSource reportDataSource = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            ReportDataSource reportDataSource3 = new ReportDataSource();
            bdsModeloCabecalho = new BindingSource(components);
            bdsAtendimentoDetalhado = new BindingSource(components);
            bdsAtendimentoDetalhadoRelatorio = new BindingSource(components);
            uscPeriodo = new UserControlPeriodo();
            uscAtendenteBusca = new UserControlBusca();
            bdsAtendente = new BindingSourceDefault(components);
            frmUsuarioBusca = new FrmUsuarioBusca();
            cmbSituacaoAtendimento = new ComboBoxDefault();
            cmbTipoAtendimento = new ComboBoxDefault();
            chkVerProdutosCancelados = new CheckBoxDefault();
            cmbOrdenacaoTipo = new ComboBoxDefault();
            labelDefault1 = new LabelDefault();
            labelDefault2 = new LabelDefault();
            labelDefault3 = new LabelDefault();
            labelDefault4 = new LabelDefault();
            labelDefault5 = new LabelDefault();
            cmbTipoIntegrador = new ComboBoxDefault();
            gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsModeloCabecalho).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendimentoDetalhado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendimentoDetalhadoRelatorio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendente).BeginInit();
            SuspendLayout();
            gbxFiltros.Controls.Add(cmbOrdenacaoTipo);
            gbxFiltros.Controls.Add(uscAtendenteBusca);
            gbxFiltros.Controls.Add(cmbTipoAtendimento);
            gbxFiltros.Controls.Add(cmbTipoIntegrador);
            gbxFiltros.Controls.Add(labelDefault5);
            gbxFiltros.Controls.Add(cmbSituacaoAtendimento);
            gbxFiltros.Controls.Add(labelDefault1);
            gbxFiltros.Controls.Add(labelDefault2);
            gbxFiltros.Controls.Add(labelDefault3);
            gbxFiltros.Controls.Add(labelDefault4);
            gbxFiltros.Controls.Add(chkVerProdutosCancelados);
            gbxFiltros.Controls.Add(uscPeriodo);
            gbxFiltros.Size = new System.Drawing.Size(913, 107);
            gbxFiltros.TabIndex = 0;
            gbxFiltros.Controls.SetChildIndex(btnFiltrar, 0);
            gbxFiltros.Controls.SetChildIndex(uscPeriodo, 0);
            gbxFiltros.Controls.SetChildIndex(chkVerProdutosCancelados, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault4, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault3, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault2, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault1, 0);
            gbxFiltros.Controls.SetChildIndex(cmbSituacaoAtendimento, 0);
            gbxFiltros.Controls.SetChildIndex(labelDefault5, 0);
            gbxFiltros.Controls.SetChildIndex(cmbTipoIntegrador, 0);
            gbxFiltros.Controls.SetChildIndex(cmbTipoAtendimento, 0);
            gbxFiltros.Controls.SetChildIndex(uscAtendenteBusca, 0);
            gbxFiltros.Controls.SetChildIndex(cmbOrdenacaoTipo, 0);
            btnFiltrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFiltrar.Location = new System.Drawing.Point(832, 77);
            btnFiltrar.TabIndex = 10;
            reportDataSource.Name = "dsCabecalho";
            reportDataSource.Value = bdsModeloCabecalho;
            reportDataSource2.Name = "dsAtendimento";
            reportDataSource2.Value = bdsAtendimentoDetalhado;
            reportDataSource3.Name = "dsRelatorio";
            reportDataSource3.Value = bdsAtendimentoDetalhadoRelatorio;
            rptDeveloper.LocalReport.DataSources.Add(reportDataSource);
            rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.Atendimento.Detalhado.RptAtendimentoDetalhado.rdlc";
            rptDeveloper.Location = new System.Drawing.Point(2, 2);
            rptDeveloper.Size = new System.Drawing.Size(913, 429);
            rptDeveloper.TabIndex = 0;
            rptDeveloper.TabStop = false;
            btnShowFiltros.Location = new System.Drawing.Point(832, 4);
            pnlDefault.Location = new System.Drawing.Point(0, 435);
            pnlDefault.Size = new System.Drawing.Size(918, 30);
            bdsModeloCabecalho.DataMember = "bdsCabecalho";
            bdsAtendimentoDetalhado.DataSource = typeof(IRelAtendimentoDetalhado);
            bdsAtendimentoDetalhadoRelatorio.DataSource = typeof(IRelAtendimentoDetalhadoFiltros);
            uscPeriodo.AutoState_User = true;
            uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            uscPeriodo.Checked_User = true;
            uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            uscPeriodo.EnabledAnteriorBusca = false;
            uscPeriodo.Format_User = DateTimePickerFormat.Custom;
            uscPeriodo.Location = new System.Drawing.Point(10, 16);
            uscPeriodo.Name = "uscPeriodo";
            uscPeriodo.Size = new System.Drawing.Size(283, 43);
            uscPeriodo.TabIndex = 0;
            uscAtendenteBusca.AutoState_User = true;
            uscAtendenteBusca.BackColor = System.Drawing.Color.Transparent;
            uscAtendenteBusca.DataBindings.Add(new Binding("Text", bdsAtendente, "Nome", true, DataSourceUpdateMode.OnPropertyChanged));
            uscAtendenteBusca.EnabledAnteriorBusca = false;
            uscAtendenteBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            uscAtendenteBusca.FrmModeloBusca = frmUsuarioBusca;
            uscAtendenteBusca.Location = new System.Drawing.Point(17, 78);
            uscAtendenteBusca.MostrarBotao = true;
            uscAtendenteBusca.Name = "uscAtendenteBusca";
            uscAtendenteBusca.ReadOnly_User = false;
            uscAtendenteBusca.Size = new System.Drawing.Size(276, 22);
            uscAtendenteBusca.TabIndex = 4;
            uscAtendenteBusca.TipoValor_User = TextBoxDefault.TiposValor.Texto;
            uscAtendenteBusca.Limpar_User += uscAtendenteBusca_Limpar_User;
            bdsAtendente.DataSource = typeof(ClsUsuario);
            bdsAtendente.SupportsSorting_User = true;
            frmUsuarioBusca.AbreFiltrado_User = true;
            frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            frmUsuarioBusca.FrmModeloBusca = frmUsuarioBusca;
            frmUsuarioBusca.FrmOwner = frmUsuarioBusca;
            frmUsuarioBusca.HelpKeyword_User = null;
            frmUsuarioBusca.KeyPreview = true;
            frmUsuarioBusca.Location = new System.Drawing.Point(0, 0);
            frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            frmUsuarioBusca.Name = "frmUsuarioBusca";
            frmUsuarioBusca.ShowIcon = false;
            frmUsuarioBusca.ShowInTaskbar = false;
            frmUsuarioBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmUsuarioBusca.StartPosition = FormStartPosition.CenterScreen;
            frmUsuarioBusca.Text = "Buscar vendedor";
            frmUsuarioBusca.Visible = false;
            frmUsuarioBusca.btnInAltClick_user += frmUsuarioBusca_btnInAltClick_user;

            cmbSituacaoAtendimento.AutoState_User = true;
            cmbSituacaoAtendimento.BackColor = System.Drawing.Color.AliceBlue;
            cmbSituacaoAtendimento.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSituacaoAtendimento.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbSituacaoAtendimento.EnabledAnteriorBusca = false;
            cmbSituacaoAtendimento.FormattingEnabled = true;
            cmbSituacaoAtendimento.Location = new System.Drawing.Point(307, 31);
            cmbSituacaoAtendimento.Name = "cmbSituacaoAtendimento";
            cmbSituacaoAtendimento.ReadOnly_User = false;
            cmbSituacaoAtendimento.Size = new System.Drawing.Size(224, 21);
            cmbSituacaoAtendimento.TabIndex = 1;

            cmbTipoAtendimento.AutoState_User = true;
            cmbTipoAtendimento.BackColor = System.Drawing.Color.AliceBlue;
            cmbTipoAtendimento.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoAtendimento.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbTipoAtendimento.EnabledAnteriorBusca = false;
            cmbTipoAtendimento.FormattingEnabled = true;
            cmbTipoAtendimento.Location = new System.Drawing.Point(547, 31);
            cmbTipoAtendimento.Name = "cmbTipoAtendimento";
            cmbTipoAtendimento.ReadOnly_User = false;
            cmbTipoAtendimento.Size = new System.Drawing.Size(224, 21);
            cmbTipoAtendimento.TabIndex = 2;

            chkVerProdutosCancelados.AutoSize = true;
            chkVerProdutosCancelados.AutoState_User = true;
            chkVerProdutosCancelados.BackColor = System.Drawing.Color.Transparent;
            chkVerProdutosCancelados.Checked = true;
            chkVerProdutosCancelados.CheckState = System.Windows.Forms.CheckState.Checked;
            chkVerProdutosCancelados.EnabledAnteriorBusca = false;
            chkVerProdutosCancelados.Location = new System.Drawing.Point(788, 33);
            chkVerProdutosCancelados.Name = "chkVerProdutosCancelados";
            chkVerProdutosCancelados.Size = new System.Drawing.Size(125, 17);
            chkVerProdutosCancelados.TabIndex = 3;
            chkVerProdutosCancelados.Text = "Ver itens cancelados";
            chkVerProdutosCancelados.UseVisualStyleBackColor = true;

            cmbOrdenacaoTipo.AutoState_User = true;
            cmbOrdenacaoTipo.BackColor = System.Drawing.Color.AliceBlue;
            cmbOrdenacaoTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrdenacaoTipo.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbOrdenacaoTipo.EnabledAnteriorBusca = false;
            cmbOrdenacaoTipo.FormattingEnabled = true;
            cmbOrdenacaoTipo.Items.AddRange(new object[]{
            "A a Z",
            "Z a A"});
            cmbOrdenacaoTipo.Location = new System.Drawing.Point(307, 78);
            cmbOrdenacaoTipo.Name = "cmbOrdenacaoTipo";
            cmbOrdenacaoTipo.ReadOnly_User = false;
            cmbOrdenacaoTipo.Size = new System.Drawing.Size(224, 21);
            cmbOrdenacaoTipo.TabIndex = 5;

            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(304, 16);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(52, 13);
            labelDefault1.TabIndex = 5;
            labelDefault1.Text = "Situação:";

            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(15, 63);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(59, 13);
            labelDefault2.TabIndex = 6;
            labelDefault2.Text = "Atendente:";

            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(304, 63);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(185, 13);
            labelDefault3.TabIndex = 7;
            labelDefault3.Text = "Ordenação (Número do atendimento):";

            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(544, 16);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(31, 13);
            labelDefault4.TabIndex = 8;
            labelDefault4.Text = "Tipo:";

            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(544, 63);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(58, 13);
            labelDefault5.TabIndex = 5;
            labelDefault5.Text = "Integrador:";

            cmbTipoIntegrador.AutoState_User = true;
            cmbTipoIntegrador.BackColor = System.Drawing.Color.AliceBlue;
            cmbTipoIntegrador.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoIntegrador.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            cmbTipoIntegrador.EnabledAnteriorBusca = false;
            cmbTipoIntegrador.FormattingEnabled = true;
            cmbTipoIntegrador.Location = new System.Drawing.Point(547, 78);
            cmbTipoIntegrador.Name = "cmbTipoIntegrador";
            cmbTipoIntegrador.ReadOnly_User = false;
            cmbTipoIntegrador.Size = new System.Drawing.Size(224, 21);
            cmbTipoIntegrador.TabIndex = 1;

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(918, 465);
            MinimumSize = new System.Drawing.Size(934, 504);
            Name = "FrmRelAtendimentoDetalhado";
            Text = "Relatório Atendimento Detalhado";
            base.Controls.SetChildIndex(btnShowFiltros, 0);
            base.Controls.SetChildIndex(pnlDefault, 0);
            base.Controls.SetChildIndex(gbxFiltros, 0);
            gbxFiltros.ResumeLayout(false);
            gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsModeloCabecalho).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendimentoDetalhado).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendimentoDetalhadoRelatorio).EndInit();
            ((System.ComponentModel.ISupportInitialize)bdsAtendente).EndInit();
            ResumeLayout(false);
        }
    }
}
