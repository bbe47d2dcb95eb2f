/*
 * Adds a variants query to the Tray product controller: it appends query parameters to the URI,
 * runs a GET through RestSharp, passes the response to ValidarResponse and deserializes the body
 * as ClsVariantsResponseContract.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;

using JalneRo.Cadastros.Produto;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsProductController : ClsBaseController<ClsProductRequestContract, ClsDefaultResponseContract
                                                        , ClsProductsResponseContract>
    {
        public ClsVariantsResponseContract GetVariants(string requestUri, params KeyValuePair<string, string>[] paramsUri)
        {

            // Pairs are joined as key=value with & after a ?, and nothing is URL-encoded; for
            // example, (page,2) and (limit,50) give ?page=2&limit=50.
            if (paramsUri.Any())
                requestUri += "?" + string.Join("&", paramsUri.Select(a => a.Key + "=" + a.Value));

            var reqClient = new RestClient(requestUri)
            {
                Timeout = -1
            };
            var request = new RestRequest(Method.GET);

            IRestResponse res = reqClient.Execute(request);

            // ValidarResponse, from the base controller, is called before the content is parsed.
            ValidarResponse(res);

            return JsonConvert.DeserializeObject<ClsVariantsResponseContract>(res.Content);
        }
    }
}
