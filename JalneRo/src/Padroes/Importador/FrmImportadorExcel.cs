/*
 * Windows Forms screen that imports spreadsheet rows as objects. The constructor lists the item's
 * [Import] properties in a mapping grid. Choosing a file loads its first sheet into a grid that
 * carries a PrimaryKey id per row, and auto-maps columns only when every property name has a
 * matching column. Import validates the mapping, fills one clone per selected row through
 * TypeDescriptor converters, then saves each clone, either inside one transaction or row by row,
 * as the checkbox decides. HandlingErrors turns the failed ids into an editable invalid-data tab,
 * and its retry button sends the rows back through Import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.DataAccess.Excel;
using DevExpress.Spreadsheet;
using DevExpress.SpreadsheetSource;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Padroes.Progresso;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.Importador
{
    /// <summary>
    /// Import form that maps spreadsheet columns onto the [Import] properties of an IItemImportado,
    /// saves one clone of that item per selected row, and keeps failed rows in a separate tab for
    /// correction and retry.
    /// </summary>
    public class FrmImportadorExcel : FrmModeloSimple
    {
        /// <summary>
        /// Name of the synthetic int column added to every loaded sheet. It gives each row a stable
        /// id, so rows can be matched between the sheet grid and the invalid-data grid even after
        /// sorting or after rows are removed.
        /// </summary>
        private const string PRIMARY_KEY_COLUMN_NAME = "PrimaryKey";

        /// <summary>
        /// Holds the mapping, sheet and invalid-data pages. The designer selects the invalid-data
        /// page, so the constructor and OnShown switch to the mapping page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcImportador;
        private DevExpress.XtraTab.XtraTabPage tbpPropriedades;
        private DevExpress.XtraTab.XtraTabPage tbpPlanilha;
        private DevExpress.XtraGrid.GridControl gdcPropriedades;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPropriedades;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private DevExpress.XtraEditors.ListBoxControl lbxPlanilhas;
        private DevExpress.XtraEditors.PanelControl pnlImportar;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Holds the ClsPropriedadeImportacao list shown in the mapping grid. Validation, Import
        /// and the template export all read the current mapping from here, so edits in the grid
        /// take effect on the next action.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsPropriedades;
        private DevExpress.XtraGrid.Columns.GridColumn colObrigatorio;
        private DevExpress.XtraGrid.Columns.GridColumn colPropriedade;
        private DevExpress.XtraGrid.Columns.GridColumn colColunaPlanilha;
        /// <summary>
        /// Editor of the mapping column. Its items are rebuilt from the loaded sheet's column
        /// captions each time a sheet is bound.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbCabecalhoExcel;
        private DevExpress.XtraGrid.GridControl gdcPlanilha;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPlanilha;
        /// <summary>
        /// Hidden by the designer, and hidden again whenever a sheet loads. It becomes visible only
        /// after a failed import when the user asks to review the errors.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbpDadosInvalidos;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnImportarDadosInvalidos;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl gdcDadosInvalidos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDadosInvalidos;
        private DevExpress.XtraEditors.SimpleButton btnConfiguracaoAvancada;
        private DevExpress.XtraEditors.SimpleButton btnSelecionarArquivoExcel;
        private FenvoVex.Componentes.LabelDefault lblInformacoes;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        /// <summary>
        /// Chooses the save mode. Checked, which is the designer default, means one transaction
        /// that is rolled back on any error. Unchecked means each row is saved on its own and
        /// successes are kept.
        /// </summary>
        private FenvoVex.Componentes.CheckBoxDefault chkNaoImportarItensCasoErro;
        private FenvoVex.Componentes.LabelDefault lblMensagemRodape;
        private DevExpress.XtraEditors.SimpleButton btnExportarArquivoExcel;
        private FenvoVex.Componentes.Controles.FlowLayoutPanelDefault flowLayoutPanelDefault1;
        private DevExpress.XtraEditors.PanelControl pnlRelacionamentoDados;

        /// <summary>
        /// Set only after the open dialog returns OK, and before the file is read. A file that then
        /// fails to load still leaves this path in place.
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// Template item. It supplies validation, the hooks and the export flag, and Import saves
        /// only clones of it, never the template itself.
        /// </summary>
        public IItemImportado ImportedItem { get; private set; }

        /// <summary>
        /// Sheet list of the current file, in the same order as the list box, so the box's
        /// SelectedIndex indexes straight into it.
        /// </summary>
        public IWorksheetCollection WorkSheets { get; private set; }

        /// <summary>
        /// Optional form shown modally by the advanced-settings button. It stays null when the item
        /// offers none.
        /// </summary>
        public FrmModeloSimple AdvancedFormConfig { get; set; }

        /// <summary>
        /// Designer container for non-visual components. It is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmImportadorExcel"/> class
        /// </summary>
        public FrmImportadorExcel(IItemImportado importedItem, EnumModulo pModulo, string acaoDisplay = "Importar") : base(pModulo)
        {
            // Must run first, since every line below uses controls that it creates.
            InitializeComponent();

            ImportedItem = importedItem;

            if (importedItem.GetAdvancedFormConfig() != null)
            {
                AdvancedFormConfig = importedItem.GetAdvancedFormConfig();
                btnConfiguracaoAvancada.Visible = true;
            }

            // The template export button is shown only for items that ask for it.
            btnExportarArquivoExcel.Visible = importedItem.ExportarArquivoExcel;

            tbcImportador.SelectedTabPage = tbpPropriedades;
            Text = Modulo.GetDescription();
            btnImportar.Text = acaoDisplay;

            EstadoInativo();

            btnConfiguracaoAvancada.Enabled = ImportedItem.GetAdvancedFormConfig() != null;

            if (!string.IsNullOrWhiteSpace(ImportedItem.MensagemRodape))
            {
                lblMensagemRodape.Visible = true;
                lblMensagemRodape.Text = ImportedItem.MensagemRodape;
            }

            // Called without a table, so no column is auto-mapped yet. The grid still lists every
            // [Import] property, so the user can see the required fields before choosing a file.
            LoadingDynamicItemProperties();
        }

        /// <summary>
        /// Retorna os itens da planilha
        /// </summary>
        private IWorksheetCollection GetWorkSheets()
        {
            // Detects the sheet names from the file extension. For an extension it does not
            // recognise, the caller catches the ArgumentException by the start of its message.
            using (ISpreadsheetSource source = SpreadsheetSourceFactory.CreateSource(FilePath))
            {
                return source.Worksheets;
            }
        }

        /// <summary>
        /// Carrega planilha de excel para os controles do formulário
        /// </summary>
        private DataTable LoadFileExcel()
        {
            // Loads the worksheet list and then always shows the first sheet. A workbook with no
            // sheets fails at index 0.
            Cursor.Current = Cursors.WaitCursor;

            // The finally block puts the cursor back even when reading the file throws, for
            // example on an unknown extension.
            try
            {
                WorkSheets = GetWorkSheets();
                // Assigning DataSource raises SelectedIndexChanged. The Focused guard in that
                // handler keeps it from loading the sheet a second time.
                lbxPlanilhas.DataSource = WorkSheets.Select(it => it.Name);

                return LoadingWorkSheetsDataForGridControl(WorkSheets[0].Name, gdcPlanilha);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Controla a exibição e edição da planilha
        /// </summary>
        private void EnableEditingGridView(GridView view, bool enable)
        {
            // Runs between BeginUpdate and EndUpdate so the option changes on all columns repaint
            // only once.
            view.BeginUpdate();

            // Locks grouping, filtering and hiding, and hides the key column, before the
            // editability flags below are set.
            ViewTreatment(view);

            view.OptionsBehavior.ReadOnly = enable;
            view.OptionsBehavior.Editable = enable;

            // With enable false, as set after a failed import, the sheet grid becomes view-only,
            // so corrections are made in the invalid-data grid.
            view.Columns.ToList().ForEach(column =>
            {
                column.OptionsColumn.Apply(options =>
                {
                    options.AllowEdit = enable;
                    options.ReadOnly = !enable;
                });
            });

            view.EndUpdate();
        }

        /// <summary>
        /// Locks grouping, filtering and column hiding, so the visible row order stays tied to the
        /// selection that Import reads. It also hides the PrimaryKey column.
        /// </summary>
        private void ViewTreatment(GridView view)
        {
            // Fixed groups are turned off along with per-column grouping, so the grid always shows
            // plain rows in data order.
            view.OptionsBehavior.Apply(behavior =>
            {
                behavior.AllowFixedGroups = DefaultBoolean.False;
            });

            view.Columns.ToList().ForEach(column =>
            {
                column.OptionsColumn.Apply(options =>
                {
                    options.AllowShowHide = false;
                    options.AllowGroup = DefaultBoolean.False;
                });

                column.OptionsFilter.Apply(filter =>
                {
                    filter.AllowFilter = false;
                    filter.AllowFilterModeChanging = DefaultBoolean.False;
                    filter.AllowAutoFilter = false;
                });

                // The id column stays in the table for matching rows but is never shown or offered
                // in the mapping combo.
                if (column.FieldName == PRIMARY_KEY_COLUMN_NAME)
                    column.Visible = false;
            });

            // Sizes the columns after the key column is hidden, so the visible columns share the
            // width.
            view.BestFitColumns();
        }

        /// <summary>
        /// Carrega e retorna worksheet da planilha para o grid
        /// </summary>
        private DataTable LoadingWorkSheetsDataForGridControl(string workSheet, GridControl gridControl)
        {
            // Builds a DevExpress Excel data source for one sheet. The first row becomes the
            // header, empty rows are skipped, and hidden rows and columns are still read.
            ExcelDataSource excelDataSource = new ExcelDataSource
            {
                Name = "Excel Data Source",
                FileName = FilePath
            };

            // Picks the sheet by name, which comes from the list box or from the first entry of
            // WorkSheets.
            excelDataSource.SourceOptions = new ExcelSourceOptions(new ExcelWorksheetSettings(workSheet))
            {
                UseFirstRowAsHeader = true,
                SkipEmptyRows = true,
                SkipHiddenColumns = false,
                SkipHiddenRows = false
            };

            ((IServiceContainer)excelDataSource).RemoveService(typeof(IExcelSchemaProvider));
            ((IServiceContainer)excelDataSource).AddService(typeof(IExcelSchemaProvider), new ClsCustomExcelSchemaProvider());
            // Reads the file now. Any read or parse error propagates to the caller, which shows it
            // as a message.
            excelDataSource.Fill();

            // Adds the PrimaryKey ids before the table is bound, so every grid row carries one
            // from the start.
            DataTable dataTable = IndexedDataTable(excelDataSource.ToDataTable());

            // Binding the table hands the grid a DataView over it. Import casts view.DataSource to
            // DataView, and GetIdFromDataTableRowIndex casts the control's DataSource back to
            // DataTable.
            gridControl.DataSource = dataTable;

            // Loading a sheet clears any earlier invalid-data results and opens the import
            // controls again, because the old ids no longer refer to the new table.
            gdcDadosInvalidos.DataSource = null;
            gdcDadosInvalidos.RefreshDataSource();

            tbpDadosInvalidos.PageVisible = false;
            tbpPlanilha.PageEnabled = true;
            btnImportar.Enabled = true;
            chkNaoImportarItensCasoErro.Enabled = true;

            ((GridView)gridControl.MainView).Apply(view =>
            {
                // Columns must be regenerated for each new table before editing options are
                // applied and before the header list is built from them.
                view.PopulateColumns();
                // Editing is on, so cells can be corrected in place before import.
                EnableEditingGridView(view, true);
                // All rows start selected, so a plain import takes the whole sheet.
                view.SelectAll();

                // Clears the previous sheet's captions. The combo is Sorted, so captions appear
                // alphabetically and the empty entry still sorts first.
                cmbCabecalhoExcel.Items.Clear();

                // The combo lists the column captions, not the field names, and Import later looks
                // columns up by caption. The empty entry at index 0 lets the user clear a mapping.
                cmbCabecalhoExcel.Items.AddRange(
                    view.Columns
                        .ToList()
                        .FindAll(it => it.FieldName != PRIMARY_KEY_COLUMN_NAME)
                        .Select(it => it.GetTextCaption())
                        .ToList()
                        .Apply(it => it.Insert(0, string.Empty)));
            });

            // The file button passes this table on for auto-mapping. The sheet-list handler
            // discards it, so switching sheets keeps the current mapping.
            return dataTable;
        }

        /// <summary>
        /// Retorna um DataTable com uma coluna de chaves primárias
        /// </summary>
        private DataTable IndexedDataTable(DataTable dataTable)
        {
            // Idempotent: a table that already has PrimaryKey keeps its ids. This matters for
            // clones, whose ids must still match the source rows.
            if (dataTable.Columns.Contains(PRIMARY_KEY_COLUMN_NAME))
                return dataTable;

            // Ordinal 0 puts the key first, and rows are numbered 0..n-1 in table order. For
            // example, a three-row sheet gets ids 0, 1 and 2.
            dataTable.Columns.Add(PRIMARY_KEY_COLUMN_NAME, typeof(int)).SetOrdinal(0);

            // Numbering follows DataTable order, not grid order, so ids stay the same however the
            // grid is later sorted.
            for (int i = 0; i < dataTable.Rows.Count; i++)
                dataTable.Rows[i].SetField(PRIMARY_KEY_COLUMN_NAME, i);

            return dataTable;
        }

        /// <summary>
        /// Carrega propriedades referentes a importação para os controles do formulário
        /// </summary>
        private void LoadingDynamicItemProperties(DataTable dataTable = null)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A fresh list is built on every call, so loading a new file discards any mapping
                // the user chose by hand.
                List<ClsPropriedadeImportacao> itemProperties = new List<ClsPropriedadeImportacao>();
                // Reflects on the runtime type of the template, so [Import] properties declared on
                // a derived item are included.
                List<PropertyInfo> properties = new List<PropertyInfo>(ImportedItem.GetType().GetProperties());

                // Only properties marked [Import] take part. The attribute's PropertyName, not the
                // C# property name, is what the grid shows and Import matches on.
                properties.FindAll(prop => prop.IsDefined(typeof(ImportAttribute))).ForEach(property =>
                {
                    // Only the first [Import] attribute of a property is used.
                    ImportAttribute customAttribute = (ImportAttribute)property.GetCustomAttributes(typeof(ImportAttribute), false).First();
                    itemProperties.Add(new ClsPropriedadeImportacao(customAttribute.IsRequired, customAttribute.PropertyName, customAttribute.Order));
                });

                // Sorts by Order and then by name through one string key. Order 7 "Nome" becomes
                // "00007Nome", which sorts before "00012Abc". Numeric order holds only while Order
                // has at most five digits and is not negative.
                itemProperties.Sort((obj1, obj2) => (obj1.Order.ToString().PadLeft(5, '0') + obj1.PropertyName).CompareTo(obj2.Order.ToString().PadLeft(5, '0') + obj2.PropertyName));

                // Auto-mapping is tried only when a freshly loaded table is passed in.
                if (dataTable != null)
                {
                    // Compares DataTable column names with PropertyName, ignoring case under the
                    // current culture.
                    List<ClsPropriedadeImportacao> itens = itemProperties.Where(prop => dataTable.Columns.Cast<DataColumn>().Any(coluna => coluna.ColumnName.Equals(prop.PropertyName, StringComparison.CurrentCultureIgnoreCase))).ToList();

                    // All or nothing: with five properties and only four matching columns, none is
                    // mapped and every mapping stays as the constructor left it.
                    if (itens.Count == itemProperties.Count)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        itens.ForEach(prop =>
                        {
                            // Stores the property's own name as the mapped column. Import resolves
                            // this text against the sheet grid's column captions.
                            prop.SpreadsheetColumn = prop.PropertyName;
                        });
                    }
                }

                // Replacing the DataSource rebinds the mapping grid to the new list.
                bdsPropriedades.DataSource = itemProperties;
            }
            finally
            {
                // Restores the cursor even when reflection or binding throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Valida os itens antes de importar
        /// </summary>
        private void ValidateImport(GridView view)
        {
            // Checks run in this order: the item's own Validar over the mapping, then that at
            // least one row is selected, then that every required field is mapped. The first
            // failure is thrown as a message.
            ImportedItem.Validar(((BindingSource)bdsPropriedades).List.Cast<ClsPropriedadeImportacao>().ToList());

            // Counts the selection of the view being imported, so a retry from the invalid-data
            // tab needs at least one checked row there.
            if (view.SelectedRowsCount == 0) throw new Exception($"Nenhum registro da planilha selecionado.");

            ((BindingSource)bdsPropriedades).List.Cast<ClsPropriedadeImportacao>().ToList().ForEach(item =>
            {
                // A blank or whitespace mapping counts as unmapped for required fields. An
                // optional field may stay empty.
                if (item.IsRequired && item.SpreadsheetColumn.IsNullOrWhiteSpace())
                    throw new Exception($"O campo \"{item.PropertyName}\" não foi relacionado.");
            });
        }

        /// <summary>
        /// Text of the item type's DescriptionAttribute, or null when it has none.
        /// </summary>
        private string GetDescriptionOfImportClass() => ((System.ComponentModel.DescriptionAttribute)ImportedItem.GetType().GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).FirstOrDefault())?.Description;

        /// <summary>
        /// Importa os itens da planilha
        /// </summary>
        private List<KeyValuePair<int, Exception>> Import(GridView view)
        {
            // Created before validation, so the finally block calls Finalizar on it even when
            // validation throws before it is shown.
            var progressBar = new FrmBarraDeProgresso($"Importar {GetDescriptionOfImportClass()}", $"Preparando {GetDescriptionOfImportClass()}");
            // Pairs each failure with the row's PrimaryKey id, not its grid handle. That lets
            // HandlingErrors find the rows in a copied table.
            List<KeyValuePair<int, Exception>> relatedErrors = new List<KeyValuePair<int, Exception>>();

            try
            {
                // Commits any pending cell edit, so the value the user just typed is the one that
                // gets read.
                view.UpdateCurrentRow();
                // Throws before anything is cloned or saved, and the message reaches the user
                // through the caller's catch.
                ValidateImport(view);

                // Denominator for both progress phases. Validation guarantees at least one
                // selected row, so the divisions below never divide by zero.
                int totalItems = view.SelectedRowsCount;
                int totalReadyItems = 0;
                int totalImportedItems = 0;

                // Snapshot of the mapping taken once, then handed to the item hooks.
                List<ClsPropriedadeImportacao> propriedadesImportacao = bdsPropriedades.OfType<ClsPropriedadeImportacao>().ToList();

                // Gives the template the whole bound view and the mapping before any row is read.
                ImportedItem.OnBeforeImport(((DataView)view.DataSource), propriedadesImportacao);

                progressBar.ShowAsync();

                List<KeyValuePair<int, IItemImportado>> importedItems = new List<KeyValuePair<int, IItemImportado>>();

                // Fills every item before any save, so a conversion error stops the import before
                // anything reaches the database.
                view.GetSelectedRows().ToList().ForEach(index =>
                {
                    // Each row starts from a fresh clone of the template, so properties that are
                    // not mapped keep the template's values.
                    var item = ImportedItem.Clone();
                    // Lets the clone see the raw row before its [Import] properties are assigned.
                    item.OnBeforeFill((DataRowView)view.GetRow(index), propriedadesImportacao);

                    item.GetType().GetProperties().ToList().FindAll(prop => prop.IsDefined(typeof(ImportAttribute))).ForEach(prop =>
                    {
                        var attribute = (ImportAttribute)prop.GetCustomAttributes(typeof(ImportAttribute), false).First();
                        // Finds this property's row in the mapping list by PropertyName to learn
                        // which sheet column feeds it.
                        string colunaPlanilha = ((BindingSource)bdsPropriedades).List.Cast<ClsPropriedadeImportacao>().ToList().Find(prod => prod.PropertyName == attribute.PropertyName).SpreadsheetColumn;

                        // Null or blank mappings leave the property as it was in the clone.
                        if (colunaPlanilha == null) return;

                        colunaPlanilha.Apply(coluna =>
                        {
                            // A mapping that is blank after trimming is skipped like a null one.
                            if (coluna.Trim().NotIsNullOrWhiteSpace())
                            {
                                // Finds the column by caption, which matches what the combo
                                // offered.
                                string columnName = view.Columns.FirstOrDefault(it => it.GetTextCaption() == coluna).FieldName;

                                // A mapped column whose cell is empty leaves this null, and the
                                // property is then set from it. That differs from an unmapped
                                // column, which is left untouched.
                                object value = null;

                                // When the main grid is importing and the invalid grid has a
                                // selected row with the same id, the corrected value from the
                                // invalid grid wins. That value is also written back into the main
                                // row, so a later full retry sees it.
                                if (view.Name != viewDadosInvalidos.Name && viewDadosInvalidos.SelectedRowsCount > 0 && viewDadosInvalidos.GetSelectedRows().Any(it => GetIdFromDataTableRowIndex(viewDadosInvalidos, it) == GetIdFromDataTableRowIndex(view, index)))
                                {
                                    foreach (int x in viewDadosInvalidos.GetSelectedRows())
                                    {
                                        if (GetIdFromDataTableRowIndex(view, index) == GetIdFromDataTableRowIndex(viewDadosInvalidos, x))
                                        {
                                            // ConvertFromString uses the current culture, so a
                                            // decimal cell such as "1,5" parses according to
                                            // regional settings. A conversion error stops the
                                            // whole import before any save.
                                            if (viewDadosInvalidos.GetRowCellValue(x, columnName)?.ToString()?.NotIsNullOrWhiteSpace() == true)
                                                value = TypeDescriptor.GetConverter(prop.PropertyType).ConvertFromString(viewDadosInvalidos.GetRowCellValue(x, columnName).ToString());
                                            else
                                                value = null;

                                            // Writes the corrected value back into the sheet row
                                            // inside a data-update block, so the grid refreshes
                                            // once.
                                            view.BeginDataUpdate();
                                            view.SetRowCellValue(index, columnName, value);
                                            view.EndDataUpdate();
                                            // Stops at the first matching selected row, since each
                                            // id occurs once per table.
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Only this branch trims the text before conversion. Empty or
                                    // blank cells give null.
                                    if (view.GetRowCellValue(index, columnName)?.ToString()?.NotIsNullOrWhiteSpace() == true)
                                        value = TypeDescriptor.GetConverter(prop.PropertyType).ConvertFromString(view.GetRowCellValue(index, columnName).ToString().Trim());
                                }

                                // Assigns through reflection, so the converted type must fit the
                                // property type.
                                prop.SetValue(item, value, null);
                            }
                        });
                    });

                    // Stores the clone under its row id, and the save phase reports failures under
                    // the same id.
                    importedItems.Add(new KeyValuePair<int, IItemImportado>(GetIdFromDataTableRowIndex(view, index), item));

                    // Integer percent, for example item 3 of 8 gives 300/8 = 37.
                    progressBar.AtualizarProgresso((++totalReadyItems * 100) / totalItems);
                });

                // Resets the bar to 0 for the save phase, which reuses totalItems as its
                // denominator.
                progressBar.AtualizarDescricao($"Importando {GetDescriptionOfImportClass()}", 0);

                // The transaction calls below act on this shared instance.
                var database = ClsBDPostgreSQL.GetInstancia();

                try
                {
                    // All-or-nothing mode wraps every save in one transaction on the shared
                    // database instance.
                    if (chkNaoImportarItensCasoErro.Checked) database.BeginWork();

                    // Saves in selection order, one item at a time.
                    importedItems.ForEach(item =>
                    {
                        try
                        {
                            // The item's pre-save hook runs first. An exception from either call
                            // is recorded for this row only, and the loop goes on.
                            item.Value.OnBeforeSave();
                            item.Value.Save();
                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is shown later, in the Erro column of the
                            // invalid-data grid.
                            relatedErrors.Add(new KeyValuePair<int, Exception>(item.Key, ex));

                            // After a failure the transaction is rolled back and reopened, so the
                            // remaining items are still tried and every error is collected. Their
                            // saves are discarded anyway by the final rollback.
                            if (chkNaoImportarItensCasoErro.Checked)
                            {
                                database.RollBack();
                                database.BeginWork();
                            }
                        }
                        finally
                        {
                            // Advances even for failed rows, so the bar reaches 100 once every
                            // item has been tried.
                            progressBar.AtualizarProgresso((++totalImportedItems * 100) / totalItems);
                        }
                    });

                    // In all-or-nothing mode a single collected error discards the whole import,
                    // and only an error-free run commits.
                    if (chkNaoImportarItensCasoErro.Checked)
                    {
                        if (relatedErrors.Any())
                            database.RollBack();
                        else
                            database.CommitWork();
                    }
                }
                catch
                {
                    // Covers exceptions that escape the per-item catch, such as a failing commit.
                    // The rollback runs before the exception goes up to the button handler.
                    if (chkNaoImportarItensCasoErro.Checked) database.RollBack();
                    throw;
                }

                // An empty list means every item was saved.
                return relatedErrors;
            }
            finally
            {
                // Analytics is reported even when the import throws. It then counts the selected
                // rows and the errors collected so far.
                switch (Modulo)
                {
                    // Only these four modules report analytics. Any other module skips the report.
                    case EnumModulo.cadastro_importador_cliente:
                        ClsAnalyticsHandler.ImportacaoClientesEventHandle(view.SelectedRowsCount, relatedErrors.Count);
                        break;
                    case EnumModulo.cadastro_importador_financeiro_cliente:
                        ClsAnalyticsHandler.ImportacaoFinanceiroClienteEventHandle(view.SelectedRowsCount, relatedErrors.Count);
                        break;
                    case EnumModulo.cadastro_importador_produto_fiscal:
                        ClsAnalyticsHandler.ImportacaoFiscalEventHandle(view.SelectedRowsCount, relatedErrors.Count);
                        break;
                    case EnumModulo.cadastro_importador_produto:
                        ClsAnalyticsHandler.ImportacaoProdutosEventHandle(view.SelectedRowsCount, relatedErrors.Count);
                        break;
                }

                // Closes the progress form however Import ends.
                progressBar?.Finalizar();
            }
        }


        private void ImportSuccess()
        {
            // Shown only when no row failed. The form then closes and releases its resources.
            FrmMensagem.ShowMsg("Importação realizada com sucesso!", "Importação");
            Close();
            Dispose();
        }

        /// <summary>
        /// Returns true when the user chooses to review the failed rows. The wording depends on the
        /// mode and on whether there are one or several errors.
        /// </summary>
        private bool ErrorHandlingMessage(int totalItensImported, int errors)
        {
            // The checkbox state at the moment of the message picks the wording. All-or-nothing
            // mode says nothing was imported.
            if (chkNaoImportarItensCasoErro.Checked)
            {
                // Singular or plural wording, for example 1 error gives "Existe 1 item que
                // impediu" and 3 give "Existem 3 itens que impediram".
                string text = $"Importação não realizada.\n{(errors > 1 ? $"Existem {errors} itens que impediram " : $"Existe {errors} item que impediu ")}" +
                            $"a importação de todos os registros.\nDeseja visualizar/corrigir {(errors > 1 ? "os itens com erros" : "o item com erro")}?";

                return FrmMensagem.ShowMsg(text, "Importação", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning) == EnumMensagemResult.Yes;
            }
            else
            {
                // Partial mode shows both counts, for example 7 imported and 3 not imported.
                string text = $"Importação parcialmente concluida.\nItens importados: {totalItensImported}\nItens não importados: {errors}\nDeseja visualizar/corrigir os itens não importados?";

                return FrmMensagem.ShowMsg(text, "Importação", EnumMensagemButtons.YesNo, EnumMensagemIcon.Information) == EnumMensagemResult.Yes;
            }
        }

        /// <summary>
        /// Turns a grid row handle into the PrimaryKey of the bound DataTable row, via the data
        /// source index, so the result is independent of grid sorting.
        /// </summary>
        private int GetIdFromDataTableRowIndex(ColumnView view, int rowIndex)
        {
            // The control's DataSource is the DataTable itself, while the view's DataSource is its
            // DataView.
            DataTable dataTable = (DataTable)view.GridControl.DataSource;
            // The handle is first turned into a data-source index, and that index selects the
            // DataTable row whose id is read.
            return dataTable.Rows[view.GetDataSourceRowIndex(rowIndex)].Field<int>(PRIMARY_KEY_COLUMN_NAME);
        }

        /// <summary>
        /// No errors closes the form. Otherwise, if the user agrees, it builds the invalid-data tab
        /// from a copy of the imported table, holding only the failed rows plus an Erro column.
        /// </summary>
        private void HandlingErrors(GridControl gridControl, List<KeyValuePair<int, Exception>> relatedErrors)
        {
            // An empty error list counts as full success.
            if (!relatedErrors.Any())
            {
                ImportSuccess();
            }
            else
            {
                // Imported count is the selection size minus the failures. For example, 10
                // selected and 3 failed gives 7.
                var totalItensImported = ((GridView)gridControl.MainView).SelectedRowsCount - relatedErrors.Count;

                // Declining the review closes the form. In partial mode the rows already saved
                // stay saved.
                if (ErrorHandlingMessage(totalItensImported, relatedErrors.Count))
                {
                    // In partial mode the saved rows are already in the database, so the sheet tab
                    // and main import are locked to prevent importing them twice.
                    if (!chkNaoImportarItensCasoErro.Checked)
                    {
                        tbpPlanilha.PageEnabled = false;
                        btnImportar.Enabled = false;
                        chkNaoImportarItensCasoErro.Enabled = false;
                    }

                    // Works on a copy so the sheet grid keeps all its rows. ImportRow keeps the
                    // PrimaryKey values, which keeps the two grids matchable.
                    DataTable dataTable = CloneDataTable((DataTable)gridControl.DataSource);
                    // The Erro column may already exist when the source is the invalid grid
                    // itself, on a second retry.
                    DataColumn column = dataTable.Columns["Erro"];

                    // Adds Erro only once, so a second pass over the invalid-data table does not
                    // fail on a duplicate column.
                    if (column == null)
                    {
                        column = new DataColumn("Erro", typeof(string));
                        dataTable.Columns.Add(column);
                    }

                    // Rows are gathered first and removed after the loop, because removing rows
                    // from the collection being enumerated would throw.
                    List<DataRow> rowsRemove = new List<DataRow>();

                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Rows whose id is in the error list stay and get their message. For
                        // example, with ids 0 to 9 and errors on 2 and 5, only rows 2 and 5
                        // remain.
                        if (relatedErrors.Any(it => it.Key == row.Field<int>(PRIMARY_KEY_COLUMN_NAME)))
                        {
                            string erro = relatedErrors.Find(it => it.Key == row.Field<int>(PRIMARY_KEY_COLUMN_NAME)).Value?.Message;

                            row.SetField(column, erro);
                        }
                        else
                        {
                            rowsRemove.Add(row);
                        }
                    }

                    // After removal the table holds only failed rows, each still carrying its
                    // original PrimaryKey.
                    rowsRemove.ForEach(it => dataTable.Rows.Remove(it));

                    tbpDadosInvalidos.PageVisible = true;
                    // Rebinding regenerates the invalid grid's columns from the new table,
                    // including Erro.
                    gdcDadosInvalidos.DataSource = dataTable;
                    gdcDadosInvalidos.RefreshDataSource();

                    // The sheet grid turns read-only, so the invalid grid is the only place to
                    // correct values.
                    EnableEditingGridView(viewPlanilha, false);
                    // The invalid grid gets the same locks and hidden key, but keeps its
                    // editability, so its cells can be corrected.
                    ViewTreatment(viewDadosInvalidos);

                    foreach (GridColumn coluna in viewDadosInvalidos.Columns)
                    {
                        if (coluna.FieldName == "Erro")
                        {
                            // The error text is shown for reading only.
                            coluna.OptionsColumn.AllowEdit = false;
                            coluna.OptionsColumn.ReadOnly = true;
                        }
                    }

                    // All failed rows start selected, so the retry button takes all of them unless
                    // the user unchecks some.
                    viewDadosInvalidos.SelectAll();
                    tbcImportador.SelectedTabPage = tbpDadosInvalidos;           
                }
                else
                {
                    // Closes when the user declines to review the errors.
                    Close();
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Clone copies only the schema, including the PrimaryKey and Erro columns. ImportRow then
        /// copies each row's values, so ids are preserved.
        /// </summary>
        private DataTable CloneDataTable(DataTable dataTable)
        {
            DataTable novoDataTable = dataTable.Clone();

            foreach (DataRow row in dataTable.Rows)
                novoDataTable.ImportRow(row);

            return novoDataTable;
        }

        #region Eventos

        protected override void OnShown(EventArgs e)
        {
            // Always opens on the mapping tab with the file button focused.
            tbcImportador.SelectedTabPage = tbpPropriedades;
            btnSelecionarArquivoExcel.Focus();
            base.OnShown(e);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            try
            {
                // Company data and its city must exist before any import runs.
                ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

                // Both company checks run before Import, so a missing setup stops everything
                // before any row is read.
                if (dadosEmpresa == null)
                    throw new Exception("Os dados da empresa não foram cadastrados.\nFaça este procedimento para continuar.");

                if (dadosEmpresa.Cidade == null)
                    throw new Exception("A cidade não foi informada nos dados da empresa\nFaça este procedimento para continuar.");

                // Import runs first, and HandlingErrors runs only if Import returns. Exceptions
                // from either show as a message and keep the form open.
                HandlingErrors(gdcPlanilha, Import(viewPlanilha));
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void lbxPlanilhas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the list's DataSource also raises this event. The Focused check reloads only
            // on a user's choice.
            if (lbxPlanilhas.Focused)
                LoadingWorkSheetsDataForGridControl(WorkSheets[lbxPlanilhas.SelectedIndex].Name, gdcPlanilha);
        }

        /// <summary>
        /// In all-or-nothing mode nothing was saved, so the whole sheet is imported again, and
        /// Import pulls the corrected cells from this grid by id. In partial mode only the rows in
        /// this grid are retried.
        /// </summary>
        private void btnImportarDadosInvalidos_Click(object sender, EventArgs e)
        {
            try
            {
                // Decided by the checkbox, which stays locked after a partial failure, so the mode
                // cannot change between the first run and the retry.
                if (chkNaoImportarItensCasoErro.Checked)
                    HandlingErrors(gdcPlanilha, Import(viewPlanilha));
                else
                    HandlingErrors(gdcDadosInvalidos, Import(viewDadosInvalidos));
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void btnConfiguracaoAvancada_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the form's own cursor, which the finally block restores after the modal
                // form closes.
                Cursor = Cursors.WaitCursor;
                // Does nothing when no advanced form was supplied.
                AdvancedFormConfig?.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnSelecionarArquivoExcel_Click(object sender, EventArgs e)
        {
            // The filter lists xlsx, xls, csv and ods, but "all files" can still pick any
            // extension, and that case is reported by the catch below.
            new OpenFileDialog
            {
                AddExtension = true,
                DefaultExt = "xls",
                Title = "Selecione a planilha para importação",
                Filter = "Planilhas Excel (*.xlsx;*.xls)|*.xlsx;*.xls|Arquivos CSV (*.csv)|*.csv|Planilhas ODS (*.ods)|*.ods|Todos os arquivos (*.*)|*.*",
                CheckFileExists = true,
                CheckPathExists = true,
                Multiselect = false,
            }.Apply(dialog =>
           {
               // A cancelled dialog leaves the current file, grids and mapping unchanged.
               if (dialog.ShowDialog() == DialogResult.OK)
               {
                   try
                   {
                       // Assigned before loading, because GetWorkSheets and the Excel data source
                       // both read FilePath.
                       FilePath = dialog.FileName;
                       // The sheet must load first, because auto-mapping needs its columns.
                       LoadingDynamicItemProperties(LoadFileExcel());
                   }
                   catch (ArgumentException ex) when (ex.Message.StartsWith("Unknown extension", StringComparison.InvariantCultureIgnoreCase))
                   {
                       // The original exception is kept as the inner exception of the friendlier
                       // message.
                       FrmMensagem.ShowMsg(new Exception("Formato de arquivo não reconhecido.\n" +
                                                          "Por favor, selecione apenas arquivos nos formatos XLSX, XLS, CSV ou ODS.", ex));
                   }
                   catch (Exception ex)
                   {
                       FrmMensagem.ShowMsg(ex);
                   }
               }
           });
        }

        private void btnExportarArquivoExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The item's DescriptionAttribute gives both the default file name and the sheet
                // name.
                string name = GetDescriptionOfImportClass() ?? "Planilha Exportada";

                // Column order in the template follows the same Order-then-name order as the
                // mapping grid.
                var propriedadesImportacao = bdsPropriedades.OfType<ClsPropriedadeImportacao>().OrderBy(it => it.Order).ThenBy(it => it.PropertyName);
                // Blank template: one string column per mapped property and no rows, unless the
                // item hook adds some.
                var data = new DataTable();
                // Headers use the property names, so a filled template auto-maps on the next load
                // when every header is kept.
                data.Columns.AddRange(propriedadesImportacao.Select(it => new DataColumn(it.PropertyName)).ToArray());

                // Lets the item add its own rows or columns to the template before it is written.
                ImportedItem.OnExportToExcel(data);

                new SaveFileDialog
                {
                    AddExtension = true,
                    FileName = name,
                    DefaultExt = "xlsx",
                    Title = "Planilha Exportada",
                    Filter = "Planilhas (*.xlsx;*.xls)|*.xlsx;*.xls",
                }.Apply(dialog =>
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Created inside the OK branch, so cancelling the dialog shows no progress
                        // form.
                        var progressBar = new FrmBarraDeProgresso($"Gerando {name}", "Preparando...");
                        try
                        {

                            progressBar.ShowAsync();
                            var fileName = dialog.FileName;

                            // A new workbook has one default sheet, which is renamed and filled
                            // below.
                            var wb = new Workbook();

                            Worksheet sheet = wb.Worksheets.First();
                            sheet.Name = name;

                            progressBar.AtualizarDescricao("Gerando tabela", 20);
                            // Writes the table at the top-left cell with its headers as the first
                            // row, which the loader later takes as the header.
                            sheet.Tables.Add(data,
                                0,
                                0,
                                new ExternalDataSourceOptions()
                                {
                                    ImportHeaders = true
                                });
                            // Text number format, so values typed into the template are kept as
                            // text rather than converted by the spreadsheet.
                            sheet.Tables[0].Range.NumberFormat = "@";
                            // Fits only the header row, since the body is empty or short.
                            sheet.Tables[0].HeaderRowRange.AutoFitColumns();

                            progressBar.AtualizarDescricao("Salvando documento", 80);
                            // Always writes the Xlsx format, whatever extension the chosen file
                            // name has.
                            wb.SaveDocument(fileName, DocumentFormat.Xlsx);
                            progressBar.AtualizarProgresso(100);
                            progressBar.Finalizar();
                            FrmMensagem.ShowMsg("Exportação finalizada", "Atenção");
                        }
                        catch (Exception ex)
                        {
                            FrmMensagem.ShowMsg(ex);
                        }
                        finally
                        {
                            progressBar.Finalizar();
                        }
                    }

                });
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

        }

        #endregion

        #region Código gerado

        /// <summary>
        /// Disposes the designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. It sets checkbox-based multi-select on both data grids, hides the
        /// invalid-data tab, and checks the all-or-nothing option by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportadorExcel));
            this.tbcImportador = new DevExpress.XtraTab.XtraTabControl();
            this.tbpDadosInvalidos = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.gdcDadosInvalidos = new DevExpress.XtraGrid.GridControl();
            this.viewDadosInvalidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnImportarDadosInvalidos = new DevExpress.XtraEditors.SimpleButton();
            this.tbpPropriedades = new DevExpress.XtraTab.XtraTabPage();
            this.pnlRelacionamentoDados = new DevExpress.XtraEditors.PanelControl();
            this.pnlImportar = new DevExpress.XtraEditors.PanelControl();
            this.chkNaoImportarItensCasoErro = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.gdcPropriedades = new DevExpress.XtraGrid.GridControl();
            this.bdsPropriedades = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.viewPropriedades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObrigatorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropriedade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColunaPlanilha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbCabecalhoExcel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanelDefault1 = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            this.btnExportarArquivoExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionarArquivoExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfiguracaoAvancada = new DevExpress.XtraEditors.SimpleButton();
            this.lblInformacoes = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lbxPlanilhas = new DevExpress.XtraEditors.ListBoxControl();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.tbpPlanilha = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gdcPlanilha = new DevExpress.XtraGrid.GridControl();
            this.viewPlanilha = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMensagemRodape = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcImportador)).BeginInit();
            this.tbcImportador.SuspendLayout();
            this.tbpDadosInvalidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcDadosInvalidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDadosInvalidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.tbpPropriedades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelacionamentoDados)).BeginInit();
            this.pnlRelacionamentoDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImportar)).BeginInit();
            this.pnlImportar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPropriedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPropriedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPropriedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCabecalhoExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.flowLayoutPanelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxPlanilhas)).BeginInit();
            this.tbpPlanilha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanilha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlanilha)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 479);
            this.pnlDefault.Size = new System.Drawing.Size(798, 30);
            // 
            // tbcImportador
            // 
            this.tbcImportador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcImportador.Location = new System.Drawing.Point(0, 0);
            this.tbcImportador.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tbcImportador.Name = "tbcImportador";
            this.tbcImportador.SelectedTabPage = this.tbpDadosInvalidos;
            this.tbcImportador.Size = new System.Drawing.Size(798, 479);
            this.tbcImportador.TabIndex = 0;
            this.tbcImportador.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpPropriedades,
            this.tbpPlanilha,
            this.tbpDadosInvalidos});
            this.tbcImportador.TabStop = false;
            // 
            // tbpDadosInvalidos
            // 
            this.tbpDadosInvalidos.Controls.Add(this.tablePanel2);
            this.tbpDadosInvalidos.Name = "tbpDadosInvalidos";
            this.tbpDadosInvalidos.PageVisible = false;
            this.tbpDadosInvalidos.Size = new System.Drawing.Size(796, 454);
            this.tbpDadosInvalidos.Text = "Dados inválidos";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 9.4F)});
            this.tablePanel2.Controls.Add(this.panelControl6);
            this.tablePanel2.Controls.Add(this.panelControl5);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 364F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F)});
            this.tablePanel2.Size = new System.Drawing.Size(796, 454);
            this.tablePanel2.TabIndex = 0;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tablePanel2.SetColumn(this.panelControl6, 0);
            this.panelControl6.Controls.Add(this.gdcDadosInvalidos);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(3, 3);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(7);
            this.tablePanel2.SetRow(this.panelControl6, 0);
            this.panelControl6.Size = new System.Drawing.Size(790, 412);
            this.panelControl6.TabIndex = 0;
            // 
            // gdcDadosInvalidos
            // 
            this.gdcDadosInvalidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcDadosInvalidos.Location = new System.Drawing.Point(7, 7);
            this.gdcDadosInvalidos.MainView = this.viewDadosInvalidos;
            this.gdcDadosInvalidos.Margin = new System.Windows.Forms.Padding(0);
            this.gdcDadosInvalidos.Name = "gdcDadosInvalidos";
            this.gdcDadosInvalidos.Size = new System.Drawing.Size(776, 398);
            this.gdcDadosInvalidos.TabIndex = 0;
            this.gdcDadosInvalidos.TabStop = false;
            this.gdcDadosInvalidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDadosInvalidos});
            // 
            // viewDadosInvalidos
            // 
            this.viewDadosInvalidos.GridControl = this.gdcDadosInvalidos;
            this.viewDadosInvalidos.Name = "viewDadosInvalidos";
            this.viewDadosInvalidos.OptionsSelection.MultiSelect = true;
            this.viewDadosInvalidos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewDadosInvalidos.OptionsView.ColumnAutoWidth = false;
            this.viewDadosInvalidos.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tablePanel2.SetColumn(this.panelControl5, 0);
            this.panelControl5.Controls.Add(this.btnImportarDadosInvalidos);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(3, 421);
            this.panelControl5.Name = "panelControl5";
            this.tablePanel2.SetRow(this.panelControl5, 1);
            this.panelControl5.Size = new System.Drawing.Size(790, 30);
            this.panelControl5.TabIndex = 0;
            // 
            // btnImportarDadosInvalidos
            // 
            this.btnImportarDadosInvalidos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnImportarDadosInvalidos.Location = new System.Drawing.Point(634, 1);
            this.btnImportarDadosInvalidos.Name = "btnImportarDadosInvalidos";
            this.btnImportarDadosInvalidos.Size = new System.Drawing.Size(149, 23);
            this.btnImportarDadosInvalidos.TabIndex = 1;
            this.btnImportarDadosInvalidos.Text = "Atualizar dados e importar";
            this.btnImportarDadosInvalidos.Click += new System.EventHandler(this.btnImportarDadosInvalidos_Click);
            // 
            // tbpPropriedades
            // 
            this.tbpPropriedades.Controls.Add(this.panelControl2);
            this.tbpPropriedades.Controls.Add(this.pnlRelacionamentoDados);
            this.tbpPropriedades.Name = "tbpPropriedades";
            this.tbpPropriedades.Size = new System.Drawing.Size(796, 454);
            this.tbpPropriedades.Text = "Propriedades da importação";
            // 
            // pnlRelacionamentoDados
            // 
            this.pnlRelacionamentoDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRelacionamentoDados.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRelacionamentoDados.Controls.Add(this.pnlImportar);
            this.pnlRelacionamentoDados.Controls.Add(this.gdcPropriedades);
            this.pnlRelacionamentoDados.Controls.Add(this.labelDefault1);
            this.pnlRelacionamentoDados.Location = new System.Drawing.Point(171, 5);
            this.pnlRelacionamentoDados.Name = "pnlRelacionamentoDados";
            this.pnlRelacionamentoDados.Size = new System.Drawing.Size(625, 446);
            this.pnlRelacionamentoDados.TabIndex = 1;
            // 
            // pnlImportar
            // 
            this.pnlImportar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImportar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImportar.Controls.Add(this.chkNaoImportarItensCasoErro);
            this.pnlImportar.Controls.Add(this.btnImportar);
            this.pnlImportar.Location = new System.Drawing.Point(3, 413);
            this.pnlImportar.Name = "pnlImportar";
            this.pnlImportar.Size = new System.Drawing.Size(619, 30);
            this.pnlImportar.TabIndex = 2;
            // 
            // chkNaoImportarItensCasoErro
            // 
            this.chkNaoImportarItensCasoErro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNaoImportarItensCasoErro.AutoSize = true;
            this.chkNaoImportarItensCasoErro.AutoState_User = true;
            this.chkNaoImportarItensCasoErro.BackColor = System.Drawing.Color.Transparent;
            this.chkNaoImportarItensCasoErro.Checked = true;
            this.chkNaoImportarItensCasoErro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNaoImportarItensCasoErro.EnabledAnteriorBusca = false;
            this.chkNaoImportarItensCasoErro.Location = new System.Drawing.Point(3, 5);
            this.chkNaoImportarItensCasoErro.Name = "chkNaoImportarItensCasoErro";
            this.chkNaoImportarItensCasoErro.Size = new System.Drawing.Size(232, 17);
            this.chkNaoImportarItensCasoErro.TabIndex = 1;
            this.chkNaoImportarItensCasoErro.Text = "Não importar nenhum item em caso de erro";
            this.chkNaoImportarItensCasoErro.UseVisualStyleBackColor = false;
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportar.ImageOptions.SvgImage")));
            this.btnImportar.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnImportar.Location = new System.Drawing.Point(539, 1);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(75, 23);
            this.btnImportar.TabIndex = 0;
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // gdcPropriedades
            // 
            this.gdcPropriedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdcPropriedades.DataSource = this.bdsPropriedades;
            this.gdcPropriedades.Location = new System.Drawing.Point(3, 21);
            this.gdcPropriedades.MainView = this.viewPropriedades;
            this.gdcPropriedades.Name = "gdcPropriedades";
            this.gdcPropriedades.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbCabecalhoExcel});
            this.gdcPropriedades.Size = new System.Drawing.Size(614, 387);
            this.gdcPropriedades.TabIndex = 1;
            this.gdcPropriedades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPropriedades});
            // 
            // bdsPropriedades
            // 
            this.bdsPropriedades.AllowNew = false;
            this.bdsPropriedades.DataSource = typeof(ClsPropriedadeImportacao);
            this.bdsPropriedades.SupportsSorting_User = true;
            // 
            // viewPropriedades
            // 
            this.viewPropriedades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObrigatorio,
            this.colPropriedade,
            this.colColunaPlanilha});
            this.viewPropriedades.CustomizationFormBounds = new System.Drawing.Rectangle(1114, 233, 252, 266);
            this.viewPropriedades.GridControl = this.gdcPropriedades;
            this.viewPropriedades.Name = "viewPropriedades";
            this.viewPropriedades.OptionsView.ShowGroupPanel = false;
            // 
            // colObrigatorio
            // 
            this.colObrigatorio.Caption = "Obrigatório";
            this.colObrigatorio.FieldName = "IsRequired";
            this.colObrigatorio.Name = "colObrigatorio";
            this.colObrigatorio.OptionsColumn.AllowEdit = false;
            this.colObrigatorio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colObrigatorio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colObrigatorio.OptionsColumn.AllowMove = false;
            this.colObrigatorio.OptionsColumn.AllowShowHide = false;
            this.colObrigatorio.OptionsColumn.FixedWidth = true;
            this.colObrigatorio.OptionsColumn.ReadOnly = true;
            this.colObrigatorio.OptionsColumn.ShowInCustomizationForm = false;
            this.colObrigatorio.OptionsColumn.ShowInExpressionEditor = false;
            this.colObrigatorio.OptionsFilter.AllowFilter = false;
            this.colObrigatorio.Visible = true;
            this.colObrigatorio.VisibleIndex = 0;
            this.colObrigatorio.Width = 85;
            // 
            // colPropriedade
            // 
            this.colPropriedade.Caption = "Campos do sistema";
            this.colPropriedade.FieldName = "PropertyName";
            this.colPropriedade.Name = "colPropriedade";
            this.colPropriedade.OptionsColumn.AllowEdit = false;
            this.colPropriedade.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPropriedade.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPropriedade.OptionsColumn.AllowMove = false;
            this.colPropriedade.OptionsColumn.AllowShowHide = false;
            this.colPropriedade.OptionsColumn.FixedWidth = true;
            this.colPropriedade.OptionsColumn.ReadOnly = true;
            this.colPropriedade.OptionsColumn.ShowInCustomizationForm = false;
            this.colPropriedade.OptionsColumn.ShowInExpressionEditor = false;
            this.colPropriedade.OptionsFilter.AllowFilter = false;
            this.colPropriedade.Visible = true;
            this.colPropriedade.VisibleIndex = 1;
            this.colPropriedade.Width = 178;
            // 
            // colColunaPlanilha
            // 
            this.colColunaPlanilha.Caption = "Coluna da planilha";
            this.colColunaPlanilha.ColumnEdit = this.cmbCabecalhoExcel;
            this.colColunaPlanilha.FieldName = "SpreadsheetColumn";
            this.colColunaPlanilha.Name = "colColunaPlanilha";
            this.colColunaPlanilha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colColunaPlanilha.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colColunaPlanilha.OptionsColumn.AllowMove = false;
            this.colColunaPlanilha.OptionsColumn.AllowShowHide = false;
            this.colColunaPlanilha.OptionsColumn.ShowInCustomizationForm = false;
            this.colColunaPlanilha.OptionsColumn.ShowInExpressionEditor = false;
            this.colColunaPlanilha.OptionsFilter.AllowFilter = false;
            this.colColunaPlanilha.Visible = true;
            this.colColunaPlanilha.VisibleIndex = 2;
            this.colColunaPlanilha.Width = 192;
            // 
            // cmbCabecalhoExcel
            // 
            this.cmbCabecalhoExcel.AllowMouseWheel = false;
            this.cmbCabecalhoExcel.AutoHeight = false;
            this.cmbCabecalhoExcel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCabecalhoExcel.Name = "cmbCabecalhoExcel";
            this.cmbCabecalhoExcel.Sorted = true;
            this.cmbCabecalhoExcel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(0, 2);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(134, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Relacionamento de dados:";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelDefault2);
            this.panelControl2.Controls.Add(this.lbxPlanilhas);
            this.panelControl2.Controls.Add(this.flowLayoutPanelDefault1);
            this.panelControl2.Controls.Add(this.labelDefault3);
            this.panelControl2.Controls.Add(this.lblInformacoes);
            this.panelControl2.Location = new System.Drawing.Point(7, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(164, 443);
            this.panelControl2.TabIndex = 0;
            // 
            // flowLayoutPanelDefault1
            // 
            this.flowLayoutPanelDefault1.AutoState_User = true;
            this.flowLayoutPanelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelDefault1.Controls.Add(this.btnExportarArquivoExcel);
            this.flowLayoutPanelDefault1.Controls.Add(this.btnSelecionarArquivoExcel);
            this.flowLayoutPanelDefault1.Controls.Add(this.btnConfiguracaoAvancada);
            this.flowLayoutPanelDefault1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelDefault1.EnabledAnteriorBusca = false;
            this.flowLayoutPanelDefault1.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanelDefault1.Location = new System.Drawing.Point(0, 340);
            this.flowLayoutPanelDefault1.Name = "flowLayoutPanelDefault1";
            this.flowLayoutPanelDefault1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.flowLayoutPanelDefault1.Size = new System.Drawing.Size(164, 103);
            this.flowLayoutPanelDefault1.TabIndex = 7;
            // 
            // btnExportarArquivoExcel
            // 
            this.btnExportarArquivoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportarArquivoExcel.ImageOptions.Image = global::JalneRo.Properties.Resources.export_16;
            this.btnExportarArquivoExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnExportarArquivoExcel.Location = new System.Drawing.Point(5, 73);
            this.btnExportarArquivoExcel.Name = "btnExportarArquivoExcel";
            this.btnExportarArquivoExcel.Size = new System.Drawing.Size(154, 23);
            this.btnExportarArquivoExcel.TabIndex = 6;
            this.btnExportarArquivoExcel.Text = "Exportar arquivo Excel";
            this.btnExportarArquivoExcel.Visible = false;
            this.btnExportarArquivoExcel.Click += new System.EventHandler(this.btnExportarArquivoExcel_Click);
            // 
            // btnSelecionarArquivoExcel
            // 
            this.btnSelecionarArquivoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelecionarArquivoExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelecionarArquivoExcel.ImageOptions.SvgImage")));
            this.btnSelecionarArquivoExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnSelecionarArquivoExcel.Location = new System.Drawing.Point(5, 44);
            this.btnSelecionarArquivoExcel.Name = "btnSelecionarArquivoExcel";
            this.btnSelecionarArquivoExcel.Size = new System.Drawing.Size(154, 23);
            this.btnSelecionarArquivoExcel.TabIndex = 5;
            this.btnSelecionarArquivoExcel.Text = "Selecionar arquivo Excel";
            this.btnSelecionarArquivoExcel.Click += new System.EventHandler(this.btnSelecionarArquivoExcel_Click);
            // 
            // btnConfiguracaoAvancada
            // 
            this.btnConfiguracaoAvancada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfiguracaoAvancada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfiguracaoAvancada.ImageOptions.SvgImage")));
            this.btnConfiguracaoAvancada.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnConfiguracaoAvancada.Location = new System.Drawing.Point(5, 15);
            this.btnConfiguracaoAvancada.Name = "btnConfiguracaoAvancada";
            this.btnConfiguracaoAvancada.Size = new System.Drawing.Size(154, 23);
            this.btnConfiguracaoAvancada.TabIndex = 4;
            this.btnConfiguracaoAvancada.Text = "Configurações avançadas";
            this.btnConfiguracaoAvancada.Visible = false;
            this.btnConfiguracaoAvancada.Click += new System.EventHandler(this.btnConfiguracaoAvancada_Click);
            // 
            // lblInformacoes
            // 
            this.lblInformacoes.AutoState_User = true;
            this.lblInformacoes.BackColor = System.Drawing.Color.Transparent;
            this.lblInformacoes.EnabledAnteriorBusca = false;
            this.lblInformacoes.Location = new System.Drawing.Point(2, 192);
            this.lblInformacoes.Name = "lblInformacoes";
            this.lblInformacoes.Size = new System.Drawing.Size(156, 100);
            this.lblInformacoes.TabIndex = 3;
            this.lblInformacoes.Text = "A primeira linha do arquivo Excel é utilizada como cabeçalho.\r\n\r\n";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.Location = new System.Drawing.Point(2, 174);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(82, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Informações:";
            // 
            // lbxPlanilhas
            // 
            this.lbxPlanilhas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxPlanilhas.Location = new System.Drawing.Point(2, 19);
            this.lbxPlanilhas.Name = "lbxPlanilhas";
            this.lbxPlanilhas.Size = new System.Drawing.Size(153, 148);
            this.lbxPlanilhas.TabIndex = 1;
            this.lbxPlanilhas.TabStop = false;
            this.lbxPlanilhas.SelectedIndexChanged += new System.EventHandler(this.lbxPlanilhas_SelectedIndexChanged);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(2, 2);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(106, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Planilha selecionada:";
            // 
            // tbpPlanilha
            // 
            this.tbpPlanilha.Controls.Add(this.panelControl4);
            this.tbpPlanilha.Name = "tbpPlanilha";
            this.tbpPlanilha.Size = new System.Drawing.Size(796, 454);
            this.tbpPlanilha.Text = "Planilha importada";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.gdcPlanilha);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(10);
            this.panelControl4.Size = new System.Drawing.Size(796, 454);
            this.panelControl4.TabIndex = 0;
            // 
            // gdcPlanilha
            // 
            this.gdcPlanilha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPlanilha.Location = new System.Drawing.Point(10, 10);
            this.gdcPlanilha.MainView = this.viewPlanilha;
            this.gdcPlanilha.Name = "gdcPlanilha";
            this.gdcPlanilha.Size = new System.Drawing.Size(776, 434);
            this.gdcPlanilha.TabIndex = 0;
            this.gdcPlanilha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPlanilha});
            // 
            // viewPlanilha
            // 
            this.viewPlanilha.GridControl = this.gdcPlanilha;
            this.viewPlanilha.Name = "viewPlanilha";
            this.viewPlanilha.OptionsSelection.MultiSelect = true;
            this.viewPlanilha.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewPlanilha.OptionsView.ColumnAutoWidth = false;
            this.viewPlanilha.OptionsView.ShowGroupPanel = false;
            // 
            // lblMensagemRodape
            // 
            this.lblMensagemRodape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMensagemRodape.AutoState_User = true;
            this.lblMensagemRodape.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagemRodape.EnabledAnteriorBusca = false;
            this.lblMensagemRodape.Location = new System.Drawing.Point(2, 481);
            this.lblMensagemRodape.Name = "lblMensagemRodape";
            this.lblMensagemRodape.Size = new System.Drawing.Size(684, 25);
            this.lblMensagemRodape.TabIndex = 18;
            this.lblMensagemRodape.Text = "Mensagem rodapé";
            this.lblMensagemRodape.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensagemRodape.Visible = false;
            // 
            // FrmImportadorExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 509);
            this.Controls.Add(this.lblMensagemRodape);
            this.Controls.Add(this.tbcImportador);
            this.MinimumSize = new System.Drawing.Size(814, 548);
            this.Name = "FrmImportadorExcel";
            this.Text = "Importador de dados Excel (Beta)";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcImportador, 0);
            this.Controls.SetChildIndex(this.lblMensagemRodape, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcImportador)).EndInit();
            this.tbcImportador.ResumeLayout(false);
            this.tbpDadosInvalidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcDadosInvalidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDadosInvalidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.tbpPropriedades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelacionamentoDados)).EndInit();
            this.pnlRelacionamentoDados.ResumeLayout(false);
            this.pnlRelacionamentoDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImportar)).EndInit();
            this.pnlImportar.ResumeLayout(false);
            this.pnlImportar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPropriedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPropriedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPropriedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCabecalhoExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.flowLayoutPanelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbxPlanilhas)).EndInit();
            this.tbpPlanilha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPlanilha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPlanilha)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
