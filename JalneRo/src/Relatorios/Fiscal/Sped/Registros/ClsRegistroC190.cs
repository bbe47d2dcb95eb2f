namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro C190: totais da nota por CST, CFOP e alíquota do ICMS, somados item a item.
    /// </summary>
    public class ClsRegistroC190
    {
        public string CST_ICMS { get; }
        public int CFOP { get; }
        public decimal ALIQ_ICMS { get; }
        public decimal VL_OPR { get; set; }
        public decimal VL_BC_ICMS { get; set; }
        public decimal VL_ICMS { get; set; }
        public decimal VL_BC_ICMS_ST { get; set; }
        public decimal VL_ICMS_ST { get; set; }
        public decimal VL_RED_BC { get; set; }
        public decimal VL_IPI { get; set; }

        public ClsRegistroC190(string pCstIcms, int pCfop, decimal pAliqIcms)
        {
            CST_ICMS = pCstIcms;
            CFOP = pCfop;
            ALIQ_ICMS = pAliqIcms;
        }
    }
}
