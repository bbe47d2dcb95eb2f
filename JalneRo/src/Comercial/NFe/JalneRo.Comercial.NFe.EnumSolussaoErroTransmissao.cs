/*
 * Lists responses to a note transmission error, coded 0 to 3: switch to offline emission, retry,
 * handle the errors, or save without sending.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.NFe
{
    public enum EnumSolussaoErroTransmissao
    {
        [Description("Alternar para modo de emissão Offline")] EmitirOffline = 0,
        [Description("Tentar transmitir novamente")] TentarNovamente = 1,
        [Description("Tratar erros ocorridos ao transmitir a nota")] TratarErro = 2,
        [Description("Ignorar o erro e salvar a nota sem transmitir")] Ignorar = 3
    }
}
