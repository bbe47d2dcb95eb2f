namespace JalneRo.StandAlone
{
    /// <summary>
    /// Progresso da transmissão das movimentações offline: item atual (a partir de 1) e total.
    /// </summary>
    public delegate void OnNotificarTransmissao(int pAtual, int pTotal);
}
