/*
 * States of an NFSe: in typing, processing, undefined, concluded, denied, rejected, cancelled,
 * substituted and interrupted. Each member carries a Portuguese Description label and a
 * StringValue token in upper case with underscores. That gives three forms per state: the integer
 * 0 to 8, the label, and a token such as EM_DIGITACAO.
 */
using System.ComponentModel;

namespace GarvoTro.NFSe.Entities {
    public enum EnumNFSeSituacao {
        [Description("Em Digitação"), StringValue("EM_DIGITACAO")]
        EmDigitacao = 0,

        [Description("Processando"), StringValue("PROCESSANDO")]
        Processando = 1,

        [Description("Indefinida"), StringValue("INDEFINIDA")]
        Indefinida = 2,

        [Description("Concluído"), StringValue("CONCLUIDO")]
        Concluido = 3,

        [Description("Denegado"), StringValue("DENEGADO")]
        Denegado = 4,

        [Description("Rejeitado"), StringValue("REJEITADO")]
        Rejeitado = 5,

        [Description("Cancelado"), StringValue("CANCELADO")]
        Cancelado = 6,

        [Description("Substituído"), StringValue("SUBSTITUIDO")]
        Substituido = 7,

        [Description("Interrompido"), StringValue("INTERROMPIDO")]
        Interrompido = 8
    }
}
