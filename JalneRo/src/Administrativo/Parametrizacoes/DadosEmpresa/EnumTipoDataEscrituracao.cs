/*
 * Which date books a document: issue date (0) or entry/exit date (1).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public enum EnumTipoDataEscrituracao
    {
        [Description("Emissão")]
        Emissao,
        [Description("Entrada/Saída")]
        EntradaSaida
    }
}
