/*
 * Note situation, 0 to 5. EmDigitacao is 0, so a default value of this type reads as EmDigitacao.
 */
using System.ComponentModel;

namespace GarriLor.NFe
{
    public enum SituacaoNFe
    {
        [Description("Em Digitação")]
        EmDigitacao = 0,
        
        [Description("Autorizada")]
        Autorizada = 1, 
        
        [Description("Cancelada")]
        Cancelada = 2, 
        
        [Description("Denegada")]
        Denegada = 3,
        
        [Description("Não Consultada")]
        NaoConsultada = 4,
        
        [Description("Offline")]
        Offline = 5
    }
}
