/*
 * Builds the cashier profile out of swappable permission strategies. Each private field holds one
 * behaviour object, and most overrides just forward their call to the matching object. Field
 * initializers give every behaviour a default subtype. The constructor then replaces some of them
 * based on flags on the owning user: the direct-sale flag swaps a block of sale and customer
 * strategies, and two other flags each choose between an Apply and a NoApply subtype. Choices made
 * at construction stay fixed for the life of the profile, while the expression-bodied properties
 * near the end build a new strategy object on every read.
 */
using JalneRo.NortaNia;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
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
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VendaSemTEF;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Overrides the ClsPerfil permission hooks for the Caixa profile. The base constructor
    /// receives the same owner before the constructor body below inspects the owner's flags.
    /// </summary>
    public class ClsPerfilCaixa : ClsPerfil
    {
        /// <summary>
        /// Default strategies. C# runs these initializers before the ClsPerfil constructor and
        /// before the constructor body, so every field already holds an object when the body
        /// replaces it. Fields the body never assigns keep these subtypes permanently, because
        /// nothing else in the class writes them.
        /// </summary>
        private ClsCancelarNegociacao _cancelarNegociacao = new ClsCancelarNegociacaoApplyLimited();
        private ClsExcluirItem _excluirItem = new ClsExcluirItemApplyLimited();
        private ClsUtilizarMenuFiscal _utilizarMenuFiscal = new ClsUtilizarMenuFiscalApplyLimited();
        private ClsConfirmarTroco _darTroco = new ClsConfirmarTrocoApplyLimited();
        private ClsCadastrarCliente _cadastrarCliente = new ClsCadastrarClienteApply();
        /// <summary>
        /// Starts as Apply, but the direct-sale branch switches it to NoApply. This is the one
        /// behaviour that goes the opposite way from the others that branch changes.
        /// </summary>
        private ClsAtualizarCliente _atualizarCliente = new ClsAtualizarClienteApply();
        private ClsUsarCreditoCliente _usarCreditoCliente = new ClsUsarCreditoClienteApplyLimited();
        private ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new ClsUsarCreditoEmAtrasoClienteApplyLimited();
        /// <summary>
        /// Starts as NoApply and becomes ApplyLimited when the owner may sell directly, so
        /// GerarNotaPromissoria differs between those two kinds of user.
        /// </summary>
        private ClsGerarNotaPromissoria _gerarNotaPromissoria = new ClsGerarNotaPromissoriaNoApply();
        private ClsValidarOpcaoPagamento _opcaoPagamento = new ClsValidarOpcaoPagamentoApplyLimited();
        /// <summary>
        /// Backs AplicarDesconto. It is NoApply by default and ApplyLimited under direct sale.
        /// </summary>
        private ClsNegociarValor _negociarValor = new ClsNegociarValorNoApply();
        private ClsDevolverItem _devolverItem = new ClsDevolverItemApplyLimited();
        private ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new ClsAlterarPrecoUnitarioItemDevolvidoNoApply();
        private ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new ClsAlterarQtdItemDevolvidoNoApply();
        /// <summary>
        /// Default subtype for credit sales. The direct-sale branch replaces it with
        /// ApplyClienteCompleto.
        /// </summary>
        private ClsVenderAPrazo _venderAPrazo = new ClsVenderAPrazoNoAplly();
        private ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new ClsAlterarLimiteCreditoClienteNoApply();
        private ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new ClsExcluirNegociacaoDisplayNoApply();
        private ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay = new ClsAlterarNegociacaoDisplayNoApply();
        private ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new ClsAlterarFinanceiroClienteNoApply();
        private ClsAcessarCaixa _acessarCaixa = new ClsAcessarCaixaApplyLimited();
        private ClsAcessarNortaNia _acessarNortaNia = new ClsAcessarNortaNiaNoApply();
        private ClsAcessarCaixaTotais _acessarCaixaTotais = new ClsAcessarCaixaTotaisNoApply();
        private ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new ClsVenderComEstoqueNegativoApplyLimited();
        /// <summary>
        /// Receives the owner on each call rather than at construction, and is never replaced.
        /// </summary>
        private ClsAcessarModulo _acessarModulo = new ClsAcessarModuloApplyLimitedByUsuarioLogado();
        private ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new ClsAlterarConfirmarTransmissaoNoApply();
        private ClsAlterarNCM _alterarNCM = new ClsAlterarNCMApplyLimited();
        private ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new ClsAcessarNotasFiscaisPendentesNoApply();
        /// <summary>
        /// The constructor body always overwrites both this field and the next one, so after
        /// construction only its flag-based choice matters.
        /// </summary>
        private ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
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
        private ClsPermitirAlterarProduto _permitirAlterarProduto = new ClsPermitirAlterarProdutoNoApply();
        private ClsVendaSemTEF _vendaSemTEF = new ClsVendaSemTEFNoApply();
        /// <summary>
        /// Used only by AlterartemAtendimento, which always calls it with a null argument.
        /// </summary>
        private ClsAlterarItemAtendimento _AlterarItemAtendimento = new ClsAlterarItemAtendimentoApplyLimited();
        private ClsReimprimirValePresente _reimprimirValePresente = new ClsReimprimirValePresenteNoApply();
        private ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new ClsPermitirTransferenciaItensAtendimentoApplyLimited();
        /// <summary>
        /// Exposed directly through the ExcluirEntregaEfetiva property, so every read returns this
        /// same instance.
        /// </summary>
        private ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new ClsExcluirEntregaEfetivaApplyLimited();
        /// <summary>
        /// Example: an owner with PermitirVendaDireta true, AcessoAsOpcoesCaixaNegociacao false and
        /// AlteraJuroMultaDescRecebPag true ends up with ApplyLimited for value negotiation and
        /// promissory notes, NoApply for customer update, NoApply for cashier options and Apply for
        /// interest changes.
        /// </summary>
        public ClsPerfilCaixa(ClsUsuarioFull pOwner) : base(pOwner)
        {
            // In this branch only four behaviours actually change subtype: customer update,
            // promissory note, value negotiation and credit sale. Every other assignment creates a
            // fresh object of the same subtype the initializer already chose.
            if (pOwner.PermitirVendaDireta)
            {
                _excluirItem = new ClsExcluirItemApplyLimited();
                _utilizarMenuFiscal = new ClsUtilizarMenuFiscalApplyLimited();
                _darTroco = new ClsConfirmarTrocoApplyLimited();
                _cadastrarCliente = new ClsCadastrarClienteApply();
                _atualizarCliente = new ClsAtualizarClienteNoApply();
                _usarCreditoCliente = new ClsUsarCreditoClienteApplyLimited();                
                _gerarNotaPromissoria = new ClsGerarNotaPromissoriaApplyLimited();
                _opcaoPagamento = new ClsValidarOpcaoPagamentoApplyLimited();
                _negociarValor = new ClsNegociarValorApplyLimited();
                _devolverItem = new ClsDevolverItemApplyLimited();
                _venderAPrazo = new ClsVenderAPrazoApplyClienteCompleto();
                _alterarLimiteCreditoCliente = new ClsAlterarLimiteCreditoClienteNoApply();
                _excluirNegociacaoDisplay = new ClsExcluirNegociacaoDisplayNoApply();
                _alterarNegociacaoDisplay = new ClsAlterarNegociacaoDisplayNoApply();
                _permiteAlterarFinanceiroCliente = new ClsAlterarFinanceiroClienteNoApply();
                _acessarCaixa = new ClsAcessarCaixaApplyLimited();
                _acessarCaixaTotais = new ClsAcessarCaixaTotaisNoApply();
                _acessarNortaNia = new ClsAcessarNortaNiaNoApply();
            }
            // Unlike the block above, both checks below run for every owner. Each branch assigns
            // the field, so exactly one of the two subtypes is always in place.
            if (GetOwner().AcessoAsOpcoesCaixaNegociacao)
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
            else
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoNoApply();

            if (GetOwner().AlteraJuroMultaDescRecebPag)
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagApply();
            else
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagNoApply();
        }

        public override EnumPerfilUsuario Perfil
        {
            get
            {
                return EnumPerfilUsuario.Caixa;
            }
        }

        public override string ObsPerfil
        {
            get
            {
                return "Este perfil possui privilégio somente para o módulo do caixa.";
            }
        }
        public override void NegociarValor()
        {
        }

        /// <summary>
        /// Result depends on the direct-sale flag at construction: the NoApply strategy when the
        /// flag was false, the ApplyLimited one when it was true.
        /// </summary>
        public override void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao)
        {
            _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
        }

        /// <summary>
        /// Passes both the current and the previous owner objects to the strategy unchanged. Both
        /// paths through the constructor leave the ApplyLimited subtype here.
        /// </summary>
        public override void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld)
        {
            _usarCreditoCliente.UsarCreditoCliente(pOwner, pOwnerOld);
        }

        /// <summary>
        /// Strategy fixed by its initializer, because the constructor never replaces it.
        /// </summary>
        public override void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            _usarCreditoEmAtrasoCliente.UsarCreditoEmAtraso(pOwner);
        }

        /// <summary>
        /// Returns whatever client the strategy produces. Both constructor paths use the Apply
        /// subtype.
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
        /// Goes through the PermitirSangriaNegativa property, which builds a new ApplyLimited
        /// object on each read. Each authentication therefore works on a fresh strategy object
        /// rather than a stored field.
        /// </summary>
        public override bool AutenticarSangriaNegativa()
        {
            return PermitirSangriaNegativa.AutenticarSangriaNegativa();
        }

        /// <summary>
        /// Apply when the owner lacked direct sale at construction, NoApply when the owner had it.
        /// The returned client comes straight from that strategy.
        /// </summary>
        public override ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
        }

        /// <summary>
        /// Returns the strategy's decimal result for the item and the requested unit discount. The
        /// subtype is NoApply by default and ApplyLimited under direct sale.
        /// </summary>
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDecontoUnitario)
        {
            return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
        }
      
        /// <summary>
        /// Shares _devolverItem with DevolverDeOutraVenda, so both kinds of return go through the
        /// same ApplyLimited strategy.
        /// </summary>
        public override void DevolverItem(ClsNegociacaoFull pNegociacao, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            _devolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
        }

        /// <summary>
        /// Always handled by the NoApply subtype, which receives both the old and the new unit
        /// price.
        /// </summary>
        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {
            _alterarPrecoUnitarioItemDevolvido.AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
        }

        public override void DevolverDeOutraVenda(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pVendaADevolver)
        {
            _devolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
        }

        /// <summary>
        /// Reads the owner's flag on every call instead of consulting a strategy. If that flag
        /// changes after construction, this answer follows the change, but the strategies chosen in
        /// the constructor do not.
        /// </summary>
        public override bool PodeNegociar()
        {
            return GetOwner().PermitirVendaDireta;
        }

        /// <summary>
        /// Subtype is NoAplly by default and ApplyClienteCompleto when the owner could sell
        /// directly at construction.
        /// </summary>
        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            _venderAPrazo.VenderAPrazo(pCliente);
        }

        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente)
        {
            _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
        }

        /// <summary>
        /// Forwards to the strategy's ExcluirNegociacao method, passing both the display record and
        /// the acting user.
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
        /// NoApply on both constructor paths. The answer can still vary with the module passed in,
        /// according to the strategy's own logic.
        /// </summary>
        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
        }

        /// <summary>
        /// Backed by the _darTroco field, which holds the ApplyLimited confirmation strategy.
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
        /// Passes the item, the negotiation, the cashier type and the acting user straight through
        /// to the ApplyLimited strategy.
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
        /// Supplies the owner from GetOwner alongside the product, so the strategy can decide per
        /// user and per product.
        /// </summary>
        public override bool PermiteVenderComEstoqueNegativo(ClsProduto produto)
        {
            return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
        }

        /// <summary>
        /// Runs the base class logic first and then the strategy bound to the logged-in user. If
        /// the base call throws, the strategy is never reached.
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
        /// The ApplyLimited strategy receives the owner, so the answer depends on that user rather
        /// than being fixed by this profile.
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
        /// Answer fixed by AcessoAsOpcoesCaixaNegociacao at construction: Apply when the flag was
        /// true, NoApply otherwise.
        /// </summary>
        public override bool AcessarOpcoesCaixaNegociacao()
        {
            return _acessarOpcoesCaixaNegociacao.AcessarOpcoesCaixaNegociacao();
        }

        /// <summary>
        /// Forwards the old value, the new value and their description to the strategy's Alterar
        /// method. The subtype comes from AlteraJuroMultaDescRecebPag at construction.
        /// </summary>
        public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
        }

        /// <summary>
        /// Never replaced, so every owner of this profile gets the ApplyLimited cancellation
        /// strategy.
        /// </summary>
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            _cancelarNegociacao.CancelarNegociacao(pUsuario);
        }

        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, ClsClienteFull pCliente)
        {
            // ApplyLimited strategy that receives both the user and the customer to decide.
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
        /// NoApply subtype, which receives both the previous and the new returned quantity.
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
        /// Passes the previous and new inactive values to the NoApply strategy.
        /// </summary>
        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {
            _alterarInativoCliente.AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo);
        }

        public override bool PermitirCancelarTaxaAtendimento()
        {
            return _cancelarTaxaAtendimento.PermitirCancelarTaxaAtendimento();
        }

        public override bool PermiteAlterarProduto(ClsUsuarioFull pUsuario)
        {
            return _permitirAlterarProduto.PermitirAlterarProduto(pUsuario);
        }

        public override bool PermiteVendaSemTEF()
        {
            return _vendaSemTEF.PermiteVendaSemTEF();
        }

        /// <summary>
        /// Calls the strategy with null as its argument, so it decides without any specific item
        /// being supplied from this profile.
        /// </summary>
        public override bool AlterartemAtendimento()
        {
          return _AlterarItemAtendimento.AlterarItemAtendimento(null);
        }

        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(ClsProduto produto)
        {
            // Reads the VenderComEstoqueNegativoEntregaFutura property, which creates a new
            // ApplyLimited object on each call, and hands it the owner and the product.
            return VenderComEstoqueNegativoEntregaFutura.PermiteVenderComEstoqueNegativoEntregaFutura(GetOwner(), produto);
        }

        public override bool PermiteReimprimirValePresente()
        {
            return _reimprimirValePresente.PermiteReimprimirValePresente();
        }

        public override bool PermitirTransferenciaItensAtendimento()
        {
            // Passes the owner from GetOwner so the ApplyLimited strategy can decide per user.
            return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(GetOwner());
        }

        /// <summary>
        /// The iFood and Tray properties return the underscore-named properties beside them. Those
        /// properties are themselves expression-bodied and build a new ApplyLimited object on every
        /// read, so two reads give two distinct objects.
        /// </summary>
        public override ClsExcluirCadastrosIfood ExcluirCadastrosIfood => _excluirCadastrosIfood;
        public ClsExcluirCadastrosIfood _excluirCadastrosIfood => new ClsExcluirCadastrosIfoodApplyLimited();
        public override ClsExcluirCadastrosTray ExcluirCadastrosTray => _excluirCadastrosTray;
        public ClsExcluirCadastrosTray _excluirCadastrosTray => new ClsExcluirCadastrosTrayApplyLimited();
        public override ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao => _excluirOutrasOperacoesNegociacao;
        private ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao => new ClsExcluirOutrasOperacoesNegociacaoApplyLimited();
        /// <summary>
        /// These three properties return stored fields, so repeated reads yield the same instance,
        /// unlike the new-per-read properties around them.
        /// </summary>
        public override ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva => _excluirEntregaEfetiva;
        public override ClsCancelarItemAtendimento CancelarItemAtendimento => _cancelarItemAtendimento;
        public override ClsExcluirAtendimento ExcluirAtendimento => _excluirAtendimento;
        /// <summary>
        /// Each of these properties creates a new strategy object every time it is read.
        /// </summary>
        public override ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento => new ClsExcluirPagamentoAtendimentoApplyLimited();
        public override ClsExcluirUltimoFechamento ExcluirUltimoFechamento => new ClsExcluirUltimoFechamentoApplyLimited();
        public override ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura => new ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited();
        public override ClsPermitirSangriaNegativa PermitirSangriaNegativa => new ClsPermitirSangriaNegativaApplyLimited();
        /// <summary>
        /// Separate from the _permitirAlterarProduto field that PermiteAlterarProduto uses. Both
        /// are NoApply, but this property returns a new instance on each read.
        /// </summary>
        public override ClsPermitirAlterarProduto PermitirAlterarProduto => new ClsPermitirAlterarProdutoNoApply();
    }
}
