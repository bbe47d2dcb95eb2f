/*
 * Removal callbacks: EventRemovendoRZ can cancel through CancelEventArgs; EventRemocaoRZConcluida
 * reports success and any exception.
 */
namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public delegate void EventRemocaoRZConcluida(ClsECFReducaoZ pRz, bool pSucesso, System.Exception pErro);
    public delegate void EventRemovendoRZ(ClsECFReducaoZ pRZ, System.ComponentModel.CancelEventArgs pCancelar);
}
