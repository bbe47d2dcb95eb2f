/*
 * Which of PIS, COFINS and CSLL are retained, as ten combinations numbered 0 to 9. Values 1 and 2
 * cover only PIS and COFINS and carry Legado in their names.
 */
namespace GarvoTro.NFSe.Entities {
    public enum EnumNFSeTipoRetencaoPisCofinsCsll {
        PisCofinsCsllNaoRetidos = 0,
        PisCofinsRetidoLegado = 1,
        PisCofinsNaoRetidoLegado = 2,
        PisCofinsCsllRetidos = 3,
        PisCofinsRetidosCsllNaoRetido = 4,
        PisRetidoCofinsCsllNaoRetidos = 5,
        CofinsRetidoPisCsllNaoRetidos = 6,
        PisNaoRetidoCofinsCsllRetidos = 7,
        PisCofinsNaoRetidosCsllRetido = 8,
        CofinsNaoRetidoPisCsllRetidos = 9
    }
}
