/*
 * Builds a customer report from optional filters chosen on a panel of lookup controls. Each lookup
 * is paired with a hidden search form and a binding source. When the search form raises
 * btnInAltClick_user with a chosen record, the handler makes that record the binding source's
 * data, which refreshes the lookup's bound text. Limpar handlers empty the source, and Visualizar
 * handlers open the record in its own MDI child form. Filtrar reads each source's Current, passes
 * null for empty ones, calls ClsRelCliente.Get, and binds the result to the three report data
 * sources before refreshing the viewer.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Customer report with a filter panel. It has six optional lookups (profession, line of
    /// business, city, salesperson, loyalty card, person type) plus an include-inactive flag. Each
    /// lookup holds at most one record through its own binding source.
    /// </summary>
    public class FrmRelCliente : FrmModeloRelatorioComFiltro
    {
        #region Designers
        /// <summary>
        /// Each lookup control is linked in InitializeComponent to its search form through
        /// FrmModeloBusca, and its Text is bound to one property of the matching binding source.
        /// The four UserControlBusca fields use the usc prefix and the card lookup uses usb.
        /// </summary>
        private UserControlBusca uscCidade;
        private UserControlBusca uscRamoAtividade;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault4;
        private UserControlBusca uscProfissao;
        private LabelDefault labelDefault1;
        private CheckBoxDefault chkVerInativos;
        private LabelDefault labelDefault2;
        private ComboBoxDefault cmbTipoPessoa;
        /// <summary>
        /// The filter sources start out typed to their entity class, so Current stays null until a
        /// search form supplies a record.
        /// </summary>
        private BindingSourceDefault bdsProfissao;
        private BindingSourceDefault bdsRamoAtividade;
        private BindingSourceDefault bdsCidade;
        private FrmCidadeBusca frmCidadeBusca;
        private JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca frmRamoAtividadeBusca;
        private JalneRo.Cadastros.Profissao.FrmProfissaoBusca frmProfissaoBusca;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These three sources feed the report viewer's datasets. They receive data only inside
        /// Filtrar, when at least one customer matches.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientes;
        private FenvoVex.Componentes.BindingSourceDefault bdsRelCliente;
        private UserControlBusca uscVendedor;
        private LabelDefault labelDefault5;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private BindingSourceDefault bdsVendedor;
        private UserControlBusca usbCartaoFidelidade;
        private LabelDefault labelDefault6;
        private JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca frmCartaoFidelidadeBusca;
        private BindingSourceDefault bdsCartaoFidelidade;

        #region Eventos
        /// <summary>
        /// The search form raises this event with the chosen record as sender. A null sender leaves
        /// the current choice unchanged. ResetBindings(false) is enough because only the value
        /// changed, not the shape of the data, and it refreshes the bound text.
        /// </summary>
        private void frmProfissaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                bdsProfissao.DataSource = sender;
                bdsProfissao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Clearing the source leaves Current null, so Filtrar stops using this filter. When
        /// nothing is selected, the clear is skipped.
        /// </summary>
        private void uscProfissao_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProfissao.Current != null)
            {
                bdsProfissao.Clear();
            }
        }

        /// <summary>
        /// Opens the chosen record in its own form as a non-modal MDI child of this form's parent.
        /// The user can view it while this report stays open.
        /// </summary>
        private void uscProfissao_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProfissao.Current != null)
            {
                FrmProfissao dialog = new FrmProfissao((ClsProfissao)bdsProfissao.Current);
                dialog.btnConfirmarClick_User += new System.EventHandler(this.frm_btnConfirmarClick_User);
                dialog.MdiParent = MdiParent;
                dialog.Show();
            }
        }
        /// <summary>
        /// Shared by every record form opened from a lookup. It does nothing, so confirming in
        /// those forms never changes the filters or the report.
        /// </summary>
        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The chosen line of business becomes bdsRamoAtividade's data, and the lookup shows its
        /// Categoria property. A null sender keeps the previous choice.
        /// </summary>
        private void frmRamoAtividadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                bdsRamoAtividade.DataSource = sender;
                bdsRamoAtividade.ResetBindings(false);
            }
        }

        /// <summary>
        /// Emptying bdsRamoAtividade makes Filtrar pass null for the line-of-business filter.
        /// </summary>
        private void uscRamoAtividade_Limpar_User(object sender, EventArgs e)
        {
            if (bdsRamoAtividade.Current != null)
            {
                bdsRamoAtividade.Clear();
            }
        }

        /// <summary>
        /// Opens the selected line of business as a non-modal MDI child. Confirming in that form
        /// calls the empty shared handler.
        /// </summary>
        private void uscRamoAtividade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsRamoAtividade.Current != null)
            {
                FrmRamoAtividade dialog = new FrmRamoAtividade((ClsRamoAtividade)bdsRamoAtividade.Current);
                dialog.btnConfirmarClick_User += new System.EventHandler(this.frm_btnConfirmarClick_User);
                dialog.MdiParent = MdiParent;
                dialog.Show();
            }
        }

        /// <summary>
        /// The chosen city becomes bdsCidade's data, and uscCidade shows its Descricao property.
        /// </summary>
        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                bdsCidade.DataSource = sender;
                bdsCidade.ResetBindings(false);
            }
        }

        /// <summary>
        /// Emptying bdsCidade removes the city filter from the next Filtrar call.
        /// </summary>
        private void uscCidade_Limpar_User(object sender, EventArgs e)
        {
            if (bdsCidade.Current != null)
            {
                bdsCidade.Clear();
            }
        }

        /// <summary>
        /// Opens the selected city in FrmCidade under the same MDI parent as this report.
        /// </summary>
        private void uscCidade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCidade.Current != null)
            {
                FrmCidade dialog = new FrmCidade((ClsCidade)bdsCidade.Current);
                dialog.btnConfirmarClick_User += new System.EventHandler(this.frm_btnConfirmarClick_User);
                dialog.MdiParent = MdiParent;
                dialog.Show();
            }
        }
        #endregion

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The cast makes a sender of any other type throw here instead of binding
                // silently.
                bdsVendedor.DataSource = (ClsUsuario)sender;
                bdsVendedor.ResetBindings(false);
            }
        }

        /// <summary>
        /// Emptying bdsVendedor makes Filtrar pass null for the salesperson.
        /// </summary>
        private void uscVendedor_Limpar_User(object sender, EventArgs e)
        {
            if (bdsVendedor.Current != null)
            {
                bdsVendedor.Clear();
            }
        }

        private void uscVendedor_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsVendedor.Current != null)
            {
                // The user form is built from ClsUsuarioFull.Get rather than directly from the
                // selected ClsUsuario.
                FrmUsuario dialog = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsVendedor.Current));
                dialog.btnConfirmarClick_User += new System.EventHandler(this.frm_btnConfirmarClick_User);
                dialog.MdiParent = MdiParent;
                dialog.Show();
            }
        }        

        /// <summary>
        /// The card lookup displays Descricao. A sender of any type other than ClsCartaoFidelidade
        /// throws at the cast.
        /// </summary>
        private void frmCartaoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                bdsCartaoFidelidade.DataSource = (JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade)sender;
                bdsCartaoFidelidade.ResetBindings(false);
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one clears and refreshes the bindings even when nothing
        /// was selected.
        /// </summary>
        private void usbCartaoFidelidade_Limpar_User(object sender, EventArgs e)
        {
            bdsCartaoFidelidade.Clear();
            bdsCartaoFidelidade.ResetBindings(false);
        }

        /// <summary>
        /// Opens the selected loyalty card in its own form, hooked to the empty confirm handler.
        /// </summary>
        private void usbCartaoFidelidade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsCartaoFidelidade.Current != null)
            {
                JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidade dialog = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidade((JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade)bdsCartaoFidelidade.Current);
                dialog.btnConfirmarClick_User += new System.EventHandler(this.frm_btnConfirmarClick_User);
                dialog.MdiParent = MdiParent;
                dialog.Show();
            }
        }
        #endregion


        /// <summary>
        /// The module passed to the base identifies this screen as the customer report.
        /// </summary>
        public FrmRelCliente()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.rel_clientes)
        {
            // InitializeComponent creates cmbTipoPessoa, so it has to run before the combo is
            // loaded below.
            InitializeComponent();

            // The combo is filled from the TipoPessoaCliente enum. Selecting index 0 keeps
            // SelectedValue non-null for the cast in Filtrar, even when no person type is chosen.
            cmbTipoPessoa.CarregarEnum(typeof(TipoPessoaCliente));
            cmbTipoPessoa.SelectedIndex = 0;
        }

        #region Overriders

        protected override void Filtrar()
        {
            try
            {
                // The wait cursor stays set while ClsRelCliente.Get loads the data and the report
                // renders.
                Cursor.Current = Cursors.WaitCursor;
                // The header object is built on every run. It reaches bdsModeloCabecalho, the
                // dsCabecalho dataset, only when customers were found.
                ClsModeloCabecalho clsModeloCabecalho = new ClsModeloCabecalho("Relatório de Clientes");
                // Every lookup left empty has no Current, so null goes in its place. The
                // person-type value is cast directly, so the combo must always have a selection.
                ClsRelCliente relatorio = ClsRelCliente.Get((TipoPessoaCliente)cmbTipoPessoa.SelectedValue, 
                    bdsProfissao.Current == null ? null : (JalneRo.Cadastros.Profissao.ClsProfissao)bdsProfissao.Current ,
                    bdsRamoAtividade.Current == null ? null : (JalneRo.Cadastros.RamoAtividade.ClsRamoAtividade)bdsRamoAtividade.Current,
                    bdsCidade.Current == null ? null : (JalneRo.Cadastros.Cidade.ClsCidade)bdsCidade.Current,
                    chkVerInativos.Checked,
                    bdsVendedor.Current == null ? null : (JalneRo.Administrativo.Usuario.ClsUsuario)bdsVendedor.Current,
                    bdsCartaoFidelidade == null ? null : (JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade)bdsCartaoFidelidade.Current);

                // The three report sources are rebound only when at least one customer matched.
                // Otherwise the report keeps whatever it showed before, and the method returns
                // before base.Filtrar runs.
                if (relatorio.Clientes.Count > 0)
                {
                    // The report's data sources must be filled before RefreshReport. Their names
                    // in InitializeComponent must match the dataset names in RptRelCliente.rdlc,
                    // or the report will not find its data.
                    bdsRelCliente.DataSource = relatorio;
                    // The customer list is bound as its own source, so the report reads
                    // IRelClienteItem rows separately from the IRelCliente object set just above.
                    bdsClientes.DataSource = relatorio.Clientes;
                    bdsModeloCabecalho.DataSource = clsModeloCabecalho;
                    RefreshReport();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MessageBox.Show("Nenhum cliente encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            catch (Exception erro)
            {
                // Any error from loading or rendering is shown as a message. Execution then
                // continues to the cursor reset and base.Filtrar.
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached after a successful refresh or after a caught exception, but not after the
            // empty-result return.
            Cursor.Current = Cursors.Default;

            // The base filter logic runs last, once this form's report data is in place or an
            // error has been shown.
            base.Filtrar();
        }

        #endregion

        #region Código gerado pelo Windows Forms

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns every binding source created with
            // this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code builds the whole filter panel and report wiring. Every binding source is
        /// registered in components, so Dispose releases them. The search forms are created
        /// invisible and handed to their lookups. The btnInAltClick_user, Visualizar_User and
        /// Limpar_User subscriptions here are the only links between the controls and the handlers
        /// above, so renaming a handler means updating its line here. BeginInit and EndInit bracket
        /// the binding-source setup so that their DataSource types are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsClientes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRelCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProfissao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsRamoAtividade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoPessoa = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.uscProfissao = new FenvoVex.Componentes.UserControlBusca();
            this.frmProfissaoBusca = new JalneRo.Cadastros.Profissao.FrmProfissaoBusca();
            this.uscRamoAtividade = new FenvoVex.Componentes.UserControlBusca();
            this.frmRamoAtividadeBusca = new JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca();
            this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.uscVendedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.usbCartaoFidelidade = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCartaoFidelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmCartaoFidelidadeBusca = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.usbCartaoFidelidade);
            this.gbxFiltros.Controls.Add(this.uscVendedor);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.uscRamoAtividade);
            this.gbxFiltros.Controls.Add(this.uscCidade);
            this.gbxFiltros.Controls.Add(this.uscProfissao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.cmbTipoPessoa);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Size = new System.Drawing.Size(757, 78);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbTipoPessoa, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscProfissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCidade, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscRamoAtividade, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedor, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.usbCartaoFidelidade, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Location = new System.Drawing.Point(676, 48);
            this.btnFiltrar.TabIndex = 7;
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "LinkPaf_Relatorios_Cadastros_Cliente_IRelClienteItem";
            reportDataSource2.Value = this.bdsClientes;
            reportDataSource3.Name = "LinkPaf_Relatorios_Cadastros_Cliente_IRelCliente";
            reportDataSource3.Value = this.bdsRelCliente;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Cadastros.Cliente.ClienteGeral.RptRelCliente.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(757, 421);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // bdsClientes
            // 
            this.bdsClientes.DataSource = typeof(JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral.IRelClienteItem);
            this.bdsClientes.SupportsSorting_User = true;
            // 
            // bdsRelCliente
            // 
            this.bdsRelCliente.DataSource = typeof(JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral.IRelCliente);
            this.bdsRelCliente.SupportsSorting_User = true;
            // 
            // bdsProfissao
            // 
            this.bdsProfissao.DataSource = typeof(JalneRo.Cadastros.Profissao.ClsProfissao);
            this.bdsProfissao.SupportsSorting_User = true;
            // 
            // bdsRamoAtividade
            // 
            this.bdsRamoAtividade.DataSource = typeof(JalneRo.Cadastros.RamoAtividade.ClsRamoAtividade);
            this.bdsRamoAtividade.SupportsSorting_User = true;
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            this.bdsCidade.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(255, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "Cidade:";
            // 
            // cmbTipoPessoa
            // 
            this.cmbTipoPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoPessoa.AutoState_User = true;
            this.cmbTipoPessoa.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPessoa.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPessoa.EnabledAnteriorBusca = false;
            this.cmbTipoPessoa.FormattingEnabled = true;
            this.cmbTipoPessoa.Location = new System.Drawing.Point(595, 49);
            this.cmbTipoPessoa.Name = "cmbTipoPessoa";
            this.cmbTipoPessoa.ReadOnly_User = false;
            this.cmbTipoPessoa.Size = new System.Drawing.Size(69, 21);
            this.cmbTipoPessoa.TabIndex = 6;
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(670, 20);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 3;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(24, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(53, 13);
            this.labelDefault2.TabIndex = 24;
            this.labelDefault2.Text = "Profissão:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 52);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(69, 13);
            this.labelDefault3.TabIndex = 25;
            this.labelDefault3.Text = "Ramo ativid.:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(544, 52);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(45, 13);
            this.labelDefault4.TabIndex = 26;
            this.labelDefault4.Text = "Pessoa:";
            // 
            // uscProfissao
            // 
            this.uscProfissao.AutoState_User = true;
            this.uscProfissao.BackColor = System.Drawing.Color.Transparent;
            this.uscProfissao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProfissao, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscProfissao.EnabledAnteriorBusca = false;
            this.uscProfissao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProfissao.FrmModeloBusca = this.frmProfissaoBusca;
            this.uscProfissao.Location = new System.Drawing.Point(82, 18);
            this.uscProfissao.MostrarBotao = true;
            this.uscProfissao.Name = "uscProfissao";
            this.uscProfissao.ReadOnly_User = false;
            this.uscProfissao.Size = new System.Drawing.Size(167, 22);
            this.uscProfissao.TabIndex = 0;
            this.uscProfissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscProfissao.Visualizar_User += new System.EventHandler(this.uscProfissao_Visualizar_User);
            this.uscProfissao.Limpar_User += new System.EventHandler(this.uscProfissao_Limpar_User);
            // 
            // frmProfissaoBusca
            // 
            this.frmProfissaoBusca.AbreFiltrado_User = true;
            this.frmProfissaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmProfissaoBusca.FrmModeloBusca = null;
            this.frmProfissaoBusca.FrmOwner = null;
            this.frmProfissaoBusca.HelpKeyword_User = null;
            this.frmProfissaoBusca.KeyPreview = true;
            this.frmProfissaoBusca.Location = new System.Drawing.Point(408, 256);
            this.frmProfissaoBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmProfissaoBusca.Name = "frmProfissaoBusca";
            this.frmProfissaoBusca.ShowIcon = false;
            this.frmProfissaoBusca.ShowInTaskbar = false;
            this.frmProfissaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProfissaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProfissaoBusca.Text = "Buscar Profissão";
            this.frmProfissaoBusca.Visible = false;
            this.frmProfissaoBusca.btnInAltClick_user += new System.EventHandler(this.frmProfissaoBusca_btnInAltClick_user);
            // 
            // uscRamoAtividade
            // 
            this.uscRamoAtividade.AutoState_User = true;
            this.uscRamoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.uscRamoAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRamoAtividade, "Categoria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscRamoAtividade.EnabledAnteriorBusca = false;
            this.uscRamoAtividade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRamoAtividade.FrmModeloBusca = this.frmRamoAtividadeBusca;
            this.uscRamoAtividade.Location = new System.Drawing.Point(82, 48);
            this.uscRamoAtividade.MostrarBotao = true;
            this.uscRamoAtividade.Name = "uscRamoAtividade";
            this.uscRamoAtividade.ReadOnly_User = false;
            this.uscRamoAtividade.Size = new System.Drawing.Size(167, 22);
            this.uscRamoAtividade.TabIndex = 4;
            this.uscRamoAtividade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscRamoAtividade.Visualizar_User += new System.EventHandler(this.uscRamoAtividade_Visualizar_User);
            this.uscRamoAtividade.Limpar_User += new System.EventHandler(this.uscRamoAtividade_Limpar_User);
            // 
            // frmRamoAtividadeBusca
            // 
            this.frmRamoAtividadeBusca.AbreFiltrado_User = true;
            this.frmRamoAtividadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmRamoAtividadeBusca.FrmModeloBusca = null;
            this.frmRamoAtividadeBusca.FrmOwner = null;
            this.frmRamoAtividadeBusca.HelpKeyword_User = null;
            this.frmRamoAtividadeBusca.KeyPreview = true;
            this.frmRamoAtividadeBusca.Location = new System.Drawing.Point(408, 256);
            this.frmRamoAtividadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmRamoAtividadeBusca.Name = "frmRamoAtividadeBusca";
            this.frmRamoAtividadeBusca.ShowIcon = false;
            this.frmRamoAtividadeBusca.ShowInTaskbar = false;
            this.frmRamoAtividadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmRamoAtividadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmRamoAtividadeBusca.Text = "Buscar Ramo de Atividade";
            this.frmRamoAtividadeBusca.Visible = false;
            this.frmRamoAtividadeBusca.btnInAltClick_user += new System.EventHandler(this.frmRamoAtividadeBusca_btnInAltClick_user);
            // 
            // uscCidade
            // 
            this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(304, 18);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = false;
            this.uscCidade.Size = new System.Drawing.Size(169, 22);
            this.uscCidade.TabIndex = 1;
            this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
            this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(408, 256);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // uscVendedor
            // 
            this.uscVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedor.AutoState_User = true;
            this.uscVendedor.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedor.EnabledAnteriorBusca = false;
            this.uscVendedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedor.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedor.Location = new System.Drawing.Point(541, 18);
            this.uscVendedor.MostrarBotao = true;
            this.uscVendedor.Name = "uscVendedor";
            this.uscVendedor.ReadOnly_User = false;
            this.uscVendedor.Size = new System.Drawing.Size(123, 22);
            this.uscVendedor.TabIndex = 2;
            this.uscVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscVendedor.Visualizar_User += new System.EventHandler(this.uscVendedor_Visualizar_User);
            this.uscVendedor.Limpar_User += new System.EventHandler(this.uscVendedor_Limpar_User);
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
            this.frmUsuarioBusca.Location = new System.Drawing.Point(616, 371);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Vendedor";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(479, 21);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(56, 13);
            this.labelDefault5.TabIndex = 28;
            this.labelDefault5.Text = "Vendedor:";
            // 
            // usbCartaoFidelidade
            // 
            this.usbCartaoFidelidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usbCartaoFidelidade.AutoState_User = true;
            this.usbCartaoFidelidade.BackColor = System.Drawing.Color.Transparent;
            this.usbCartaoFidelidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidelidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.usbCartaoFidelidade.EnabledAnteriorBusca = false;
            this.usbCartaoFidelidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usbCartaoFidelidade.FrmModeloBusca = this.frmCartaoFidelidadeBusca;
            this.usbCartaoFidelidade.Location = new System.Drawing.Point(353, 48);
            this.usbCartaoFidelidade.MostrarBotao = true;
            this.usbCartaoFidelidade.Name = "usbCartaoFidelidade";
            this.usbCartaoFidelidade.ReadOnly_User = false;
            this.usbCartaoFidelidade.Size = new System.Drawing.Size(182, 22);
            this.usbCartaoFidelidade.TabIndex = 5;
            this.usbCartaoFidelidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.usbCartaoFidelidade.Visualizar_User += new System.EventHandler(this.usbCartaoFidelidade_Visualizar_User);
            this.usbCartaoFidelidade.Limpar_User += new System.EventHandler(this.usbCartaoFidelidade_Limpar_User);
            // 
            // bdsCartaoFidelidade
            // 
            this.bdsCartaoFidelidade.DataSource = typeof(JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade);
            this.bdsCartaoFidelidade.SupportsSorting_User = true;
            // 
            // frmCartaoFidelidadeBusca
            // 
            this.frmCartaoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.ClientSize = new System.Drawing.Size(541, 296);
            this.frmCartaoFidelidadeBusca.FrmModeloBusca = null;
            this.frmCartaoFidelidadeBusca.FrmOwner = null;
            this.frmCartaoFidelidadeBusca.HelpKeyword_User = null;
            this.frmCartaoFidelidadeBusca.KeyPreview = true;
            this.frmCartaoFidelidadeBusca.Location = new System.Drawing.Point(1881, 262);
            this.frmCartaoFidelidadeBusca.MinimumSize = new System.Drawing.Size(557, 335);
            this.frmCartaoFidelidadeBusca.Name = "frmCartaoFidelidadeBusca";
            this.frmCartaoFidelidadeBusca.ShowIcon = false;
            this.frmCartaoFidelidadeBusca.ShowInTaskbar = false;
            this.frmCartaoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCartaoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCartaoFidelidadeBusca.Text = "Buscar Cartão Fidelidade";
            this.frmCartaoFidelidadeBusca.Visible = false;
            this.frmCartaoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCartaoFidelidadeBusca_btnInAltClick_user);
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(255, 52);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(92, 13);
            this.labelDefault6.TabIndex = 21;
            this.labelDefault6.Text = "Cartão Fidelidade:";
            // 
            // FrmRelCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.MinimumSize = new System.Drawing.Size(780, 495);
            this.Name = "FrmRelCliente";
            this.Text = "Relatório de Clientes";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidelidade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
