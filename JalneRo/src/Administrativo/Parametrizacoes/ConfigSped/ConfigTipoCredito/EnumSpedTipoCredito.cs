/*
 * SPED credit types numbered 1 to 10. There is no member for 0 and no display label, so the
 * integers and names are the only identifiers.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigSped.ConfigTipoCredito
{
    public enum EnumSpedTipoCredito
    {
        AliquotaBasica = 1,
        AliquotaDiferenciada = 2,
        AliquotaUnidadeProduto = 3,
        EstoqueAbertura = 4,
        AquisicaoEmbalagemRevenda = 5,
        PresumidoAgroindustria = 6,
        PresumidoOutros = 7,
        Importacao = 8,
        AtividadeImobiliaria = 9,
        Outros = 10
    }
}
