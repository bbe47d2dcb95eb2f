namespace FenvoVex.Componentes.Controles.BuscaCep
{
    /// <summary>
    /// Endereço encontrado pela busca de CEP.
    /// </summary>
    public delegate void BuscaCepResult(ClsCepContract endereco);
}
