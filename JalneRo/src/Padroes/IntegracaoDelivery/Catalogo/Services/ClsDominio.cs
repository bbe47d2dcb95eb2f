/*
 * Holds a catalog store's subdomain identity and the response envelope returned by the catalog's
 * domain endpoints.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services
{
	public class ClsDominio
	{
		public ClsDominio(string subdominio, string baseUrl, string cpfCnpj, string licenca)
		{
			Subdominio = subdominio;
			BaseUrl = baseUrl;
			CpfCnpj = cpfCnpj;
			Licenca = licenca;
		}

		/// <summary>
		/// Only Subdominio can be changed after construction. The base URL, CPF/CNPJ and license
		/// are set only through the constructor.
		/// </summary>
		public string Subdominio { get; set; }
		public string BaseUrl { get; private set; }
		public string CpfCnpj { get; private set; }
		public string Licenca { get; private set; }
	}

	public class ClsDominioResponse
	{
		public ClsDominioResponse() { }

		/// <summary>
		/// The service reads Available in its availability check and Data in its lookup and
		/// registration methods.
		/// </summary>
		public bool? Available { get; set; }
		public string Error { get; set; }
		public string Message { get; set; }
		public ClsDominio Data { get; set; }
	}
}
