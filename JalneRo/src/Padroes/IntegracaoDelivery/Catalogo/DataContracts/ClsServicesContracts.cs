/*
 * Holds the data contracts exchanged with the online catalog service: license authorization,
 * catalog status updates, the courier location link, card or Pix payment transaction details, and
 * the table or tab an order belongs to. Most properties map to JSON names that match their own
 * names, through DataMember or JsonProperty.
 */
using JalneRo.Comercial.Delivery;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts
{
	class ClsCatalogoLicencaContract
	{
		[DataMember(Name = "idCliente")]
		public string IdCliente { get; set; }

		[DataMember(Name = "autorizado")]
		public bool Autorizado { get; set; }

		[DataMember(Name = "produto")]
		public int Produto { get; set; }
	}

	public class ClsAtualizarStatusCatalogoOnlineContract
	{
		[DataMember(Name = "Status")]
		public int Status { get; set; }

		/// <summary>
		/// The only constructor requires the status, so the object always carries one, for example
		/// new ClsAtualizarStatusCatalogoOnlineContract(1) sends Status 1.
		/// </summary>
		public ClsAtualizarStatusCatalogoOnlineContract(int status)
		{
			Status = status;
		}
	}

	class ClsLinkLocalizacaoEntregadorContract
	{
		[DataMember(Name = "LinkLocalizacaoEntregador")]
		public string LinkLocalizacaoEntregador { get; set; }
	}

	/// <summary>
	/// Uses Newtonsoft's JsonProperty rather than DataMember, so these names apply whether or not a
	/// DataContract attribute is present. Card fields and Pix fields sit side by side, and those
	/// not relevant to a payment are left null.
	/// </summary>
	public class ClsPedidoFormaPagamentoTransacaoContract
	{
		[JsonProperty("CartaoTid")]
		public string CartaoTid { get; set; }

		[JsonProperty("CartaoNsu")]
		public string CartaoNsu { get; set; }

		[JsonProperty("CartaoCodigoAutorizacao")]
		public string CartaoCodigoAutorizacao { get; set; }

		[JsonProperty("CartaoBandeira")]
		public string CartaoBandeira { get; set; }

		[JsonProperty("CartaoTBand")]
		public string CartaoTBand { get; set; }

		[JsonProperty("PixEndToEndId")]
		public string PixEndToEndId { get; set; }

		[JsonProperty("PixNomePagador")]
		public string PixNomePagador { get; set; }

		[JsonProperty("PixCpfCnpjPagador")]
		public string PixCpfCnpjPagador { get; set; }

		[JsonProperty("NomeInstituicaoFinanceira")]
		public string NomeInstituicaoFinanceira { get; set; }

		[JsonProperty("CnpjInstituicaoFinanceira")]
		public string CnpjInstituicaoFinanceira { get; set; }

		/// <summary>
		/// Computed, not serialized. It is true when either the institution name or the CNPJ passes
		/// NotIsNullOrWhiteSpace, so a CNPJ alone is enough.
		/// </summary>
		[JsonIgnore]
		public bool PossuiInstituicaoFinanceira => NomeInstituicaoFinanceira.NotIsNullOrWhiteSpace() || CnpjInstituicaoFinanceira.NotIsNullOrWhiteSpace();
	}

	/// <exclude />
	[DataContract(Name = "MesaComanda")]
	public class ClsMesaComandaContract
	{
		[DataMember(Name = "Id")]
		public string Id { get; set; }

		[DataMember(Name = "Numero")]
		public long Numero { get; set; }

		[DataMember(Name = "IsMesa")]
		public bool IsMesa { get; set; }
	}
}
