/*
 * Implements the access rules for one kind of user profile as a set of pluggable behaviour
 * objects, one per guarded operation. Each overridden member of the base profile forwards its
 * call, unchanged, to the behaviour object picked for that operation, so the concrete variant
 * chosen here (Apply, ApplyLimited, NoApply and similar) decides the outcome. Most behaviours live
 * in private fields created once per profile instance. A few are expression-bodied properties that
 * build a new object on every read. Several checks also pass the result of GetOwner() so the
 * behaviour can judge the user that owns this profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil;

/// <summary>
/// Changing what this profile may do means swapping the concrete class assigned to a field or
/// property below; the forwarding methods themselves hold no logic apart from PodeNegociar and
/// AcessarModulo.
/// </summary>
public class ClsPerfilAtendente : ClsPerfil
{
    /// <summary>
    /// C# runs these field initializers before the base constructor, so every field is already
    /// assigned even if base code calls an override during construction; each instance lives as
    /// long as the profile.
    /// </summary>
    private Comportamento.CancelarNegociacao.ClsCancelarNegociacao _cancelarNegociacao = new Comportamento.CancelarNegociacao.ClsCancelarNegociacaoApplyLimited();
    private Comportamento.ExcluirItem.ClsExcluirItem _excluirItem = new Comportamento.ExcluirItem.ClsExcluirItemApplyLimited();
    private Comportamento.UtilizarMenuFiscal.ClsUtilizarMenuFiscal _utilizarMenuFiscal = new Comportamento.UtilizarMenuFiscal.ClsUtilizarMenuFiscalApplyLimited();
    /// <summary>
    /// The field name differs from the operation, but ConfirmarTroco is the only member that reads
    /// it.
    /// </summary>
    private Comportamento.ConfirmarTroco.ClsConfirmarTroco _darTroco = new Comportamento.ConfirmarTroco.ClsConfirmarTrocoApplyLimited();
    private Comportamento.CadastrarCliente.ClsCadastrarCliente _cadastrarCliente = new Comportamento.CadastrarCliente.ClsCadastrarClienteApply();
    private Comportamento.AtualizarCliente.ClsAtualizarCliente _atualizarCliente = new Comportamento.AtualizarCliente.ClsAtualizarClienteNoApply();
    private Comportamento.UsarCreditoCliente.ClsUsarCreditoCliente _usarCreditoCliente = new Comportamento.UsarCreditoCliente.ClsUsarCreditoClienteApplyLimited();
    private Comportamento.UsarCreditoEmAtrasoCliente.ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new Comportamento.UsarCreditoEmAtrasoCliente.ClsUsarCreditoEmAtrasoClienteApplyLimited();
    private Comportamento.GerarNotaPromissoria.ClsGerarNotaPromissoria _gerarNotaPromissoria = new Comportamento.GerarNotaPromissoria.ClsGerarNotaPromissoriaApplyLimited();
    private Comportamento.ValidarOpcaoPagamento.ClsValidarOpcaoPagamento _opcaoPagamento = new Comportamento.ValidarOpcaoPagamento.ClsValidarOpcaoPagamentoApplyLimited();
    private Comportamento.NegociarValor.ClsNegociarValor _negociarValor = new Comportamento.NegociarValor.ClsNegociarValorApplyLimited();
    /// <summary>
    /// One instance serves both DevolverItem and DevolverDeOutraVenda, so any state it holds is
    /// shared between the two paths.
    /// </summary>
    private Comportamento.DevolverItem.ClsDevolverItem _devolverItem = new Comportamento.DevolverItem.ClsDevolverItemApplyLimited();
    private Comportamento.AlterarPrecoUnitarioItemDevolvido.ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new Comportamento.AlterarPrecoUnitarioItemDevolvido.ClsAlterarPrecoUnitarioItemDevolvidoNoApply();
    private Comportamento.AlterarQtdItemDevolvido.ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new Comportamento.AlterarQtdItemDevolvido.ClsAlterarQtdItemDevolvidoNoApply();
    /// <summary>
    /// Unlike most neighbours, this variant is named for the customer rather than
    /// Apply/ApplyLimited/NoApply; VenderAPrazo hands it the customer as its only input.
    /// </summary>
    private Comportamento.VenderAPrazo.ClsVenderAPrazo _venderAPrazo = new Comportamento.VenderAPrazo.ClsVenderAPrazoApplyClienteCompleto();
    private Comportamento.AlterarLimiteCreditoCliente.ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new Comportamento.AlterarLimiteCreditoCliente.ClsAlterarLimiteCreditoClienteNoApply();
    private Comportamento.ExcluirNegociacaoDisplay.ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new Comportamento.ExcluirNegociacaoDisplay.ClsExcluirNegociacaoDisplayNoApply();
    private Comportamento.AlterarNegociacaoDisplay.ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay =
        new Comportamento.AlterarNegociacaoDisplay.ClsAlterarNegociacaoDisplayNoApply();
    private Comportamento.AlterarFinanceiroCliente.ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new Comportamento.AlterarFinanceiroCliente.ClsAlterarFinanceiroClienteNoApply();
    private Comportamento.AcessarCaixa.ClsAcessarCaixa _acessarCaixa = new Comportamento.AcessarCaixa.ClsAcessarCaixaApplyLimited();
    private Comportamento.AcessarCalroTia.ClsAcessarNortaNia _acessarNortaNia = new Comportamento.AcessarCalroTia.ClsAcessarNortaNiaNoApply();
    private Comportamento.AcessarCaixaTotais.ClsAcessarCaixaTotais _acessarCaixaTotais = new Comportamento.AcessarCaixaTotais.ClsAcessarCaixaTotaisNoApply();
    private Comportamento.VenderComEstoqueNegativo.ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new Comportamento.VenderComEstoqueNegativo.ClsVenderComEstoqueNegativoApplyLimited();
    /// <summary>
    /// AcessarModulo runs this only after the base implementation returns, and passes it GetOwner()
    /// together with the module.
    /// </summary>
    private Comportamento.AcessarModulo.ClsAcessarModulo _acessarModulo = new Comportamento.AcessarModulo.ClsAcessarModuloApplyLimitedByUsuarioLogado();
    private Comportamento.AlterarConfirmarTransmissao.ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new Comportamento.AlterarConfirmarTransmissao.ClsAlterarConfirmarTransmissaoNoApply();
    private Comportamento.AlterarNCM.ClsAlterarNCM _alterarNCM = new Comportamento.AlterarNCM.ClsAlterarNCMApplyLimited();
    private Comportamento.AcessarNotasFiscaisPendentes.ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new Comportamento.AcessarNotasFiscaisPendentes.ClsAcessarNotasFiscaisPendentesNoApply();
    private Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacaoApply();
    private Comportamento.AlterarVenda.ClsAlterarVenda _alterarVenda = new Comportamento.AlterarVenda.ClsAlterarVendaNoApply();
    private Comportamento.AlterarVendedor.ClsAlterarVendedor _alterarVendedor = new Comportamento.AlterarVendedor.ClsAlterarVendedorNoApply();
    private Comportamento.LiberarAutenticacaoImpressaoDigital.ClsLiberarAutenticacaoImpressaoDigital _liberarAutenticacaoImpressaoDigital = new Comportamento.LiberarAutenticacaoImpressaoDigital.ClsLiberarAutenticacaoImpressaoDigitalNoApply();
    private Comportamento.AlterarInativoCliente.ClsAlterarInativoCliente _alterarInativoCliente = new Comportamento.AlterarInativoCliente.ClsAlterarInativoClienteNoApply();
    private Comportamento.ExcluirAtendimento.ClsExcluirAtendimento _excluirAtendimento = new Comportamento.ExcluirAtendimento.ClsExcluirAtendimentoApplyLimited();
    private Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimento _cancelarItemAtendimento = new Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimentoApplyLimited();
    private Comportamento.CancelarTaxaAtendimento.ClsCancelarTaxaAtendimento _cancelarTaxaAtendimento = new Comportamento.CancelarTaxaAtendimento.ClsCancelarTaxaAtendimentoApplyLimited();
    /// <summary>
    /// PermiteAlterarProduto reads this field; the PermitirAlterarProduto property further down
    /// builds a separate object of the same variant and does not return this one.
    /// </summary>
    private Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProduto _permitirAlterarProduto = new Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProdutoNoApply();
    private Comportamento.VendaSemTEF.ClsVendaSemTEF _vendaSemTEF = new Comportamento.VendaSemTEF.ClsVendaSemTEFNoApply();
    /// <summary>
    /// AlterartemAtendimento calls this with a null argument, so whatever the strategy does must
    /// work without an item.
    /// </summary>
    private Comportamento.AlterarItemAtendimento.ClsAlterarItemAtendimento _AlterarItemAtendimento = new Comportamento.AlterarItemAtendimento.ClsAlterarItemAtendimentoApplyLimited();
    private Comportamento.ReimprimirValePresente.ClsReimprimirValePresente _reimprimirValePresente = new Comportamento.ReimprimirValePresente.ClsReimprimirValePresenteNoApply();
    private Comportamento.PermitirTransferenciaItensAtendimento.ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new Comportamento.PermitirTransferenciaItensAtendimento.ClsPermitirTransferenciaItensAtendimentoApplyLimited();
    private Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetivaApplyLimited();
    /// <summary>
    /// Field name and operation name differ; AlterarJuroMultaDescRecebPag forwards to its Alterar
    /// method with the old value, the new value and a description.
    /// </summary>
    private Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPag _alterarJuroDesconto = new Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPagNoApply();
    private Comportamento.AlterarDataUltimaVerificacaoCliente.ClsAlterarDataUltimaVerificacaoCliente _alterarDataUltimaVerificacaoCliente = new Comportamento.AlterarDataUltimaVerificacaoCliente.ClsAlterarDataUltimaVerificacaoClienteApplyLimited();
    private Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada.ClsVenderComDataUltimaVerificacaoClienteAtrazada _venderComDataUltimaVerificacaoClienteAtrazada = new Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada.ClsVenderComDataUltimaVerificacaoClienteAtrazadaNoApply();

    /// <summary>
    /// Expression-bodied, so every read constructs a new object instead of returning a stored one;
    /// two reads never give the same instance and nothing set on one is seen by the next. It is
    /// public despite the underscore name and backs the ExcluirCadastrosIfood override.
    /// </summary>
    public Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfood _excluirCadastrosIfood => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfoodApplyLimited();

    /// <summary>
    /// Same per-read construction as the property above; it backs the ExcluirCadastrosTray
    /// override.
    /// </summary>
    public Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTray _excluirCadastrosTray => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTrayApplyLimited();

    /// <summary>
    /// Private and rebuilt on every read; only ExcluirOutrasOperacoesNegociacao exposes it.
    /// </summary>
    private Comportamento.ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.ClsExcluirOutrasOperacoesNegociacaoApplyLimited();

    /// <summary>
    /// Fixed enum value that tells callers which profile kind this object is, regardless of the
    /// owner passed in.
    /// </summary>
    public override EnumPerfilUsuario Perfil { get { return EnumPerfilUsuario.Atendente; } }

    /// <summary>
    /// Constant descriptive text; it never depends on the owner or on any behaviour field.
    /// </summary>
    public override string ObsPerfil { get { return "Este perfil possui privilégio somente para o módulo do atendimento."; } }

    /// <summary>
    /// Returns the single field instance, so repeated reads yield the same object.
    /// </summary>
    public override Comportamento.ExcluirAtendimento.ClsExcluirAtendimento ExcluirAtendimento
    {
        get
        {
            return _excluirAtendimento;
        }
    }

    public override Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimento CancelarItemAtendimento
    {
        get
        {
            return _cancelarItemAtendimento;
        }
    }

    /// <summary>
    /// A new object is built on each read; callers that keep the reference keep that one instance,
    /// but the next read of this property gives another.
    /// </summary>
    public override Comportamento.ExcluirPagamentoAtendimento.ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirPagamentoAtendimento.ClsExcluirPagamentoAtendimentoApplyLimited();

    public override Comportamento.ExcluirUltimoFechamento.ClsExcluirUltimoFechamento ExcluirUltimoFechamento => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirUltimoFechamento.ClsExcluirUltimoFechamentoApplyLimited();

    /// <summary>
    /// Builds a fresh object on each read, independent of _permitirAlterarProduto used by
    /// PermiteAlterarProduto.
    /// </summary>
    public override Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProduto PermitirAlterarProduto => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProdutoNoApply();

    /// <summary>
    /// Returns the _excluirCadastrosIfood property, which itself constructs anew, so this also
    /// yields a new object per read.
    /// </summary>
    public override Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfood ExcluirCadastrosIfood => _excluirCadastrosIfood;

    public override Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTray ExcluirCadastrosTray => _excluirCadastrosTray;

    /// <summary>
    /// Rebuilt on every read; PermiteVenderComEstoqueNegativoEntregaFutura reads it once per call.
    /// </summary>
    public override Comportamento.VenderComEstoqueNegativoEntregaFutura.ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura.ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited();

    public override Comportamento.ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao => _excluirOutrasOperacoesNegociacao;

    /// <summary>
    /// Rebuilt on every read; AutenticarSangriaNegativa goes through this property rather than a
    /// field.
    /// </summary>
    public override Comportamento.PermitirSangriaNegativa.ClsPermitirSangriaNegativa PermitirSangriaNegativa => new JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirSangriaNegativa.ClsPermitirSangriaNegativaApplyLimited();

    /// <summary>
    /// Unlike the neighbouring properties, this returns the stored field, so its identity stays
    /// stable.
    /// </summary>
    public override Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva => _excluirEntregaEfetiva;

    /// <summary>
    /// The owner is handed straight to the base class; members below that need the owner obtain it
    /// through GetOwner() rather than keeping their own copy.
    /// </summary>
    public ClsPerfilAtendente(ClsUsuarioFull pOwner) :
        base(pOwner)
    {

    }

    public override void GerarNotaPromissoria(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
    {
        _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
    }

    /// <summary>
    /// Both the current and the previous owner are passed through unchanged, letting the strategy
    /// compare them; this method adds no checks of its own.
    /// </summary>
    public override void UsarCreditoCliente(Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwner, Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwnerOld)
    {
        _usarCreditoCliente.UsarCreditoCliente(pOwner, pOwnerOld);
    }

    public override void UsarCreditoEmAtraso(Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner pOwner)
    {
        _usarCreditoEmAtrasoCliente.UsarCreditoEmAtraso(pOwner);
    }

    /// <summary>
    /// Because it reads the overridable PermitirSangriaNegativa property, a fresh strategy object
    /// is used on every call, and a subclass that overrides that property changes this result too.
    /// </summary>
    public override bool AutenticarSangriaNegativa()
    {
        return PermitirSangriaNegativa.AutenticarSangriaNegativa();
    }

    /// <summary>
    /// The two flags are forwarded unchanged; the returned customer comes straight from the
    /// strategy, including null if the strategy returns null.
    /// </summary>
    public override Cadastros.Cliente.ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
    {
        return _cadastrarCliente.CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
    }

    public override void ValidarOpcaoPagamento(Comercial.Negociacao.ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
    {
        _opcaoPagamento.ValidarOpcaoPagamento(pOpcaoPagamento);
    }

    /// <summary>
    /// Same pattern as CadastrarCliente but with an existing customer passed in first.
    /// </summary>
    public override Cadastros.Cliente.ClsClienteFull AtualizarCliente(Cadastros.Cliente.ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
    {
        return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
    }

    /// <summary>
    /// The returned decimal is whatever the strategy computes from the item and the requested unit
    /// discount; this override does not adjust or clamp it.
    /// </summary>
    public override decimal AplicarDesconto(Comportamento.NegociarValor.INegociarValorItem item, decimal pDecontoUnitario)
    {
        return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
    }

    public override void DevolverItem(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
    {
        _devolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
    }

    public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
    {
        _alterarPrecoUnitarioItemDevolvido.AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
    }

    /// <summary>
    /// Shares _devolverItem with DevolverItem above, so both kinds of return go through the same
    /// strategy object.
    /// </summary>
    public override void DevolverDeOutraVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Comercial.Negociacao.ClsNegociacaoFull pVendaADevolver)
    {
        _devolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
    }
    /// <summary>
    /// Always true for this profile; no behaviour object is consulted, so swapping a field cannot
    /// change it.
    /// </summary>
    public override bool PodeNegociar()
    {
        return true;
    }

    public override void VenderAPrazo(Cadastros.Cliente.ClsClienteFull pCliente)
    {
        _venderAPrazo.VenderAPrazo(pCliente);
    }

    public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, Cadastros.Cliente.ClsClienteFull pCliente)
    {
        _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
    }

    /// <summary>
    /// The strategy method is named ExcluirNegociacao; the display record and the acting user are
    /// passed together.
    /// </summary>
    public override void ExcluirNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
    {
        _excluirNegociacaoDisplay.ExcluirNegociacao(pNegociacaoDisplay, pUsuario);
    }

    public override void AlterarNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay)
    {
        _alterarNegociacaoDisplay.AlterarNegociacaoDisplay(pNegociacaoDisplay);
    }

    public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
    {
        return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
    }

    /// <summary>
    /// Forwards to the field named _darTroco.
    /// </summary>
    public override void ConfirmarTroco(decimal pTroco)
    {
        _darTroco.ConfirmarTroco(pTroco);
    }

    public override void UtilizarMenuFiscal()
    {
        _utilizarMenuFiscal.UtilizarMenuFiscal();
    }

    public override void ExcluirItem(Comercial.Negociacao.ClsNegociacaoItemVendido pItemVendido, Comercial.Negociacao.ClsNegociacaoFull pNegociacaoFull, Comercial.Caixa.TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
    {
        _excluirItem.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
    }

    public override void AcessarCaixa()
    {
        _acessarCaixa.AcessarCaixa();
    }

    /// <summary>
    /// Hands the form instance to the strategy unchanged; this override does nothing with it
    /// itself.
    /// </summary>
    public override void AcessarNortaNia(NortaNia.FrmNortaNia pFrmNortaNia)
    {
        _acessarNortaNia.AcessarNortaNia(pFrmNortaNia);
    }

    public override void AcessarCaixaTotais()
    {
        _acessarCaixaTotais.AcessarCaixaTotais();
    }

    /// <summary>
    /// The owner from GetOwner() goes in first, so the strategy can decide per user as well as per
    /// product.
    /// </summary>
    public override bool PermiteVenderComEstoqueNegativo(Cadastros.Produto.ClsProduto produto)
    {
        return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
    }

    /// <summary>
    /// Order matters: the base check runs first, and if it throws, the profile-specific strategy is
    /// never reached; the strategy then gets the module plus the owner.
    /// </summary>
    public override void AcessarModulo(EnumModulo pModulo)
    {
        base.AcessarModulo(pModulo);
        _acessarModulo.AcessarModulo(pModulo, GetOwner());
    }

    public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
    {
        return _alterarConfirmarTransmissao.AlterarConfirmarTransmissao(pConfirmarTransmissao);
    }

    /// <summary>
    /// Passes the owner so the decision can depend on the logged-in user rather than on the profile
    /// alone.
    /// </summary>
    public override bool PermiteAlterarNCM()
    {
        return _alterarNCM.PermiteAlterarNCM(GetOwner());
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
    /// Forwards the previous value, the new value and a description of which value changed; the
    /// strategy's bool is returned unchanged.
    /// </summary>
    public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
    {
        return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
    }

    /// <summary>
    /// The user is passed explicitly rather than taken from GetOwner().
    /// </summary>
    public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
    {
        _cancelarNegociacao.CancelarNegociacao(pUsuario);
    }

    /// <summary>
    /// Both the acting user and the customer are forwarded; the answer comes only from the
    /// strategy.
    /// </summary>
    public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, Cadastros.Cliente.ClsClienteFull pCliente)
    {
        return _alterarDataUltimaVerificacaoCliente.PermiteAlterarDataUltimaVerificacaoCliente(pUsuario, pCliente);
    }

    public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(Cadastros.Cliente.ClsClienteFull pCliente)
    {
        return _venderComDataUltimaVerificacaoClienteAtrazada.PermiteVenderComDataUltimaVerificacaoClienteAtrazada(pCliente);
    }

    public override bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
    {
        return _alterarVenda.PermiteAlterarVenda(pNegociacao);
    }

    public override bool PermiteAlterarVendedor()
    {
        return _alterarVendedor.PermiteAlterarVendedor();
    }

    /// <summary>
    /// Mirrors AlterarPrecoUnitarioItemDevolvido, but for quantity: old and new amounts go to the
    /// strategy together.
    /// </summary>
    public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
    {
        _alterarQtdItemDevolvido.AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova);
    }

    public override bool LiberarAutenticacaoImpressaoDigital()
    {
        return _liberarAutenticacaoImpressaoDigital.LiberarAutenticacaoImpressaoDigital();
    }

    public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
    {
        _alterarInativoCliente.AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo);
    }

    public override bool PermitirCancelarTaxaAtendimento()
    {
        return _cancelarTaxaAtendimento.PermitirCancelarTaxaAtendimento();
    }

    /// <summary>
    /// Uses the _permitirAlterarProduto field, not the PermitirAlterarProduto property, so the same
    /// instance answers every call.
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
    /// The strategy receives null for its argument; the result depends on the strategy alone.
    /// </summary>
    public override bool AlterartemAtendimento()
    {
        return _AlterarItemAtendimento.AlterarItemAtendimento(null);
    }

    /// <summary>
    /// Reads the VenderComEstoqueNegativoEntregaFutura property, so each call builds a new strategy
    /// before passing it the owner and the product.
    /// </summary>
    public override bool PermiteVenderComEstoqueNegativoEntregaFutura(Cadastros.Produto.ClsProduto produto)
    {
        return VenderComEstoqueNegativoEntregaFutura.PermiteVenderComEstoqueNegativoEntregaFutura(GetOwner(), produto);
    }

    public override bool PermiteReimprimirValePresente()
    {
        return _reimprimirValePresente.PermiteReimprimirValePresente();
    }

    /// <summary>
    /// Passes the owner to a strategy method named PermiteTransferirItensAtendimento and returns
    /// its answer unchanged.
    /// </summary>
    public override bool PermitirTransferenciaItensAtendimento()
    {
        return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(GetOwner());
    }


}
