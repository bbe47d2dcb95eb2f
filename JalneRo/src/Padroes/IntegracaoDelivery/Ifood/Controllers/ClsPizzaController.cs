/*
 * Adds a PUT variant for full item contracts by reusing the inherited PostPatchJson with
 * Method.PUT, exposed through IPizzaController; every other request comes from ClsControllerBase.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using RestSharp;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
	[UnCachedActionFilterCommon]
	public class ClsPizzaController : ClsControllerBase<ClsFullItemContract>, IPizzaController
	{
		public ClsFullItemContract PutJson(AuthenticationHeaderValue authentication, string url, ClsFullItemContract contract)
		{
			return PostPatchJson(authentication, url, contract, Method.PUT);
		}
	}
}
