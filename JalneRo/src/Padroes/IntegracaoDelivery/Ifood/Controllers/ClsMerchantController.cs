/*
 * Wraps a set of synchronous GET calls, plus one POST, against endpoints whose full URL the caller
 * supplies, turning each JSON reply into a contract object or list. Each method builds a fresh
 * RestClient and request and sets the Authorization header from the given
 * AuthenticationHeaderValue. All but PostVersion check the reply status before deserialising. The
 * methods share no state and can be called in any order. Errors reach callers as
 * WebRequestException: a rejected status is converted in place, while WebException and any other
 * exception are caught and wrapped.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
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
	public class ClsMerchantController : ClsControllerBase<ClsMerchantContract>
	{
		#region Métodos Públicos

		/// <summary>
		/// Returns the status list parsed from the body. Success is judged by the inherited
		/// IsSuccessful rather than by a fixed list of codes.
		/// </summary>
		public List<ClsMerchantStatusContract> GetMerchantStatus(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				// A Timeout of -1 lifts the time limit on the request, so the call waits until the
				// server answers or the connection fails.
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				// Scheme and parameter are joined by one space: for example, Scheme "Bearer" with
				// Parameter "abc" sends "Bearer abc". A null authentication throws here and ends
				// in the general catch.
				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<List<ClsMerchantStatusContract>>(responseJson);
				}

				// MessageDefault builds the detail text from status and body. The headline message
				// is the status-specific text when GetMessageByHttpStatusCode returns one, and
				// otherwise falls back to that same detail, which is also wrapped in an inner
				// WebException.
				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
				// Lets the exception thrown just above pass through untouched; without this catch
				// the general handler would re-wrap it with the fixed unhandled-problem text.
				throw;
			}
			catch (WebException ex)
			{
				// When the exception carries no response, or one of another type, the status is
				// null and the message falls back to the exception's own text.
				var response = ex.Response as IRestResponse;
				throw new WebRequestException(GetMessageByHttpStatusCode(response?.StatusCode) ?? ex.Message, ex.Message, ex);
			}
			catch (Exception ex)
			{
				// Reached for anything else, such as a Newtonsoft parsing error on a malformed
				// body. The fixed message goes first, and the original text and exception travel
				// with it.
				throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
			}

		}

		/// <summary>
		/// Accepts only OK, Created and Accepted, so a 204 reply takes the error path instead of
		/// yielding an empty or null list.
		/// </summary>
		public List<ClsMerchantContract> GetMerchants(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (new List<HttpStatusCode> { HttpStatusCode.OK, HttpStatusCode.Created, HttpStatusCode.Accepted }.Contains(response.StatusCode))
				{
					return JsonConvert.DeserializeObject<List<ClsMerchantContract>>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Parses a single details object rather than a list, using the same three accepted status
		/// codes as GetMerchants.
		/// </summary>
		public ClsMerchantDetailsContract GetMerchantDetails(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (new List<HttpStatusCode> { HttpStatusCode.OK, HttpStatusCode.Created, HttpStatusCode.Accepted }.Contains(response.StatusCode))
				{
					return JsonConvert.DeserializeObject<ClsMerchantDetailsContract>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Parses one products response object; success is judged by IsSuccessful.
		/// </summary>
		public ClsProductsContractResponse GetIdProdutos(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");
				// Only the first page is requested, with a limit of 200 entries. No further pages
				// are fetched, so results beyond that limit are not returned.
				request.AddQueryParameter("limit", "200");
				request.AddQueryParameter("page", "1");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<ClsProductsContractResponse>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Returns the groups parsed from the body, with success judged by IsSuccessful.
		/// </summary>
		public List<ClsOptionGroupContract> GetOptionGroups(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");
				// Asks the endpoint to leave options out of the groups, so the returned contracts
				// carry the groups alone.
				request.AddQueryParameter("includeOptions", "false");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<List<ClsOptionGroupContract>>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Reduces the returned catalog list to a single catalog.
		/// </summary>
		public ClsCatalogContract GetCatalog(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					var catalogs = JsonConvert.DeserializeObject<List<ClsCatalogContract>>(responseJson);
					// Prefers the first catalog whose Context contains "DEFAULT" and otherwise
					// takes the first catalog. For example, catalogs A (no DEFAULT) and B (with
					// DEFAULT) give B; A alone gives A; an empty list gives null. A null list or a
					// null Context throws, and the general catch wraps that.
					var catalog = catalogs.FirstOrDefault(it => it.Context.Contains("DEFAULT")) ?? catalogs.FirstOrDefault();
					return catalog;
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Returns the category list parsed from the body, with success judged by IsSuccessful.
		/// </summary>
		public List<ClsCategoryFromStoreContract> GetCategories(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<List<ClsCategoryFromStoreContract>>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Same request as GetCategories, but the body is parsed as one category object.
		/// </summary>
		public ClsCategoryFromStoreContract GetCategory(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<ClsCategoryFromStoreContract>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Parses the body as a list of ClsPizzaContract; success is judged by IsSuccessful.
		/// </summary>
		public List<ClsPizzaContract> GetItens(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return JsonConvert.DeserializeObject<List<ClsPizzaContract>>(responseJson);
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Returns the raw response body without deserialising it, so callers get whatever text the
		/// endpoint sends on success.
		/// </summary>
		public string GetCatalogVersion(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.GET);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");

				IRestResponse response = client.Execute(request);

				string responseJson = response.Content;

				if (IsSuccessful(response))
				{
					return responseJson;
				}

				var messageException = MessageDefault(response.StatusCode, response.Content);
				throw new WebRequestException(GetMessageByHttpStatusCode(response.StatusCode) ?? messageException, messageException, new WebException(messageException));
			}
			catch (WebRequestException)
			{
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

		/// <summary>
		/// Sends a POST with no body. Unlike the other methods it has no WebRequestException catch,
		/// since nothing inside the try throws one.
		/// </summary>
		public void PostVersion(AuthenticationHeaderValue authentication, string url)
		{
			try
			{
				var client = new RestClient(url)
				{
					Timeout = -1
				};
				var request = new RestRequest(Method.POST);

				request.AddHeader("Authorization", $"{authentication.Scheme} {authentication.Parameter}");
				request.AddHeader("Content-Type", "application/json");
				// The response is not examined, so any status returns normally; only exceptions
				// thrown during execution are converted.
				IRestResponse response = client.Execute(request);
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
