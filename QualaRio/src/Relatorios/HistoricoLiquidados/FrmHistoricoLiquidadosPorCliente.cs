/*
 * Lets the user pick a period and whether inactive customers count, fetches one summary row per
 * customer from ClsHistoricoLiquidados, and shows the rows in a read-only grid with a footer
 * count, sums and averages. The filter button replaces the binding source's data. Printing and
 * Excel export both read the grid control as it stands. A double-click on a row asks the same
 * ClsHistoricoLiquidados instance for that customer's detail and shows it in a modal
 * FrmHistoricoLiquidadosDetalhado. The period control is read again at each query, not stored, so
 * the summary and the detail each use whatever period it holds at that moment.
 */
using DevExpress.XtraPrinting;
using QualaRio.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QualaRio.Relatorios.HistoricoLiquidados
{
    /// <summary>
    /// Summary of settled payment slips per customer for a period; the grid is read-only and
    /// double-click opens the per-customer detail.
    /// </summary>
    public class FrmHistoricoLiquidadosPorCliente : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// Its Periodo_User value is read at each filter and at each double-click; nothing keeps
        /// the period that produced the rows now shown.
        /// </summary>
        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnFiltrar;
        private DevExpress.XtraGrid.GridControl gridControlLista;
        private DevExpress.XtraGrid.Views.Grid.GridView dtgLista;
        private ButtonDefault btnImprimir;
        private ButtonDefault btnExportarExcel;
        /// <summary>
        /// Sits between the query result and the grid; the designer types it to
        /// ClsHistoricoLiquidadosPorClienteModel, so the columns bind before any data is loaded.
        /// </summary>
        private BindingSourceDefault bdsLista;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPrimeiroBoleto;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUltimoBoleto;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotalBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotalLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdAtrasos;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdAdiantamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdNoDia;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMediaDiasAtraso;
        private DevExpress.XtraGrid.Columns.GridColumn colMediaDiasAdiantamento;
        /// <summary>
        /// Its Checked state is passed to GetResumoPorCliente at each filter, so toggling it
        /// changes nothing on screen until the next filter.
        /// </summary>
        private CheckBoxDefault chkVerClientesInativos;
        private GroupBoxDefault groupBoxDefault1;

        /// <summary>
        /// One instance for the form's lifetime, used by both the summary query and the per-row
        /// detail query.
        /// </summary>
        private ClsHistoricoLiquidados _historicoLiquidados = new ClsHistoricoLiquidados();

        /// <summary>
        /// Owns bdsLista, which is built with this container, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmHistoricoLiquidadosPorCliente()
            : base(Eoperacao.Pesquisar)
        {
            // Builds the controls and attaches the Click and DoubleClick handlers, so no handler
            // can run before this call.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the summary query for the current period and checkbox, then either warns about an
        /// empty result or moves focus to the grid.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Every handler sets the wait cursor and restores it in finally, so an exception,
                // shown through FrmMensagem, never leaves the busy cursor on.
                Cursor.Current = Cursors.WaitCursor;

                // Replacing the data source drops the previous result and resets the current row,
                // so the grid and its footer totals always show the last query only.
                this.bdsLista.DataSource = this._historicoLiquidados.GetResumoPorCliente(this.uscPeriodo.Periodo_User, this.chkVerClientesInativos.Checked);

                // With an empty result the warning is shown and focus stays where it was; only a
                // non-empty list moves focus to the grid.
                if (this.bdsLista.Count == 0)
                {
                    FrmMensagem.ShowMsg("Nenhum boleto liquidado encontrado.", "Aviso", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }
                else
                {
                    this.gridControlLista.Focus();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A new PrintingSystem per click means each preview is built from the grid's
                // current rows, sort and filter, not from an earlier preview.
                PrintableComponentLink pcLink = new PrintableComponentLink(new PrintingSystem());

                pcLink.Component = this.gridControlLista;
                // ColumnAutoWidth is off, so the printout keeps the designer widths of all
                // fourteen columns, and landscape gives them the wider side of the page.
                pcLink.Landscape = true;
                pcLink.PaperKind = PaperKind.A4;
                // Each margin is 1 cm converted to inches and scaled by 100, since Margins takes
                // hundredths of an inch; 1 cm is about 0.39 in, giving roughly 39 per side.
                pcLink.Margins = new System.Drawing.Printing.Margins((int)(Converter.CmToPolegada(1, "Margem") * 100), (int)(Converter.CmToPolegada(1, "Margem") * 100), (int)(Converter.CmToPolegada(1, "Margem") * 100), (int)(Converter.CmToPolegada(1, "Margem") * 100));//IN Points = 100 x polegada 

                // Page setup, watermark and direct print are hidden so output keeps the landscape
                // A4 layout set above and goes through the preview.
                pcLink.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup, DevExpress.XtraPrinting.CommandVisibility.None);
                pcLink.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Watermark, DevExpress.XtraPrinting.CommandVisibility.None);
                pcLink.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect, DevExpress.XtraPrinting.CommandVisibility.None);

                pcLink.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (SaveFileDialog savDialog = new SaveFileDialog())
                {
                    savDialog.DefaultExt = "xls";
                    savDialog.Filter = "Planilhas (*.xlsx;*.xls)|*.xlsx;*.xls";

                    // Cancelling or closing the dialog writes no file.
                    if (savDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The grid is exported as shown, with its sort, find-panel filter and
                        // footer summaries, even when the user picks a .xlsx name.
                        this.gridControlLista.ExportToXls(savDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgLista_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The hit test is what limits the dialog to a double-click on a data row; a
                // double-click on headers, the footer or the find panel falls through without
                // opening anything.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);

                // Either flag is enough, so a double-click anywhere on a data row opens the
                // detail.
                if (info.InRow || info.InRowCell)
                {
                    // Current is the row bound to the grid's focused row, which the double-click
                    // has already moved to; the cast fails if the binding source holds any other
                    // model type.
                    ClsHistoricoLiquidadosPorClienteModel cls = (ClsHistoricoLiquidadosPorClienteModel)this.bdsLista.Current ?? throw new Exception("Nenhum item selecionado");

                    // The detail query reuses the period control's current value, so if the user
                    // changed the period after filtering, the detail can cover a different range
                    // than the summary row.
                    FrmHistoricoLiquidadosDetalhado frm = new FrmHistoricoLiquidadosDetalhado("Cliente: " + cls.CodigoCliente + " - " + cls.NomeCliente, this._historicoLiquidados.GetDetalhadosDoCliente(cls.IdCliente, this.uscPeriodo.Periodo_User));
                    // ShowDialog blocks this handler until the detail form closes, so the finally
                    // block restores the cursor only after that.
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // Also catches the "Nenhum item selecionado" exception thrown when the binding
                // source has no current row, and shows it as a message.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        // Designer

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; otherwise disposing it
            // also disposes bdsLista.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the grid read-only with an always-visible find panel, sorted by customer name
        /// ascending, and adds footer summaries: a count of CodigoCliente, sums of the two value
        /// totals and the four quantities, and plain averages of the two day-average columns. Those
        /// averages weight each customer equally, so customers averaging 10 and 2 days late show 6
        /// in the footer however many slips each had. Columns bind by FieldName to model
        /// properties, so renaming a property leaves its column empty.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();

            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.gridControlLista = new DevExpress.XtraGrid.GridControl();
            this.bdsLista = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPrimeiroBoleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUltimoBoleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotalBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotalLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdAtrasos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdAdiantamentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdNoDia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMediaDiasAtraso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMediaDiasAdiantamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.btnExportarExcel = new FenvoVex.Componentes.ButtonDefault();
            this.chkVerClientesInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();

            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();

            // pnlDefault
            this.pnlDefault.Location = new System.Drawing.Point(0, 531);
            this.pnlDefault.Size = new System.Drawing.Size(1008, 30);
            // uscPeriodo
            this.uscPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(290, 5);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 0;
            // btnFiltrar
            this.btnFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(644, 20);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 2;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // gridControlLista
            this.gridControlLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControlLista.DataSource = this.bdsLista;
            this.gridControlLista.Location = new System.Drawing.Point(2, 56);
            this.gridControlLista.MainView = this.dtgLista;
            this.gridControlLista.Name = "gridControlLista";
            this.gridControlLista.Size = new System.Drawing.Size(1003, 475);
            this.gridControlLista.TabIndex = 2;
            this.gridControlLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dtgLista});
            // bdsLista
            this.bdsLista.DataSource = typeof(QualaRio.Relatorios.HistoricoLiquidados.ClsHistoricoLiquidadosPorClienteModel);
            this.bdsLista.SupportsSorting_User = true;
            // dtgLista
            this.dtgLista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colNomeCliente,
            this.colNomeVendedor,
            this.colNomeCidade,
            this.colDataPrimeiroBoleto,
            this.colDataUltimoBoleto,
            this.colValorTotalBruto,
            this.colValorTotalLiquido,
            this.colQtdAtrasos,
            this.colQtdAdiantamentos,
            this.colQtdNoDia,
            this.colQtdTotal,
            this.colMediaDiasAtraso,
            this.colMediaDiasAdiantamento});
            this.dtgLista.GridControl = this.gridControlLista;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.OptionsBehavior.Editable = false;
            this.dtgLista.OptionsBehavior.ReadOnly = true;
            this.dtgLista.OptionsFind.AlwaysVisible = true;

            this.dtgLista.OptionsView.ColumnAutoWidth = false;
            this.dtgLista.OptionsView.ShowFooter = true;

            this.dtgLista.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNomeCliente, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dtgLista.DoubleClick += new System.EventHandler(this.dtgLista_DoubleClick);

            // colCodigoCliente
            this.colCodigoCliente.Caption = "Cód. Cliente";
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoCliente", "{0}")});
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            this.colCodigoCliente.Width = 82;
            // colNomeCliente
            this.colNomeCliente.Caption = "Cliente";
            this.colNomeCliente.FieldName = "NomeCliente";
            this.colNomeCliente.Name = "colNomeCliente";
            this.colNomeCliente.Visible = true;
            this.colNomeCliente.VisibleIndex = 1;
            this.colNomeCliente.Width = 147;
            // colNomeVendedor
            this.colNomeVendedor.Caption = "Vendedor";
            this.colNomeVendedor.FieldName = "NomeVendedor";
            this.colNomeVendedor.Name = "colNomeVendedor";
            this.colNomeVendedor.Visible = true;
            this.colNomeVendedor.VisibleIndex = 2;
            this.colNomeVendedor.Width = 109;
            // colNomeCidade
            this.colNomeCidade.Caption = "Cidade";
            this.colNomeCidade.FieldName = "NomeCidade";
            this.colNomeCidade.Name = "colNomeCidade";
            this.colNomeCidade.Visible = true;
            this.colNomeCidade.VisibleIndex = 3;
            this.colNomeCidade.Width = 112;
            // colDataPrimeiroBoleto
            this.colDataPrimeiroBoleto.Caption = "Primeiro Boleto";
            this.colDataPrimeiroBoleto.FieldName = "DataPrimeiroBoleto";
            this.colDataPrimeiroBoleto.Name = "colDataPrimeiroBoleto";
            this.colDataPrimeiroBoleto.Visible = true;
            this.colDataPrimeiroBoleto.VisibleIndex = 4;
            this.colDataPrimeiroBoleto.Width = 94;
            // colDataUltimoBoleto
            this.colDataUltimoBoleto.Caption = "Último Boleto";
            this.colDataUltimoBoleto.FieldName = "DataUltimoBoleto";
            this.colDataUltimoBoleto.Name = "colDataUltimoBoleto";
            this.colDataUltimoBoleto.Visible = true;
            this.colDataUltimoBoleto.VisibleIndex = 5;
            this.colDataUltimoBoleto.Width = 85;
            // colValorTotalBruto
            this.colValorTotalBruto.Caption = "Total Bruto";
            this.colValorTotalBruto.DisplayFormat.FormatString = "{0:N}";
            this.colValorTotalBruto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTotalBruto.FieldName = "ValorTotalBruto";
            this.colValorTotalBruto.Name = "colValorTotalBruto";
            this.colValorTotalBruto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTotalBruto", "{0:N}")});
            this.colValorTotalBruto.Visible = true;
            this.colValorTotalBruto.VisibleIndex = 6;
            this.colValorTotalBruto.Width = 76;
            // colValorTotalLiquido
            this.colValorTotalLiquido.Caption = "Total Líquido";
            this.colValorTotalLiquido.DisplayFormat.FormatString = "{0:N}";
            this.colValorTotalLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTotalLiquido.FieldName = "ValorTotalLiquido";
            this.colValorTotalLiquido.Name = "colValorTotalLiquido";
            this.colValorTotalLiquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTotalLiquido", "{0:N}")});
            this.colValorTotalLiquido.Visible = true;
            this.colValorTotalLiquido.VisibleIndex = 7;
            this.colValorTotalLiquido.Width = 83;
            // colQtdAtrasos
            this.colQtdAtrasos.FieldName = "QtdAtrasos";
            this.colQtdAtrasos.Name = "colQtdAtrasos";
            this.colQtdAtrasos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdAtrasos", "{0:0.##}")});
            this.colQtdAtrasos.Visible = true;
            this.colQtdAtrasos.VisibleIndex = 8;
            this.colQtdAtrasos.Width = 81;
            // colQtdAdiantamentos
            this.colQtdAdiantamentos.FieldName = "QtdAdiantamentos";
            this.colQtdAdiantamentos.Name = "colQtdAdiantamentos";
            this.colQtdAdiantamentos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdAdiantamentos", "{0:0.##}")});
            this.colQtdAdiantamentos.Visible = true;
            this.colQtdAdiantamentos.VisibleIndex = 9;
            this.colQtdAdiantamentos.Width = 116;
            // colQtdNoDia
            this.colQtdNoDia.FieldName = "QtdNoDia";
            this.colQtdNoDia.Name = "colQtdNoDia";
            this.colQtdNoDia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdNoDia", "{0:0.##}")});
            this.colQtdNoDia.Visible = true;
            this.colQtdNoDia.VisibleIndex = 10;
            // colQtdTotal
            this.colQtdTotal.FieldName = "QtdTotal";
            this.colQtdTotal.Name = "colQtdTotal";
            this.colQtdTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdTotal", "{0:0.##}")});
            this.colQtdTotal.Visible = true;
            this.colQtdTotal.VisibleIndex = 11;
            // colMediaDiasAtraso
            this.colMediaDiasAtraso.Caption = "Média Dias Atraso";
            this.colMediaDiasAtraso.FieldName = "MediaDiasAtraso";
            this.colMediaDiasAtraso.Name = "colMediaDiasAtraso";
            this.colMediaDiasAtraso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "MediaDiasAtraso", "Média: {0:0.##}")});
            this.colMediaDiasAtraso.Visible = true;
            this.colMediaDiasAtraso.VisibleIndex = 12;
            this.colMediaDiasAtraso.Width = 109;
            // colMediaDiasAdiantamento
            this.colMediaDiasAdiantamento.Caption = "Média Dias Adiantamento";
            this.colMediaDiasAdiantamento.FieldName = "MediaDiasAdiantamento";
            this.colMediaDiasAdiantamento.Name = "colMediaDiasAdiantamento";
            this.colMediaDiasAdiantamento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "MediaDiasAdiantamento", "Média: {0:0.##}")});
            this.colMediaDiasAdiantamento.Visible = true;
            this.colMediaDiasAdiantamento.VisibleIndex = 13;
            this.colMediaDiasAdiantamento.Width = 144;
            // btnImprimir
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnImprimir.AutoState_User = true;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(2, 534);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 18;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnExportarExcel
            this.btnExportarExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnExportarExcel.AutoState_User = true;
            this.btnExportarExcel.EnabledAnteriorBusca = false;
            this.btnExportarExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarExcel.Location = new System.Drawing.Point(79, 534);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExportarExcel.TabIndex = 19;
            this.btnExportarExcel.Text = "Exportar Excel";
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // chkVerClientesInativos
            this.chkVerClientesInativos.AutoSize = true;
            this.chkVerClientesInativos.AutoState_User = true;
            this.chkVerClientesInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerClientesInativos.EnabledAnteriorBusca = false;
            this.chkVerClientesInativos.Location = new System.Drawing.Point(12, 18);
            this.chkVerClientesInativos.Name = "chkVerClientesInativos";
            this.chkVerClientesInativos.Size = new System.Drawing.Size(120, 17);
            this.chkVerClientesInativos.TabIndex = 20;
            this.chkVerClientesInativos.Text = "Ver clientes inativos";
            this.chkVerClientesInativos.UseVisualStyleBackColor = false;
            // groupBoxDefault1
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkVerClientesInativos);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(497, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(141, 45);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // FrmHistoricoLiquidadosPorCliente
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.gridControlLista);
            this.Controls.Add(this.uscPeriodo);
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmHistoricoLiquidadosPorCliente";
            this.Text = "Histórico de Boletos Liquidados - Resumo por Cliente";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.gridControlLista, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnExportarExcel, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);

            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
