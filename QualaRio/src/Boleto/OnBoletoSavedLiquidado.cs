/*
 * Defines a void callback type that receives the affected ClsBoleto.
 */
namespace QualaRio.Boleto
{
    public delegate void OnBoletoSavedLiquidado(ClsBoleto pBoleto);
}
