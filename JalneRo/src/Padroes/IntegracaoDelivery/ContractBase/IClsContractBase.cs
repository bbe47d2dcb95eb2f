namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Marca os contratos (DTOs) trocados com as plataformas de delivery; os controllers so
    /// aceitam tipos que a implementam.
    /// </summary>
    public interface IClsContractBase
    {
    }
}
