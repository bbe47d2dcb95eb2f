/*
 * Implements the technician permission profile as a ClsPerfil subclass. It answers each permission
 * query by forwarding to a strategy object kept for that action. Most strategies are created once,
 * in field initializers, and live as long as the profile. Several overrides instead build a new
 * strategy each time they are read. After the base constructor has run, the constructor replaces
 * the two strategies for cash-register options and interest or discount edits according to flags
 * on the owning user. Some calls pass GetOwner() or a user supplied by the caller, so that the
 * strategy can decide per user.
 */
namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Permission profile for the technician user. Each sensitive action is delegated to a strategy
    /// object from the Comportamento namespace. The suffix of the concrete type (Apply,
    /// ApplyLimited, NoApply) selects whether the action is allowed, sent for supervisor approval,
    /// or denied. To change what a technician may do, swap the concrete type and leave the method
    /// body alone.
    /// </summary>
    public class ClsPerfilTecnico : ClsPerfil
    {
        /// <summary>
        /// Negotiation cancellation uses an ApplyLimited strategy. CancelarNegociacao supplies the
        /// user to check on each call, so nothing user-specific is fixed in this field.
        /// </summary>
        private Comportamento.CancelarNegociacao.ClsCancelarNegociacao _cancelarNegociacao = new Comportamento.CancelarNegociacao.ClsCancelarNegociacaoApplyLimited();
        /// <summary>
        /// The NoApply discount strategy. AplicarDesconto returns its result directly, so the
        /// technician's effective discount is decided entirely inside this object.
        /// </summary>
        private Comportamento.NegociarValor.ClsNegociarValor _negociarValor = new Comportamento.NegociarValor.ClsNegociarValorNoApply();
        /// <summary>
        /// The ApplyLimited item-deletion strategy. ExcluirItem hands it the sold item, the
        /// negotiation, the cash-register type and the acting user together.
        /// </summary>
        private Comportamento.ExcluirItem.ClsExcluirItem _excluirItem = new Comportamento.ExcluirItem.ClsExcluirItemApplyLimited();
        private Comportamento.UtilizarMenuFiscal.ClsUtilizarMenuFiscal _utilizarMenuFiscal = new Comportamento.UtilizarMenuFiscal.ClsUtilizarMenuFiscalApplyLimited();
        /// <summary>
        /// The field name differs from the action. The ConfirmarTroco method is its only caller.
        /// </summary>
        private Comportamento.ConfirmarTroco.ClsConfirmarTroco _darTroco = new Comportamento.ConfirmarTroco.ClsConfirmarTrocoApplyLimited();
        /// <summary>
        /// Both client-registration fields use NoApply variants. CadastrarCliente and
        /// AtualizarCliente return whatever client object these strategies produce.
        /// </summary>
        private Comportamento.CadastrarCliente.ClsCadastrarCliente _cadastrarCliente = new Comportamento.CadastrarCliente.ClsCadastrarClienteNoApply();
        private Comportamento.AtualizarCliente.ClsAtualizarCliente _atualizarCliente = new Comportamento.AtualizarCliente.ClsAtualizarClienteNoApply();
        /// <summary>
        /// The ordinary credit-use field and the overdue-credit field are separate strategies.
        /// Restricting one leaves the other unchanged.
        /// </summary>
        private Comportamento.UsarCreditoCliente.ClsUsarCreditoCliente _usarCreditoCliente = new Comportamento.UsarCreditoCliente.ClsUsarCreditoClienteApplyLimited();
        private Comportamento.UsarCreditoEmAtrasoCliente.ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new Comportamento.UsarCreditoEmAtrasoCliente.ClsUsarCreditoEmAtrasoClienteApplyLimited();
        private Comportamento.GerarNotaPromissoria.ClsGerarNotaPromissoria _gerarNotaPromissoria = new Comportamento.GerarNotaPromissoria.ClsGerarNotaPromissoriaNoApply();
        /// <summary>
        /// The NoApply strategy that ValidarOpcaoPagamento forwards every payment option to.
        /// </summary>
        private Comportamento.ValidarOpcaoPagamento.ClsValidarOpcaoPagamento _opcaoPagamento = new Comportamento.ValidarOpcaoPagamento.ClsValidarOpcaoPagamentoNoApply();
        /// <summary>
        /// One strategy instance serves both DevolverItem and DevolverDeOutraVenda. Swapping this
        /// type changes both return paths at once.
        /// </summary>
        private Comportamento.DevolverItem.ClsDevolverItem _devolverItem = new Comportamento.DevolverItem.ClsDevolverItemApplyLimited();
        private Comportamento.AlterarPrecoUnitarioItemDevolvido.ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new Comportamento.AlterarPrecoUnitarioItemDevolvido.ClsAlterarPrecoUnitarioItemDevolvidoNoApply();
        private Comportamento.AlterarQtdItemDevolvido.ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new Comportamento.AlterarQtdItemDevolvido.ClsAlterarQtdItemDevolvidoNoApply();
        /// <summary>
        /// The NoApply variant for credit sales. VenderAPrazo passes the client straight through.
        /// </summary>
        private Comportamento.VenderAPrazo.ClsVenderAPrazo _venderAPrazo = new Comportamento.VenderAPrazo.ClsVenderAPrazoNoAplly();
        private Comportamento.AlterarLimiteCreditoCliente.ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new Comportamento.AlterarLimiteCreditoCliente.ClsAlterarLimiteCreditoClienteNoApply();
        private Comportamento.ExcluirNegociacaoDisplay.ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new Comportamento.ExcluirNegociacaoDisplay.ClsExcluirNegociacaoDisplayNoApply();
        private Comportamento.AlterarNegociacaoDisplay.ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay = new Comportamento.AlterarNegociacaoDisplay.ClsAlterarNegociacaoDisplayNoApply();
        private Comportamento.AlterarFinanceiroCliente.ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new Comportamento.AlterarFinanceiroCliente.ClsAlterarFinanceiroClienteNoApply();
        /// <summary>
        /// The ApplyLimited cash-register access strategy. AcessarCaixa takes no arguments, so the
        /// strategy decides without being told which user or module is involved.
        /// </summary>
        private Comportamento.AcessarCaixa.ClsAcessarCaixa _acessarCaixa = new Comportamento.AcessarCaixa.ClsAcessarCaixaApplyLimited();
        /// <summary>
        /// The type ClsAcessarNortaNia comes from the AcessarCalroTia namespace. Only
        /// AcessarNortaNia uses this field, and it forwards the form it receives.
        /// </summary>
        private Comportamento.AcessarCalroTia.ClsAcessarNortaNia _acessarNortaNia = new Comportamento.AcessarCalroTia.ClsAcessarNortaNiaNoApply();
        private Comportamento.AcessarCaixaTotais.ClsAcessarCaixaTotais _acessarCaixaTotais = new Comportamento.AcessarCaixaTotais.ClsAcessarCaixaTotaisNoApply();
        private Comportamento.VenderComEstoqueNegativo.ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new Comportamento.VenderComEstoqueNegativo.ClsVenderComEstoqueNegativoApplyLimited();
        /// <summary>
        /// Its variant name is the only one ending in ByUsuarioLogado. AcessarModulo calls it with
        /// GetOwner() after the base class check.
        /// </summary>
        private Comportamento.AcessarModulo.ClsAcessarModulo _acessarModulo = new Comportamento.AcessarModulo.ClsAcessarModuloApplyLimitedByUsuarioLogado();
        /// <summary>
        /// The NoApply strategy for the transmission-confirmation setting. Its boolean result is
        /// returned unchanged.
        /// </summary>
        private Comportamento.AlterarConfirmarTransmissao.ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new Comportamento.AlterarConfirmarTransmissao.ClsAlterarConfirmarTransmissaoNoApply();
        /// <summary>
        /// ApplyLimited NCM editing. PermiteAlterarNCM supplies the owner on each call.
        /// </summary>
        private Comportamento.AlterarNCM.ClsAlterarNCM _alterarNCM = new Comportamento.AlterarNCM.ClsAlterarNCMApplyLimited();
        private Comportamento.AcessarNotasFiscaisPendentes.ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new Comportamento.AcessarNotasFiscaisPendentes.ClsAcessarNotasFiscaisPendentesNoApply();
        /// <summary>
        /// Both branches of the owner-flag test in the constructor assign this field. So this
        /// initializer value is discarded by the end of every construction and is only visible
        /// while the base constructor runs.
        /// </summary>
        private Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacaoApply();
        /// <summary>
        /// The same applies here: the constructor overwrites this field in both branches, whatever
        /// the flag holds.
        /// </summary>
        private Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPag _alterarJuroDesconto = new Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPagNoApply();
        /// <summary>
        /// ApplyLimited. It receives a user chosen by the caller together with the client, so the
        /// decision can involve both.
        /// </summary>
        private Comportamento.AlterarDataUltimaVerificacaoCliente.ClsAlterarDataUltimaVerificacaoCliente _alterarDataUltimaVerificacaoCliente = new Comportamento.AlterarDataUltimaVerificacaoCliente.ClsAlterarDataUltimaVerificacaoClienteApplyLimited();
        /// <summary>
        /// The NoApply strategy for selling when a client's last-verification date is overdue. It
        /// receives only the client.
        /// </summary>
        private Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada.ClsVenderComDataUltimaVerificacaoClienteAtrazada _venderComDataUltimaVerificacaoClienteAtrazada = new Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada.ClsVenderComDataUltimaVerificacaoClienteAtrazadaNoApply();
        private Comportamento.AlterarVenda.ClsAlterarVenda _alterarVenda = new Comportamento.AlterarVenda.ClsAlterarVendaNoApply();
        private Comportamento.AlterarVendedor.ClsAlterarVendedor _alterarVendedor = new Comportamento.AlterarVendedor.ClsAlterarVendedorNoApply();
        private Comportamento.LiberarAutenticacaoImpressaoDigital.ClsLiberarAutenticacaoImpressaoDigital _liberarAutenticacaoImpressaoDigital = new Comportamento.LiberarAutenticacaoImpressaoDigital.ClsLiberarAutenticacaoImpressaoDigitalNoApply();
        private Comportamento.AlterarInativoCliente.ClsAlterarInativoCliente _alterarInativoCliente = new Comportamento.AlterarInativoCliente.ClsAlterarInativoClienteNoApply();
        /// <summary>
        /// Deleting a service record, cancelling an item and cancelling a fee are three independent
        /// ApplyLimited strategies. Each is exposed or called on its own path.
        /// </summary>
        private Comportamento.ExcluirAtendimento.ClsExcluirAtendimento _excluirAtendimento = new Comportamento.ExcluirAtendimento.ClsExcluirAtendimentoApplyLimited();
        private Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimento _cancelarItemAtendimento = new Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimentoApplyLimited();
        private Comportamento.CancelarTaxaAtendimento.ClsCancelarTaxaAtendimento _cancelarTaxaAtendimento = new Comportamento.CancelarTaxaAtendimento.ClsCancelarTaxaAtendimentoApplyLimited();
        /// <summary>
        /// The method PermiteAlterarProduto reads only this field.
        /// </summary>
        private Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProduto _permitirAlterarProduto = new Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProdutoNoApply();
        private Comportamento.VendaSemTEF.ClsVendaSemTEF _vendaSemTEF = new Comportamento.VendaSemTEF.ClsVendaSemTEFNoApply();
        /// <summary>
        /// AlterartemAtendimento is the only caller, and it always passes null to this strategy.
        /// </summary>
        private Comportamento.AlterarItemAtendimento.ClsAlterarItemAtendimento _AlterarItemAtendimento = new Comportamento.AlterarItemAtendimento.ClsAlterarItemAtendimentoApplyLimited();
        /// <summary>
        /// This type sits directly in the Comportamento namespace rather than in a per-action
        /// sub-namespace. The ExcluirOutrasOperacoesNegociacao property returns this same instance
        /// on every read.
        /// </summary>
        private Comportamento.ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao = new Comportamento.ClsExcluirOutrasOperacoesNegociacaoApplyLimited();
        private Comportamento.ReimprimirValePresente.ClsReimprimirValePresente _reimprimirValePresente = new Comportamento.ReimprimirValePresente.ClsReimprimirValePresenteNoApply();
        /// <summary>
        /// ApplyLimited. PermitirTransferenciaItensAtendimento consults it with the owner.
        /// </summary>
        private Comportamento.PermitirTransferenciaItensAtendimento.ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new Comportamento.PermitirTransferenciaItensAtendimento.ClsPermitirTransferenciaItensAtendimentoApplyLimited();
        /// <summary>
        /// ExcluirEntregaEfetiva returns this instance as is, so every read sees the same object.
        /// </summary>
        private Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetivaApplyLimited();
        /// <summary>
        /// Field initializers run before the base constructor, and this body runs after it. So
        /// while the base constructor executes, _acessarOpcoesCaixaNegociacao is still the Apply
        /// variant and _alterarJuroDesconto is still the NoApply variant. The owner's flags take
        /// effect only from here on.
        /// </summary>
        public ClsPerfilTecnico(ClsUsuarioFull pOwner) : base(pOwner)
        {
            // The per-user flag overrides the profile default. An owner with
            // AcessoAsOpcoesCaixaNegociacao false loses access that the initializer on line 36
            // granted.
            if (GetOwner().AcessoAsOpcoesCaixaNegociacao)
                _acessarOpcoesCaixaNegociacao = new Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacaoApply();
            else
                _acessarOpcoesCaixaNegociacao = new Comportamento.AcessarOpcoesCaixaNegociacao.ClsAcessarOpcoesCaixaNegociacaoNoApply();
            // The per-user flag can grant a right that the profile denies by default on line 37.
            // The other strategies never consult owner flags here.
            if (GetOwner().AlteraJuroMultaDescRecebPag)
                _alterarJuroDesconto = new Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPagApply();
            else
                _alterarJuroDesconto = new Comportamento.AlterarJuroMultaDescRecebPag.ClsAlterarJuroMultaDescRecebPagNoApply();
        }
        /// <summary>
        /// A constant profile identifier. No owner flag or strategy field affects it.
        /// </summary>
        public override EnumPerfilUsuario Perfil { get { return EnumPerfilUsuario.Tecnico; } }

        /// <summary>
        /// Returns a fixed Portuguese description saying the profile has privilege only for the
        /// service-order module. The same literal is returned for every instance.
        /// </summary>
        public override string ObsPerfil { get { return "Este perfil possui privilégio somente para o módulo da ordem de serviço."; } }

        /// <summary>
        /// Expression-bodied property, so every read builds a new strategy instance. Any state a
        /// strategy keeps between calls is lost across reads.
        /// </summary>
        public Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfood _excluirCadastrosIfood => new Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfoodApplyLimited();
        /// <summary>
        /// Public and per-read, like the Ifood property above. The base override
        /// ExcluirCadastrosTray returns whatever this yields.
        /// </summary>
        public Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTray _excluirCadastrosTray => new Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTrayApplyLimited();

        /// <summary>
        /// Backed by a field, so repeated reads return the same ExcluirAtendimento object.
        /// </summary>
        public override Comportamento.ExcluirAtendimento.ClsExcluirAtendimento ExcluirAtendimento { get { return _excluirAtendimento; } }
        /// <summary>
        /// Also field-backed. Two reads give one instance.
        /// </summary>
        public override Comportamento.CancelarItemAtendimento.ClsCancelarItemAtendimento CancelarItemAtendimento { get { return _cancelarItemAtendimento; } }
        /// <summary>
        /// A new instance is built on each read, as with the other expression-bodied overrides
        /// below. Nothing is cached in a field.
        /// </summary>
        public override Comportamento.ExcluirPagamentoAtendimento.ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento => new Comportamento.ExcluirPagamentoAtendimento.ClsExcluirPagamentoAtendimentoApplyLimited();
        /// <summary>
        /// A new ApplyLimited object on each read.
        /// </summary>
        public override Comportamento.ExcluirUltimoFechamento.ClsExcluirUltimoFechamento ExcluirUltimoFechamento => new Comportamento.ExcluirUltimoFechamento.ClsExcluirUltimoFechamentoApplyLimited();
        /// <summary>
        /// This override and the method PermiteAlterarProduto both resolve to the NoApply variant.
        /// The method uses the field on line 47, while this property builds a new object. Changing
        /// one does not change the other.
        /// </summary>
        public override Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProduto PermitirAlterarProduto => new Comportamento.PermitirAlterarProduto.ClsPermitirAlterarProdutoNoApply();
        /// <summary>
        /// Delegates to the public _excluirCadastrosIfood property, so callers of the base override
        /// also receive a new instance on each read.
        /// </summary>
        public override Comportamento.ExcluirCadastrosIfood.ClsExcluirCadastrosIfood ExcluirCadastrosIfood => _excluirCadastrosIfood;
        /// <summary>
        /// The same delegation for Tray. Changing the variant means editing the
        /// _excluirCadastrosTray property, not this line.
        /// </summary>
        public override Comportamento.ExcluirCadastrosITray.ClsExcluirCadastrosTray ExcluirCadastrosTray => _excluirCadastrosTray;
        /// <summary>
        /// Separate from the plain negative-stock strategy on line 31. A future-delivery sale is
        /// checked only through this property, never through _venderComEstoqueNegativo.
        /// </summary>
        public override Comportamento.VenderComEstoqueNegativoEntregaFutura.ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura =>
            new Comportamento.VenderComEstoqueNegativoEntregaFutura.ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited();
        /// <summary>
        /// Exposes the field, unlike the per-read overrides around it.
        /// </summary>
        public override Comportamento.ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao => _excluirOutrasOperacoesNegociacao;
        /// <summary>
        /// ApplyLimited, built per read. AutenticarSangriaNegativa reads it once per call and uses
        /// the result immediately.
        /// </summary>
        public override Comportamento.PermitirSangriaNegativa.ClsPermitirSangriaNegativa PermitirSangriaNegativa => new Comportamento.PermitirSangriaNegativa.ClsPermitirSangriaNegativaApplyLimited();
        /// <summary>
        /// Field-backed, so identity is stable across reads.
        /// </summary>
        public override Comportamento.ExcluirEntregaEfetiva.ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva => _excluirEntregaEfetiva;

        public override void GerarNotaPromissoria(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            // The negotiation passes straight through. The technician outcome is whatever the
            // NoApply promissory-note strategy does with it.
            _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
        }

        public override void UsarCreditoCliente(Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwner, Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwnerOld)
        {
            // Both owner arguments are forwarded in the order received, with the current owner
            // first and pOwnerOld second.
            _usarCreditoCliente.UsarCreditoCliente(pOwner, pOwnerOld);
        }

        /// <summary>
        /// Goes through the PermitirSangriaNegativa property rather than a field, so each call uses
        /// a new ApplyLimited instance.
        /// </summary>
        public override bool AutenticarSangriaNegativa()
        {
            return PermitirSangriaNegativa.AutenticarSangriaNegativa();
        }

        /// <summary>
        /// A single owner argument, unlike UsarCreditoCliente, which also takes the earlier owner.
        /// </summary>
        public override void UsarCreditoEmAtraso(Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            _usarCreditoEmAtrasoCliente.UsarCreditoEmAtraso(pOwner);
        }

        public override Cadastros.Cliente.ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            // Both requirement flags pass through untouched. This method adds no defaults and no
            // checks of its own.
            return _cadastrarCliente.CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
        }

        public override void ValidarOpcaoPagamento(Comercial.Negociacao.ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            // Returns nothing, so any rejection must surface from inside the strategy call.
            _opcaoPagamento.ValidarOpcaoPagamento(pOpcaoPagamento);
        }

        public override Cadastros.Cliente.ClsClienteFull AtualizarCliente(Cadastros.Cliente.ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            // The existing client and both requirement flags go to the NoApply strategy. Its
            // returned client is handed back as is.
            return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
        }

        public override decimal AplicarDesconto(Comportamento.NegociarValor.INegociarValorItem item, decimal pDecontoUnitario)
        {
            // The strategy's return value is passed back unchanged. This method adds no rounding,
            // clamping or sign check to the requested unit discount.
            return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
        }

        public override void DevolverItem(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            // Quantity and net unit price go to the same strategy that handles
            // DevolverDeOutraVenda.
            _devolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
        }

        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {
            // The previous and new prices both reach the strategy. This method does not compare
            // them itself.
            _alterarPrecoUnitarioItemDevolvido.AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
        }

        public override void DevolverDeOutraVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao, Comercial.Negociacao.ClsNegociacaoFull pVendaADevolver)
        {
            // Both negotiations are forwarded: the current one first and the sale being returned
            // second.
            _devolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
        }

        /// <summary>
        /// Not delegated to a strategy. This profile may always negotiate, whatever the owner's
        /// flags.
        /// </summary>
        public override bool PodeNegociar()
        {
            // The constant result means callers never reach a strategy for this question.
            return true;
        }

        public override void VenderAPrazo(Cadastros.Cliente.ClsClienteFull pCliente)
        {
            // The client is forwarded to the credit-sale strategy with no other context.
            _venderAPrazo.VenderAPrazo(pCliente);
        }

        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, Cadastros.Cliente.ClsClienteFull pCliente)
        {
            // The argument order is previous limit, new limit, then client. Swapping the first two
            // would reverse the change the strategy sees.
            _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
        }

        public override void ExcluirNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            // The strategy method called is ExcluirNegociacao. The user comes from the caller, not
            // from GetOwner().
            _excluirNegociacaoDisplay.ExcluirNegociacao(pNegociacaoDisplay, pUsuario);
        }

        public override void AlterarNegociacaoDisplay(Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            // Only the display negotiation is forwarded. No user is passed.
            _alterarNegociacaoDisplay.AlterarNegociacaoDisplay(pNegociacaoDisplay);
        }

        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            // The module identifier is forwarded so the strategy can see which module is asking.
            // Its boolean is returned directly.
            return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
        }

        /// <summary>
        /// The field is named _darTroco but holds the ConfirmarTroco strategy.
        /// </summary>
        public override void ConfirmarTroco(decimal pTroco)
        {
            _darTroco.ConfirmarTroco(pTroco);
        }

        public override void UtilizarMenuFiscal()
        {
            // No arguments. Any decision rests inside the ApplyLimited fiscal-menu strategy.
            _utilizarMenuFiscal.UtilizarMenuFiscal();
        }

        public override void ExcluirItem(Comercial.Negociacao.ClsNegociacaoItemVendido pItemVendido, Comercial.Negociacao.ClsNegociacaoFull pNegociacaoFull, Comercial.Caixa.TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            // All four arguments reach the strategy in the same order they arrive.
            _excluirItem.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
        }

        public override void AcessarCaixa()
        {
            // The same call shape as AcessarCaixaTotais, but backed by a different strategy
            // variant.
            _acessarCaixa.AcessarCaixa();
        }

        public override void AcessarNortaNia(NortaNia.FrmNortaNia pFrmNortaNia)
        {
            // The NortaNia form instance is passed through to the strategy.
            _acessarNortaNia.AcessarNortaNia(pFrmNortaNia);
        }

        public override void AcessarCaixaTotais()
        {
            // Cash-register totals use a NoApply strategy, separate from plain cash-register
            // access.
            _acessarCaixaTotais.AcessarCaixaTotais();
        }

        public override bool PermiteVenderComEstoqueNegativo(Cadastros.Produto.ClsProduto produto)
        {
            // Passes the owning user, so the decision can depend on who is logged in as well as on
            // the product.
            return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
        }
        /// <summary>
        /// The base check runs first. If it throws, the profile strategy is never consulted.
        /// Reversing the order would let the strategy act on a module the base rejects.
        /// </summary>
        public override void AcessarModulo(EnumModulo pModulo)
        {
            base.AcessarModulo(pModulo);
            // ApplyLimitedByUsuarioLogado receives the owner explicitly. The same module can be
            // allowed for one technician and not for another.
            _acessarModulo.AcessarModulo(pModulo, GetOwner());
        }

        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            // The requested confirmation value goes in, and the strategy's boolean comes back.
            return _alterarConfirmarTransmissao.AlterarConfirmarTransmissao(pConfirmarTransmissao);
        }

        public override bool PermiteAlterarNCM()
        {
            // Supplies GetOwner(), so the ApplyLimited NCM strategy judges the profile's owner
            // rather than a caller-chosen user.
            return _alterarNCM.PermiteAlterarNCM(GetOwner());
        }

        public override bool AcessarNotasFiscaisPendentes()
        {
            // A pure delegation with no arguments.
            return _acessarNotasFiscaisPendentes.AcessarNotasFiscaisPendentes();
        }

        public override bool AcessarOpcoesCaixaNegociacao()
        {
            // Reads the variant the constructor chose: the Apply strategy when the owner's
            // AcessoAsOpcoesCaixaNegociacao was true at construction, otherwise the NoApply
            // strategy. Later changes to that flag are not seen.
            return _acessarOpcoesCaixaNegociacao.AcessarOpcoesCaixaNegociacao();
        }

        public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            // The strategy method is named Alterar. Old value, new value and description label are
            // passed in order to the variant picked from AlteraJuroMultaDescRecebPag at
            // construction.
            return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
        }

        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            // The pUsuario argument is forwarded unchanged. The strategy decides, from that user,
            // whether the cancellation needs approval.
            _cancelarNegociacao.CancelarNegociacao(pUsuario);
        }

        /// <summary>
        /// The user is passed in by the caller here, not taken from GetOwner().
        /// </summary>
        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, Cadastros.Cliente.ClsClienteFull pCliente)
        {
            return _alterarDataUltimaVerificacaoCliente.PermiteAlterarDataUltimaVerificacaoCliente(pUsuario, pCliente);
        }

        public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(Cadastros.Cliente.ClsClienteFull pCliente)
        {
            // Only the client is passed, so the user plays no part in this decision.
            return _venderComDataUltimaVerificacaoClienteAtrazada.PermiteVenderComDataUltimaVerificacaoClienteAtrazada(pCliente);
        }

        public override bool PermiteAlterarVenda(Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            // The negotiation to be altered is forwarded to a NoApply strategy.
            return _alterarVenda.PermiteAlterarVenda(pNegociacao);
        }

        public override bool PermiteAlterarVendedor()
        {
            // A parameterless delegation. No user or sale reaches the strategy.
            return _alterarVendedor.PermiteAlterarVendedor();
        }

        public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
        {
            // Old and new quantities go through in that order, mirroring
            // AlterarPrecoUnitarioItemDevolvido.
            _alterarQtdItemDevolvido.AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova);
        }

        public override bool LiberarAutenticacaoImpressaoDigital()
        {
            // A parameterless delegation to the NoApply fingerprint-release strategy.
            return _liberarAutenticacaoImpressaoDigital.LiberarAutenticacaoImpressaoDigital();
        }

        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {
            // Both the previous and the new inactive flags reach the strategy. This method does
            // not skip the call when they are equal.
            _alterarInativoCliente.AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo);
        }

        public override bool PermitirCancelarTaxaAtendimento()
        {
            // Fee cancellation is checked without any argument.
            return _cancelarTaxaAtendimento.PermitirCancelarTaxaAtendimento();
        }

        public override bool PermiteAlterarProduto(ClsUsuarioFull pUsuario)
        {
            // The caller's user is forwarded. GetOwner() is not consulted here.
            return _permitirAlterarProduto.PermitirAlterarProduto(pUsuario);
        }

        public override bool PermiteVendaSemTEF()
        {
            // The NoApply strategy's answer on selling without TEF is returned unchanged.
            return _vendaSemTEF.PermiteVendaSemTEF();
        }

        public override bool AlterartemAtendimento()
        {
            // This overrides the base member AlterartemAtendimento. The strategy is called with
            // null, so no specific item reaches it.
            return _AlterarItemAtendimento.AlterarItemAtendimento(null);
        }

        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(Cadastros.Produto.ClsProduto produto)
        {
            // Uses the property from line 79, so a new strategy is built for every call and
            // receives the owning user.
            return VenderComEstoqueNegativoEntregaFutura.PermiteVenderComEstoqueNegativoEntregaFutura(GetOwner(),
                                                                                                       produto);
        }
        public override bool PermiteReimprimirValePresente()
        {
            // A parameterless delegation to the NoApply gift-voucher reprint strategy.
            return _reimprimirValePresente.PermiteReimprimirValePresente();
        }

        public override bool PermitirTransferenciaItensAtendimento()
        {
            // Passes GetOwner(), so transferring service-order items depends on the logged user as
            // well as on this profile.
            return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(GetOwner());
        }
    }
}
