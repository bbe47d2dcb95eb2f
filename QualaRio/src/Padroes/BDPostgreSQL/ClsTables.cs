/*
 * Holds seven database table names plus a flag telling whether they are the built-in names from
 * the field initializers.
 */
namespace QualaRio.Padroes.BDPostgreSQL
{
    public class ClsTables
    {
        public string boletoConfig = "boleto_config";
        public string contaBancaria = "conta_bancaria";
        public string boleto = "boleto";
        public string boletoLiquidacaoManual = "boleto_liquidacao_manual";
        public string boletoRemessa = "boleto_remessa";
        public string boletoRemessaItem = "boleto_remessa_item";
        public string boletoRetornoItem = "boleto_retorno_item";

        /// <summary>
        /// Only the seven-argument constructor clears this; the parameterless one leaves it true,
        /// even if individual fields are reassigned later.
        /// </summary>
        public bool isDefault = true;

        public ClsTables()
        {
        }

        /// <summary>
        /// Replaces every name with the given argument, including null or empty ones, since none is
        /// checked.
        /// </summary>
        public ClsTables(
        string pBoletoConfig,
        string pContaBancaria,
        string pBoleto,
        string pBoletoLiquidacaoManual,
        string pBoletoRemessa,
        string pBoletoRemessaItem,
        string pBoletoRetornoItem
        )
        {
            boletoConfig = pBoletoConfig;
            contaBancaria = pContaBancaria;
            boleto = pBoleto;
            boletoLiquidacaoManual = pBoletoLiquidacaoManual;
            boletoRemessa = pBoletoRemessa;
            boletoRemessaItem = pBoletoRemessaItem;
            boletoRetornoItem = pBoletoRetornoItem;

            isDefault = false;
        }
    }
}
