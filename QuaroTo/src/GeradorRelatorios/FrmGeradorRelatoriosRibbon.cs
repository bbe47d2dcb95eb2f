/*
 * Hosts a DevExpress report designer (reportDesigner1) for creating, opening and saving custom
 * reports, and keeps one shared ClsGeradorRelatorios that builds the reports it loads. Each
 * constructor registers a custom parameter extension before InitializeComponent, then adds a menu
 * service and subscribes to panel loading. Each loaded panel gets a saving handler. New reports
 * come from a query editor plus a default layout, and existing ones come from a search dialog.
 */
using DevExpress.XtraReports.UserDesigner;
using QuaroTo.GeradorConsultas;
using QuaroTo.GeradorRelatorios.Services;
using QuaroTo.Extensions;
using QuaroTo.RelatorioPersonalizado;
using QuaroTo.RelatorioPersonalizado.RelatorioPersonalizadoBusca;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace QuaroTo.GeradorRelatorios
{
    public partial class FrmGeradorRelatoriosRibbon : FenvoVex.FrmDefault
    {
        ClsGeradorRelatorios geradorRelatorios = new ClsGeradorRelatorios();

        public FrmGeradorRelatoriosRibbon()
        {
            AddCustomReportExtensions();
            InitializeComponent();
            AddDesignPanelServices();
            AddDesignPanelEvents();
        }

        public FrmGeradorRelatoriosRibbon(ClsRelatorioPersonalizadoItem relatorioPersonalizado)
        {
            AddCustomReportExtensions();
            InitializeComponent();
            AddDesignPanelServices();
            AddDesignPanelEvents();

            // Runs after the services and events are in place, so the opened report's panel also
            // gets the saving handler.
            reportDesigner1.OpenReport(geradorRelatorios.AbrirRelatorioEditado(relatorioPersonalizado, this));
        }
        void AddDesignPanelEvents()
        {
            reportDesigner1.DesignPanelLoaded += DesignPanelLoaded;
        }
        void AddDesignPanelServices()
        {
            reportDesigner1.AddService(typeof(IMenuCreationService), new ClsMenuPersonalizadoService(this.reportDesigner1));
        }

        void AddCustomReportExtensions()
        {
            // The registration key is the name of the runtime type of DateEdit's value, not the
            // name of the member DateEdit.
            DevExpress.XtraReports.Extensions.ReportDesignExtension.RegisterExtension(new ClsCustomParametersExtension(),
                CustomTypeProperty.DateEdit.GetType().Name);
        }
        public bool NovoRelatorio()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var geradorConsultas = new ClsGeradorConsultas())
                {
                    // The query editor starts from a new data source, and its result is laid out
                    // with the default layout. A null report falls through to the exception below.
                    var relatorio = geradorRelatorios.AbrirRelatorioLayoutPadrao(this, geradorConsultas.AbrirEditorConsulta(geradorRelatorios.ObterNovoDataSource()));

                    if (relatorio != null)
                    {
                        // Sets the wait cursor again after the query editor before the report
                        // loads into the designer.
                        Cursor.Current = Cursors.WaitCursor;
                        reportDesigner1.OpenReport(relatorio);
                        return true;
                    }
                }

                // Only reached when no report was built. It goes through the catch below, so the
                // user sees the message, false is returned and the finally resets the cursor.
                throw new Exception("Nenhuma consulta definida.");

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        void AbrirRelatorio()
        {
            FrmRelatorioPersonalizadoBusca busca = new FrmRelatorioPersonalizadoBusca();

            busca.CarregarGrid();

            // The dialog passes the chosen item as the sender. Its buffer is turned back into a
            // report, and its id and description go into the report's Extensions.
            busca.btnConfirmarClick_User += (s, e) => 
            {
               var report = geradorRelatorios.GetReportFromBuffer(((ClsRelatorioPersonalizadoItem)s).Buffer, this);

               report.Extensions["id_relatorio_personalizado"] = ((ClsRelatorioPersonalizadoItem)s).Id.ToString();
               report.Extensions["descricao"] = ((ClsRelatorioPersonalizadoItem)s).Descricao;
                reportDesigner1.OpenReport(report); 
            };
            busca.ShowDialog();
        }

        #region Eventos
        void DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Each newly loaded design panel gets its own saving handler.
            e.DesignPanel.ReportSaving += DesignPanel_ReportSaving;
        }

        /// <summary>
        /// Grava o relatório do painel no banco; um relatório novo pede antes a sua descrição.
        /// </summary>
        void DesignPanel_ReportSaving(object sender, EventArgs e)
        {
            var report = ((XRDesignPanel)sender).Report;
            if (report == null)
                return;

            // If the key is missing, descricao stays null, and null or whitespace is handled the
            // same as missing.
            report.Extensions.TryGetValue(ClsGeradorRelatoriosExtension.KEY_DESCRICAO, out string descricao);
            if (string.IsNullOrWhiteSpace(descricao))
            {
                using (var frmDescricao = new FenvoVex.FrmJustificativa("Salvar relatório", "Descrição do relatório", 1))
                {
                    // The confirm event passes the typed text as its sender. If the dialog closes
                    // without confirming, descricao stays empty and the report is not saved.
                    frmDescricao.btnConfirmarClick_User += (s, ev) => descricao = ((string)s).Trim();
                    frmDescricao.ShowDialog(this);
                }
            }

            if (!string.IsNullOrWhiteSpace(descricao))
                ClsGeradorRelatoriosExtension.GetInstancia().SetData(report, descricao);
        }

        void tsbNovo_Click(object sender, EventArgs e)
        {
            NovoRelatorio();
        }

        void tsbAbrir_Click(object sender, EventArgs e)
        {
            AbrirRelatorio();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-generated components before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
