/*
 * Read-only data that a purchase printout binds to: issuing company, supplier, purchase header and
 * total, and the item list typed by IImpressoCompraItem.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.Compra.Impresso
{
	public interface IImpressoCompra
	{
		/// <summary>
		/// Raw logo bytes; an interface cannot forbid null or an empty array, so report code should
		/// cope with both.
		/// </summary>
		byte[] LogoEmpresa { get; }
		string EnderecoCompletoEmpresa { get; }
		string FoneEmpresa { get; }
		string RazaoSocialEmpresa { get; }
		string CnpjEmpresa { get; }
		string cpfCnpjEmpresaDisplay { get; }
		string NomeCidadeEmpresa { get; }
		DateTime Data { get; }
		string FornecedorDisplay { get; }
		string EnderecoCompletoFornecedor { get; }
		string FoneFornecedor { get; }
		string CpfCnpjFornecedor { get; }
		string CodigoCompra { get; }
		decimal ValorTotalCompra { get; }
		List<IImpressoCompraItem> Itens { get; }
		bool TemItensComprados { get; }
		bool TemAcerto { get; }
		string ObsCompra { get; }
		/// <summary>
		/// A string, unlike the DateTime Data, so the implementer decides how the expected date is
		/// formatted.
		/// </summary>
		string PrevisaoRecebimento { get; }
	}
}
