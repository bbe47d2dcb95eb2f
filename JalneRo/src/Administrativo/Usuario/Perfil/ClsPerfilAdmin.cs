/*
 * The administrator user profile. It overrides each permission and authorization hook of ClsPerfil
 * by forwarding the call to a behavior object picked for that concern. Most are the ApplyUnlimited
 * or Apply variants, and only the display-negotiation change uses a NoApply variant. Behaviors
 * held in fields are created once per profile instance. Behaviors exposed through expression
 * getters are built again on every read, so those calls keep no state between uses. Calls that
 * need to know the acting user pass GetOwner(), which comes from the base class that received the
 * owner in the constructor. AcessarModulo is the only override that runs base logic before its own
 * behavior.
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
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray;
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
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VendaSemTEF;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.NortaNia;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Holds no logic of its own beyond forwarding. Changing what an administrator may do means
    /// swapping the concrete behavior type assigned to a field or returned by a getter, not editing
    /// the methods below.
    /// </summary>
    public class ClsPerfilAdmin : ClsPerfil
    {
        /// <summary>
        /// Each field initializer runs when a ClsPerfilAdmin is constructed, so every profile
        /// instance owns its own set of behavior objects. A behavior that keeps internal state
        /// therefore keeps it for the lifetime of that profile and shares it across all calls made
        /// through it.
        /// </summary>
        private ClsUsarCreditoCliente _usarCreditoCliente = new ClsUsarCreditoClienteApplyUnlimited();
        private ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new ClsUsarCreditoEmAtrasoClienteApplyUnlimited();
        private ClsCadastrarCliente _cadastrarCliente = new ClsCadastrarClienteApply();
        private ClsGerarNotaPromissoria _gerarNotaPromissoria = new ClsGerarNotaPromissoriaApplyUnlimited();
        /// <summary>
        /// The field is named _definirOpcaoPagamento but holds the payment-option validation
        /// behavior, and ValidarOpcaoPagamento below is its only caller.
        /// </summary>
        private ClsValidarOpcaoPagamento _definirOpcaoPagamento = new ClsValidarOpcaoPagamentoApplyUnlimited();
        private ClsNegociarValor _negociarValor = new ClsNegociarValorApplyUnlimited();
        private ClsAtualizarCliente _atualizarCliente = new ClsAtualizarClienteApply();
        /// <summary>
        /// This one instance serves both DevolverItem and DevolverDeOutraVenda, so both return
        /// paths follow the same unlimited rule and share any state the object holds.
        /// </summary>
        private ClsDevolverItem _devolverItem = new ClsDevolverItemApplyUnlimited();
        private ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new ClsAlterarPrecoUnitarioItemDevolvidoApply();
        private ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new ClsAlterarQtdItemDevolvidoApply();
        private ClsVenderAPrazo _venderAPrazo = new ClsVenderAPrazoApplyUnlimited();
        private ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new ClsAlterarLimiteCreditoClienteApply();
        private ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new ClsExcluirNegociacaoDisplayApply();
        /// <summary>
        /// This is the NoApply variant of the display-negotiation change behavior, and
        /// AlterarNegociacaoDisplay forwards to it unchanged.
        /// </summary>
        private ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay = new ClsAlterarNegociacaoDisplayNoApply();
        private ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new ClsAlterarFinanceiroClienteApply();
        private ClsUtilizarMenuFiscal _utilizarMenuFiscal = new ClsUtilizarMenuFiscalApplyUnlimited();
        /// <summary>
        /// The field name _darTroco differs from the type name, and ConfirmarTroco is what reads
        /// it.
        /// </summary>
        private ClsConfirmarTroco _darTroco = new ClsConfirmarTrocoApplyUnlimited();
        private ClsExcluirItem _excluirItem = new ClsExcluirItemApplyUnlimited();
        private ClsAcessarCaixa _acessarCaixa = new ClsAcessarCaixaApplyUnlimited();
        private ClsAcessarNortaNia _acessarNortaNia = new ClsAcessarNortaNiaApply();
        private ClsAcessarCaixaTotais _acessarCaixaTotais = new ClsAcessarCaixaTotaisApply();
        private ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new ClsVenderComEstoqueNegativoApplyUnlimited();
        private ClsAcessarModulo _acessarModulo = new ClsAcessarModuloApplyUnlimited();
        private ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new ClsAlterarConfirmarTransmissaoApply();
        private ClsAlterarNCM _alterarNCM = new ClsAlterarNCMApplyUnlimited();
        private ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new ClsAcessarNotasFiscaisPendentesApply();
        private ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
        private ClsAlterarJuroMultaDescRecebPag _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagApply();
        private ClsCancelarNegociacao _cancelarNegociacao = new ClsCancelarNegociacaoApplyUnlimited();
        private ClsAlterarDataUltimaVerificacaoCliente _alterarDataUltimaVerificacaoCliente = new ClsAlterarDataUltimaVerificacaoClienteApplyUnlimited();
        private ClsVenderComDataUltimaVerificacaoClienteAtrazada _venderComDataUltimaVerificacaoClienteAtrazada = new ClsVenderComDataUltimaVerificacaoClienteAtrazadaApply();
        private ClsAlterarVenda _alterarVenda = new ClsAlterarVendaApply();
        private ClsAlterarVendedor _alterarVendedor = new ClsAlterarVendedorApply();
        private ClsLiberarAutenticacaoImpressaoDigital _liberarAutenticacaoImpressaoDigital = new ClsLiberarAutenticacaoImpressaoDigitalApply();
        private ClsAlterarInativoCliente _alterarInativoCliente = new ClsAlterarInativoClienteApply();
        private ClsExcluirAtendimento _excluirAtendimento = new ClsExcluirAtendimentoApplyUnlimited();
        private ClsCancelarItemAtendimento _cancelarItemAtendimento = new ClsCancelarItemAtendimentoApplyUnlimited();
        private ClsCancelarTaxaAtendimento _cancelarTaxaAtendimento = new ClsCancelarTaxaAtendimentoApplyUnlimited();
        /// <summary>
        /// PermiteAlterarProduto uses this field instance, while the PermitirAlterarProduto
        /// property further down builds its own new ApplyUnlimited object on each read. Replacing
        /// one does not change the other.
        /// </summary>
        private ClsPermitirAlterarProduto _alterarProduto = new ClsPermitirAlterarProdutoApplyUnlimited();
        private ClsVendaSemTEF _vendaSemTEF = new ClsVendaSemTEFApply();
        private ClsAlterarItemAtendimento _AlterarItemAtendimento = new ClsAlterarItemAtendimentoApplyUnlimited();
        private ClsReimprimirValePresente _reimprimirValePresente = new ClsReimprimirValePresenteApply();
        private ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new ClsPermitirTransferenciaItensAtendimentoApplyUnlimited();
        private ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new ClsExcluirEntregaEfetivaApplyUnlimited();
        /// <summary>
        /// This is a public property, not a field, despite the underscore name. Every read
        /// constructs a new ClsExcluirCadastrosIfoodApplyUnlimited, so two reads never return the
        /// same reference. The ExcluirCadastrosIfood override simply returns this.
        /// </summary>
        public ClsExcluirCadastrosIfood _excluirCadastrosIfood { get => new ClsExcluirCadastrosIfoodApplyUnlimited(); }
        /// <summary>
        /// Like the iFood getter above, each read yields a new
        /// ClsExcluirCadastrosTrayApplyUnlimited. The ExcluirCadastrosTray override forwards to it.
        /// </summary>
        public ClsExcluirCadastrosTray _excluirCadastrosTray { get => new ClsExcluirCadastrosTrayApplyUnlimited(); }
        /// <summary>
        /// This is a private getter rather than a field, so the ExcluirOutrasOperacoesNegociacao
        /// override hands out a freshly built object on every access.
        /// </summary>
        private ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao
        {
            get => new ClsExcluirOutrasOperacoesNegociacaoApplyUnlimited();
        }

        /// <summary>
        /// The owning user is passed to ClsPerfil. The overrides that need a user context read it
        /// back through GetOwner() instead of keeping their own copy.
        /// </summary>
        public ClsPerfilAdmin(ClsUsuarioFull pOwner)
            : base(pOwner) { }

        /// <summary>
        /// This is a fixed identification value. Code that branches on the profile kind sees
        /// Administrador for every instance of this class.
        /// </summary>
        public override EnumPerfilUsuario Perfil
        {
            get
            {
                return EnumPerfilUsuario.Administrador;
            }
        }

        /// <summary>
        /// This is a constant user-facing description with no dependency on the owner or on any
        /// behavior field.
        /// </summary>
        public override string ObsPerfil
        {
            get
            {
                return "Este perfil possui privilégio para todos os módulos.";
            }
        }

        /// <summary>
        /// Forwards the negotiation unchanged. Whether a promissory note is produced, and how, is
        /// decided entirely inside the ApplyUnlimited behavior.
        /// </summary>
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
            _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
        }

        /// <summary>
        /// Goes through the PermitirSangriaNegativa property instead of a field. Each
        /// authentication uses a newly constructed ClsPermitirSangriaNegativaApplyUnlimited, and
        /// its boolean result is returned as is.
        /// </summary>
        public override bool AutenticarSangriaNegativa()
        {
            return PermitirSangriaNegativa.AutenticarSangriaNegativa();
        }

        /// <summary>
        /// Both the current owner and the previous owner are passed through, so the behavior can
        /// compare the two when credit use changes hands.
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
        /// The two flags that make a full address and a phone mandatory are passed through
        /// untouched. The created client, or whatever the behavior returns, goes straight back to
        /// the caller.
        /// </summary>
        public override ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _cadastrarCliente.CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
        }

        public override void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            _definirOpcaoPagamento.ValidarOpcaoPagamento(pOpcaoPagamento);
        }

        /// <summary>
        /// Same pass-through as CadastrarCliente, but on an existing client. The returned
        /// ClsClienteFull is the behavior's result, not necessarily the pCliente instance that was
        /// passed in.
        /// </summary>
        public override ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
        }

        /// <summary>
        /// The decimal returned is computed by the unlimited negotiation behavior from the item and
        /// the requested unit discount. This method adds no clamp or rounding of its own.
        /// </summary>
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDecontoUnitario)
        {
            return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
        }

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
        /// This is answered directly with a constant true, so no behavior object is consulted and
        /// negotiation is allowed for every administrator instance.
        /// </summary>
        public override bool PodeNegociar()
        {
            return true;
        }

        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            _venderAPrazo.VenderAPrazo(pCliente);
        }

        /// <summary>
        /// Both the old and new limits are forwarded along with the client, so the Apply behavior
        /// sees the change as a before/after pair.
        /// </summary>
        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente)
        {
            _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
        }

        /// <summary>
        /// Forwards to the behavior's ExcluirNegociacao method, which has a different name from
        /// this override. The user argument is the one passed by the caller, not GetOwner().
        /// </summary>
        public override void ExcluirNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            _excluirNegociacaoDisplay.ExcluirNegociacao(pNegociacaoDisplay, pUsuario);
        }

        public override void AlterarNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            _alterarNegociacaoDisplay.AlterarNegociacaoDisplay(pNegociacaoDisplay);
        }

        /// <summary>
        /// The module is forwarded so the Apply behavior can answer per module. The boolean it
        /// returns is this method's result.
        /// </summary>
        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
        }

        public override void ConfirmarTroco(decimal pTroco)
        {
            _darTroco.ConfirmarTroco(pTroco);
        }

        public override void UtilizarMenuFiscal()
        {
            _utilizarMenuFiscal.UtilizarMenuFiscal();
        }

        /// <summary>
        /// All four arguments, including the cash-register type and the caller-supplied user, reach
        /// the behavior unchanged.
        /// </summary>
        public override void ExcluirItem(ClsNegociacaoItemVendido pItemVendido, ClsNegociacaoFull pNegociacaoFull,
            TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            _excluirItem.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
        }

        public override void AcessarCaixa()
        {
            _acessarCaixa.AcessarCaixa();
        }

        /// <summary>
        /// The NortaNia form instance comes from the caller, and the Apply behavior acts on that
        /// form.
        /// </summary>
        public override void AcessarNortaNia(FrmNortaNia pFrmNortaNia)
        {
            _acessarNortaNia.AcessarNortaNia(pFrmNortaNia);
        }

        public override void AcessarCaixaTotais()
        {
            _acessarCaixaTotais.AcessarCaixaTotais();
        }

        /// <summary>
        /// GetOwner() supplies the profile's own user alongside the product, so the behavior
        /// decides with both in hand.
        /// </summary>
        public override bool PermiteVenderComEstoqueNegativo(ClsProduto produto)
        {
            return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
        }

        /// <summary>
        /// The base ClsPerfil check runs first, then the unlimited behavior runs with the module
        /// and the owning user. If the base call ends with an exception, the behavior is never
        /// reached.
        /// </summary>
        public override void AcessarModulo(EnumModulo pModulo)
        {
            base.AcessarModulo(pModulo);
            _acessarModulo.AcessarModulo(pModulo, GetOwner());
        }

        /// <summary>
        /// The requested confirm-transmission value is forwarded, and the behavior's boolean is
        /// returned to the caller.
        /// </summary>
        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            return _alterarConfirmarTransmissao.AlterarConfirmarTransmissao(pConfirmarTransmissao);
        }

        /// <summary>
        /// Passes an explicit null as the behavior's argument, so the unlimited NCM rule is
        /// evaluated with no extra context.
        /// </summary>
        public override bool PermiteAlterarNCM()
        {
            return _alterarNCM.PermiteAlterarNCM(null);
        }

        public override bool AcessarNotasFiscaisPendentes()
        {
            return _acessarNotasFiscaisPendentes.AcessarNotasFiscaisPendentes();
        }

        public override bool AcessarOpcoesCaixaNegociacao()
        {
            return _acessarOpcoesCaixaNegociacao.AcessarOpcoesCaixaNegociacao();
        }

        /// <summary>
        /// Forwards to the behavior's Alterar method with the previous value, the new value and the
        /// label of the value being changed. The boolean it returns is passed back.
        /// </summary>
        public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
        }

        /// <summary>
        /// The user to attribute the cancellation to comes from the caller, not from GetOwner().
        /// </summary>
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            _cancelarNegociacao.CancelarNegociacao(pUsuario);
        }

        /// <summary>
        /// Both the caller-supplied user and the client are forwarded, and the unlimited behavior
        /// alone decides the answer.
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
        /// The old and new quantities are passed as a pair, in the same style as
        /// AlterarPrecoUnitarioItemDevolvido for price.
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
        /// This is the authentication hook for toggling a client's inactive flag. The behavior
        /// receives the value before and after the change.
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
        /// Uses the _alterarProduto field, not the PermitirAlterarProduto property, and passes the
        /// caller's user through.
        /// </summary>
        public override bool PermiteAlterarProduto(ClsUsuarioFull pUsuario)
        {
            return _alterarProduto.PermitirAlterarProduto(pUsuario);
        }

        public override bool PermiteVendaSemTEF()
        {
            return _vendaSemTEF.PermiteVendaSemTEF();
        }

        /// <summary>
        /// Forwards an explicit null to AlterarItemAtendimento, so the unlimited behavior answers
        /// without any item in hand.
        /// </summary>
        public override bool AlterartemAtendimento()
        {
            return _AlterarItemAtendimento.AlterarItemAtendimento(null);
        }

        /// <summary>
        /// Reads the VenderComEstoqueNegativoEntregaFutura property, so each check builds a new
        /// ApplyUnlimited instance. GetOwner() and the product are then passed to it.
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
        /// As with the NCM and item checks, null is the only argument handed to the transfer
        /// behavior.
        /// </summary>
        public override bool PermitirTransferenciaItensAtendimento()
        {
            return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(null);
        }

        /// <summary>
        /// Returns the field instance, so every read yields the same object for the life of this
        /// profile.
        /// </summary>
        public override ClsExcluirAtendimento ExcluirAtendimento
        {
            get
            {
                return _excluirAtendimento;
            }
        }

        /// <summary>
        /// Each read returns a new instance because _excluirCadastrosIfood constructs one per
        /// access.
        /// </summary>
        public override ClsExcluirCadastrosIfood ExcluirCadastrosIfood { get => _excluirCadastrosIfood; }

        public override ClsExcluirCadastrosTray ExcluirCadastrosTray { get => _excluirCadastrosTray; }
        /// <summary>
        /// Backed by a field, so callers always receive the same instance.
        /// </summary>
        public override ClsCancelarItemAtendimento CancelarItemAtendimento
        {
            get
            {
                return _cancelarItemAtendimento;
            }
        }

        /// <summary>
        /// No field backs this property, so each access creates a new
        /// ClsExcluirPagamentoAtendimentoUnlimited.
        /// </summary>
        public override ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento
        {
            get => new ClsExcluirPagamentoAtendimentoUnlimited();
        }

        /// <summary>
        /// A new ClsExcluirUltimoFechamentoApplyUnlimited is built on every read.
        /// </summary>
        public override ClsExcluirUltimoFechamento ExcluirUltimoFechamento
        { get => new ClsExcluirUltimoFechamentoApplyUnlimited(); }

        /// <summary>
        /// A new ApplyUnlimited instance is built per read, separate from the _alterarProduto field
        /// used by PermiteAlterarProduto.
        /// </summary>
        public override ClsPermitirAlterarProduto PermitirAlterarProduto
        { get => new ClsPermitirAlterarProdutoApplyUnlimited(); }

        /// <summary>
        /// PermiteVenderComEstoqueNegativoEntregaFutura calls through this getter, so each of those
        /// checks also gets a new instance.
        /// </summary>
        public override ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura
        { get => new ClsVenderComEstoqueNegativoEntregaFuturaApplyUnlimited(); }

        /// <summary>
        /// Delegates to the private _excluirOutrasOperacoesNegociacao getter, so callers receive a
        /// new object on each access.
        /// </summary>
        public override ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao
        {
            get => _excluirOutrasOperacoesNegociacao;
        }

        /// <summary>
        /// AutenticarSangriaNegativa reads this property, so its authentication always runs on a
        /// freshly built instance.
        /// </summary>
        public override ClsPermitirSangriaNegativa PermitirSangriaNegativa
        {
            get => new ClsPermitirSangriaNegativaApplyUnlimited();
        }

        /// <summary>
        /// Backed by the field, so the same ClsExcluirEntregaEfetiva instance is returned on every
        /// read.
        /// </summary>
        public override ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva { get => _excluirEntregaEfetiva; }
    }
}
