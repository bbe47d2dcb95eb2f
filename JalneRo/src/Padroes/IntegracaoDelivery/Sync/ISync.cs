namespace JalneRo.Padroes.IntegracaoDelivery.Sync
{
    /// <summary>
    /// Sincronizacao de um tipo de registro local (TSimple) com o contrato da plataforma
    /// (TContract). Each sync holds its controller and repository, released by Dispose.
    /// </summary>
    public interface ISync<TSimple, TContract> : System.IDisposable
    {
        TContract ToContract(TSimple simple);

        TSimple FromContract(TContract contract);

        void Sync();
    }
}
