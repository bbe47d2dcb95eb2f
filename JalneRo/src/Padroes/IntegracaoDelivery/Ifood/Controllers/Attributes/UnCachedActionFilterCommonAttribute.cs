using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes
{
    /// <summary>
    /// Marca os controllers cujas respostas nao devem ser guardadas em cache: cada chamada cria
    /// um cliente e uma requisicao novos.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class UnCachedActionFilterCommonAttribute : Attribute
    {
    }
}
