/*
 * Callback that receives a ClsReducaoZNaoRegistrada for the SPED process to handle.
 */
using ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public delegate void EventSpedTratarRZNaoRegistrada(ClsReducaoZNaoRegistrada pReducoesZNaoRegistradas);
}
