namespace JalneRo.Padroes.IntegracaoDelivery.Sync
{
    /// <summary>
    /// Sincronizacao de um tipo de registro local (TSimple) com o contrato da plataforma
    /// (TContract).
    /// </summary>
    public interface ISync<TSimple, TContract>
    {
        TContract ToContract(TSimple simple);

        TSimple FromContract(TContract contract);

        void Sync();
    }
}
