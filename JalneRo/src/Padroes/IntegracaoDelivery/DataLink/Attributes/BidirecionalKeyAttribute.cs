using System;

namespace JalneRo.Padroes.IntegracaoDelivery.DataLink.Attributes
{
    /// <summary>
    /// Marca uma propriedade como chave do vinculo entre o registro local e o da plataforma;
    /// Principal indica a chave principal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BidirecionalKeyAttribute : Attribute
    {
        public BidirecionalKeyAttribute(bool principal = false)
        {
            this.Principal = principal;
        }

        public bool Principal { get; }
    }
}
