using DevExpress.DataAccess.Sql;
using DevExpress.Spreadsheet;
using JalneRo.Administrativo.Configuracao.E_mail;
using JalneRo.Administrativo.Empresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.Desconto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.RepetidoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Termo;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Acesso;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.AvisoCliente;
using JalneRo.Cadastros.Cliente.Comportamento.ClientePlacaVeiculo;
using JalneRo.Cadastros.Cliente.Comportamento.CompraB2B;
using JalneRo.Cadastros.Cliente.Comportamento.CompraFiado;
using JalneRo.Cadastros.Colaborador;
using JalneRo.Cadastros.Colaborador.Comportamento.ComissaoItemUserControl;
using JalneRo.Cadastros.Cor;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.DescontoCondicional.Aplicacao;
using JalneRo.Cadastros.Embalagem;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcao;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Medida.Comportamento;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo.Comportamento.BalancaCheckout;
using JalneRo.Cadastros.Produto.Comportamento.Medida;
using JalneRo.Cadastros.Produto.Comportamento.Preco;
using JalneRo.Cadastros.Produto.Linha;
using JalneRo.Cadastros.Produto.PesagemProduto;
using JalneRo.Cadastros.Produto.Promocao;
using JalneRo.Cadastros.Servico;
using JalneRo.Cadastros.Servico.Aparelho;
using JalneRo.Cadastros.Servico.AparelhoMarca;
using JalneRo.Cadastros.Servico.AparelhoModelo;
using JalneRo.Cadastros.Servico.Consertado;
using JalneRo.Cadastros.Servico.IMEI;
using JalneRo.Cadastros.Tem;
using JalneRo.Cadastros.Tem.Item;
using JalneRo.Cadastros.Transferencia;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Cadastros.ValePresenteProdutos;
using JalneRo.Cadastros.ValePresenteProdutos.Status;
using JalneRo.Cadastros.ValePresenteServico;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Atendimento.Comportamento.Agregado;
using JalneRo.Comercial.Comissao;
using JalneRo.Comercial.DesenvolvimentoCliente;
using JalneRo.Comercial.DesenvolvimentoCliente.Comportamento;
using JalneRo.Comercial.DesenvolvimentoCliente.Item;
using JalneRo.Comercial.FichaTecnica.Cliente;
using JalneRo.Comercial.FichaTecnica.ClienteFormulario;
using JalneRo.Comercial.FichaTecnica.ClienteFormularioResposta;
using JalneRo.Comercial.FichaTecnica.ServicoFormulario;
using JalneRo.Comercial.FichaTecnica.ServicoFormularioItem;
using JalneRo.Comercial.FichaTecnica.ServicoFormularioResposta;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Comportamento.CPFAPedidoDesenvolvimento;
using JalneRo.Comercial.Negociacao.Comportamento.DescontoItemVenda;
using JalneRo.Comercial.Negociacao.Comportamento.DescontoItemVenda.LoginServico;
using JalneRo.Comercial.Negociacao.Comportamento.DescontoTotalVenda;
using JalneRo.Comercial.Negociacao.Comportamento.DescontoVendaPercentual.LoginServico;
using JalneRo.Comercial.Negociacao.DescontoConcedido;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Devolucao.Comportamento.Impresso.ECF;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.ItemAlterado;
using JalneRo.Comercial.Negociacao.ItemVendido;
using JalneRo.Comercial.Negociacao.ItemVendido.Desconto.LoginDescontoRapidoItemVenda;
using JalneRo.Comercial.Negociacao.ItemVendido.Freebie;
using JalneRo.Comercial.Negociacao.ItemVendido.FreebieBrinde;
using JalneRo.Comercial.Negociacao.ItemVendido.LoginManualMovimentoEstoque;
using JalneRo.Comercial.Negociacao.ItemVendido.LoginManualMovimentoEstoqueOS;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.PreVenda;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.OS;
using JalneRo.Comercial.OS.Comportamento.ListaPreco.EmailNotificacao;
using JalneRo.Comercial.OS.Comportamento.ListaPreco.Solicitacao;
using JalneRo.Comercial.Orcamento;
using JalneRo.Comercial.Orcamento.Comportamento;
using JalneRo.Comercial.Orcamento.ItemDesconto;
using JalneRo.Comercial.Orcamento.Negociacao;
using JalneRo.Comercial.Orcamento.Orcamento_van;
using JalneRo.Comercial.Pagamentos;
using JalneRo.Comercial.Pagamentos.ItemCartao;
using JalneRo.Comercial.Pagamentos.Tipo;
using JalneRo.Comercial.Repositorio;
using JalneRo.Estoque;
using JalneRo.Estoque.Inventario;
using JalneRo.Financeiro.Conta.ClientePagamentoParcela;
using JalneRo.Financeiro.Conta.ClientePagamentoParcela.Item;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraFiscal.Nfce;
using JalneRo.Padroes;
using JalneRo.Padroes.Cliente;
using JalneRo.Padroes.Lancamento;
using JalneRo.Padroes.Modelos;
using JalneRo.Padroes.Pessoa;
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
using JalneRo.Cadastros.Movimento2;
using JalneRo.Comercial.Negociacao.Repositorio;
using JalneRo.Comercial.Negociacao.Impresso.ECF;
using JalneRo.Comercial.Negociacao.Impresso.NaoFiscal;
using JalneRo.Comercial.Negociacao.Impresso.Nfe;
using JalneRo.Comercial.Negociacao.Impresso.Nfce;
using JalneRo.Comercial.Negociacao.Impresso.Acerto;
using JalneRo.Comercial.Negociacao.Impresso.Garantia;
using JalneRo.Comercial.Negociacao.ItemAlterado.Comportamento.ECF;
using JalneRo.Estoque.Inventario.ItemInventario;
using JalneRo.Cadastros.ItemDesconto;
using JalneRo.Cadastros.RegraDesconto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.BuscarCpfPassaporteRg;
using JalneRo.Cadastros.Acesso.Grupo;
using JalneRo.Estoque.Inventario.CodigoBarra;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.Listagem;
using JalneRo.Cadastros.Acesso.Grupo.LinkPay;
using JalneRo.Comercial.Negociacao.Comportamento.CPFAPedidoDesenvolvimento.ECF;
using JalneRo.Comercial.Negociacao.Comportamento.TermoGarantia.Impresso.ECF;
using JalneRo.Comercial.Negociacao.Comportamento.CPFAPedidoDesenvolvimento.NaoFiscal;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AreaTrabalho;
using static JalneRo.Financeiro.Conta.Movimento.ClientePagamentoParcela.ClsClientePagamentoParcelaUserControl;
using JalneRo.Cadastros.Movimento;
using JalneRo.Cadastros.ValePresenteProdutos.Produtos;
using JalneRo.Cadastros.ValePresenteProdutos.Produtos.ValoresFixos;
using JalneRo.Cadastros.ValePresenteProdutos.Produtos.ValoresFixos.RepositorioLinkPay;
using JalneRo.Cadastros.ValePresenteProdutos.Produtos.ValoresPredefinidos;
using JalneRo.Cadastros.ValePresenteProdutos.Produtos.ValoresPredefinidos.RepositorioLinkPay;
using JalneRo.Cadastros.ValePresenteServico.Servicos;
using JalneRo.Cadastros.ValePresenteServico.Servicos.ValoresFixos;
using JalneRo.Cadastros.ValePresenteServico.Servicos.ValoresFixos.RepositorioLinkPay;
using JalneRo.Cadastros.ValePresenteServico.Servicos.ValoresPredefinidos;
using JalneRo.Cadastros.ValePresenteServico.Servicos.ValoresPredefinidos.Repositorio;
using JalneRo.Cadastros.ValePresenteServico.Servicos.ValoresPredefinidos.Repositorio.LinkPay;
using JalneRo.Padroes.Arquivos;
using JalneRo.Cadastros.Arquivo;
using Npgsql.TypeMapping;
using JalneRo.Cadastros.Fornecedor.EmailNotificacao;
using JalneRo.Financeiro.Conta.ClientePagamentoParcela.ClientePagamentoInterface;
using JalneRo.Comercial.Negociacao.Impresso.Canhoto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AdicionarSe;
using JalneRo.Comercial.Negociacao.Impresso.SequenciaUsoFatura;
using JalneRo.Financeiro.Conta.ClientePagamentoParcela.Financeiro;
using JalneRo.Cadastros.Story;
using JalneRo.Estoque.ControleEstoque;
using JalneRo.Financeiro.Conta.ClientePagamentoParcela.Financeiro.PagamentoCliente;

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
					// A null field means "not loaded", so reading before loading throws rather
					// than handing back an empty set; an empty collection is a loaded set with no
					// cancelled items. Callers that may run before loading should test
					// TemItensCanceladosCarregados first instead of catching this exception.
					if (_itensCancelados == null) throw new Exception("Os itens cancelados não foram carregados.");
					// Returns the same instance held by the field, so changes made through the
					// result are seen by every later read of this property.
					return _itensCancelados;
				}
				// Assigning null puts the set back in the "not loaded" state: later reads throw
				// and TemItensCanceladosCarregados reports false. No copy is made, so the caller
				// and this object share the collection after assignment.
				set
				{
					_itensCancelados = value;
				}
			}
			/// <summary>
			/// True whenever the field is not null, including when it holds an empty collection.
			/// This is the only way to ask whether ItensCancelados can be read without an
			/// exception. Because the field starts with an empty collection, this flag is true
			/// until null is assigned.
			/// </summary>
			public bool TemItensCanceladosCarregados { get { return _itensCancelados != null; } }

			/// <summary>
			/// Items returned in this sale. Same contract as ItensCancelados: null means not
			/// loaded, and an empty list means loaded with nothing returned.
			/// </summary>
			public List<ClsNegociacaoItemDevolvido> ItensDevolvidos
			{
				get
				{
					// Throws instead of returning an empty list, so "no returns" is never confused
					// with "returns not read yet". Check TemItensDevolvidosCarregados before
					// reading when loading is not certain.
					if (_itensDevolvidos == null) throw new Exception("Os itens devolvidos não foram carregados.");
					// The list itself is handed out, so Add or Remove on the result changes this
					// sale's returned items directly.
					return _itensDevolvidos;
				}
				// Assigning null marks the returned items as not loaded again; assigning a list
				// keeps a reference to that same list.
				set
				{
					_itensDevolvidos = value;
				}
			}
			/// <summary>
			/// Reports false only while the field is null. A loaded list with zero items still
			/// counts as loaded.
			/// </summary>
			public bool TemItensDevolvidosCarregados { get { return _itensDevolvidos != null; } }

			/// <summary>
			/// Sold items are kept in a separate field with a ready empty collection, so they never
			/// start in the "not loaded" state used for cancelled and returned items.
			/// </summary>
			private ClsNegociacaoItemVendidoCollection _itensVendidos = new ClsNegociacaoItemVendidoCollection();
			/// <summary>
			/// Starts as an empty collection, so a new instance reads as loaded with no cancelled
			/// items and the getter does not throw until null is assigned. Code that relies on the
			/// "not loaded" exception must assign null explicitly.
			/// </summary>
			private ClsNegociacaoItemVendidoCanceladoCollection _itensCancelados = new ClsNegociacaoItemVendidoCanceladoCollection();
			/// <summary>
			/// Same starting state as the cancelled items: an empty list, so
			/// TemItensDevolvidosCarregados is true from construction until null is assigned.
			/// </summary>
			private List<ClsNegociacaoItemDevolvido> _itensDevolvidos = new List<ClsNegociacaoItemDevolvido>();
		}

		#endregion
	}
}
