using System.Collections.Generic;

namespace JalneRo.Padroes.Preco
{
    /// <summary>
    /// Dono de itens com preço (a negociação), com o acréscimo e o desconto globais em percentual.
    /// </summary>
    public interface IPrecoItemOwner
    {
        decimal AcrescimoPercentual { get; set; }
        decimal DescontoPercentual { get; set; }
        IEnumerable<IPrecoItem> Itens { get; }
    }
}
