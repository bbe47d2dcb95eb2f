/*
 * A search form that lists records from a set of SPED tables and narrows them by an exact code
 * typed in a text box. The list is rebuilt in two places: when a new table list is assigned, and
 * when the filter button is clicked. Each rebuild gathers the records of all tables, drops expired
 * ones, sorts them and replaces the data source of the binding source that feeds the grid.
 * FiltrarDefault puts a requested code in the text box before handing over to the base form.
 * Setting the table list clears any code typed earlier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex;
using FrmModeloBusca = JalneRo.Padroes.FrmModeloBusca;

namespace JalneRo.Relatorios.Fiscal.Sped {
    public class FrmNaturezaReceitaBusca : FrmModeloBusca {
        /// <summary>
        /// Implemente a busca de tabelas
        /// </summary>
        [DisplayName("[TabelasNaturezaReceita]")]
        [Description("Define a lista de tabelas de naturezas da receita a serem filtradas")]
        public List<ClsSpedTabela> TabelasNaturezaReceita {
            // The getter returns the stored list itself, so records added to it or removed from it
            // show in the grid only after the next assignment or filter click.
            get { return _tabelasNaturezaReceita; }
            set {
                _tabelasNaturezaReceita = value;
                // The code filter is cleared before reloading, so a new table list is never
                // filtered by a code typed earlier. A null list gives an empty grid.
                txtCodigo.Text = "";
                CarregaNaturezasReceita();
            }
        }
        /// <summary>
        /// The list starts empty rather than null, but nothing is loaded until the setter or the
        /// filter button runs.
        /// </summary>
        private List<ClsSpedTabela> _tabelasNaturezaReceita = new List<ClsSpedTabela>();

        public FrmNaturezaReceitaBusca() {
            // The setter and the filter both read txtCodigo, so the controls must exist before
            // either runs. Construction only builds the controls and loads no records.
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor) {
            // The code is set before the base call, so the reload sees the requested value.
            txtCodigo.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        /// <summary>
        /// Rebuilds the grid from every record of every table. Sorting is by table, then by code as
        /// text, so code "10" lists before "2".
        /// </summary>
        private void CarregaNaturezasReceita() {
            var registros = new List<ClsSpedTabelaRegistro>();
            
            // Records are appended table by table with no removal of duplicates. A record object
            // held by two tables therefore shows twice.
            if (TabelasNaturezaReceita != null)                
                TabelasNaturezaReceita.ForEach(it => registros.AddRange(it.Registros));
            // filtrando apenas pelo código que esteja preenchido, caso contrário ignora este filtro
            // também apresentando apenas as informações que não expiraram, ou seja, não possuem data de vigência final.
            bdsNaturezaReceita.DataSource = registros.FindAll(delegate (ClsSpedTabelaRegistro it)
                    {
                        // A blank or whitespace-only code disables the code filter; otherwise the
                        // match is exact and case-sensitive, so "0 1" and " 01" find nothing.
                        // Expired records are always left out.
                        return (string.IsNullOrWhiteSpace(txtCodigo.Text) || it.Codigo == txtCodigo.Text) && !it.Expirado;
                    })
                    .OrderBy(it => it.TabelaDisplay).ThenBy(it => it.Codigo).ToList();
        }
        
        /// <summary>
        /// Realiza a busca de naturezas de receita
        /// </summary>
        public override void btnFiltrar_Click(object sender, EventArgs e) {
            try {
                // The reload runs before the base handler, so the base works on the refreshed
                // list.
                CarregaNaturezasReceita();
                
                // The base handler is reached only when the reload finishes without throwing.
                // After a failure the message box is shown and the base step is skipped.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex) {
                // If the reload throws, the binding source keeps its previous list, because the
                // assignment happens only after the query has fully run.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void OnVisibleChanged(EventArgs e) {
            // Only forwards to the base form and adds no behaviour of its own.
            base.OnVisibleChanged(e);
        }

        protected override void Dispose(bool disposing) {
            // Disposing the container also releases bdsNaturezaReceita, which is created inside it
            // in InitializeComponent.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the columns added here appear. Each one is bound by
        /// DataPropertyName to a property of ClsSpedTabelaRegistro. Only Tabela, Codigo and
        /// Descricao are visible. The date, credit-nature and expired columns stay hidden but still
        /// carry data. Setting the binding source's DataSource to the record type gives the grid
        /// its schema until CarregaNaturezasReceita assigns a real list.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.dtgNaturezaReceita = new DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect12 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect11 = new DataGridViewCheckBoxColumnSelect();
            this.TabelaDisplay = new DataGridViewTextBoxColumnDefault();
            this.codigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.dataInicioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.dataFimDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.naturezaBcCreditoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnDefault();
            this.expiradoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumnDefault();
            this.bdsNaturezaReceita = new BindingSourceDefault(this.components);
            this.dataGridViewCheckBoxColumnSelect10 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect9 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect8 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect7 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect6 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect4 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new DataGridViewCheckBoxColumnSelect();
            this.txtCodigo = new TextBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((ISupportInitialize)(this.dtgNaturezaReceita)).BeginInit();
            ((ISupportInitialize)(this.bdsNaturezaReceita)).BeginInit();
            base.SuspendLayout();
            gbxResultadosBusca.Controls.Add(this.dtgNaturezaReceita);
            gbxResultadosBusca.Location = new Point(4, 0x37);
            gbxResultadosBusca.Size = new Size(0x274, 0x116);
            gbxFiltros.Controls.Add(this.labelDefault1);
            gbxFiltros.Controls.Add(this.txtCodigo);
            gbxFiltros.Size = new Size(0x273, 0x2e);
            gbxFiltros.Controls.SetChildIndex(pnlBtnBuscar, 0);
            gbxFiltros.Controls.SetChildIndex(this.txtCodigo, 0);
            gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            pnlBtnBuscar.Location = new Point(0x22b, 15);
            pnlDefault.Location = new Point(0, 0x150);
            pnlDefault.Size = new Size(0x27c, 30);
            this.dtgNaturezaReceita.AllowUserToAddRows = false;
            this.dtgNaturezaReceita.AllowUserToDeleteRows = false;
            this.dtgNaturezaReceita.AllowUserToResizeRows = false;
            this.dtgNaturezaReceita.AutoGenerateColumns = false;
            this.dtgNaturezaReceita.AutoState_User = true;
            this.dtgNaturezaReceita.BackgroundColor = Color.AliceBlue;
            this.dtgNaturezaReceita.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dtgNaturezaReceita.ColumnHeadersDefaultCellStyle = style;
            this.dtgNaturezaReceita.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNaturezaReceita.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewCheckBoxColumnSelect12, this.TabelaDisplay, this.codigoDataGridViewTextBoxColumn, this.descricaoDataGridViewTextBoxColumn, this.dataInicioDataGridViewTextBoxColumn, this.dataFimDataGridViewTextBoxColumn, this.naturezaBcCreditoDataGridViewTextBoxColumn, this.expiradoDataGridViewCheckBoxColumn });
            this.dtgNaturezaReceita.DataSource = this.bdsNaturezaReceita;
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0x17, 0x2c, 0x68);
            style2.SelectionForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            style2.WrapMode = DataGridViewTriState.False;
            this.dtgNaturezaReceita.DefaultCellStyle = style2;
            this.dtgNaturezaReceita.Dock = DockStyle.Fill;
            this.dtgNaturezaReceita.EnabledAnteriorBusca = false;
            this.dtgNaturezaReceita.Location = new Point(10, 0x10);
            this.dtgNaturezaReceita.MultiSelect = false;
            this.dtgNaturezaReceita.Name = "dtgNaturezaReceita";
            this.dtgNaturezaReceita.RightToLeft = RightToLeft.No;
            this.dtgNaturezaReceita.RowHeadersVisible = false;
            this.dtgNaturezaReceita.RowHeadersWidth = 0x19;
            this.dtgNaturezaReceita.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgNaturezaReceita.Size = new Size(0x260, 0xfc);
            this.dtgNaturezaReceita.StandardTab = true;
            this.dtgNaturezaReceita.TabIndex = 0;
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style3.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect12.DefaultCellStyle = style3;
            this.dataGridViewCheckBoxColumnSelect12.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect12.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect12.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect12.Name = "dataGridViewCheckBoxColumnSelect12";
            this.dataGridViewCheckBoxColumnSelect12.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect12.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect12.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect12.Visible = false;
            this.dataGridViewCheckBoxColumnSelect12.Width = 0x1e;
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style4.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect11.DefaultCellStyle = style4;
            this.dataGridViewCheckBoxColumnSelect11.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect11.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            this.dataGridViewCheckBoxColumnSelect11.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect11.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect11.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect11.Visible = false;
            this.dataGridViewCheckBoxColumnSelect11.Width = 0x1e;
            this.TabelaDisplay.DataPropertyName = "TabelaDisplay";
            this.TabelaDisplay.ExportarParaExcel = true;
            this.TabelaDisplay.HeaderText = "Tabela";
            this.TabelaDisplay.Name = "TabelaDisplay";
            this.TabelaDisplay.ReadOnly = true;
            this.TabelaDisplay.Resizable = DataGridViewTriState.True;
            this.TabelaDisplay.Width = 0x3c;
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Codigo";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.codigoDataGridViewTextBoxColumn.Width = 50;
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Indefinido;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.descricaoDataGridViewTextBoxColumn.Width = 80;
            this.dataInicioDataGridViewTextBoxColumn.DataPropertyName = "DataInicio";
            this.dataInicioDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataInicioDataGridViewTextBoxColumn.HeaderText = "DataInicio";
            this.dataInicioDataGridViewTextBoxColumn.Name = "dataInicioDataGridViewTextBoxColumn";
            this.dataInicioDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataInicioDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dataInicioDataGridViewTextBoxColumn.Visible = false;
            this.dataFimDataGridViewTextBoxColumn.DataPropertyName = "DataFim";
            this.dataFimDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataFimDataGridViewTextBoxColumn.HeaderText = "DataFim";
            this.dataFimDataGridViewTextBoxColumn.Name = "dataFimDataGridViewTextBoxColumn";
            this.dataFimDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataFimDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dataFimDataGridViewTextBoxColumn.Visible = false;
            this.naturezaBcCreditoDataGridViewTextBoxColumn.DataPropertyName = "NaturezaBcCredito";
            this.naturezaBcCreditoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.naturezaBcCreditoDataGridViewTextBoxColumn.HeaderText = "NaturezaBcCredito";
            this.naturezaBcCreditoDataGridViewTextBoxColumn.Name = "naturezaBcCreditoDataGridViewTextBoxColumn";
            this.naturezaBcCreditoDataGridViewTextBoxColumn.ReadOnly = true;
            this.naturezaBcCreditoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.naturezaBcCreditoDataGridViewTextBoxColumn.Visible = false;
            this.expiradoDataGridViewCheckBoxColumn.DataPropertyName = "Expirado";
            this.expiradoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.expiradoDataGridViewCheckBoxColumn.HeaderText = "Expirado";
            this.expiradoDataGridViewCheckBoxColumn.Name = "expiradoDataGridViewCheckBoxColumn";
            this.expiradoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.expiradoDataGridViewCheckBoxColumn.Resizable = DataGridViewTriState.True;
            this.expiradoDataGridViewCheckBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.expiradoDataGridViewCheckBoxColumn.Visible = false;
            this.expiradoDataGridViewCheckBoxColumn.Width = 50;
            this.bdsNaturezaReceita.DataSource = typeof(ClsSpedTabelaRegistro);
            this.bdsNaturezaReceita.SupportsSorting_User = true;
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style5.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect10.DefaultCellStyle = style5;
            this.dataGridViewCheckBoxColumnSelect10.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect10.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect10.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect10.Name = "dataGridViewCheckBoxColumnSelect10";
            this.dataGridViewCheckBoxColumnSelect10.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect10.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect10.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect10.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect10.Visible = false;
            this.dataGridViewCheckBoxColumnSelect10.Width = 0x1e;
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style6.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect9.DefaultCellStyle = style6;
            this.dataGridViewCheckBoxColumnSelect9.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect9.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect9.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect9.Name = "dataGridViewCheckBoxColumnSelect9";
            this.dataGridViewCheckBoxColumnSelect9.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect9.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect9.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect9.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect9.Visible = false;
            this.dataGridViewCheckBoxColumnSelect9.Width = 0x1e;
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style7.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect8.DefaultCellStyle = style7;
            this.dataGridViewCheckBoxColumnSelect8.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect8.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect8.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect8.Name = "dataGridViewCheckBoxColumnSelect8";
            this.dataGridViewCheckBoxColumnSelect8.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect8.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect8.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect8.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect8.Visible = false;
            this.dataGridViewCheckBoxColumnSelect8.Width = 0x1e;
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style8.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style8.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect7.DefaultCellStyle = style8;
            this.dataGridViewCheckBoxColumnSelect7.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect7.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect7.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect7.Name = "dataGridViewCheckBoxColumnSelect7";
            this.dataGridViewCheckBoxColumnSelect7.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect7.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect7.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect7.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect7.Visible = false;
            this.dataGridViewCheckBoxColumnSelect7.Width = 0x1e;
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            style9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style9.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style9.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect6.DefaultCellStyle = style9;
            this.dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect6.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            this.dataGridViewCheckBoxColumnSelect6.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect6.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect6.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect6.Visible = false;
            this.dataGridViewCheckBoxColumnSelect6.Width = 0x1e;
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            style10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style10.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style10.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect5.DefaultCellStyle = style10;
            this.dataGridViewCheckBoxColumnSelect5.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect5.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect5.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect5.Name = "dataGridViewCheckBoxColumnSelect5";
            this.dataGridViewCheckBoxColumnSelect5.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect5.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect5.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect5.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect5.Visible = false;
            this.dataGridViewCheckBoxColumnSelect5.Width = 0x1e;
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            style11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style11.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style11.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect4.DefaultCellStyle = style11;
            this.dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect4.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            this.dataGridViewCheckBoxColumnSelect4.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect4.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect4.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect4.Visible = false;
            this.dataGridViewCheckBoxColumnSelect4.Width = 0x1e;
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            style12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style12.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style12.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect3.DefaultCellStyle = style12;
            this.dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect3.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            this.dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect3.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect3.Visible = false;
            this.dataGridViewCheckBoxColumnSelect3.Width = 0x1e;
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            style13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style13.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style13.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = style13;
            this.dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect2.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            this.dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect2.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect2.Visible = false;
            this.dataGridViewCheckBoxColumnSelect2.Width = 0x1e;
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            style14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style14.BackColor = Color.FromArgb(0xde, 0xec, 0xdd);
            style14.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = style14;
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Visible = false;
            this.dataGridViewCheckBoxColumnSelect1.Width = 0x1e;
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = SystemColors.Window;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new Point(0x3e, 0x11);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new Size(0x1e7, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            this.txtCodigo.ValorPadrao_User = "0";
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(13, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(0x2b, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Código:";
            base.AbreFiltrado_User = true;
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27c, 0x16e);
            base.MinimumSize = new Size(0x28c, 0x195);
            base.Name = "FrmNaturezaReceitaBusca";
            this.Text = "Buscar Natureza Receita";
            gbxResultadosBusca.ResumeLayout(false);
            gbxFiltros.ResumeLayout(false);
            gbxFiltros.PerformLayout();
            ((ISupportInitialize)(this.dtgNaturezaReceita)).EndInit();
            ((ISupportInitialize)(this.bdsNaturezaReceita)).EndInit();
            base.ResumeLayout(false);
        }

        private IContainer components;
        private DataGridViewBusca dtgNaturezaReceita;
        /// <summary>
        /// Public so code outside the form can reach the bound list and its current row after a
        /// search.
        /// </summary>
        public BindingSourceDefault bdsNaturezaReceita;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private TextBoxDefault txtCodigo;
        private LabelDefault labelDefault1;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private DataGridViewTextBoxColumnDefault tabelaDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private DataGridViewTextBoxColumnDefault TabelaDisplay;
        private DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataInicioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault dataFimDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault naturezaBcCreditoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumnDefault expiradoDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
    }
}
