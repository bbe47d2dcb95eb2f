using Npgsql;

namespace DaldeVio.Financeiro.Lancamento
{
  /// <summary>
  /// Raised after an entry is saved, handing over the connection it was saved through.
  /// </summary>
  public delegate void EventLancamentoSaved(ClsLancamentoFull pLancamento, NpgsqlConnection pConnection);

  public enum TiposLancamentoFonte
  {
    /// <summary>
    /// Kinds of origin an entry can come from; outros covers anything not listed.
    /// </summary>
    parcelaPositiva, parcelaNegativa, funcionario, fornecedor, entrada, credor, cliente, 
    consignado, nota_entrada, nota_saida, entrega, comissao_acerto, devolucao_cliente, 
    devolucao_fornecedor, outros 
  }

  /// <summary>
  /// Sign of an entry's effect, with indefinido when it is neither.
  /// </summary>
  public enum OrientacaoLancamentoFonte { positivo, negativo, indefinido }

  /// <summary>
  /// Other name of cliente, as the customer billing report calls it: not a value of the enum, so its text stays "cliente" (tipo_fonte).
  /// </summary>
  public static class TiposLancamentoFonteNomes
  {
    extension(TiposLancamentoFonte)
    {
      public static TiposLancamentoFonte clientes => TiposLancamentoFonte.cliente;
    }
  }
}
