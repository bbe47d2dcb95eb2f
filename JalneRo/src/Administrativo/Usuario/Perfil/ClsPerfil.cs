/*
 * Abstract base for a user's profile: each instance is bound to a non-null owning user and exposes
 * the behaviour objects and permission checks that concrete profiles supply for sales, returns,
 * client records, cash and fiscal tasks. Apart from the default boleto behaviour and the empty
 * NegociarValor hook, the only concrete logic is module access. AcessarModulo runs a licence check
 * that reads the shared ClsDados instance on every call. Subclasses pass the owner to the base
 * constructor and override the abstract members, so which answers a profile gives depends entirely
 * on the subclass.
 */
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarItemAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirBoleto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirEntregaEfetiva;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirPagamentoAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirUltimoFechamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirAlterarProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirSangriaNegativa;
using System;
using System.Linq;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    public abstract class ClsPerfil
    {
        /// <summary>
        /// Set only in the constructor and never reassigned, so it is non-null for the object's
        /// whole life.
        /// </summary>
        private ClsUsuarioFull _owner;

        /// <summary>
        /// Each subclass fixes its own value; DescricaoPerfil and IsPerfilPadrao are derived from
        /// it.
        /// </summary>
        public abstract EnumPerfilUsuario Perfil { get; }
        public abstract string ObsPerfil { get; }
        /// <summary>
        /// Recomputed from the enum on every read rather than stored.
        /// </summary>
        public string DescricaoPerfil => FenvoVex.ClsStatica.ClsEnums.ObterDescricao(Perfil);
        /// <summary>
        /// True only when Perfil equals Padrao; IsNotPerfilPadrao is its exact negation.
        /// </summary>
        public bool IsPerfilPadrao => this.Perfil == EnumPerfilUsuario.Padrao;
        public bool IsNotPerfilPadrao => !IsPerfilPadrao;

        #region Comportamentos

        /// <summary>
        /// Getter-only abstract behaviours: each concrete profile decides which implementation
        /// object it returns.
        /// </summary>
        public abstract ClsExcluirAtendimento ExcluirAtendimento { get; }
        public abstract ClsCancelarItemAtendimento CancelarItemAtendimento { get; }
        public abstract ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento { get; }
        public abstract ClsExcluirUltimoFechamento ExcluirUltimoFechamento { get; }
        public abstract ClsPermitirAlterarProduto PermitirAlterarProduto { get; }
        public abstract ClsExcluirCadastrosIfood ExcluirCadastrosIfood { get; }
        public abstract ClsExcluirCadastrosTray ExcluirCadastrosTray { get; }
        public abstract ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura { get; }
        public abstract ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao { get; }
        public abstract ClsPermitirSangriaNegativa PermitirSangriaNegativa { get; }
        /// <summary>
        /// The only behaviour with a base default, created by the field initializer before the
        /// constructor body runs; subclasses may replace it through the protected setter.
        /// </summary>
        public ClsExcluirBoleto ExcluirBoleto { get; protected set; } = new ClsExcluirBoleto();
        public abstract ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva { get; }
        #endregion

        #region NegociarValor

        /// <summary>
        /// Virtual with an empty body, so profiles that do not override it do nothing here.
        /// </summary>
        public virtual void NegociarValor() { }

        #endregion NegociarValor

        #region ValidarOpcaoPagamentoValor

        public abstract void ValidarOpcaoPagamento(Comercial.Negociacao.ClsNegociacaoOpcaoPagamento pOpcaoPagamento);

        #endregion ValidarOpcaoPagamentoValor

        #region GerarNotaPromissoria

        public abstract void GerarNotaPromissoria(Comercial.Negociacao.ClsNegociacaoFull pNegociacao);

        #endregion GerarNotaPromissoria

        #region UsarCreditoCliente

        /// <summary>
        /// Takes both a current and a previous owner object; how they are compared is left to the
        /// override.
        /// </summary>
        public abstract void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld);

        #endregion UsarCreditoCliente

        #region UsarCreditoEmAtraso

        public abstract void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner);

        #endregion UsarCreditoEmAtraso

        #region CadastrarCliente

        /// <summary>
        /// Both flags are passed through to the override, which returns the resulting client.
        /// </summary>
        public abstract Cadastros.Cliente.ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone);

        #endregion CadastrarCliente

        #region AlterarCliente

        public abstract Cadastros.Cliente.ClsClienteFull AtualizarCliente(Cadastros.Cliente.ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone);

        #endregion AlterarCliente

        #region AplicarDesconto

        /// <summary>
        /// Returns a decimal computed by the overriding profile from the item and the percentage.
        /// </summary>
        public abstract decimal AplicarDesconto(INegociarValorItem item, decimal pDescontoPercentual);

        #endregion AplicarDesconto

        #region Devolucao

        public abstract void DevolverItem(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario);

        public abstract void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo);

        public abstract void DevolverDeOutraVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Comercial.Negociacao.ClsNegociacaoFull pVendaADevolver);

        #endregion Devolucao

        #region Vendas

        /// <summary>
        /// From here on, bool members answer a permission question for this profile; void members
        /// give the caller no result value.
        /// </summary>
        public abstract bool PodeNegociar();

        public abstract void VenderAPrazo(Cadastros.Cliente.ClsClienteFull pCliente);

        public abstract void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, Cadastros.Cliente.ClsClienteFull pCliente);

        public abstract void ExcluirNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario);

        public abstract void AlterarNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay);

        /// <summary>
        /// The module is a parameter, so an override can answer differently per module.
        /// </summary>
        public abstract bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo);

        public abstract void ConfirmarTroco(Decimal pTroco);

        public abstract void UtilizarMenuFiscal();

        public abstract void ExcluirItem(Comercial.Negociacao.ClsNegociacaoItemVendido pItemVendido, Comercial.Negociacao.ClsNegociacaoFull pNegociacaoFull, Comercial.Caixa.TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario);

        public abstract void AcessarCaixa();

        public abstract void AcessarNortaNia(NortaNia.FrmNortaNia pFrmNortaNia);

        public abstract void AcessarCaixaTotais();

        public abstract bool PermiteVenderComEstoqueNegativo(Cadastros.Produto.ClsProduto produto);

        public abstract bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao);

        public abstract bool PermiteAlterarNCM();

        public abstract bool AutenticarSangriaNegativa();

        public abstract bool AcessarNotasFiscaisPendentes();

        public abstract bool AcessarOpcoesCaixaNegociacao();

        /// <summary>
        /// Receives the old value, the new value and a description of the value, leaving the
        /// decision to the override.
        /// </summary>
        public abstract bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor);

        public abstract void CancelarNegociacao(ClsUsuarioFull usuario);

        public abstract bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, Cadastros.Cliente.ClsClienteFull pCliente);

        public abstract bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(Cadastros.Cliente.ClsClienteFull pCliente);

        public abstract bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao);

        public abstract bool PermiteAlterarVendedor();

        public abstract void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova);

        public abstract bool LiberarAutenticacaoImpressaoDigital();

        public abstract void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo);

        public abstract bool PermitirCancelarTaxaAtendimento();

        public abstract bool PermiteAlterarProduto(ClsUsuarioFull pUsuario);

        public abstract bool PermiteVendaSemTEF();

        public abstract bool AlterartemAtendimento();

        public abstract bool PermiteVenderComEstoqueNegativoEntregaFutura(Cadastros.Produto.ClsProduto produto);

        public abstract bool PermiteReimprimirValePresente();

        /// <summary>
        /// Last of the sales permission checks; like the others it has no base behaviour.
        /// </summary>
        public abstract bool PermitirTransferenciaItensAtendimento();

        #endregion Vendas

        #region Acesso Módulos

        /// <summary>
        /// Instance array consulted only after the indefinido, XML-export and report exclusions in
        /// ValidarAcesso; it currently lists a single module, adm_licencas.
        /// </summary>
        private EnumModulo[] _modulosPermitidosLicencaVencida = new[]
            {
                EnumModulo.adm_licencas
            };

        /// <summary>
        /// Only subclasses can reach this because the class is abstract; a null owner throws
        /// ArgumentNullException before any state is stored.
        /// </summary>
        public ClsPerfil(ClsUsuarioFull pOwner)
        {
            if (pOwner == null)
                throw new ArgumentNullException(nameof(pOwner), "Usuário não informado");

            this._owner = pOwner;
        }

        /// <summary>
        /// Returns the user given at construction, never null thanks to the constructor check.
        /// </summary>
        public ClsUsuarioFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Example with an expired licence: adm_licencas is not indefinido, XML export or a report,
        /// but it is in the allowed array, so no exception is thrown. A non-report module outside
        /// that array throws Exception with the message about the expired licence. Because the
        /// licence state is read on every call, a change to it takes effect immediately.
        /// </summary>
        private void ValidarAcesso(EnumModulo pModulo)
        {
            // When the licence has expired, a module stays open only if it is indefinido, the XML
            // export, any report module, or listed in _modulosPermitidosLicencaVencida; every
            // other module throws. With a valid licence nothing is checked here.
            if (Padroes.ClsDados.GetInstancia().LicencaExpirada)
                if (pModulo != EnumModulo.indefinido &&
                    pModulo != EnumModulo.comercial_exportar_xml &&
                    !EnumModuloExtensions.IsRelatorio(pModulo))

                    if (!_modulosPermitidosLicencaVencida.Contains(pModulo))
                        throw new Exception("Sua licença expirou.");
        }

        /// <summary>
        /// Returning normally means the base check passed. An override that does not call
        /// base.AcessarModulo skips the licence check entirely.
        /// </summary>
        public virtual void AcessarModulo(EnumModulo pModulo)
        {
            ValidarAcesso(pModulo);
        }

        #endregion Acesso Módulos
    }
}
