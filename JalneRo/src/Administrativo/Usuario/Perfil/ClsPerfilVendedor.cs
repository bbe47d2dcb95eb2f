/*
 * Represents the "Vendedor" user profile by choosing one behaviour object per permission and
 * forwarding each permission query or action to it. Most behaviours are picked once, in field
 * initializers, and kept for the life of the profile. Two of them, the cash-options access and the
 * interest/fine/discount editing, are re-chosen in the constructor from flags on the owning user.
 * Several properties build a fresh behaviour object on every read instead of holding a field, so
 * callers get a new instance per access. Overrides that need the user pass GetOwner() or a
 * caller-supplied user down to the behaviour, which decides the outcome.
 */
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixaTotais;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCalroTia;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarModulo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarNotasFiscaisPendentes;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarConfirmarTransmissao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarDataUltimaVerificacaoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarFinanceiroCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarInativoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarItemAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarJuroMultaDescRecebPag;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarLimiteCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNCM;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNegociacaoDisplay;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarPrecoUnitarioItemDevolvido;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarQtdItemDevolvido;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVenda;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVendedor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AtualizarCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CadastrarCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarItemAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarTaxaAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ConfirmarTroco;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.DevolverItem;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirEntregaEfetiva;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirItem;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirNegociacaoDisplay;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirPagamentoAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirUltimoFechamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.LiberarAutenticacaoImpressaoDigital;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirAlterarProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirSangriaNegativa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirTransferenciaItensAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ReimprimirValePresente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VendaSemTEF;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.NortaNia;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Profile subclass whose overrides mostly contain no permission logic of their own; each one
    /// delegates to the behaviour object selected for this profile, so changing what a Vendedor may
    /// do means swapping the variant assigned to the matching field or property.
    /// </summary>
    public class ClsPerfilVendedor : ClsPerfil
    {

        /// <summary>
        /// Each field below holds the variant chosen for one permission; the Apply, NoApply,
        /// ApplyLimited and similar suffixes name the implementation, and what each one allows or
        /// blocks is decided inside that class, not here.
        /// </summary>
        private ClsCancelarNegociacao _cancelarNegociacao = new ClsCancelarNegociacaoApplyLimited();
        private ClsExcluirItem _excluirItem = new ClsExcluirItemApplyLimited();
        private ClsUtilizarMenuFiscal _utilizarMenuFiscal = new ClsUtilizarMenuFiscalApplyLimited();
        private ClsConfirmarTroco _darTroco = new ClsConfirmarTrocoApplyLimited();
        /// <summary>
        /// Client registration uses an Apply variant while client update on the next line uses a
        /// NoApply variant, so the two client operations are routed to different strategy families.
        /// </summary>
        private ClsCadastrarCliente _cadastrarCliente = new ClsCadastrarClienteApply();
        private ClsAtualizarCliente _atualizarCliente = new ClsAtualizarClienteNoApply();
        private ClsUsarCreditoCliente _usarCreditoCliente = new ClsUsarCreditoClienteApplyLimited();
        private ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new ClsUsarCreditoEmAtrasoClienteApplyLimited();
        private ClsGerarNotaPromissoria _gerarNotaPromissoria = new ClsGerarNotaPromissoriaApplyLimited();
        private ClsValidarOpcaoPagamento _opcaoPagamento = new ClsValidarOpcaoPagamentoApplyLimited();
        private ClsNegociarValor _negociarValor = new ClsNegociarValorApplyLimited();
        private ClsDevolverItem _devolverItem = new ClsDevolverItemApplyLimited();
        private ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new ClsAlterarPrecoUnitarioItemDevolvidoNoApply();
        private ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new ClsAlterarQtdItemDevolvidoNoApply();
        /// <summary>
        /// The selling-on-credit behaviour uses the ClienteCompleto variant, which receives the
        /// full client object through VenderAPrazo below.
        /// </summary>
        private ClsVenderAPrazo _venderAPrazo = new ClsVenderAPrazoApplyClienteCompleto();
        private ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new ClsAlterarLimiteCreditoClienteNoApply();
        private ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new ClsExcluirNegociacaoDisplayNoApply();
        private ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay = new ClsAlterarNegociacaoDisplayNoApply();
        private ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new ClsAlterarFinanceiroClienteNoApply();
        private ClsAcessarCaixa _acessarCaixa = new ClsAcessarCaixaApplyLimited();
        private ClsAcessarNortaNia _acessarNortaNia = new ClsAcessarNortaNiaNoApply();
        private ClsAcessarCaixaTotais _acessarCaixaTotais = new ClsAcessarCaixaTotaisNoApply();
        private ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new ClsVenderComEstoqueNegativoApplyLimited();
        /// <summary>
        /// This variant is given the owning user at call time by AcessarModulo, after the base
        /// class has run its own module check.
        /// </summary>
        private ClsAcessarModulo _acessarModulo = new ClsAcessarModuloApplyLimitedByUsuarioLogado();
        private ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new ClsAlterarConfirmarTransmissaoNoApply();
        private ClsAlterarNCM _alterarNCM = new ClsAlterarNCMApplyLimited();
        private ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new ClsAcessarNotasFiscaisPendentesNoApply();
        /// <summary>
        /// This initializer is always replaced in the constructor, which picks Apply or NoApply
        /// from the owner's flag, so changing the value here has no lasting effect.
        /// </summary>
        private ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
        /// <summary>
        /// Also overwritten in the constructor from the owner's AlteraJuroMultaDescRecebPag flag;
        /// the NoApply written here is only the value before the constructor body runs.
        /// </summary>
        private ClsAlterarJuroMultaDescRecebPag _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagNoApply();
        private ClsAlterarDataUltimaVerificacaoCliente _alterarDataUltimaVerificacaoCliente = new ClsAlterarDataUltimaVerificacaoClienteApplyLimited();
        private ClsVenderComDataUltimaVerificacaoClienteAtrazada _venderComDataUltimaVerificacaoClienteAtrazada = new ClsVenderComDataUltimaVerificacaoClienteAtrazadaNoApply();
        private ClsAlterarVenda _alterarVenda = new ClsAlterarVendaNoApply();
        private ClsAlterarVendedor _alterarVendedor = new ClsAlterarVendedorNoApply();
        private ClsLiberarAutenticacaoImpressaoDigital _liberarAutenticacaoImpressaoDigital = new ClsLiberarAutenticacaoImpressaoDigitalNoApply();
        private ClsAlterarInativoCliente _alterarInativoCliente = new ClsAlterarInativoClienteNoApply();
        private ClsExcluirAtendimento _excluirAtendimento = new ClsExcluirAtendimentoApplyLimited();
        private ClsCancelarItemAtendimento _cancelarItemAtendimento = new ClsCancelarItemAtendimentoApplyLimited();
        private ClsCancelarTaxaAtendimento _cancelarTaxaAtendimento = new ClsCancelarTaxaAtendimentoApplyLimited();
        /// <summary>
        /// This field is read by PermiteAlterarProduto, while the PermitirAlterarProduto property
        /// further down returns a separate new instance on every read, so the two members never
        /// share an object.
        /// </summary>
        private ClsPermitirAlterarProduto _permitirAlterarProduto = new ClsPermitirAlterarProdutoNoApply();
        private ClsVendaSemTEF _vendaSemTEF = new ClsVendaSemTEFNoApply();
        private ClsAlterarItemAtendimento _AlterarItemAtendimento = new ClsAlterarItemAtendimentoApplyLimited();
        /// <summary>
        /// Exposed unchanged through the ExcluirOutrasOperacoesNegociacao property, so every caller
        /// receives this same instance for the life of the profile.
        /// </summary>
        private ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao = new ClsExcluirOutrasOperacoesNegociacaoApplyLimited();
        private ClsReimprimirValePresente _reimprimirValePresente = new ClsReimprimirValePresenteNoApply();
        private ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new ClsPermitirTransferenciaItensAtendimentoApplyLimited();
        private ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new ClsExcluirEntregaEfetivaApplyLimited();

        /// <summary>
        /// A public property that builds a new ApplyLimited instance on every read; the
        /// ExcluirCadastrosIfood override forwards to it, so two reads return different objects and
        /// no state carries over between them.
        /// </summary>
        public ClsExcluirCadastrosIfood _excluirCadastrosIfood
        {
            get { return new ClsExcluirCadastrosIfoodApplyLimited(); }
        }

        /// <summary>
        /// Same pattern as the iFood property: a new ApplyLimited instance on every read, returned
        /// by the ExcluirCadastrosTray override.
        /// </summary>
        public ClsExcluirCadastrosTray _excluirCadastrosTray
        {
            get { return new ClsExcluirCadastrosTrayApplyLimited(); }
        }

        /// <summary>
        /// The base constructor runs first and stores pOwner, which is why GetOwner() is usable
        /// here; the two flag checks happen only once, so later changes to the owner's flags are
        /// not reflected until a new profile is created.
        /// </summary>
        public ClsPerfilVendedor(ClsUsuarioFull pOwner) : base(pOwner)
        {
            // Example: an owner with AcessoAsOpcoesCaixaNegociacao true gets the Apply variant,
            // and AcessarOpcoesCaixaNegociacao later returns whatever that variant returns; with
            // false it gets NoApply instead.
            if (GetOwner().AcessoAsOpcoesCaixaNegociacao)
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
            else
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoNoApply();

            // Same selection for interest, fine and discount editing on receipts and payments: the
            // owner's flag decides whether AlterarJuroMultaDescRecebPag uses the Apply or the
            // NoApply variant.
            if (GetOwner().AlteraJuroMultaDescRecebPag)
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagApply();
            else
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagNoApply();
        }

        /// <summary>
        /// Identifies this profile as Vendedor to code that switches on the base-class Perfil
        /// value.
        /// </summary>
        public override EnumPerfilUsuario Perfil
        {
            get { return EnumPerfilUsuario.Vendedor; }
        }

        /// <summary>
        /// Fixed descriptive text for the profile, returned as a Portuguese string constant.
        /// </summary>
        public override string ObsPerfil
        {
            get { return "Este perfil possui privilégio somente para o módulo de negociação."; }
        }

        /// <summary>
        /// Returns the shared field instance, so every caller sees the same object for the life of
        /// the profile.
        /// </summary>
        public override ClsExcluirAtendimento ExcluirAtendimento
        {
            get { return _excluirAtendimento; }
        }

        public override ClsCancelarItemAtendimento CancelarItemAtendimento
        {
            get { return _cancelarItemAtendimento; }
        }

        /// <summary>
        /// Unlike the neighbouring properties, this builds a new ApplyLimited instance on each read
        /// instead of caching one in a field.
        /// </summary>
        public override ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento
        {
            get { return new ClsExcluirPagamentoAtendimentoApplyLimited(); }
        }

        /// <summary>
        /// Forwards the whole negotiation to the promissory-note behaviour; any allow or deny
        /// decision is taken there.
        /// </summary>
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
            _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
        }

        /// <summary>
        /// A new ApplyLimited instance on every read, with no field backing it.
        /// </summary>
        public override ClsExcluirUltimoFechamento ExcluirUltimoFechamento
        {
            get { return new ClsExcluirUltimoFechamentoApplyLimited(); }
        }

        /// <summary>
        /// Returns a fresh NoApply instance on every read, independent of the
        /// _permitirAlterarProduto field that PermiteAlterarProduto uses.
        /// </summary>
        public override ClsPermitirAlterarProduto PermitirAlterarProduto
        {
            get { return new ClsPermitirAlterarProdutoNoApply(); }
        }

        /// <summary>
        /// Both the current owner and the previous owner are passed through unchanged, leaving the
        /// comparison between them to the credit behaviour.
        /// </summary>
        public override void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld)
        {
            _usarCreditoCliente.UsarCreditoCliente(pOwner, pOwnerOld);
        }

        public override void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            _usarCreditoEmAtrasoCliente.UsarCreditoEmAtraso(pOwner);
        }

        /// <summary>
        /// The two flags that require a complete address and a phone number are passed straight to
        /// the registration behaviour, which returns the resulting client.
        /// </summary>
        public override ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _cadastrarCliente.CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
        }

        public override void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            _opcaoPagamento.ValidarOpcaoPagamento(pOpcaoPagamento);
        }

        /// <summary>
        /// Same forwarding as registration, plus the existing client to update; the result comes
        /// from the NoApply variant held in _atualizarCliente.
        /// </summary>
        public override ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
        }

        /// <summary>
        /// Reads the PermitirSangriaNegativa property, which creates a new ApplyLimited instance on
        /// each call, so no authentication state is kept between calls.
        /// </summary>
        public override bool AutenticarSangriaNegativa()
        {
            return PermitirSangriaNegativa.AutenticarSangriaNegativa();
        }

        /// <summary>
        /// The discount per unit and the item go to the value-negotiation behaviour, whose returned
        /// decimal is passed back without any adjustment here.
        /// </summary>
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDecontoUnitario)
        {
            return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
        }

        /// <summary>
        /// Returning an item and returning from another sale (DevolverDeOutraVenda below) both go
        /// through the same _devolverItem instance.
        /// </summary>
        public override void DevolverItem(ClsNegociacaoFull pNegociacao, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            _devolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
        }

        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {
            _alterarPrecoUnitarioItemDevolvido.AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
        }

        public override void DevolverDeOutraVenda(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pVendaADevolver)
        {
            _devolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
        }

        /// <summary>
        /// Always returns true without consulting any behaviour object, so every Vendedor is
        /// allowed to negotiate.
        /// </summary>
        public override bool PodeNegociar()
        {
            return true;
        }

        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            _venderAPrazo.VenderAPrazo(pCliente);
        }

        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente)
        {
            _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
        }

        public override void ExcluirNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            _excluirNegociacaoDisplay.ExcluirNegociacao(pNegociacaoDisplay, pUsuario);
        }

        public override void AlterarNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            _alterarNegociacaoDisplay.AlterarNegociacaoDisplay(pNegociacaoDisplay);
        }

        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
        }

        /// <summary>
        /// The change amount is passed unchanged to the change-confirmation behaviour, which
        /// decides whether it can be confirmed.
        /// </summary>
        public override void ConfirmarTroco(decimal pTroco)
        {
            _darTroco.ConfirmarTroco(pTroco);
        }

        public override void UtilizarMenuFiscal()
        {
            _utilizarMenuFiscal.UtilizarMenuFiscal();
        }

        /// <summary>
        /// The item, negotiation, cash-register type and user are all passed through, so the
        /// ApplyLimited variant can decide using any of them.
        /// </summary>
        public override void ExcluirItem(ClsNegociacaoItemVendido pItemVendido, ClsNegociacaoFull pNegociacaoFull, TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            _excluirItem.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
        }

        public override void AcessarCaixa()
        {
            _acessarCaixa.AcessarCaixa();
        }

        public override void AcessarNortaNia(FrmNortaNia pFrmNortaNia)
        {
            _acessarNortaNia.AcessarNortaNia(pFrmNortaNia);
        }

        public override void AcessarCaixaTotais()
        {
            _acessarCaixaTotais.AcessarCaixaTotais();
        }

        /// <summary>
        /// Passes GetOwner() with the product, so the negative-stock decision is made for the user
        /// who owns this profile.
        /// </summary>
        public override bool PermiteVenderComEstoqueNegativo(ClsProduto produto)
        {
            return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
        }

        /// <summary>
        /// The base-class check runs before the profile-specific one; if the base call throws, the
        /// behaviour object is never consulted.
        /// </summary>
        public override void AcessarModulo(EnumModulo pModulo)
        {
            base.AcessarModulo(pModulo);

            _acessarModulo.AcessarModulo(pModulo, GetOwner());
        }

        public override ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao
        {
            get { return _excluirOutrasOperacoesNegociacao; }
        }

        /// <summary>
        /// The returned bool comes directly from the transmission-confirmation behaviour held in
        /// the field.
        /// </summary>
        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            return _alterarConfirmarTransmissao.AlterarConfirmarTransmissao(pConfirmarTransmissao);
        }

        /// <summary>
        /// Builds a new ApplyLimited instance each read; AutenticarSangriaNegativa relies on this
        /// property rather than on a field.
        /// </summary>
        public override ClsPermitirSangriaNegativa PermitirSangriaNegativa
        {
            get { return new ClsPermitirSangriaNegativaApplyLimited(); }
        }

        /// <summary>
        /// The owning user is handed to the ApplyLimited NCM behaviour, which decides whether this
        /// user may change the NCM.
        /// </summary>
        public override bool PermiteAlterarNCM()
        {
            return _alterarNCM.PermiteAlterarNCM(GetOwner());
        }

        public override bool AcessarNotasFiscaisPendentes()
        {
            return _acessarNotasFiscaisPendentes.AcessarNotasFiscaisPendentes();
        }

        /// <summary>
        /// The result depends on which variant the constructor chose from the owner's
        /// AcessoAsOpcoesCaixaNegociacao flag.
        /// </summary>
        public override bool AcessarOpcoesCaixaNegociacao()
        {
            return _acessarOpcoesCaixaNegociacao.AcessarOpcoesCaixaNegociacao();
        }

        /// <summary>
        /// Forwards the old value, the new value and their description to Alterar on whichever
        /// variant the constructor picked from AlteraJuroMultaDescRecebPag.
        /// </summary>
        public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
        }

        /// <summary>
        /// Uses the user passed by the caller, not GetOwner(), so the cancelling user may differ
        /// from the profile owner.
        /// </summary>
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            _cancelarNegociacao.CancelarNegociacao(pUsuario);
        }

        /// <summary>
        /// Likewise takes the user from the caller, together with the client whose last
        /// verification date is being changed.
        /// </summary>
        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, ClsClienteFull pCliente)
        {
            return _alterarDataUltimaVerificacaoCliente.PermiteAlterarDataUltimaVerificacaoCliente(pUsuario, pCliente);
        }

        public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(ClsClienteFull pCliente)
        {
            return _venderComDataUltimaVerificacaoClienteAtrazada.PermiteVenderComDataUltimaVerificacaoClienteAtrazada(pCliente);
        }

        public override bool PermiteAlterarVenda(ClsNegociacaoFull pNegociacao)
        {
            return _alterarVenda.PermiteAlterarVenda(pNegociacao);
        }

        public override bool PermiteAlterarVendedor()
        {
            return _alterarVendedor.PermiteAlterarVendedor();
        }

        /// <summary>
        /// Reads the _excluirCadastrosIfood property, so each access returns a newly built
        /// instance.
        /// </summary>
        public override ClsExcluirCadastrosIfood ExcluirCadastrosIfood
        {
            get { return _excluirCadastrosIfood; }
        }

        /// <summary>
        /// Reads _excluirCadastrosTray, which also builds a new instance on each access.
        /// </summary>
        public override ClsExcluirCadastrosTray ExcluirCadastrosTray
        {
            get { return _excluirCadastrosTray; }
        }

        /// <summary>
        /// New ApplyLimited instance each read; PermiteVenderComEstoqueNegativoEntregaFutura goes
        /// through this property.
        /// </summary>
        public override ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura
        {
            get { return new ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited(); }
        }

        /// <summary>
        /// The old and new quantities are passed to a NoApply variant, which decides the outcome of
        /// the change.
        /// </summary>
        public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
        {
            _alterarQtdItemDevolvido.AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova);
        }

        public override bool LiberarAutenticacaoImpressaoDigital()
        {
            return _liberarAutenticacaoImpressaoDigital.LiberarAutenticacaoImpressaoDigital();
        }

        /// <summary>
        /// The previous and new inactive flags are both forwarded so the behaviour can compare
        /// them.
        /// </summary>
        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {
            _alterarInativoCliente.AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo);
        }

        public override bool PermitirCancelarTaxaAtendimento()
        {
            return _cancelarTaxaAtendimento.PermitirCancelarTaxaAtendimento();
        }

        /// <summary>
        /// Uses the _permitirAlterarProduto field with the caller-supplied user, not the
        /// PermitirAlterarProduto property.
        /// </summary>
        public override bool PermiteAlterarProduto(ClsUsuarioFull pUsuario)
        {
            return _permitirAlterarProduto.PermitirAlterarProduto(pUsuario);
        }

        public override bool PermiteVendaSemTEF()
        {
            return _vendaSemTEF.PermiteVendaSemTEF();
        }

        /// <summary>
        /// Calls the item-editing behaviour with a null argument, so its result is whatever the
        /// ApplyLimited variant returns when it receives no item.
        /// </summary>
        public override bool AlterartemAtendimento()
        {
            return _AlterarItemAtendimento.AlterarItemAtendimento(null);
        }

        /// <summary>
        /// Goes through the VenderComEstoqueNegativoEntregaFutura property, so a fresh instance is
        /// built per call and is given the owning user and the product.
        /// </summary>
        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(ClsProduto produto)
        {
            return VenderComEstoqueNegativoEntregaFutura.PermiteVenderComEstoqueNegativoEntregaFutura(GetOwner(), produto);
        }

        public override bool PermiteReimprimirValePresente()
        {
            return _reimprimirValePresente.PermiteReimprimirValePresente();
        }

        /// <summary>
        /// Passes the owning user to the ApplyLimited transfer behaviour, which decides whether
        /// items may be moved between services.
        /// </summary>
        public override bool PermitirTransferenciaItensAtendimento()
        {
            return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(GetOwner());
        }

        /// <summary>
        /// Returns the shared field instance rather than a new one, unlike several other properties
        /// in this class.
        /// </summary>
        public override ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva
        {
            get { return _excluirEntregaEfetiva; }
        }
    }
}
