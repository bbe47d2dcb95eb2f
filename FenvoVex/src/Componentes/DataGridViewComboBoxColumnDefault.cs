/*
 * A combo box column that carries the IDataGridViewColumn flags, export and user visibility. It
 * hands back a behavior that leaves the column unformatted.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.FormatarColuna;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Coluna de lista (ComboBox) padrão.
    /// </summary>
    public class DataGridViewComboBoxColumnDefault : DataGridViewComboBoxColumn, IDataGridViewColumn
    {
        /// <summary>
        /// The defaults are true, so the column is exported and can be hidden by the user unless a
        /// flag is switched off.
        /// </summary>
        private bool _exportarParaExcel = true;
        private bool _usuarioPodeAlterarVisible = true;

        [Description("Se a coluna será exportada para o Excel")]
        [DisplayName("[ExportarParaExcel]")]
        public bool ExportarParaExcel
        {
            get { return _exportarParaExcel; }
            set { _exportarParaExcel = value; }
        }

        [Description("Se o usuário pode mostrar/ocultar a coluna pelo menu do cabeçalho")]
        [DisplayName("[UsuarioPodeAlterarVisible]")]
        public bool UsuarioPodeAlterarVisible
        {
            get { return _usuarioPodeAlterarVisible; }
            set { _usuarioPodeAlterarVisible = value; }
        }

        public IFormatarColunaBehavior GetFormatarColunaBehavior()
        {
            // A new behavior object is created per call. No format choice exists here to pick a
            // different one.
            return new ClsFormatarColunaBehaviorNotFormat();
        }
    }
}
