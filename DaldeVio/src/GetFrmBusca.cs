/*
 * Declares a COM-visible, serializable delegate that returns a FrmModeloBusca form.
 */
namespace DaldeVio
{
    using FenvoVex;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Serializable]
    public delegate FrmModeloBusca GetFrmBusca();
}
