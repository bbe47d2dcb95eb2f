/*
 * Shows a DevExpress dashboard from an XML file as a borderless background form that the user
 * cannot close through the window. The constructor only wires the viewer's events.
 * CarregarDashboard must then be called to load the file, point the SQL data sources at the shared
 * PostgreSQL database and give the dashboard to the viewer. Closing goes through
 * FrmFecharDashboard.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Padroes;
using QuaroTo.BancoDados;
using Npgsql;
using System;
using System.IO;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Dashboard
{
    public partial class FrmDashboard : Form
    {

        public FrmDashboard()
        {
            InitializeComponent();

            // The viewer's own wait form is turned off because the loading label, which sits above
            // the viewer, covers it until DashboardLoaded fires.
            DashboardViewer1.EnableWaitForm = false;

            DashboardViewer1.CustomizeDashboardTitle += DashboardViewer1_CustomizeDashboardTitle;
            DashboardViewer1.DashboardLoaded += DashboardViewer1_DashboardLoaded;
        }
        
        public void CarregarDashboard()
        {
            //Carregar dashboard.
            DevExpress.DashboardCommon.Dashboard xtra_dashboard = new DevExpress.DashboardCommon.Dashboard();
            xtra_dashboard.LoadFromXml(Path.Combine(ClsConfig.LocalDashboards, "dashboard_venda_diaria.xml"));

            //Conexão compartilhada.
            JalneRo.Padroes.ClsBDPostgreSQL conexao = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();
            // Host, port and database come from the shared connection, but the login and password
            // come from ClsConfig instead.
            PostgreSqlConnectionParameters param = QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(conexao.Conexao.Host, conexao.Conexao.Port.ToString(),
                                                                                               conexao.Conexao.Database, ClsConfig.BDSuperUsuarioLoginLocal,
                                                                                               ClsConfig.BDSuperUsuarioPasswordLocal);
            xtra_dashboard.DataSources.ForEach(ds =>
            {
                // Only SQL data sources get the new parameters and the 600 timeout; other source
                // types keep what the XML defined.
                if (ds as SqlDataSource is SqlDataSource datasourceSql)
                {
                    datasourceSql.ConnectionParameters = param;
                    datasourceSql.ConnectionOptions.DbCommandTimeout = 600;
                }
            });

            //Associar dashboard.
            DashboardViewer1.Dashboard = xtra_dashboard;
        }



        private void DashboardViewer1_CustomizeDashboardTitle(object sender, CustomizeDashboardTitleEventArgs e)
        {
            // The finally block restores the cursor even if ReloadData throws.
            e.Items.Add(new DashboardToolbarItem("Atualizar", (DashboardToolbarItemClickEventArgs item) =>
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DashboardViewer1.ReloadData();
                }
                finally { Cursor.Current = Cursors.Default; }
            })
            { ButtonImage = Properties.Resources.Refresh_16x16_devexpress });

            e.Items.Add(new DashboardToolbarItem("Fechar", (DashboardToolbarItemClickEventArgs item) =>
            {
                // A confirmed close disposes the form directly, because OnFormClosing cancels user
                // closes. The start-up flag is only ever written here as false.
                using (FrmFecharDashboard frm = new FrmFecharDashboard())
                {
                    frm.ShowDialog();

                    if (frm.NaoExibirNovamenteAoAbrirOSistema)
                        ClsConfigKeyValue.SetValue("abrir_dashboard_ao_iniciar_sistema", false);

                    if (frm.Fechar)
                        Dispose();
                }


            })
            { ButtonImage = Properties.Resources.Remove_16x16_devexpress });
        }

        private void DashboardViewer1_DashboardLoaded(object sender, DashboardLoadedEventArgs e)
        {
            lblLoadingMessage.Visible = false;
        }

        /// <summary>
        /// Closes for other reasons, such as application exit, still go through.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            //Não fechar, esconder, para que o form sempre esteja aberto quando a aplicação abrir.

            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Each activation pushes the form to the back of the z-order, so it stays behind the other
        /// windows.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            SendToBack();

            base.OnActivated(e);
        }
    }
}
