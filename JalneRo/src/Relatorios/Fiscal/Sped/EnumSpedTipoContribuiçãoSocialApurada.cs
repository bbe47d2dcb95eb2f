namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Código do tipo de contribuição apurada (COD_CONT), o valor é o código do arquivo.
    /// </summary>
    public enum EnumSpedTipoContribuiçãoSocialApurada
    {
        NaoCumulativaAliquotabasica = 1,
        NaoCumulativaAliquotasDiferenciadas = 2,
        NaoCumulativaUnidadeMedida = 3,
        NaoCumulativaAliquotaBasicaAtividadeImobiliaria = 4,
        SubstituicaoTributaria = 31,
        SubstituicaoTributariaZonaFrancaManaus = 32,
        CumulativaAliquotabasica = 51,
        CumulativaAliquotasDiferenciadas = 52,
        CumulativaUnidadeMedida = 53,
        CumulativaAliquotaBasicaAtividadeImobiliaria = 54
    }
}
