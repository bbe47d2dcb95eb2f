using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;

using System.Reflection;

namespace QuaroTo.Helpers
{
    /// <summary>
    /// Static helper; the parameter prompt handler here is private.
    /// </summary>
    public static class ClsReportPreviewPageConfigHelper
    {
        // Eventos para configurar automaticamente o Data da página com base nos parâmetros
        #region Configurar a interface de Parâmetros

        // Aplicar configurações Personalizadas de Filtros.
        static void Report_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {

            // Intercepta todos os parâmetros e personaliza as suas propriedades.
            foreach (DevExpress.XtraReports.Parameters.ParameterInfo pi in e.ParametersInformation)
            {
                // Validação de Controls deve ser sempre feita pelo GetType().Name, pois utilizar 'is' ou 'as' resulta em falha.
                switch (pi.Editor.GetType().Name)
                {

                    // Matches on the enum member's name against the editor's runtime type name, so
                    // this case fires only while the DateEdit member of CustomTypeProperty is
                    // spelled exactly like the editor class name.
                    case var value when value == Enum.GetName(typeof(CustomTypeProperty), CustomTypeProperty.DateEdit):
                        DateEdit dtEditor = new DateEdit();
                        dtEditor.Properties.CalendarTimeEditing = DefaultBoolean.True;
                        dtEditor.Properties.CalendarView = CalendarView.Vista;
                        // "G" is the general date with long time in the current culture, so
                        // display, editing and the input mask all include the time part.
                        dtEditor.Properties.DisplayFormat.FormatString = "G";
                        dtEditor.Properties.EditFormat.FormatString = "G";
                        dtEditor.Properties.Mask.EditMask = "G";
                        // Replaces the default editor with a new one; settings on the previous
                        // editor are not carried over.
                        pi.Editor = dtEditor;
                        break;

                }
            }

        }
        #endregion

        /// <summary>
        /// Prepara o relatório para a visualização: os parâmetros passam pela personalização acima
        /// antes de pedidos ao usuário. Devolve o próprio relatório.
        /// </summary>
        public static XtraReport SetReportPreviewTool(XtraReport report, System.Windows.Forms.Form owner)
        {
            report.ParametersRequestBeforeShow -= Report_ParametersRequestBeforeShow;
            report.ParametersRequestBeforeShow += Report_ParametersRequestBeforeShow;
            return report;
        }

    }
}
