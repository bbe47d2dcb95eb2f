/*
 * Marked Obsolete with error set to true, so any use of this enum fails to compile.
 */
using System;

namespace GarriLor.NFe.Inutilizacao
{
    [Obsolete("Formulário em que estas opções são utilizadas é obsoleto", true)]
    public enum OpcoesBuscaInutilizacao
    {
        Manualmente,
        Numeracao_Nao_Utilizada,
        NFe_Pendente,
        Sair
    }
}
