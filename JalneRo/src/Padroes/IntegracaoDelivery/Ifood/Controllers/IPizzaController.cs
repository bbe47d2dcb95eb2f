using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using System;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    /// <summary>
    /// Envio do item de pizza completo (tamanhos, massas, bordas e sabores) ao iFood.
    /// </summary>
    public interface IPizzaController : IDisposable
    {
        ClsFullItemContract PutJson(AuthenticationHeaderValue authentication, string url, ClsFullItemContract contract);
    }
}
