/*
 * Shows pending delivery orders as a single column of tiles, lets the user import or cancel each
 * one, and raises OnPedidosRevertAlert once none are left pending. A binding source holds one
 * controller object, and the grid binds to that controller's Pedidos list. The controller calls
 * back into DataSourceChanged to refresh the grid. ItemCustomize styles each card from its row,
 * and ContextButtonCustomize hides the buttons on resolved orders. The constructor creates the
 * controller, OnShown hooks the empty-state drawing and loads the orders, and OnClosed disposes
 * the controller, so these calls must stay in that order.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Tile;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using FenvoVex.Componentes;
    using System.Drawing;
    using FenvoVex.Mensagem;
    using System.Linq;
    using DevExpress.XtraEditors;


    public class FrmImportacaoPedidos : FrmDefault
    {
        /// <summary>
        /// A public delegate field rather than an event, so any holder can invoke it or replace it;
        /// assigning with = drops earlier subscribers. It is raised with this form as sender and
        /// EventArgs.Empty.
        /// </summary>
        public EventHandler OnPedidosRevertAlert;


        /// <summary>
        /// The binding source's DataSource is a single controller object, so Current is that
        /// controller; the grid binds to its Pedidos list through DataMember.
        /// </summary>
        private ClsImportacaoPedidosController Controller => (ClsImportacaoPedidosController)(bdsImportacaoPedidos.Current);


        public FrmImportacaoPedidos() : base(false, true)
        {
            // InitializeComponent binds the source only to the controller type, so the Pedidos
            // columns are known; the next line replaces it with a live instance.
            this.InitializeComponent();

            // The controller gets DataSourceChanged as a callback, so it can ask the form to
            // redraw when its list changes, possibly from a worker thread.
            this.bdsImportacaoPedidos.DataSource = new ClsImportacaoPedidosController(DataSourceChanged);
        }


        #region Métodos

        /// <summary>
        /// Reloads through the controller, raises the alert if nothing is pending, then redraws the
        /// cards; errors are shown to the user and not rethrown.
        /// </summary>
        private void CarregarPedidos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // If this throws, the alert check and RefreshData are skipped, but the cursor is
                // still reset in finally.
                Controller.CarregarPedidos();

                // Other screens are told only when no order is left pending after a reload.
                if (Controller.TodosPedidosResolvidos)
                    this.OnPedidosRevertAlert?.Invoke(this, EventArgs.Empty);

                // Redraws the cards from the reloaded list, so ItemCustomize styles them again.
                this.tileView1.RefreshData();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected void DataSourceChanged()
        {
            try
            {
                // The callback may come from a non-UI thread, so it is re-posted to the UI thread;
                // the re-entered call takes the else branch.
                if (this.gridControl.InvokeRequired)
                {
                    // Control.Invoke blocks the calling thread until the UI thread has finished
                    // the refresh.
                    this.Invoke(new Action(() => this.DataSourceChanged()));
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Re-reads the bound Pedidos list, so orders the controller added or
                        // removed appear.
                        this.gridControl.RefreshDataSource();
                    }
                    catch (Exception e)
                    {
                        // Errors from the refresh on the UI thread are shown to the user, unlike
                        // the outer catch, which only logs.
                        FrmMensagem.ShowMsg(e, false);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the marshalling itself, such as Invoke on a form whose handle is
                // gone, are only logged, not shown to the user.
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control; they go
        /// through the toolbar buttons so keys and clicks share one path.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.tsbSair.PerformClick();
                    break;

                case Keys.F5:
                    this.tsbAtualizar.PerformClick();
                    break;
            }

            // e.Handled is not set, so the focused control still receives Escape and F5 after the
            // button runs.
            base.OnKeyDown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The form owns the controller and disposes it when it closes.
            this.Controller.Dispose();

            // base.OnClosed raises Closed, so handlers of that event run after the controller is
            // already disposed.
            base.OnClosed(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // DefaultDraw runs first, then the message is drawn centred. With bounds of 501x643
            // and text of 160x16: x = (501-160)/2 = 170, y = (643-16)/2 = 313.
            tileView1.CustomDrawEmptyForeground += (s1, e1) =>
            {
                Font font = new("Microsoft Sans Serif", 10f);

                e1.Appearance.ForeColor = Color.Gray;
                var txt = "Não há pedidos pendentes.";

                e1.DefaultDraw();
                e1.Appearance.Options.UseFont = true;
                e1.Appearance.Font = font;
                // Measures the text no wider than the view, using the font assigned just above;
                // setting the font after this call would give the old font's size.
                Size textSize = e1.Appearance.CalcTextSize(e1.Cache,
                    txt, e1.Bounds.Width).ToSize();

                // Calcula as coordenadas X e Y
                int drawTextX = (e1.Bounds.Width - textSize.Width) / 2;
                int drawTextY = (e1.Bounds.Height - textSize.Height) / 2;
                Rectangle textRectangle = new Rectangle(new Point(drawTextX, drawTextY), textSize);

                e1.Appearance.DrawString(e1.Cache, txt, textRectangle);
            };

            // Orders load only after the empty-state drawing is hooked, so an empty first load
            // already shows the message.
            this.CarregarPedidos();

            // Handlers of the Shown event run only after the first load has finished.
            base.OnShown(e);
        }

        #endregion

        #region Events
        /// <summary>
        /// Runs for each card. Example: an order that is not IFood, with RetirarNoLocal, a null
        /// CobrancaAntecipada, TemFormaPagamento true and Resolvido false gets a SteelBlue header,
        /// shows only the retirada delivery icon, hides location, shows the charge-on-delivery
        /// icon, and keeps the template status.
        /// </summary>
        private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            TileView tileView = sender as TileView;
            // Each bound row must implement IImportacaoPedidoCard; with "as", any other row
            // becomes null and the first member access throws.
            IImportacaoPedidoCard row = tileView.GetRow(e.RowHandle) as IImportacaoPedidoCard;

            // Element 0 is the first element added to TileTemplate, the order header, so its
            // colour marks the integrator.
            if (e.Item.Elements[0] is TileViewItemElement pTileItem)
            {
                // IFood is the only integrator with its own colour; every other value gets
                // SteelBlue. Setting BackColor2 to the same colour gives a flat fill instead of a
                // gradient.
                if (row.TipoIntegrador == EnumTipoIntegrador.IFood)
                {
                    pTileItem.Appearance.Normal.BackColor = Color.Brown;
                    pTileItem.Appearance.Normal.BackColor2 = Color.Brown;
                }
                else
                {
                    pTileItem.Appearance.Normal.BackColor = Color.SteelBlue;
                    pTileItem.Appearance.Normal.BackColor2 = Color.SteelBlue;
                }
            }

            // Template elements are found by their Text, which must equal the designer's Text for
            // that element; a renamed Text makes this lookup find nothing.
            if (e.Item.Elements.FirstOrDefault(it => it.Text == "colIconClockTime") is TileViewItemElement tileElementColIconClockTime)
            {
                tileElementColIconClockTime.ImageVisible = row.TemEntregaRetiradaPrevista;
            }

            // These lookups cast with "as" and are used without a null check, so each named
            // element must exist in TileTemplate or customizing throws.
            var colIconCobrancaAntecipada = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconCobrancaAntecipada") as TileViewItemElement;
            var colIconCobrancaEntregaRetirada = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconCobrancaEntregaRetirada") as TileViewItemElement;

            // A null CobrancaAntecipada counts as false, so the charge-on-delivery icon shows;
            // exactly one of the two charge icons is visible.
            colIconCobrancaAntecipada.ImageVisible = row.CobrancaAntecipada.GetValueOrDefault();
            colIconCobrancaEntregaRetirada.ImageVisible = !row.CobrancaAntecipada.GetValueOrDefault();

            var tileElementColIconEntrega = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconEntrega") as TileViewItemElement;
            var tileElementColIconRetirada = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconRetirada") as TileViewItemElement;
            var tileElementColIconConsumo = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconConsumo") as TileViewItemElement;

            // A null TipoEntrega becomes the enum's default value before comparing, so at most one
            // delivery-type icon is visible.
            tileElementColIconEntrega.ImageVisible = row.TipoEntrega.GetValueOrDefault() == JalneRo.Comercial.Delivery.EnumTipoEntrega.EntregarNoEndereco;
            tileElementColIconRetirada.ImageVisible = row.TipoEntrega.GetValueOrDefault() == JalneRo.Comercial.Delivery.EnumTipoEntrega.RetirarNoLocal;
            tileElementColIconConsumo.ImageVisible = row.TipoEntrega.GetValueOrDefault() == JalneRo.Comercial.Delivery.EnumTipoEntrega.ConsumirNoLocal;

            // The location icon is only ever hidden here; for EntregarNoEndereco it keeps the
            // template's visibility.
            if (row.TipoEntrega.GetValueOrDefault() != JalneRo.Comercial.Delivery.EnumTipoEntrega.EntregarNoEndereco)
            {
                var tileElementColIconLocation = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconLocation") as TileViewItemElement;
                tileElementColIconLocation.ImageVisible = false;
            }

            // As with location, the payment icon is only hidden, never turned back on, by this
            // method.
            if (!row.TemFormaPagamento)
            {
                var tileElementColIconFormaPagamento = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconFormaPagamento") as TileViewItemElement;
                tileElementColIconFormaPagamento.ImageVisible = false;
            }

            // The status element keeps its template look until the order is resolved; MostrarStatus then
            // sets colour and text from Confirmado.
            if (row.Resolvido is true)
            {
                if (e.Item.Elements.FirstOrDefault(it => it.Text == "colStatus") is TileViewItemElement tileElementColStatus)
                    MostrarStatus(tileElementColStatus, row.Confirmado);
            }
        }

        /// <summary>
        /// The clicked card comes from e.DataItem, and its RowHandle gives the bound row.
        /// </summary>
        private void btn_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            TileView tileView = sender as TileView;
            TileViewItem item = e.DataItem as TileViewItem;
            IImportacaoPedidoCard row = tileView.GetRow(item.RowHandle) as IImportacaoPedidoCard;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Buttons are told apart by the Name set in the designer; btnConfirmar has the
                // caption "Importar". Any other name only refreshes the view.
                if (e.Item.Name == "btnConfirmar")
                {
                    row.Confirmar();

                    // Checked after each import or cancel, so the screen notifies as soon as the
                    // last pending card is handled.
                    if (Controller.TodosPedidosResolvidos)
                        this.OnPedidosRevertAlert?.Invoke(this, EventArgs.Empty);

                    // Runs whether or not the alert was raised.
                    Controller.VerificaTemPedidosParaAvisar();
                }
                else if (e.Item.Name == "btnCancelar")
                {
                    row.Cancelar();

                    if (Controller.TodosPedidosResolvidos)
                        this.OnPedidosRevertAlert?.Invoke(this, EventArgs.Empty);

                    Controller.VerificaTemPedidosParaAvisar();
                }

                // On success the view is refreshed here and again in finally.
                tileView.RefreshData();
            }
            catch (Exception ex)
            {
                // Failures of Confirmar or Cancelar are shown as an informational message with
                // only the exception text.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                // The refresh also runs in finally, so the card shows the row's current state even
                // when the action threw.
                tileView.RefreshData();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs for each context button on each card. It doesn't check the button's name, so one
        /// test hides both.
        /// </summary>
        private void ocultar_ContextButtonCustomize(object sender, TileViewContextButtonCustomizeEventArgs e)
        {
            TileView tileView = sender as TileView;
            IImportacaoPedidoCard row = tileView.GetRow(e.RowHandle) as IImportacaoPedidoCard;

            // Resolved orders hide both context buttons, so an order can't be imported or
            // cancelled twice from this screen.
            if (row.Resolvido)
            {
                // Unresolved orders keep the designer's Visible setting.
                e.Item.Visibility = ContextItemVisibility.Hidden;
            }
        }

        private void tsbSair_Click(object sender, EventArgs e)
        {
            // Closing leads to OnClosed, which disposes the controller.
            this.Close();
        }

        /// <summary>
        /// CarregarPedidos already catches and shows its own errors; this wrapper only adds another
        /// cursor reset.
        /// </summary>
        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.CarregarPedidos();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion


        /// <summary>
        /// Confirmed shows green "Importado", otherwise red "Cancelado"; the default of true gives
        /// the imported look.
        /// </summary>
        internal static void MostrarStatus(TileItemElement pTileItem, bool isConfirmed = true)
        {
            // internal static so other code in the assembly can give status elements the same
            // look; it sets the background, the text colour and the Text.
            pTileItem.Appearance.Normal.BackColor = isConfirmed ? Color.FromArgb(213, 245, 222) : Color.FromArgb(255, 219, 219);
            pTileItem.Appearance.Normal.ForeColor = isConfirmed ? Color.FromArgb(4, 131, 39) : Color.FromArgb(255, 0, 0);
            pTileItem.Text = isConfirmed ? "Importado" : "Cancelado";
        }

        #region Designer

        /// <summary>
        /// Holds components created with it, such as bdsImportacaoPedidos, so Dispose releases them
        /// with the form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds 19 columns and a tile template of 19 elements laid out on 5 table columns and 9
        /// rows, plus the two context buttons and the toolbar. Each element's Text equals its
        /// column's name, which ItemCustomize relies on for its lookups. The first element added is
        /// the order header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportacaoPedidos));
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition9 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan6 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan7 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan8 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement18 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.colPedidoDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDataHoraEntregaPrevistaDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colClienteDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colItensDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colEnderecoDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colLabelEntregaRetiradaPrevista = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconClockTime = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconLocation = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconPerson = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconFormaPagamento = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconCobrancaEntregaRetirada = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconCobrancaAntecipada = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconEntrega = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colMomentoCobrancaDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFormaPagamentoDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIconRetirada = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTipoEntregaDisplay = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bdsImportacaoPedidos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.pnlMenuOpcoes = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbAtualizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.colIconConsumo = new DevExpress.XtraGrid.Columns.TileViewColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImportacaoPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.pnlMenuOpcoes.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPedidoDisplay
            // 
            this.colPedidoDisplay.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedidoDisplay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPedidoDisplay.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPedidoDisplay.FieldName = "PedidoDisplay";
            this.colPedidoDisplay.Name = "colPedidoDisplay";
            this.colPedidoDisplay.Visible = true;
            this.colPedidoDisplay.VisibleIndex = 1;
            // 
            // colDataHoraEntregaPrevistaDisplay
            // 
            this.colDataHoraEntregaPrevistaDisplay.FieldName = "DataHoraEntregaPrevistaDisplay";
            this.colDataHoraEntregaPrevistaDisplay.Name = "colDataHoraEntregaPrevistaDisplay";
            this.colDataHoraEntregaPrevistaDisplay.Visible = true;
            this.colDataHoraEntregaPrevistaDisplay.VisibleIndex = 3;
            // 
            // colClienteDisplay
            // 
            this.colClienteDisplay.FieldName = "ClienteDisplay";
            this.colClienteDisplay.Name = "colClienteDisplay";
            this.colClienteDisplay.Visible = true;
            this.colClienteDisplay.VisibleIndex = 2;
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
            this.repositoryItemMemoEdit1.AdvancedModeOptions.Label = "wyrewy";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colEnderecoDisplay
            // 
            this.colEnderecoDisplay.FieldName = "EnderecoDisplay";
            this.colEnderecoDisplay.Name = "colEnderecoDisplay";
            this.colEnderecoDisplay.Visible = true;
            this.colEnderecoDisplay.VisibleIndex = 4;
            // 
            // colLabelEntregaRetiradaPrevista
            // 
            this.colLabelEntregaRetiradaPrevista.FieldName = "LabelEntregaRetiradaPrevista";
            this.colLabelEntregaRetiradaPrevista.Name = "colLabelEntregaRetiradaPrevista";
            this.colLabelEntregaRetiradaPrevista.Visible = true;
            this.colLabelEntregaRetiradaPrevista.VisibleIndex = 6;
            // 
            // colIconClockTime
            // 
            this.colIconClockTime.Name = "colIconClockTime";
            this.colIconClockTime.Visible = true;
            this.colIconClockTime.VisibleIndex = 7;
            // 
            // colIconLocation
            // 
            this.colIconLocation.Name = "colIconLocation";
            this.colIconLocation.Visible = true;
            this.colIconLocation.VisibleIndex = 8;
            // 
            // colIconPerson
            // 
            this.colIconPerson.Name = "colIconPerson";
            this.colIconPerson.Visible = true;
            this.colIconPerson.VisibleIndex = 9;
            // 
            // colIconFormaPagamento
            // 
            this.colIconFormaPagamento.Name = "colIconFormaPagamento";
            this.colIconFormaPagamento.Visible = true;
            this.colIconFormaPagamento.VisibleIndex = 16;
            // 
            // colIconCobrancaEntregaRetirada
            // 
            this.colIconCobrancaEntregaRetirada.Name = "colIconCobrancaEntregaRetirada";
            this.colIconCobrancaEntregaRetirada.Visible = true;
            this.colIconCobrancaEntregaRetirada.VisibleIndex = 17;
            // 
            // colIconCobrancaAntecipada
            // 
            this.colIconCobrancaAntecipada.Name = "colIconCobrancaAntecipada";
            this.colIconCobrancaAntecipada.Visible = true;
            this.colIconCobrancaAntecipada.VisibleIndex = 12;
            // 
            // colIconEntrega
            // 
            this.colIconEntrega.Name = "colIconEntrega";
            this.colIconEntrega.Visible = true;
            this.colIconEntrega.VisibleIndex = 14;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Confirmado";
            this.colStatus.Name = "colStatus";
            this.colStatus.Tag = "status";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            // 
            // colMomentoCobrancaDisplay
            // 
            this.colMomentoCobrancaDisplay.FieldName = "MomentoCobrancaDisplay";
            this.colMomentoCobrancaDisplay.Name = "colMomentoCobrancaDisplay";
            this.colMomentoCobrancaDisplay.Visible = true;
            this.colMomentoCobrancaDisplay.VisibleIndex = 11;
            // 
            // colFormaPagamentoDisplay
            // 
            this.colFormaPagamentoDisplay.FieldName = "FormaPagamentoDisplay";
            this.colFormaPagamentoDisplay.Name = "colFormaPagamentoDisplay";
            this.colFormaPagamentoDisplay.Visible = true;
            this.colFormaPagamentoDisplay.VisibleIndex = 5;
            // 
            // colIconRetirada
            // 
            this.colIconRetirada.Name = "colIconRetirada";
            this.colIconRetirada.Visible = true;
            this.colIconRetirada.VisibleIndex = 15;
            // 
            // colTipoEntregaDisplay
            // 
            this.colTipoEntregaDisplay.FieldName = "TipoEntregaDisplay";
            this.colTipoEntregaDisplay.Name = "colTipoEntregaDisplay";
            this.colTipoEntregaDisplay.Visible = true;
            this.colTipoEntregaDisplay.VisibleIndex = 13;
            // 
            // gridControl
            // 
            this.gridControl.DataMember = "Pedidos";
            this.gridControl.DataSource = this.bdsImportacaoPedidos;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.tileView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl.Size = new System.Drawing.Size(501, 643);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // bdsImportacaoPedidos
            // 
            this.bdsImportacaoPedidos.DataSource = typeof(ClsImportacaoPedidosController);
            this.bdsImportacaoPedidos.SupportsSorting_User = true;
            // 
            // tileView1
            // 
            this.tileView1.ActiveFilterEnabled = false;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItensDisplay,
            this.colPedidoDisplay,
            this.colClienteDisplay,
            this.colDataHoraEntregaPrevistaDisplay,
            this.colEnderecoDisplay,
            this.colMomentoCobrancaDisplay,
            this.colFormaPagamentoDisplay,
            this.colTipoEntregaDisplay,
            this.colLabelEntregaRetiradaPrevista,
            this.colIconClockTime,
            this.colIconLocation,
            this.colIconPerson,
            this.colIconFormaPagamento,
            this.colIconCobrancaEntregaRetirada,
            this.colIconCobrancaAntecipada,
            this.colIconRetirada,
            this.colIconEntrega,
            this.colStatus,
            this.colIconConsumo});
            this.tileView1.ContextButtonOptions.BottomPanelPadding = new System.Windows.Forms.Padding(15, 5, 15, 10);
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            contextButton1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            contextButton1.AppearanceHover.BackColor = System.Drawing.Color.FromArgb(177, 222, 197);
            contextButton1.AppearanceHover.BackColor2 = System.Drawing.Color.FromArgb(177, 222, 197);
            contextButton1.AppearanceHover.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            contextButton1.AppearanceHover.Options.UseBackColor = true;
            contextButton1.AppearanceHover.Options.UseBorderColor = true;
            contextButton1.AppearanceNormal.BackColor = System.Drawing.SystemColors.ControlLight;
            contextButton1.AppearanceNormal.BackColor2 = System.Drawing.SystemColors.ControlLight;
            contextButton1.AppearanceNormal.BorderColor = System.Drawing.Color.DimGray;
            contextButton1.AppearanceNormal.Options.UseBackColor = true;
            contextButton1.AppearanceNormal.Options.UseBorderColor = true;
            contextButton1.Caption = "Importar";
            contextButton1.Height = 28;
            contextButton1.Id = new System.Guid("af694159-d71b-4ce6-8c18-d707fb463532");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton1.Name = "btnConfirmar";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            contextButton1.Width = 75;
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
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
            contextButton2.Caption = " Cancelar";
            contextButton2.Height = 28;
            contextButton2.Id = new System.Guid("4519a8e9-b602-4756-ba81-100261ce29d3");
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton2.Name = "btnCancelar";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            contextButton2.Width = 70;
            this.tileView1.ContextButtons.Add(contextButton1);
            this.tileView1.ContextButtons.Add(contextButton2);
            this.tileView1.DetailHeight = 50;
            this.tileView1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView1.GridControl = this.gridControl;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.tileView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.tileView1.OptionsBehavior.ReadOnly = true;
            this.tileView1.OptionsFind.AllowFindPanel = false;
            this.tileView1.OptionsFind.AllowMruItems = false;
            this.tileView1.OptionsFind.ClearFindOnClose = false;
            this.tileView1.OptionsTiles.AllowPressAnimation = false;
            this.tileView1.OptionsTiles.ColumnCount = 1;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView1.OptionsTiles.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(490, 356);
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(12);
            this.tileView1.OptionsTiles.RowCount = 0;
            this.tileView1.OptionsTiles.ShowGroupText = false;
            this.tileView1.OptionsTiles.StretchItems = true;
            tableColumnDefinition2.Length.Value = 43D;
            tableColumnDefinition2.PaddingLeft = 15;
            tableColumnDefinition3.Length.Value = 98D;
            tableColumnDefinition4.Length.Value = 347D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            this.tileView1.TileColumns.Add(tableColumnDefinition3);
            this.tileView1.TileColumns.Add(tableColumnDefinition4);
            this.tileView1.TileColumns.Add(tableColumnDefinition5);
            tableRowDefinition1.AutoHeight = true;
            tableRowDefinition1.Length.Value = 33D;
            tableRowDefinition2.AutoHeight = true;
            tableRowDefinition2.Length.Value = 33D;
            tableRowDefinition2.PaddingBottom = 8;
            tableRowDefinition2.PaddingTop = 8;
            tableRowDefinition3.AutoHeight = true;
            tableRowDefinition3.Length.Value = 33D;
            tableRowDefinition3.PaddingBottom = 8;
            tableRowDefinition4.AutoHeight = true;
            tableRowDefinition4.Length.Value = 33D;
            tableRowDefinition4.PaddingBottom = 8;
            tableRowDefinition5.AutoHeight = true;
            tableRowDefinition5.Length.Value = 33D;
            tableRowDefinition5.PaddingBottom = 8;
            tableRowDefinition6.AutoHeight = true;
            tableRowDefinition6.Length.Value = 33D;
            tableRowDefinition6.PaddingBottom = 8;
            tableRowDefinition7.AutoHeight = true;
            tableRowDefinition7.Length.Value = 33D;
            tableRowDefinition7.PaddingBottom = 8;
            tableRowDefinition8.AutoHeight = true;
            tableRowDefinition8.Length.Value = 71D;
            tableRowDefinition8.PaddingBottom = 20;
            tableRowDefinition8.PaddingTop = 12;
            tableRowDefinition9.AutoHeight = true;
            tableRowDefinition9.Length.Value = 49D;
            tableRowDefinition9.PaddingBottom = 12;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            this.tileView1.TileRows.Add(tableRowDefinition4);
            this.tileView1.TileRows.Add(tableRowDefinition5);
            this.tileView1.TileRows.Add(tableRowDefinition6);
            this.tileView1.TileRows.Add(tableRowDefinition7);
            this.tileView1.TileRows.Add(tableRowDefinition8);
            this.tileView1.TileRows.Add(tableRowDefinition9);
            tableSpan1.ColumnIndex = 2;
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 5;
            tableSpan2.ColumnIndex = 2;
            tableSpan2.ColumnSpan = 3;
            tableSpan2.RowIndex = 6;
            tableSpan3.ColumnIndex = 1;
            tableSpan3.ColumnSpan = 4;
            tableSpan3.RowIndex = 7;
            tableSpan4.ColumnIndex = 1;
            tableSpan4.ColumnSpan = 4;
            tableSpan5.ColumnIndex = 1;
            tableSpan5.ColumnSpan = 3;
            tableSpan5.RowIndex = 8;
            tableSpan6.ColumnIndex = 2;
            tableSpan6.ColumnSpan = 2;
            tableSpan6.RowIndex = 2;
            tableSpan7.ColumnIndex = 2;
            tableSpan7.ColumnSpan = 2;
            tableSpan7.RowIndex = 3;
            tableSpan8.ColumnIndex = 2;
            tableSpan8.ColumnSpan = 2;
            tableSpan8.RowIndex = 4;
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            this.tileView1.TileSpans.Add(tableSpan3);
            this.tileView1.TileSpans.Add(tableSpan4);
            this.tileView1.TileSpans.Add(tableSpan5);
            this.tileView1.TileSpans.Add(tableSpan6);
            this.tileView1.TileSpans.Add(tableSpan7);
            this.tileView1.TileSpans.Add(tableSpan8);
            tileViewItemElement1.Appearance.Normal.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement1.Appearance.Normal.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement1.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement1.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement1.Column = this.colPedidoDisplay;
            tileViewItemElement1.ColumnIndex = 3;
            tileViewItemElement1.Height = 34;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.Text = "colPedidoDisplay";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.colDataHoraEntregaPrevistaDisplay;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colDataHoraEntregaPrevistaDisplay";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.colClienteDisplay;
            tileViewItemElement3.ColumnIndex = 3;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 6;
            tileViewItemElement3.Text = "colClienteDisplay";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colItensDisplay;
            tileViewItemElement4.ColumnIndex = 3;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 7;
            tileViewItemElement4.Text = "colItensDisplay";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.AnchorIndent = 62;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.colEnderecoDisplay;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 5;
            tileViewItemElement5.Text = "colEnderecoDisplay";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Column = this.colLabelEntregaRetiradaPrevista;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "colLabelEntregaRetiradaPrevista";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Column = this.colIconClockTime;
            tileViewItemElement7.ColumnIndex = 1;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            tileViewItemElement7.RowIndex = 1;
            tileViewItemElement7.Text = "colIconClockTime";
            tileViewItemElement7.TextVisible = false;
            tileViewItemElement8.Column = this.colIconLocation;
            tileViewItemElement8.ColumnIndex = 1;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement8.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.location;
            tileViewItemElement8.RowIndex = 5;
            tileViewItemElement8.Text = "colIconLocation";
            tileViewItemElement8.TextVisible = false;
            tileViewItemElement9.Column = this.colIconPerson;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement9.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.person_block;
            tileViewItemElement9.RowIndex = 6;
            tileViewItemElement9.Text = "colIconPerson";
            tileViewItemElement9.TextVisible = false;
            tileViewItemElement10.Column = this.colIconFormaPagamento;
            tileViewItemElement10.ColumnIndex = 1;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            tileViewItemElement10.RowIndex = 3;
            tileViewItemElement10.Text = "colIconFormaPagamento";
            tileViewItemElement10.TextVisible = false;
            tileViewItemElement11.Column = this.colIconCobrancaEntregaRetirada;
            tileViewItemElement11.ColumnIndex = 1;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement11.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement11.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.cobranca_entrega_retirada;
            tileViewItemElement11.RowIndex = 2;
            tileViewItemElement11.Text = "colIconCobrancaEntregaRetirada";
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement11.TextVisible = false;
            tileViewItemElement12.Column = this.colIconCobrancaAntecipada;
            tileViewItemElement12.ColumnIndex = 1;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement12.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.cobranca_antecipada;
            tileViewItemElement12.RowIndex = 2;
            tileViewItemElement12.Text = "colIconCobrancaAntecipada";
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement12.TextVisible = false;
            tileViewItemElement13.Column = this.colIconEntrega;
            tileViewItemElement13.ColumnIndex = 1;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement13.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement13.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.entrega;
            tileViewItemElement13.RowIndex = 4;
            tileViewItemElement13.Text = "colIconEntrega";
            tileViewItemElement13.TextVisible = false;
            tileViewItemElement14.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement14.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement14.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement14.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement14.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement14.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement14.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement14.Column = this.colStatus;
            tileViewItemElement14.ColumnIndex = 3;
            tileViewItemElement14.Height = 26;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement14.RowIndex = 8;
            tileViewItemElement14.Text = "colStatus";
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement14.Width = 88;
            tileViewItemElement15.Column = this.colMomentoCobrancaDisplay;
            tileViewItemElement15.ColumnIndex = 2;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement15.RowIndex = 2;
            tileViewItemElement15.Text = "colMomentoCobrancaDisplay";
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement16.Column = this.colFormaPagamentoDisplay;
            tileViewItemElement16.ColumnIndex = 2;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement16.RowIndex = 3;
            tileViewItemElement16.Text = "colFormaPagamentoDisplay";
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement17.Column = this.colIconRetirada;
            tileViewItemElement17.ColumnIndex = 1;
            tileViewItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement17.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement17.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement17.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.retirada;
            tileViewItemElement17.RowIndex = 4;
            tileViewItemElement17.Text = "colIconRetirada";
            tileViewItemElement17.TextVisible = false;
            tileViewItemElement18.Column = this.colTipoEntregaDisplay;
            tileViewItemElement18.ColumnIndex = 3;
            tileViewItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement18.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement18.RowIndex = 4;
            tileViewItemElement18.Text = "colTipoEntregaDisplay";
            tileViewItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement19.Column = this.colIconConsumo;
            tileViewItemElement19.ColumnIndex = 1;
            tileViewItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement19.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement19.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.consumo_local;
            tileViewItemElement19.RowIndex = 4;
            tileViewItemElement19.Text = "colIconConsumo";
            tileViewItemElement19.TextVisible = false;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.TileTemplate.Add(tileViewItemElement5);
            this.tileView1.TileTemplate.Add(tileViewItemElement6);
            this.tileView1.TileTemplate.Add(tileViewItemElement7);
            this.tileView1.TileTemplate.Add(tileViewItemElement8);
            this.tileView1.TileTemplate.Add(tileViewItemElement9);
            this.tileView1.TileTemplate.Add(tileViewItemElement10);
            this.tileView1.TileTemplate.Add(tileViewItemElement11);
            this.tileView1.TileTemplate.Add(tileViewItemElement12);
            this.tileView1.TileTemplate.Add(tileViewItemElement13);
            this.tileView1.TileTemplate.Add(tileViewItemElement14);
            this.tileView1.TileTemplate.Add(tileViewItemElement15);
            this.tileView1.TileTemplate.Add(tileViewItemElement16);
            this.tileView1.TileTemplate.Add(tileViewItemElement17);
            this.tileView1.TileTemplate.Add(tileViewItemElement18);
            this.tileView1.TileTemplate.Add(tileViewItemElement19);
            this.tileView1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.btn_ContextButtonClick);
            this.tileView1.ContextButtonCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewContextButtonCustomizeEventHandler(this.ocultar_ContextButtonCustomize);
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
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
            this.pnlMenuOpcoes.BackColor = System.Drawing.Color.FromArgb(129, 157, 187);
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
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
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
            // colIconConsumo
            // 
            this.colIconConsumo.Name = "colIconConsumo";
            this.colIconConsumo.Visible = true;
            this.colIconConsumo.VisibleIndex = 18;
            // 
            // FrmImportacaoPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.ClientSize = new System.Drawing.Size(501, 686);
            this.Controls.Add(this.pnlMenuOpcoes);
            this.Controls.Add(this.gridControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(517, 725);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(517, 725);
            this.Name = "FrmImportacaoPedidos";
            this.ShowIcon = false;
            this.Text = "Pedidos";
            this.ValidarControls = false;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImportacaoPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Read-only view of one column of tiles stacked vertically, each 490 by 356, with find
        /// panel and press animation off.
        /// </summary>
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colItensDisplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPedidoDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colClienteDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDataHoraEntregaPrevistaDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colEnderecoDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colLabelEntregaRetiradaPrevista;
        /// <summary>
        /// The icon columns have no FieldName, so their elements show only a fixed SVG image with
        /// TextVisible false; ItemCustomize decides if each image is shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconClockTime;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconLocation;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconPerson;
        /// <summary>
        /// colStatus is not bound to a field either; MostrarStatus sets its element's text and
        /// colours on resolved orders.
        /// </summary>
        private DevExpress.XtraGrid.Columns.TileViewColumn colStatus;
        private FenvoVex.Componentes.PanelDefault pnlMenuOpcoes;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbAtualizar;
        /// <summary>
        /// Holds the single controller set in the constructor; Controller reads it back through
        /// Current.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsImportacaoPedidos;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMomentoCobrancaDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFormaPagamentoDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconFormaPagamento;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconCobrancaEntregaRetirada;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconCobrancaAntecipada;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTipoEntregaDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconEntrega;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconRetirada;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconConsumo;

        #endregion
    }
}
