/*
 * Lists return note kinds coded 1 to 3: return, adjudication and reimbursement.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.NFe
{
    public enum EnumTipoNotaDevolucao
    {
        [Description("Devolução")]          Devolucao      = 1,
        [Description("Adjudicação")] 	    Adjudicacao    = 2,
        [Description("Ressarcimento")]      Ressarcimento  = 3
        
    }
}
