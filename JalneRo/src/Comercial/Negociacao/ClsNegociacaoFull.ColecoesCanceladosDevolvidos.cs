/*
 * Holds a negotiation's cancelled-sold-item and returned-item lists behind properties that refuse
 * to hand out a list that was never loaded. Each list starts as an empty instance, so a new object
 * reports both as loaded. Assigning null through a setter marks a list as not loaded. Callers
 * should check the matching Tem...Carregados flag before reading, because the getter throws
 * instead of returning null.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.Spreadsheet;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.OS;
using JalneRo.Estoque;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using FenvoVex;
using GarriLor;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using DaldeVio;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Npgsql;
using NpgsqlTypes;
using RestSharp;
using FenvoVex.Extensions;
using ZalteLix;
using LinkConfig;
using GarvoTro;
using System.Windows.Forms;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using LinkConsultaCadastro;
using Npgsql.TypeMapping;

namespace JalneRo.Comercial.Negociacao
{
	public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner, IUsarCreditoEmAtrasoClienteOwner, IPrecoItemOwner, INegociarValorItem, JalneRo.Cadastros.DescontoCondicional.IDescontoCondicionalOwner
	{
		#region Coleções

		/// <summary>
		/// Abstração/sub-classe que guarda as várias coleções de itens e auxiliares de uma negociação.
		/// Esta classe é utilizada de forma lazy loading para atenuar performance.
		/// </summary>
		public partial class NegociacaoCollections
		{
			/// <summary>
			/// Coleção dos itens vendidos cancelados da negociação. Este atributo já deve estar
			/// instanciado quando ClsNegociacao chama o ineterno construtor
			/// </summary>
			public ClsNegociacaoItemVendidoCanceladoCollection ItensCancelados
			{
				get
				{
					// A null backing field means the list was not loaded. Throwing here keeps
					// callers from reading "not loaded" as "no cancelled items", which is what an
					// empty list means.
					if (_itensCancelados == null) throw new Exception("Os itens cancelados não foram carregados.");
					return _itensCancelados;
				}
				set
				{
					// No null check: assigning null marks the list as not loaded, after which the
					// getter throws and TemItensCanceladosCarregados returns false.
					_itensCancelados = value;
				}
			}
			/// <summary>
			/// Lets callers test whether the list is loaded without triggering the getter's
			/// exception.
			/// </summary>
			public bool TemItensCanceladosCarregados { get { return _itensCancelados != null; } }

			public List<ClsNegociacaoItemDevolvido> ItensDevolvidos
			{
				get
				{
					// Same rule as for cancelled items: null means not loaded, while an empty list
					// means nothing was returned.
					if (_itensDevolvidos == null) throw new Exception("Os itens devolvidos não foram carregados.");
					return _itensDevolvidos;
				}
				set
				{
					_itensDevolvidos = value;
				}
			}
			/// <summary>
			/// Mirrors TemItensCanceladosCarregados for the returned items.
			/// </summary>
			public bool TemItensDevolvidosCarregados { get { return _itensDevolvidos != null; } }

			private ClsNegociacaoItemVendidoCollection _itensVendidos = new ClsNegociacaoItemVendidoCollection();
			/// <summary>
			/// Starting with an empty instance means a new object reports the list as loaded and
			/// empty until a setter replaces or clears it.
			/// </summary>
			private ClsNegociacaoItemVendidoCanceladoCollection _itensCancelados = new ClsNegociacaoItemVendidoCanceladoCollection();
			private List<ClsNegociacaoItemDevolvido> _itensDevolvidos = new List<ClsNegociacaoItemDevolvido>();
		}

		#endregion
	}
}
