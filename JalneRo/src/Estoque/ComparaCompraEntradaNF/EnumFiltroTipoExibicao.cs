namespace JalneRo.Estoque.ComparaCompraEntradaNF
{
    /// <summary>
    /// Filter choices for comparing a purchase against its received invoice.
    /// </summary>
    public enum EnumFiltroTipoExibicao
    {
        Todos,
        PossuiAlgumaDiferenca,
        PossuiDiferencaQtd,
        PossuiDiferencaValor
    }
}
