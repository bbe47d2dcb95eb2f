/*
 * Defines the behaviours that can be granted to a user profile, one per operation such as
 * negotiating a sale value, using customer credit, accessing the cash register or deleting a
 * boleto. Each member carries a System.ComponentModel DescriptionAttribute with its Portuguese
 * label, which reflection can read back from the enum value.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento
{
    /// <summary>
    /// Members from NegociarValor to ExcluirItem take implicit values 0 to 16 by position.
    /// Inserting or reordering among them changes the number of every member that follows, up to
    /// AcessarCaixa, whose explicit value resets the count.
    /// </summary>
    public enum EnumComportamentoPerfilUsuario
    {
		[Description("Negociar valor da venda")]
		NegociarValor,

		/// <summary>
		/// A label does not always repeat its member name. DefinirOpcaoPagamento carries "Definir
		/// prazo da venda" and PermitirAlterarProduto carries "Alterar produto", so match on the
		/// member rather than on the text.
		/// </summary>
		[Description("Definir prazo da venda")]
		DefinirOpcaoPagamento,

		[Description("Gerar nota promissoria")]
		GerarNotaPromissoria,

		[Description("Usar crédito do cliente")]
		UsarCreditoCliente,

		[Description("Usar crédito do cliente com crédito em atraso")]
		UsarCreditoEmAtrasoCliente,

		[Description("Cadastrar cliente")]
		CadastrarCliente,

		[Description("Cancelar negociação atual")]
		CancelarNegociacao,

		[Description("Atualizar cliente")]
		AtualizarCliente,

		[Description("Devolver item")]
		DevolverItem,

		[Description("Vender a prazo")]
		VenderAPrazo,

		[Description("Alterar limite de crédito do cliente")]
		AlterarLimiteCreditoCliente,

		[Description("Excluir negociação")]
		ExcluirNegociacaoDisplay,

		[Description("Alterar negociação")]
		AlterarNegociacaoDisplay,

		[Description("Alterar financeiro do cliente")]
		AlterarFinanceiroCliente,

		[Description("Confirmar troco")]
		ConfirmarTroco,

		[Description("Utilizar menu fiscal")]
		UtilizarMenuFiscal, //fiscal

		[Description("Excluir item da negociação")]
		ExcluirItem,

		/// <summary>
		/// The explicit 18 leaves 17 without a member. Later members count on from here, so
		/// AcessarCaixaTotais is 19 and ExcluirEntregaEfetiva, the last, is 52.
		/// </summary>
		[Description("Acessar o caixa")]
		AcessarCaixa = 18,

		[Description("Acessar totais em caixa")]
		AcessarCaixaTotais,

		[Description("Acessar NortaNia")]
		AcessarNortaNia,

		[Description("Vender produto sem estoque")]
		VenderEstoqueNegativo,

		[Description("Acessar módulo")]
		AcessarModulo,

		/// <summary>
		/// The escaped quotes make the label read Alterar opção "Confirmar Transmissão".
		/// </summary>
		[Description("Alterar opção \"Confirmar Transmissão\"")]
		AlterarConfirmarTransmissao,

		[Description("Alterar NCM do produto")]
		AlterarNCM,

		[Description("Acessar notas fiscais pendentes")]
		AcessarNotasFiscaisPendentes,

		[Description("Acessar menu de opções da negociação")]
		AcessarOpcoesCaixaNegociacao,

		[Description("Alterar valores dos recebimentos/pagamentos da negociação")]
		AlterarJuroMultaDescRecebPag,

		[Description("Fazer uma nova verificação do cliente")]
		FazerNovaVerificacaoCliente,

		[Description("Vender para clientes com pendências de verificação")]
		VenderParaClientesComPendenciasVerificacao,

		[Description("Alterar preço unitário do item devolvido")]
		AlterarPrecoUnitarioItemDevolvido,

		[Description("Alterar venda")]
		AlterarVenda,

		[Description("Alterar vendedor")]
		AlterarVendedor,

		[Description("Alterar quantidade do item devolvido")]
		AlterarQtdItemDevolvido,

		[Description("Liberar autenticação por impressão digital")]
		LiberarAutenticacaoImpressaoDigital,

		[Description("Ativar/Desativar cliente")]
		AlterarInativoCliente,

		[Description("Excluir atendimento")]
		ExcluirAtendimento,

		[Description("Cancelar item do atendimento")]
		CancelarItemAtendimento,

		[Description("Excluir pagamento do atendimento")]
		ExcluirPagamentoAtendimento,

		[Description("Cancelar taxa atendimento")]
		CancelarTaxaAtendimento,

		[Description("Excluir último fechamento")]
		ExcluirUltimoFechamento,

		[Description("Alterar produto")]
		PermitirAlterarProduto,

		[Description("Venda sem TEF")]
		VendaSemTEF,

		[Description("Excluir cadastros iFood")]
		ExcluirCadastrosIfood,

		[Description("Excluir cadastros Tray")]
		ExcluirCadastrosTray,

		[Description("Alterar item do atendimento")]
		AlterarItemAtendimento,

		[Description("Vender produto considerando entrega futura")]
		VenderProdutoConsiderarEntregaFutura,

		[Description("Excluir outras operações de negociação")]
		ExcluirOutrasOperacoesNegociacao,

		[Description("Reimprimir vale presente")]
		ReimprimirValePresente,

		[Description("Transferir itens no atendimento")]
		PermitirTransferirItensAtendimento,

		[Description("Permitir sangria com valor negativo")]
		PermitirSangriaComValorNegativo,

		[Description("Excluir boleto")]
		ExcluirBoleto,

		/// <summary>
		/// Appending a member after this one gives it 53 and leaves every existing value unchanged.
		/// </summary>
		[Description("Excluir entrega efetiva")]
		ExcluirEntregaEfetiva,
	}
}
