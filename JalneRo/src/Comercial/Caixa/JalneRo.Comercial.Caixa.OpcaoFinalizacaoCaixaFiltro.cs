/*
 * Lists filter choices for closed sales, each with a display text and an explicit code.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    public enum OpcaoFinalizacaoCaixaFiltro
    {
        [Description("ECF")]            ECF = 1,
        /// <summary>
        /// These codes differ from OpcaoFinalizacaoCaixa: NF-e and NFC-e share 2, while 3 and 4
        /// mean finalized or not finalized.
        /// </summary>
        [Description("NF-e/NFC-e")]     NFeNFCe = 2,
        [Description("Finalizadas")]    Finalizadas = 3,        
        [Description("Não finalizadas")] NaoFinalizadas = 4,
        [Description("CF-e-SAT")]       CFeSAT = 5,
        [Description("CF-e-MFE")]       CFeMFE = 6,
        [Description("Qualquer opção")] QualquerOpcao = 9
    }
}
