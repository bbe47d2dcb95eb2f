/*
 * Horizontal placement of images given to AddImagem: left, centre or right.
 */
namespace ZalteLix.Utils.Enums
{
    public enum EnumAlinhamentoImagem
    {
        Esquerda = 0,
        Centro = 1,
        Direita = 2
    }
}
