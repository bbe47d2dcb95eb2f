/*
 * Opens DevExpress reports and keeps the layouts of DevExpress grids. ShowRelDevExpress checks
 * module access, points the report's SQL data source at the current PostgreSQL host, port and
 * database using the configured superuser login, and opens a ribbon preview. ManterLayoutSalvo
 * stores a grid's layout in a per-form XML file and keeps a uniquely named snapshot of the layout
 * so a context-menu item can restore it. GetLayoutGridControlXmlFileName builds the per-form path,
 * and both the persistence behavior and the restore handler use it.
 */
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Relatorios
{
    public class ClsDevExpressUtils
    {
        public static void ShowRelDevExpress(DevExpress.XtraReports.UI.XtraReport report, Administrativo.Usuario.EnumModulo modulo, System.Windows.Forms.Form owner)
        {
            // Access to the module is checked before the connection is configured or the preview
            // is shown.
            Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(modulo);

            var banco = Padroes.ClsBDPostgreSQL.GetInstancia();

            // The report's DataSource must be a SqlDataSource, otherwise this cast throws
            // InvalidCastException.
            var ds = (DevExpress.DataAccess.Sql.SqlDataSource)report.DataSource;
            ds.ConnectionParameters = QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(
                banco.Conexao.Host, banco.Conexao.Port.ToString(), banco.Conexao.Database, Padroes.ClsConfig.BDSuperUsuarioLoginLocal, Padroes.ClsConfig.BDSuperUsuarioPasswordLocal);
            // A 600-second command timeout leaves room for long-running report queries.
            ds.ConnectionOptions.DbCommandTimeout = 600;

            report.DisplayName = modulo.GetDisplay();

            DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview(
                QuaroTo.Helpers.ClsReportPreviewPageConfigHelper.SetReportPreviewTool(report, owner));
        }

        public static void ManterLayoutSalvo(System.ComponentModel.IContainer components, DevExpress.XtraGrid.GridControl gridControl, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            try
            {
                if (components == null) throw new System.ArgumentNullException(nameof(components));
                if (gridControl == null) throw new System.ArgumentNullException(nameof(gridControl));
                if (gridView == null) throw new System.ArgumentNullException(nameof(gridView));

                // The grid must already sit on a form: a null form makes
                // GetLayoutGridControlXmlFileName throw, and the catch below only logs it, so no
                // persistence is set up.
                var layoutPath = GetLayoutGridControlXmlFileName(gridControl.FindForm());
                // For example "…\123.xml" becomes "…\123_<new guid>.xml", so each call gets its
                // own snapshot file.
                var layoutOriginalPath = layoutPath.Replace(".xml", $"_{System.Guid.NewGuid()}.xml");

                // The snapshot is taken before attaching the behavior that reads and writes
                // layoutPath.
                gridView.SaveLayoutToXml(layoutOriginalPath);

                // The behavior manager is created on the given container, so it is disposed
                // together with that container.
                _ = new DevExpress.Utils.Behaviors.BehaviorManager(components)
                            .Attach<DevExpress.Utils.Behaviors.Common.PersistenceBehavior>(gridControl, behavior =>
                            {
                                behavior.Properties.StoreChildLayouts = DevExpress.Utils.DefaultBoolean.Default;
                                behavior.Properties.Storage = DevExpress.Utils.Behaviors.Common.Storage.File;
                                behavior.Properties.Path = layoutPath;
                            });

                gridView.PopupMenuShowing += (_, popupMenu) =>
                {
                    // The restore item is added only to the User menu type, not to column or row
                    // menus.
                    if (popupMenu.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                    {
                        var contextMenu = (DevExpress.XtraGrid.Menu.GridViewColumnMenu)popupMenu.Menu;

                        var itemLayout = new DevExpress.Utils.Menu.DXMenuItem("Restaurar padrões",
                            (sender, e) =>
                            {
                                var form = gridControl.FindForm();
                                string strFileName = GetLayoutGridControlXmlFileName(form);

                                // The saved layout file is deleted first, so the next persistence
                                // load does not bring back the user's layout. The grid then
                                // returns to the snapshot.
                                if (System.IO.File.Exists(strFileName)) System.IO.File.Delete(strFileName);

                                gridView.RestoreLayoutFromXml(layoutOriginalPath);
                            })
                        { BeginGroup = true };

                        contextMenu.Items.Add(itemLayout);
                    }
                };

                gridControl.Disposed += (sender, e) =>
                {
                    // When the grid is disposed, its snapshot file is removed.
                    if (System.IO.File.Exists(layoutOriginalPath)) System.IO.File.Delete(layoutOriginalPath);
                };
            }
            catch (System.Exception e)
            {
                // Every exception, including the argument checks above, is logged and not
                // rethrown.
                Padroes.ClsErrosLog.RegistrarErro(e);
            }
        }

        public static string GetLayoutGridControlXmlFileName(System.Windows.Forms.Form form)
        {
            if (form == null) throw new System.Exception("Formulário não encontrado.");

            // For example, namespace "A.B" and form name "FrmX" give "A_B_FrmX".
            string layoutCode = form.GetType().Namespace.Replace(".", "_") + "_" + form.Name;

            // The file name is the hash of that code, so forms with the same namespace and name
            // share one layout file.
            string strFileName = System.IO.Path.Combine(Padroes.ClsConfig.LocalArquivosLayoutGridDevExpress,
                    $"{layoutCode.GetHashCode()}.xml");

            return strFileName;
        }
    }
}
