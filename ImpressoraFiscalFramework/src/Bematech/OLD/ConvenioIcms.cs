/*
 * Lists two ICMS agreements with display text in Description attributes; Obsolete with true makes
 * any use a compile error.
 */
using System;
using System.ComponentModel;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    [Obsolete("(09/10/15) Ana/Bruno: Bematech OLD.", true)]
    public enum ConvenioIcms
    {
        [Description("Convênio ICMS 85/01.")]
        Convenio8501,
        [Description("Convênio ICMS 09/09.")]
        Convenio0909
    }
}
