namespace JalneRo.Padroes.IntegracaoDelivery
{
    partial class FrmPedidosIFood
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPedidosIFood));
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
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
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
            this.colStatus = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bdsPedidos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.pnlMenuOpcoes = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbAtualizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidos)).BeginInit();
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
            this.colLabelEntregaRetiradaPrevista.VisibleIndex = 5;
            // 
            // colIconClockTime
            // 
            this.colIconClockTime.Name = "colIconClockTime";
            this.colIconClockTime.Visible = true;
            this.colIconClockTime.VisibleIndex = 6;
            // 
            // colIconLocation
            // 
            this.colIconLocation.Name = "colIconLocation";
            this.colIconLocation.Visible = true;
            this.colIconLocation.VisibleIndex = 7;
            // 
            // colIconPerson
            // 
            this.colIconPerson.Name = "colIconPerson";
            this.colIconPerson.Visible = true;
            this.colIconPerson.VisibleIndex = 8;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Confirmado";
            this.colStatus.Name = "colStatus";
            this.colStatus.Tag = "status";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 9;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bdsPedidos;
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
            // bdsPedidos
            // 
            this.bdsPedidos.DataSource = typeof(JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples.ClsIFoodPedidoSimple);
            this.bdsPedidos.SupportsSorting_User = true;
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
            this.colLabelEntregaRetiradaPrevista,
            this.colIconClockTime,
            this.colIconLocation,
            this.colIconPerson,
            this.colStatus});
            this.tileView1.ContextButtonOptions.BottomPanelPadding = new System.Windows.Forms.Padding(15, 5, 15, 10);
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            contextButton1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Left;
            contextButton1.AppearanceHover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(222)))), ((int)(((byte)(197)))));
            contextButton1.AppearanceHover.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(222)))), ((int)(((byte)(197)))));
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
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(490, 304);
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
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            this.tileView1.TileRows.Add(tableRowDefinition4);
            this.tileView1.TileRows.Add(tableRowDefinition5);
            this.tileView1.TileRows.Add(tableRowDefinition6);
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
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            this.tileView1.TileSpans.Add(tableSpan3);
            this.tileView1.TileSpans.Add(tableSpan4);
            this.tileView1.TileSpans.Add(tableSpan5);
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
            tileViewItemElement3.RowIndex = 3;
            tileViewItemElement3.Text = "colClienteDisplay";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colItensDisplay;
            tileViewItemElement4.ColumnIndex = 3;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 4;
            tileViewItemElement4.Text = "colItensDisplay";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.AnchorIndent = 62;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.colEnderecoDisplay;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 2;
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
            tileViewItemElement8.RowIndex = 2;
            tileViewItemElement8.Text = "colIconLocation";
            tileViewItemElement8.TextVisible = false;
            tileViewItemElement9.Column = this.colIconPerson;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.ImageOptions.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement9.ImageOptions.SvgImage = global::JalneRo.Properties.Resources.person_block;
            tileViewItemElement9.RowIndex = 3;
            tileViewItemElement9.Text = "colIconPerson";
            tileViewItemElement9.TextVisible = false;
            tileViewItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement10.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement10.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement10.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement10.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement10.Column = this.colStatus;
            tileViewItemElement10.ColumnIndex = 3;
            tileViewItemElement10.Height = 26;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.RowIndex = 5;
            tileViewItemElement10.Text = "colStatus";
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.Width = 88;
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
            // FrmPedidosIFood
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
            this.Name = "FrmPedidosIFood";
            this.ShowIcon = false;
            this.Text = "Pedidos iFood";
            this.ValidarControls = false;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private FenvoVex.Componentes.BindingSourceDefault bdsPedidos;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colItensDisplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPedidoDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colClienteDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDataHoraEntregaPrevistaDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colEnderecoDisplay;
        private DevExpress.XtraGrid.Columns.TileViewColumn colLabelEntregaRetiradaPrevista;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconClockTime;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconLocation;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIconPerson;
        private DevExpress.XtraGrid.Columns.TileViewColumn colStatus;
        private FenvoVex.Componentes.PanelDefault pnlMenuOpcoes;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbAtualizar;
    }
}
