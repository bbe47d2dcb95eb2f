namespace GarriLor.NaturezaOperacao
{
    /// <summary>
    /// Direction and region of a CFOP, from its first digit. NaoSelecionado stands for no code and TipoOperacaoInvalido for a code whose first digit is none of these.
    /// </summary>
    public enum EnumTipoOperacaoCFOP
    {
        NaoSelecionado = 0,
        EntradaDoEstado = 1,
        EntradaDeOutroEstado = 2,
        EntradaDoExterior = 3,
        SaidaParaOEstado = 5,
        SaidaParaOutroEstado = 6,
        SaidaParaOExterior = 7,
        TipoOperacaoInvalido = -1,
    }
}
