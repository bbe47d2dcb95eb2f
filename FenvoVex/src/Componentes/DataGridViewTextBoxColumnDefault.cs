using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.FormatarColuna;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Coluna de texto padrão; a formatação escolhida em Format_User é aplicada pelo grid
    /// (DataGridViewDefault.ValidaColunas) quando o form pai carrega.
    /// </summary>
    public class DataGridViewTextBoxColumnDefault : DataGridViewTextBoxColumn, IDataGridViewColumn
    {
        private bool _exportarParaExcel = true;
        private bool _usuarioPodeAlterarVisible = true;
        private TiposFormatacao _format_User = TiposFormatacao.Indefinido;
        private IFormatarColunaBehavior _formatarColunaBehavior = new ClsFormatarColunaBehaviorNotFormat();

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

        [DefaultValue(typeof(TiposFormatacao), "Indefinido")]
        [Description("Define o tipo de formatação utilizada pela coluna")]
        [DisplayName("[Format_User]")]
        public TiposFormatacao Format_User
        {
            get { return _format_User; }
            set
            {
                _format_User = value;
                // Money is the only column format with its own behavior; every other type leaves
                // the column as the designer set it.
                if (value == TiposFormatacao.Money)
                    _formatarColunaBehavior = new ClsFormatarColunaBehaviorMoney();
                else
                    _formatarColunaBehavior = new ClsFormatarColunaBehaviorNotFormat();
            }
        }

        public IFormatarColunaBehavior GetFormatarColunaBehavior()
        {
            return _formatarColunaBehavior;
        }
    }
}
