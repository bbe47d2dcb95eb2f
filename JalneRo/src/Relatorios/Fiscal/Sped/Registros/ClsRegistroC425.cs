namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro C425: resumo dos itens do movimento diário (lido do arquivo do ECF).
    /// </summary>
    public class ClsRegistroC425
    {
        public string CodItem { get; set; }
        public decimal Qtd { get; set; }
        public string Unidade { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal ValorCofins { get; set; }
    }
}
