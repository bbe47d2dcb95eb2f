using ZalteLix.Config;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    /// <summary>
    /// Epson receipt printers (TM line): they take the ESC/POS command set.
    /// </summary>
    public class ClsEpson : ClsEscPos
    {
        public ClsEpson(IConfigImpressoraNaoFiscal pConfig) : base(pConfig)
        {
        }
    }
}
