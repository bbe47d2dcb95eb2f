/// <summary>
/// Namespace dedicado a impressora bematech...
/// </summary>
namespace ImpressoraFiscalFramework.Bematech
{
    /// <summary>
    /// Bematech-specific error; derives from the framework exception so callers catching the base
    /// type also catch this one.
    /// </summary>
    public class ExcImpressoraFiscalBematech : Exceptions.ExcImpressoraFiscalFramework
    {
        public ExcImpressoraFiscalBematech(string pMessage)
            : base(pMessage)
        { }
    }
}
