/*
 * How federal and municipal taxes are assessed relative to the SN: both inside, federal inside
 * with ISSQN outside, or both outside. The value 0 means not informed.
 */
using System.ComponentModel;

namespace GarvoTro.NFSe.Entities {
    public enum EnumNFSeRegimeApuracaoTributaria {
        [Description("Não informado")]
        Nenhum = 0,

        [Description("Tributos federais e municipais pelo SN")]
        ApuracaoPeloSN = 1,

        [Description("Tributos federais pelo SN e ISSQN por fora do SN")]
        ApuracaoFereralPeloSN = 2,

        [Description("Tributos federais e municipais por fora do SN")]
        ApuracaoPorForadoSN = 3
    }
}
