namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// O valor é a letra que antecede o código do participante no arquivo (ex.: "C123").
    /// </summary>
    public enum EnumSpedTipoParticipante
    {
        Cliente = 'C',
        Fornecedor = 'F'
    }
}
