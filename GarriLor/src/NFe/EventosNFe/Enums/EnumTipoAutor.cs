/*
 * Kinds of event author, numbered 1, 2, 3, 5, 6, 8 and 9. Casting 0, 4 or 7 gives an unnamed value
 * rather than an error.
 */
using System.ComponentModel;

namespace GarriLor.NFe.EventosNFe.Enums
{
    public enum EnumTipoAutor
    {
        [Description("Empresa Emitente")]
        EmpresaEmitente = 1,
        
        [Description("Empresa Destinatária")]
        EmpresaDestinataria = 2,

        [Description("Empresa")]
        Empresa = 3,

        [Description("Fisco")]
        Fisco = 5,

        [Description("RFB")]
        Rfb = 6,

        [Description("Empresa Sucessora")]
        EmpresaSucessora = 8,

        [Description("Outros Órgãos")]
        OutrosOrgaos = 9
    }
}
