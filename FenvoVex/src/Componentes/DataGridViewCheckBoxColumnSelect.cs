namespace FenvoVex.Componentes
{
    /// <summary>
    /// Coluna de seleção de linhas do DataGridViewBusca: não é ligada a nenhuma propriedade, o
    /// grid marca cada linha conforme o item dela esteja em ItensSelecionados. Fica visível só
    /// quando o grid permite selecionar mais de um item (MultiSelect).
    /// </summary>
    public class DataGridViewCheckBoxColumnSelect : DataGridViewCheckBoxColumnDefault
    {
        public DataGridViewCheckBoxColumnSelect()
        {
            ExportarParaExcel = false;
            UsuarioPodeAlterarVisible = false;
            ReadOnly = true;
            Frozen = true;
            HeaderText = "";
            ToolTipText = "Selecionado";
            Width = 30;
            Resizable = System.Windows.Forms.DataGridViewTriState.False;
        }
    }
}
