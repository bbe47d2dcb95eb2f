/*
 * Lists a customer's point transactions for a chosen period. Filtrar, or Ctrl+F while the period
 * picker has focus, passes the customer and the period to ClsClienteHistoricoPontos.Get. The
 * result becomes the binding source's data. The grid shows it read-only, with footer sums for
 * points, sale amount and redeemed amount. Print preview and Excel export both take the grid
 * control itself, so they work on whatever rows the last filter loaded. Nothing is loaded until
 * the first filter runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using System.Data.OleDb;
using JalneRo.Relatorios;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// Read-only list of the customer's point transactions over a chosen period. The grid as
    /// currently shown can be previewed for printing or exported to a spreadsheet.
    /// </summary>
    public class FrmClienteHistoricoPontos : Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Only read here. It is passed to the query on every filter.
        /// </summary>
        private ClsClienteFull _cliente;

        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnFiltrar;
        private DevExpress.XtraGrid.GridControl dtgHistoricoPontos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Sits between the query result and the grid. AllowNew is off, so no blank rows can be
        /// added through it.
        /// </summary>
        private BindingSourceDefault bdsHistoricoPontos;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colValorCaixa;
        private DevExpress.XtraGrid.Columns.GridColumn colValorResgatado;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private ButtonDefault btnImprimir;
        private ButtonDefault btnExportarExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colPontos;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The dialog opens as a listing. Its confirm button is hidden, so the form only closes
        /// through the base form's other controls.
        /// </summary>
        public FrmClienteHistoricoPontos(ClsClienteFull pCliente):base(Eoperacao.Alterar, EnumModulo.indefinido)
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, because it needs the grid, its view and the
            // components container to exist.
            ClsDevExpressUtils.ManterLayoutSalvo(components, dtgHistoricoPontos, gridView);

            // Hidden because this screen only lists data and has nothing to confirm or save.
            this.GetBtnInAlt().Visible = false;
            // Stored after setup. No query runs until the first filter.
            this._cliente = pCliente;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Starts in the period picker so a range can be entered and filtered straight away.
            uscPeriodo.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F filters only while focus is inside the period picker. Elsewhere the key
            // passes on to the base form unchanged.
            if (uscPeriodo.ContainsFocus)
            {
                if (e.Control && e.KeyCode == Keys.F)
                {
                    // PerformClick goes through btnFiltrar_Click, so the wait cursor, the
                    // empty-result warning and error handling apply just as for a mouse click.
                    btnFiltrar.PerformClick();
                }
            }

            // Runs even after Ctrl+F triggers a filter, because the key is not marked as handled.
            base.OnKeyDown(e);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Replaces the data source on every filter, so the footer sums for points and
                // amounts recalculate over the new rows only.
                this.bdsHistoricoPontos.DataSource = ClsClienteHistoricoPontos.Get(this._cliente, uscPeriodo.Periodo_User);

                // On an empty result, warns and leaves focus where it is. Otherwise focus moves to
                // the grid so the rows can be browsed by keyboard.
                if (this.bdsHistoricoPontos.Count == 0)
                    FrmMensagem.ShowMsg("Nenhuma transação de pontos encontrada para o período selecionado.", "Aviso", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                else
                    this.dtgHistoricoPontos.Focus();
            }
            catch(Exception ex)
            {
                // If the query throws, the assignment above never happens, so the grid keeps the
                // rows from the previous filter.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }
        
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A new printing system is built on every click, so preview settings never carry
                // over between clicks.
                DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
                // The grid control itself is printed, so the preview shows its current rows, sort
                // order and footer sums.
                link.Component = this.dtgHistoricoPontos;

                link.Landscape = true;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Margins takes hundredths of an inch, hence the factor of 100 applied to the
                // converted value.
                int mg = (int)(ClsStatica.Converter.CmToPolegada(1, "Margem") * 100);
                // The same value is used for all four margins. The int cast drops any fraction.
                // For example, if the conversion returned 0.3937, then 39.37 would become 39.
                link.Margins = new System.Drawing.Printing.Margins(mg, mg, mg, mg);

                // The page setup, export and print commands are hidden in the preview, so the
                // landscape A4 layout set above cannot be changed from there.
                link.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup, DevExpress.XtraPrinting.CommandVisibility.None);
                link.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
                link.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Print, DevExpress.XtraPrinting.CommandVisibility.None);

                // The preview itself is built by the printing system. Here it can only be viewed,
                // because its page setup, export and print commands are hidden.
                link.ShowRibbonPreview();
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

                // The using block disposes the dialog whether or not a file was chosen.
                using (SaveFileDialog svd = new SaveFileDialog())
                {
                    // A file name typed without an extension gets .xls appended.
                    svd.DefaultExt = "xls";
                    svd.Filter = "Planilhas (*.xlsx;*.xls)|*.xlsx;*.xls";

                    // If the dialog is cancelled, nothing is written.
                    if (svd.ShowDialog(this) == DialogResult.OK)
                    {
                        // Exports the grid control, so the file follows the columns and rows as
                        // currently shown.
                        this.dtgHistoricoPontos.ExportToXls(svd.FileName);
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

        /// <summary>
        /// The container also holds the binding source, which was created with it. Disposing the
        /// container releases that source too.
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
        /// The grid view is not editable and shows a footer. The points sum uses the format
        /// {0:0.##}, so 12.50 shows as 12.5 and 12.00 as 12. The amount sums use {0:0.00}, so 12
        /// shows as 12.00.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.dtgHistoricoPontos = new DevExpress.XtraGrid.GridControl();
            this.bdsHistoricoPontos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorCaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorResgatado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.btnExportarExcel = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHistoricoPontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(4, 416);
            this.pnlDefault.Size = new System.Drawing.Size(713, 30);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(7, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(307, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(639, 34);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 1;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // dtgHistoricoPontos
            // 
            this.dtgHistoricoPontos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgHistoricoPontos.DataSource = this.bdsHistoricoPontos;
            this.dtgHistoricoPontos.Location = new System.Drawing.Point(6, 63);
            this.dtgHistoricoPontos.MainView = this.gridView;
            this.dtgHistoricoPontos.Name = "dtgHistoricoPontos";
            this.dtgHistoricoPontos.Size = new System.Drawing.Size(707, 353);
            this.dtgHistoricoPontos.TabIndex = 3;
            this.dtgHistoricoPontos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bdsHistoricoPontos
            // 
            this.bdsHistoricoPontos.AllowNew = false;
            this.bdsHistoricoPontos.DataSource = typeof(ClsClienteHistoricoPontos);
            this.bdsHistoricoPontos.SupportsSorting_User = true;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHora,
            this.colTipo,
            this.colPontos,
            this.colValorCaixa,
            this.colValorResgatado,
            this.colNomeUsuario});
            this.gridView.GridControl = this.dtgHistoricoPontos;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "Data/Hora";
            this.colDataHora.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 0;
            this.colDataHora.Width = 121;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo operação";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 93;
            // 
            // colPontos
            // 
            this.colPontos.FieldName = "Pontos";
            this.colPontos.Name = "colPontos";
            this.colPontos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pontos", "{0:0.##}")});
            this.colPontos.Visible = true;
            this.colPontos.VisibleIndex = 2;
            this.colPontos.Width = 68;
            // 
            // colValorCaixa
            // 
            this.colValorCaixa.Caption = "Valor da venda R$";
            this.colValorCaixa.FieldName = "ValorCaixa";
            this.colValorCaixa.Name = "colValorCaixa";
            this.colValorCaixa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorCaixa", "{0:0.00}")});
            this.colValorCaixa.Visible = true;
            this.colValorCaixa.VisibleIndex = 3;
            this.colValorCaixa.Width = 115;
            // 
            // colValorResgatado
            // 
            this.colValorResgatado.Caption = "Valor resgatado R$";
            this.colValorResgatado.FieldName = "ValorResgatado";
            this.colValorResgatado.Name = "colValorResgatado";
            this.colValorResgatado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorResgatado", "{0:0.00}")});
            this.colValorResgatado.Visible = true;
            this.colValorResgatado.VisibleIndex = 4;
            this.colValorResgatado.Width = 120;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Nome usuário";
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 5;
            this.colNomeUsuario.Width = 155;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimir.AutoState_User = true;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(5, 419);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(105, 23);
            this.btnImprimir.TabIndex = 4;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportarExcel.AutoState_User = true;
            this.btnExportarExcel.EnabledAnteriorBusca = false;
            this.btnExportarExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarExcel.Location = new System.Drawing.Point(112, 419);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(105, 23);
            this.btnExportarExcel.TabIndex = 5;
            this.btnExportarExcel.Text = "Exportar para Excel";
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // FrmClienteHistoricoPontos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 450);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dtgHistoricoPontos);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.uscPeriodo);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MinimumSize = new System.Drawing.Size(737, 489);
            this.Name = "FrmClienteHistoricoPontos";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ShowInTaskbar = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Auto;
            this.Text = "Histórico de Pontos";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.dtgHistoricoPontos, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnExportarExcel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoricoPontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsHistoricoPontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
