/*
 * Sends a list of acknowledgment contracts in one JSON request and reads back a list of the same
 * type, replacing the base class's PostPatchJsonList for this contract. Each call builds its own
 * RestClient and sends an Authorization header made from the given scheme and parameter. Any error
 * leaves as WebRequestException.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
	[UnCachedActionFilterCommon]
	public class ClsAknoledgmentController : ClsControllerBase<ClsAknoledgmentContract>
	{
		#region Métodos Públicos

		public override List<ClsAknoledgmentContract> PostPatchJsonList(AuthenticationHeaderValue authentication, string url, List<ClsAknoledgmentContract> contract, Method method = Method.POST)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(method);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				request.AddJsonBody(JsonConvert.SerializeObject(contract));
				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				// NoContent is accepted here, unlike GetMerchants. Newtonsoft turns an empty 204
				// body into null, so callers can receive a null list.
				if (new List<HttpStatusCode> { HttpStatusCode.OK, HttpStatusCode.Created, HttpStatusCode.Accepted, HttpStatusCode.NoContent }.Contains(response.StatusCode))
				{
					return JsonConvert.DeserializeObject<List<ClsAknoledgmentContract>>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
				// Rethrown unchanged so the status error built above is not wrapped again by the
				// general catch.
				throw;
			}
			catch (WebException ex)
			{
				var response = ex.Response as IRestResponse;
				throw new WebRequestException(GetMessageByHttpStatusCode(response?.StatusCode) ?? ex.Message, ex.Message, ex);
			}
			catch (Exception ex)
			{
				throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
			}

		}
		#endregion
	}
}
