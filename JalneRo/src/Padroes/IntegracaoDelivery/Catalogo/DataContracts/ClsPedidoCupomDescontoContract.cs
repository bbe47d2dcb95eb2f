/*
 * Holds a discount coupon applied to an online catalog order. It keeps the raw application type as
 * an int for serialization and turns it into EnumAplicacaoCupom only when read.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts
{
	public class ClsPedidoCupomDescontoContract
	{
		[DataMember(Name = "Id")]
		public string Id { get; set; }

		[DataMember(Name = "CodigoCupom")]
		public string CodigoCupom { get; set; }

		[DataMember(Name = "IsDescontoPercentual")]
		public bool IsDescontoPercentual { get; set; }

		[DataMember(Name = "TipoAplicacaoCupom")]
		public int TipoAplicacaoCupom { get; set; }

		/// <summary>
		/// JsonIgnore keeps this out of Newtonsoft serialization, so serializing a contract with an
		/// unsupported TipoAplicacaoCupom does not throw; only reading the property does.
		/// </summary>
		[JsonIgnore]
		public EnumAplicacaoCupom AplicacaoCupom
		{
			get
			{
				// Only the DiscountOnOrder and FreeShipping values map. Any other stored integer,
				// including 0 if it is not one of those two, throws on every read.
				switch (TipoAplicacaoCupom)
				{
					case (int)EnumAplicacaoCupom.DescontoNoPedido:
						return EnumAplicacaoCupom.DescontoNoPedido;
					case (int)EnumAplicacaoCupom.FreteGratis:
						return EnumAplicacaoCupom.FreteGratis;
					default:
						throw new Exception("Tipo de aplicação do cupom não suportada");
				}
			}
		}

		/// <summary>
		/// Holds the value the coupon applied. IsDescontoPercentual tells whether the discount was
		/// percentage-based.
		/// </summary>
		[DataMember(Name = "ValorDescontoAplicadoCupom")]
		public decimal ValorDescontoAplicadoCupom { get; set; }
	}
}
