namespace ImpressoraFiscalFramework.ECF
{
    /// <summary>
    /// Descriptions the application gives its payment methods; the printer's payment methods are
    /// found and programmed under these names.
    /// </summary>
    public class ClsECFConfigFormaPagamento
    {
        public string DescricaoDinheiro { get; set; }
        public string DescricaoCartao { get; set; }
        public string DescricaoCheque { get; set; }
        public string DescricaoCrediario { get; set; }
        public string DescricaoBoleto { get; set; }
    }
}
