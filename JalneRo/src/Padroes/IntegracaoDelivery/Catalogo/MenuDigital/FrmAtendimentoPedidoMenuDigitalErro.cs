/*
 * Shows digital-menu orders that failed to import as a single column of cards in a DevExpress tile
 * view, and lets the user retry or delete each one. A BindingSource holds one controller instance,
 * and the grid binds to that instance's "Pedidos" member. Every load, retry and delete goes
 * through that controller, and the view is refreshed afterwards. When the form is shown, it hooks
 * the empty-list painter and then loads the orders. F5 or the refresh button reloads the list, and
 * Esc or the exit button closes the form. Per-card handlers pick which seat icon to show, label
 * imported or deleted orders and set button visibility, finding template elements by their Text.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital
{
    /// <summary>
    /// Lists digital-menu orders whose import failed, one card per order, with retry and delete
    /// buttons on each card.
    /// </summary>
    public class FrmAtendimentoPedidoMenuDigitalErro : FrmDefault
    {
        private GridControl gridControl;
        private TileView tileView;
        private DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private TileViewColumn colItensDisplay;
        private TileViewColumn colError;
        private TileViewColumn colPedidoCodigoDisplay;
        private TileViewColumn colMesaComandaDisplay;
        private TileViewColumn colDataHoraCriadoDisplay;
        private TileViewColumn colIconClockTime;
        private TileViewColumn colIconMesa;
        private TileViewColumn colIconPerson;
        private TileViewColumn colStatus;
        private PanelDefault pnlMenuOpcoes;
        private StatusStripDefault sstOpcoes;
        private ToolStripDropDownButtonDefault tsbSair;
        private ToolStripDropDownButtonDefault tsbAtualizar;
        /// <summary>
        /// Holds the single controller object that feeds the grid, and the grid's DataMember
        /// "Pedidos" is resolved against it.
        /// </summary>
        private BindingSource bdsPedidoErrorMenuDigitalController;
        private TileViewColumn colIconComanda;
        /// <summary>
        /// Editor assigned to the items column, so the items text is shown with a multi-line memo
        /// editor inside its card cell.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;

        /// <summary>
        /// Null until the constructor assigns an instance, because the designer binds only the
        /// type.
        /// </summary>
        private ClsAtendimentoPedidoMenuDigitalErroController Controller => bdsPedidoErrorMenuDigitalController.Current as ClsAtendimentoPedidoMenuDigitalErroController;
        /// <summary>
        /// Owns the BindingSource created with it in InitializeComponent, so disposing it in
        /// Dispose also disposes that source.
        /// </summary>
        private IContainer components = null;

        #region Construtor e Métodos

        public FrmAtendimentoPedidoMenuDigitalErro() : base(false, true)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets DataSource to the type alone; the grid's
            // "Pedidos" member then binds to this instance.
            bdsPedidoErrorMenuDigitalController.DataSource = new ClsAtendimentoPedidoMenuDigitalErroController();
        }

        /// <summary>
        /// Reloads the list; failures are shown to the user and the wait cursor is always restored.
        /// </summary>
        private void CarregarPedidos()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // If Current is not a controller, Controller is null and the call throws; that
                // exception reaches the catch below and is shown like any load failure.
                Controller.CarregarPedidos();
                // Redraws the cards from whatever the controller now holds.
                tileView.RefreshData();
            }
            catch (Exception ex)
            {
                // The whole exception is passed here, while the context-button handler passes only
                // its Message.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        #region Eventos

        protected override void OnShown(EventArgs e)
        {
            // Only the empty-list state is drawn here.
            tileView.CustomDrawEmptyForeground += (s1, e1) =>
            {
                Font Monochrome = new System.Drawing.Font("Microsoft Sans Serif", 10);
                e1.Appearance.ForeColor = Color.Gray;
                var Text = "Não há pedidos com erro.";
                // Default drawing runs first so the message is painted over the background.
                e1.DefaultDraw();
                e1.Appearance.Options.UseFont = true;
                e1.Appearance.Font = Monochrome;
                // Measures the text against the area's width, so a message wider than the area
                // wraps and its measured height grows.
                Size sz = e1.Appearance.CalcTextSize(e1.Cache, Text, e1.Bounds.Width).ToSize();
                // Centers the message, e.g. a 500 by 600 area with 150 by 16 text gives dx 175 and
                // dy 292.
                int dx = (e1.Bounds.Width - sz.Width) / 2, dy = (e1.Bounds.Height - sz.Height) / 2;
                Rectangle r = new Rectangle(new Point(dx, dy), sz);
                e1.Appearance.DrawString(e1.Cache, Text, r);
            };

            // Loads before base.OnShown, so the list is filled when Shown handlers run.
            CarregarPedidos();

            base.OnShown(e);
        }

        /// <summary>
        /// KeyPreview is on, so Esc and F5 reach here even when the grid has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Both keys go through PerformClick, so the keyboard and the buttons share one path:
            // Esc runs tsbSair_Click and F5 runs tsbAtualizar_Click.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
                case Keys.F5:
                    tsbAtualizar.PerformClick();
                    break;
                default:
                    break;
            }

            // Runs for every key, Esc and F5 included, because e.Handled is never set.
            base.OnKeyDown(e);
        }

        private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            var view = sender as TileView;
            // GetRow returns the object bound to this card; the cast yields null for anything
            // else, and then no customisation is done.
            var rowData = view?.GetRow(e.RowHandle) as ClsAtendimentoPedidoMenuDigitalErro;

            if (rowData != null)
            {
                // A row that is both imported and deleted is labelled "Importado".
                if (rowData.Excluido || rowData.Importado)
                {
                    // Found by the template element's Text; if that Text is renamed, no element is
                    // found and the label is skipped.
                    var element = ((TileItem)e.Item).Elements.FirstOrDefault(it => it.Text == "colStatus") as TileViewItemElement;
                    if (element != null) MostrarStatus(element, rowData.Importado);
                }

                // Both lookups depend on the Text values given to the template elements in
                // InitializeComponent.
                TileViewItemElement elem1 = ((TileItem)e.Item).Elements.FirstOrDefault(it => it.Text == "colIconMesa") as TileViewItemElement;
                TileViewItemElement elem2 = ((TileItem)e.Item).Elements.FirstOrDefault(it => it.Text == "colIconComanda") as TileViewItemElement;

                // The table and tab icons share one cell, so exactly one of them is shown.
                if (elem1 != null) elem1.ImageVisible = rowData.IsMesa;
                if (elem2 != null) elem2.ImageVisible = !rowData.IsMesa;
            }
        }

        /// <summary>
        /// e.DataItem is the tile item whose button was pressed; its RowHandle leads back to the
        /// order, which is handed to the controller.
        /// </summary>
        private void btn_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            var view = sender as TileView;
            var rowData = e.DataItem as TileViewItem;

            // Returns before the cursor changes when the event does not come from a tile view or a
            // tile item.
            if (view == null || rowData == null) return;

            var itemPedido = view.GetRow(rowData.RowHandle) as ClsAtendimentoPedidoMenuDigitalErro;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Must match the context button names set in the designer; any other name only
                // refreshes.
                if (e.Item.Name == "btnTentarNovamente") Controller.ImportarPedido(itemPedido);
                else if (e.Item.Name == "btnExcluir") Controller.ExcluirPedido(itemPedido);

                // After a successful action the view is refreshed here and again in the finally
                // block.
                view.RefreshData();
            }
            catch (Exception ex)
            {
                // Only the message text reaches the user here.
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                // Also refreshes after a failure, so the card shows whatever state the controller
                // reached.
                view.RefreshData();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ocultar_ContextButtonCustomize(object sender, TileViewContextButtonCustomizeEventArgs e)
        {
            var view = sender as TileView;

            // Without a view the row cannot be looked up, so the buttons keep their designer
            // visibility.
            if (view == null) return;

            var itemPedido = view.GetRow(e.RowHandle) as ClsAtendimentoPedidoMenuDigitalErro;

            // This only ever sets Visible. A row that fails the test keeps the Hidden visibility
            // both buttons get in the designer. A row that is not a
            // ClsAtendimentoPedidoMenuDigitalErro gives null, which makes both comparisons false.
            if (itemPedido?.Excluido == true || itemPedido?.Importado == true) e.Item.Visibility = ContextItemVisibility.Visible;
        }

        #endregion

        #region Para DevExpress no Button e os Callbacks

        private void tsbSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the same load used on first show, whether reached by the button or by F5.
        /// </summary>
        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            CarregarPedidos();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the card template: ten elements placed in a table of five columns and six rows,
        /// each tied to one column. It also adds the two bottom-panel context buttons, which start
        /// Hidden. The element Text values serve as lookup keys for tileView_ItemCustomize, and the
        /// button Names serve as keys for btn_ContextButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ContextButton contextButton1 = new ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtendimentoPedidoMenuDigitalErro));
            ContextButton contextButton2 = new ContextButton();
            TableColumnDefinition tableColumnDefinition1 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition2 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition3 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition4 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition5 = new TableColumnDefinition();
            TableRowDefinition tableRowDefinition1 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition2 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition3 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition4 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition5 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition6 = new TableRowDefinition();
            TableSpan tableSpan1 = new TableSpan();
            TableSpan tableSpan2 = new TableSpan();
            TableSpan tableSpan3 = new TableSpan();
            TableSpan tableSpan4 = new TableSpan();
            TableSpan tableSpan5 = new TableSpan();
            TableSpan tableSpan6 = new TableSpan();
            TileViewItemElement tileViewItemElement1 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement2 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement3 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement4 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement5 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement6 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement7 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement8 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement9 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement10 = new TileViewItemElement();
            this.colPedidoCodigoDisplay = new TileViewColumn();
            this.colDataHoraCriadoDisplay = new TileViewColumn();
            this.colMesaComandaDisplay = new TileViewColumn();
            this.colError = new TileViewColumn();
            this.colItensDisplay = new TileViewColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.colIconClockTime = new TileViewColumn();
            this.colIconMesa = new TileViewColumn();
            this.colIconComanda = new TileViewColumn();
            this.colIconPerson = new TileViewColumn();
            this.colStatus = new TileViewColumn();
            this.gridControl = new GridControl();
            this.bdsPedidoErrorMenuDigitalController = new BindingSource(components);
            this.tileView = new TileView();
            this.dataGridViewCheckBoxColumnSelect1 = new DataGridViewCheckBoxColumnSelect();
            this.pnlMenuOpcoes = new PanelDefault();
            this.sstOpcoes = new StatusStripDefault();
            this.tsbSair = new ToolStripDropDownButtonDefault();
            this.tsbAtualizar = new ToolStripDropDownButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoErrorMenuDigitalController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            this.pnlMenuOpcoes.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPedidoCodigoDisplay
            // 
            this.colPedidoCodigoDisplay.FieldName = "PedidoCodigoDisplay";
            this.colPedidoCodigoDisplay.Name = "colPedidoCodigoDisplay";
            this.colPedidoCodigoDisplay.Visible = true;
            this.colPedidoCodigoDisplay.VisibleIndex = 2;
            // 
            // colDataHoraCriadoDisplay
            // 
            this.colDataHoraCriadoDisplay.FieldName = "DataHoraCriadoDisplay";
            this.colDataHoraCriadoDisplay.Name = "colDataHoraCriadoDisplay";
            this.colDataHoraCriadoDisplay.Visible = true;
            this.colDataHoraCriadoDisplay.VisibleIndex = 4;
            // 
            // colMesaComandaDisplay
            // 
            this.colMesaComandaDisplay.FieldName = "MesaComandaDisplay";
            this.colMesaComandaDisplay.Name = "colMesaComandaDisplay";
            this.colMesaComandaDisplay.Visible = true;
            this.colMesaComandaDisplay.VisibleIndex = 3;
            // 
            // colError
            // 
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.Visible = true;
            this.colError.VisibleIndex = 1;
            // 
            // colItensDisplay
            // 
            this.colItensDisplay.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colItensDisplay.FieldName = "ItensDisplay";
            this.colItensDisplay.Name = "colItensDisplay";
            this.colItensDisplay.Visible = true;
            this.colItensDisplay.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.AdvancedModeOptions.Label = "wyrewy";
            // 
            // colIconClockTime
            // 
            this.colIconClockTime.Name = "colIconClockTime";
            this.colIconClockTime.Visible = true;
            this.colIconClockTime.VisibleIndex = 5;
            // 
            // colIconMesa
            // 
            this.colIconMesa.Name = "colIconMesa";
            this.colIconMesa.Visible = true;
            this.colIconMesa.VisibleIndex = 7;
            // 
            // colIconComanda
            // 
            this.colIconComanda.Name = "colIconComanda";
            this.colIconComanda.Visible = true;
            this.colIconComanda.VisibleIndex = 6;
            // 
            // colIconPerson
            // 
            this.colIconPerson.Name = "colIconPerson";
            this.colIconPerson.Visible = true;
            this.colIconPerson.VisibleIndex = 8;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Excluído";
            this.colStatus.Name = "colStatus";
            this.colStatus.Tag = "status";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 9;
            // 
            // gridControl
            // 
            this.gridControl.DataMember = "Pedidos";
            this.gridControl.DataSource = this.bdsPedidoErrorMenuDigitalController;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.tileView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(501, 643);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.tileView});
            // 
            // bdsPedidoErrorMenuDigitalController
            // 
            this.bdsPedidoErrorMenuDigitalController.DataSource = typeof(ClsAtendimentoPedidoMenuDigitalErroController);
            // 
            // tileView
            // 
            this.tileView.ActiveFilterEnabled = false;
            this.tileView.Columns.AddRange(new GridColumn[] {
            this.colItensDisplay,
            this.colError,
            this.colPedidoCodigoDisplay,
            this.colMesaComandaDisplay,
            this.colDataHoraCriadoDisplay,
            this.colIconClockTime,
            this.colIconMesa,
            this.colIconComanda,
            this.colIconPerson,
            this.colStatus});
            this.tileView.ContextButtonOptions.BottomPanelPadding = new System.Windows.Forms.Padding(15, 5, 15, 10);
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            contextButton1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            contextButton1.AppearanceHover.BackColor = System.Drawing.Color.Azure;
            contextButton1.AppearanceHover.BackColor2 = System.Drawing.Color.Azure;
            contextButton1.AppearanceHover.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            contextButton1.AppearanceHover.Options.UseBackColor = true;
            contextButton1.AppearanceHover.Options.UseBorderColor = true;
            contextButton1.AppearanceNormal.BackColor = System.Drawing.SystemColors.ControlLight;
            contextButton1.AppearanceNormal.BackColor2 = System.Drawing.SystemColors.ControlLight;
            contextButton1.AppearanceNormal.BorderColor = System.Drawing.Color.DimGray;
            contextButton1.AppearanceNormal.Options.UseBackColor = true;
            contextButton1.AppearanceNormal.Options.UseBorderColor = true;
            contextButton1.Caption = "  Tentar Novamente";
            contextButton1.Height = 28;
            contextButton1.Id = new System.Guid("0f0ea794-8f82-4a5d-92ae-1494070c699e");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton1.Name = "btnTentarNovamente";
            contextButton1.Visibility = ContextItemVisibility.Hidden;
            contextButton1.Width = 125;
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            contextButton2.AppearanceHover.BackColor = System.Drawing.Color.MistyRose;
            contextButton2.AppearanceHover.BackColor2 = System.Drawing.Color.MistyRose;
            contextButton2.AppearanceHover.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            contextButton2.AppearanceHover.Options.UseBackColor = true;
            contextButton2.AppearanceHover.Options.UseBorderColor = true;
            contextButton2.AppearanceNormal.BackColor = System.Drawing.SystemColors.ControlLight;
            contextButton2.AppearanceNormal.BackColor2 = System.Drawing.SystemColors.ControlLight;
            contextButton2.AppearanceNormal.BorderColor = System.Drawing.Color.DimGray;
            contextButton2.AppearanceNormal.Options.UseBackColor = true;
            contextButton2.AppearanceNormal.Options.UseBorderColor = true;
            contextButton2.Caption = "  Excluir";
            contextButton2.Height = 28;
            contextButton2.Id = new System.Guid("4519a8e9-b602-4756-ba81-100261ce29d3");
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((SvgImage)(resources.GetObject("resource.SvgImage1")));
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton2.Name = "btnExcluir";
            contextButton2.Visibility = ContextItemVisibility.Hidden;
            contextButton2.Width = 65;
            this.tileView.ContextButtons.Add(contextButton1);
            this.tileView.ContextButtons.Add(contextButton2);
            this.tileView.DetailHeight = 50;
            this.tileView.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.tileView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.tileView.OptionsBehavior.ReadOnly = true;
            this.tileView.OptionsFind.AllowFindPanel = false;
            this.tileView.OptionsFind.AllowMruItems = false;
            this.tileView.OptionsFind.ClearFindOnClose = false;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.ColumnCount = 1;
            this.tileView.OptionsTiles.HorizontalContentAlignment = HorzAlignment.Far;
            this.tileView.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView.OptionsTiles.ItemBorderVisibility = TileItemBorderVisibility.Always;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(490, 304);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(12);
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.OptionsTiles.ShowGroupText = false;
            this.tileView.OptionsTiles.StretchItems = true;
            tableColumnDefinition2.Length.Value = 43D;
            tableColumnDefinition2.PaddingLeft = 15;
            tableColumnDefinition3.Length.Value = 98D;
            tableColumnDefinition4.Length.Value = 347D;
            this.tileView.TileColumns.Add(tableColumnDefinition1);
            this.tileView.TileColumns.Add(tableColumnDefinition2);
            this.tileView.TileColumns.Add(tableColumnDefinition3);
            this.tileView.TileColumns.Add(tableColumnDefinition4);
            this.tileView.TileColumns.Add(tableColumnDefinition5);
            tableRowDefinition1.AutoHeight = true;
            tableRowDefinition1.Length.Value = 35D;
            tableRowDefinition2.AutoHeight = true;
            tableRowDefinition2.Length.Value = 36D;
            tableRowDefinition2.PaddingBottom = 8;
            tableRowDefinition2.PaddingTop = 8;
            tableRowDefinition3.AutoHeight = true;
            tableRowDefinition3.Length.Value = 36D;
            tableRowDefinition3.PaddingBottom = 8;
            tableRowDefinition4.AutoHeight = true;
            tableRowDefinition4.Length.Value = 36D;
            tableRowDefinition4.PaddingBottom = 8;
            tableRowDefinition5.AutoHeight = true;
            tableRowDefinition5.Length.Value = 89D;
            tableRowDefinition5.PaddingBottom = 20;
            tableRowDefinition5.PaddingTop = 12;
            tableRowDefinition6.AutoHeight = true;
            tableRowDefinition6.Length.Value = 72D;
            tableRowDefinition6.PaddingBottom = 12;
            this.tileView.TileRows.Add(tableRowDefinition1);
            this.tileView.TileRows.Add(tableRowDefinition2);
            this.tileView.TileRows.Add(tableRowDefinition3);
            this.tileView.TileRows.Add(tableRowDefinition4);
            this.tileView.TileRows.Add(tableRowDefinition5);
            this.tileView.TileRows.Add(tableRowDefinition6);
            tableSpan1.ColumnIndex = 2;
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 2;
            tableSpan2.ColumnIndex = 2;
            tableSpan2.ColumnSpan = 3;
            tableSpan2.RowIndex = 3;
            tableSpan3.ColumnIndex = 1;
            tableSpan3.ColumnSpan = 4;
            tableSpan3.RowIndex = 4;
            tableSpan4.ColumnIndex = 1;
            tableSpan4.ColumnSpan = 4;
            tableSpan5.ColumnIndex = 1;
            tableSpan5.ColumnSpan = 3;
            tableSpan5.RowIndex = 5;
            tableSpan6.ColumnIndex = 2;
            tableSpan6.ColumnSpan = 2;
            tableSpan6.RowIndex = 1;
            this.tileView.TileSpans.Add(tableSpan1);
            this.tileView.TileSpans.Add(tableSpan2);
            this.tileView.TileSpans.Add(tableSpan3);
            this.tileView.TileSpans.Add(tableSpan4);
            this.tileView.TileSpans.Add(tableSpan5);
            this.tileView.TileSpans.Add(tableSpan6);
            tileViewItemElement1.Appearance.Normal.BackColor = System.Drawing.Color.SteelBlue;
            tileViewItemElement1.Appearance.Normal.BackColor2 = System.Drawing.Color.SteelBlue;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement1.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement1.Appearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
            tileViewItemElement1.Column = this.colPedidoCodigoDisplay;
            tileViewItemElement1.ColumnIndex = 3;
            tileViewItemElement1.Height = 34;
            tileViewItemElement1.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.Text = "colPedidoCodigoDisplay";
            tileViewItemElement1.TextAlignment = TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Column = this.colDataHoraCriadoDisplay;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileViewItemElement2.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colDataHoraCriadoDisplay";
            tileViewItemElement2.TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.AnchorIndent = 62;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.colMesaComandaDisplay;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileViewItemElement3.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 2;
            tileViewItemElement3.Text = "colMesaComandaDisplay";
            tileViewItemElement3.TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colError;
            tileViewItemElement4.ColumnIndex = 3;
            tileViewItemElement4.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 3;
            tileViewItemElement4.Text = "colError";
            tileViewItemElement4.TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.colItensDisplay;
            tileViewItemElement5.ColumnIndex = 3;
            tileViewItemElement5.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 4;
            tileViewItemElement5.Text = "colItensDisplay";
            tileViewItemElement5.TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Column = this.colIconClockTime;
            tileViewItemElement6.ColumnIndex = 1;
            tileViewItemElement6.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement6.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("resource.SvgImage2")));
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "colIconClockTime";
            tileViewItemElement6.TextVisible = false;
            tileViewItemElement7.Column = this.colIconMesa;
            tileViewItemElement7.ColumnIndex = 1;
            tileViewItemElement7.ImageOptions.Image = global::JalneRo.Properties.Resources.mesa_32;
            tileViewItemElement7.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement7.RowIndex = 2;
            tileViewItemElement7.Text = "colIconMesa";
            tileViewItemElement7.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.TextVisible = false;
            tileViewItemElement8.Column = this.colIconComanda;
            tileViewItemElement8.ColumnIndex = 1;
            tileViewItemElement8.ImageOptions.Image = global::JalneRo.Properties.Resources.comandas_32;
            tileViewItemElement8.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement8.RowIndex = 2;
            tileViewItemElement8.Text = "colIconComanda";
            tileViewItemElement8.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.TextVisible = false;
            tileViewItemElement9.Column = this.colIconPerson;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement9.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("resource.SvgImage3")));
            tileViewItemElement9.RowIndex = 3;
            tileViewItemElement9.Text = "colIconPerson";
            tileViewItemElement9.TextVisible = false;
            tileViewItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement10.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement10.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement10.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement10.Appearance.Normal.TextOptions.VAlignment = VertAlignment.Center;
            tileViewItemElement10.Column = this.colStatus;
            tileViewItemElement10.ColumnIndex = 3;
            tileViewItemElement10.Height = 26;
            tileViewItemElement10.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.RowIndex = 5;
            tileViewItemElement10.Text = "colStatus";
            tileViewItemElement10.TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.Width = 88;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.TileTemplate.Add(tileViewItemElement4);
            this.tileView.TileTemplate.Add(tileViewItemElement5);
            this.tileView.TileTemplate.Add(tileViewItemElement6);
            this.tileView.TileTemplate.Add(tileViewItemElement7);
            this.tileView.TileTemplate.Add(tileViewItemElement8);
            this.tileView.TileTemplate.Add(tileViewItemElement9);
            this.tileView.TileTemplate.Add(tileViewItemElement10);
            this.tileView.ContextButtonClick += new ContextItemClickEventHandler(this.btn_ContextButtonClick);
            this.tileView.ContextButtonCustomize += new TileViewContextButtonCustomizeEventHandler(this.ocultar_ContextButtonCustomize);
            this.tileView.ItemCustomize += new TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // pnlMenuOpcoes
            // 
            this.pnlMenuOpcoes.AutoState_User = true;
            this.pnlMenuOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlMenuOpcoes.Controls.Add(this.sstOpcoes);
            this.pnlMenuOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMenuOpcoes.EnabledAnteriorBusca = false;
            this.pnlMenuOpcoes.Location = new System.Drawing.Point(0, 646);
            this.pnlMenuOpcoes.Name = "pnlMenuOpcoes";
            this.pnlMenuOpcoes.Size = new System.Drawing.Size(501, 40);
            this.pnlMenuOpcoes.TabIndex = 2;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbAtualizar});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(501, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 0;
            this.sstOpcoes.Text = "statusStripDefault1";
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsbSair_Click);
            // 
            // tsbAtualizar
            // 
            this.tsbAtualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAtualizar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAtualizar.Image")));
            this.tsbAtualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtualizar.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbAtualizar.Name = "tsbAtualizar";
            this.tsbAtualizar.ShowDropDownArrow = false;
            this.tsbAtualizar.Size = new System.Drawing.Size(112, 36);
            this.tsbAtualizar.Text = "F5 - Atualizar";
            this.tsbAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbAtualizar.Click += new System.EventHandler(this.tsbAtualizar_Click);
            // 
            // FrmAtendimentoPedidoMenuDigitalErro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(501, 686);
            this.Controls.Add(this.pnlMenuOpcoes);
            this.Controls.Add(this.gridControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(517, 725);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(517, 725);
            this.Name = "FrmAtendimentoPedidoMenuDigitalErro";
            this.ShowIcon = false;
            this.Text = "Pedidos com Erro do Menu Digital";
            this.ValidarControls = false;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoErrorMenuDigitalController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Restyles a status element: green "Importado" when true, red "Excluído" when false.
        /// </summary>
        static internal void MostrarStatus(TileItemElement pTileItem, bool isImportado = true)
        {
            pTileItem.Appearance.Normal.BackColor = isImportado ? Color.FromArgb(213, 245, 222) : Color.FromArgb(255, 219, 219);
            pTileItem.Appearance.Normal.ForeColor = isImportado ? Color.FromArgb(4, 131, 39) : Color.FromArgb(255, 0, 0);
            // Replaces the element's template Text "colStatus" with the visible label.
            pTileItem.Text = isImportado ? "Importado" : "Excluído";
        }

        #endregion
    }
}
