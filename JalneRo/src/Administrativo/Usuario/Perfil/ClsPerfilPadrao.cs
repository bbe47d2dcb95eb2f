using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCalroTia;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarModulo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarNotasFiscaisPendentes;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixaTotais;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarConfirmarTransmissao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarJuroMultaDescRecebPag;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNCM;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNegociacaoDisplay;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarQtdItemDevolvido;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarPrecoUnitarioItemDevolvido;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarDataUltimaVerificacaoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarInativoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarItemAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVenda;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarVendedor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarItemAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarTaxaAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ConfirmarTroco;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.CadastrarCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.DevolverItem;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosIfood;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirCadastrosITray;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativoEntregaFutura;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirEntregaEfetiva;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirItem;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirNegociacaoDisplay;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirPagamentoAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirUltimoFechamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirAlterarProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirSangriaNegativa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.LiberarAutenticacaoImpressaoDigital;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirTransferenciaItensAtendimento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ReimprimirValePresente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarLimiteCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComDataUltimaVerificacaoClienteAtrazada;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarFinanceiroCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderComEstoqueNegativo;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.VendaSemTEF;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.AtualizarCliente;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Classe base para criação de uma nova classe de perfil 
    /// 
    /// Implementa todos os comportamentos da interface ClsPerfil como Apply ou NoApply
    /// </summary>
    public class ClsPerfilPadrao : ClsPerfil
    {

        #region Comportamentos sem classes
        /// <summary>
        /// Logica para verificar se o usuario tem permissao para neogociar
        /// Por convenio foi determinado que se o usuario tiver acesso a caixa ele tem acesso a negociacao
        /// </summary>
        private ClsCancelarNegociacao _cancelarNegociacao = new ClsCancelarNegociacaoApplyLimited();

        /// <summary>
        /// Fixed for this profile; the constructor never replaces it.
        /// </summary>
        private ClsExcluirItem _excluirItem = new ClsExcluirItemApplyLimited();

        /// <summary>
        /// Fixed for this profile; the constructor never replaces it.
        /// </summary>
        private ClsUtilizarMenuFiscal _utilizarMenuFiscal = new ClsUtilizarMenuFiscalApplyLimited();

        /// <summary>
        /// Fixed for this profile; ConfirmarTroco always goes through this limited behaviour.
        /// </summary>
        private ClsConfirmarTroco _darTroco = new ClsConfirmarTrocoApplyLimited();
        #endregion







        #region Comportamentos do Nivel 1 Aqui vão todos os comportamentos que estão no primeiro nivel,
        //e portanto serão verificados de todos os perfis nao fill

        /// <summary>
        /// PErmite Cadastrar Clientes
        /// </summary>
        private ClsCadastrarCliente _cadastrarCliente = new ClsCadastrarClienteApply();

        /// <summary>
        /// Permite alterar clientes
        /// </summary>
        private ClsAtualizarCliente _atualizarCliente = new ClsAtualizarClienteNoApply();


        /// <summary>
        /// Comportamento Usar o Credito Do Cliente
        /// </summary>
        private ClsUsarCreditoCliente _usarCreditoCliente = new ClsUsarCreditoClienteApplyLimited();


        /// <summary>
        /// Comportamento Usar Credito Do Cliente em atraso
        /// </summary>
        private ClsUsarCreditoEmAtrasoCliente _usarCreditoEmAtrasoCliente = new ClsUsarCreditoEmAtrasoClienteApplyLimited();

        /// <summary>
        /// Comportamento Gerar Nota Promissoria
        /// </summary>
        private ClsGerarNotaPromissoria _gerarNotaPromissoria = new ClsGerarNotaPromissoriaApplyLimited();

        /// <summary>
        /// Every payment option is checked through this limited behaviour in ValidarOpcaoPagamento.
        /// </summary>
        private ClsValidarOpcaoPagamento _opcaoPagamento = new ClsValidarOpcaoPagamentoApplyLimited();

        /// <summary>
        /// Comportamento Validar se por o Negociar Valor Representa um Desconto
        /// </summary>
        private ClsNegociarValor _negociarValor = new ClsNegociarValorApplyLimited();

        /// <summary>
        /// Comportamento de devolver um item 
        /// </summary>
        private ClsDevolverItem _devolverItem = new ClsDevolverItemApplyLimited();


        /// <summary>
        /// Comportamento de alterar o preço unitario do item devolvido
        /// </summary>
        private ClsAlterarPrecoUnitarioItemDevolvido _alterarPrecoUnitarioItemDevolvido = new ClsAlterarPrecoUnitarioItemDevolvidoNoApply();

        /// <summary>
        /// Alterar QTD de um produto
        /// </summary>
        private ClsAlterarQtdItemDevolvido _alterarQtdItemDevolvido = new ClsAlterarQtdItemDevolvidoNoApply();


        /// <summary>
        /// Comportamento de Vender a Prazo
        /// </summary>
        private ClsVenderAPrazo _venderAPrazo = new ClsVenderAPrazoApplyClienteCompleto();

        /// <summary>
        /// Comportamento de alterar o limite de credito do cliente 
        /// </summary>
        private ClsAlterarLimiteCreditoCliente _alterarLimiteCreditoCliente = new ClsAlterarLimiteCreditoClienteNoApply();

        /// <summary>
        /// Exclui um pedido que chegou via IFOODS
        /// Nao permite correcao no caso 
        /// </summary>
        private ClsExcluirNegociacaoDisplay _excluirNegociacaoDisplay = new ClsExcluirNegociacaoDisplayNoApply();

        /// <summary>
        /// Edita um pediro que chegou via IFOOD
        /// Tambem normalmente não é permitido
        /// </summary>
        private ClsAlterarNegociacaoDisplay _alterarNegociacaoDisplay = new ClsAlterarNegociacaoDisplayNoApply();

        /// <summary>
        /// Permitir Alterar o Financeiro do Cliente
        /// Para corrigir algum financeiro o user deve ter esse acesso 
        /// </summary>
        private ClsAlterarFinanceiroCliente _permiteAlterarFinanceiroCliente = new ClsAlterarFinanceiroClienteNoApply();
        #endregion

        /// <summary>
        /// Till access is limited rather than denied, so this profile can still open the caixa,
        /// subject to the behaviour's own rule.
        /// </summary>
        private ClsAcessarCaixa _acessarCaixa = new ClsAcessarCaixaApplyLimited();
        /// <summary>
        /// NortaNia settings are always denied for this profile.
        /// </summary>
        private ClsAcessarNortaNia _acessarNortaNia = new ClsAcessarNortaNiaNoApply();
        /// <summary>
        /// The caixa totals are always denied for this profile.
        /// </summary>
        private ClsAcessarCaixaTotais _acessarCaixaTotais = new ClsAcessarCaixaTotaisNoApply();

        /// <summary>
        /// Selling with negative stock is limited and takes the owner into account; see
        /// PermiteVenderComEstoqueNegativo.
        /// </summary>
        private ClsVenderComEstoqueNegativo _venderComEstoqueNegativo = new ClsVenderComEstoqueNegativoApplyLimited();
        /// <summary>
        /// Module access is limited per module and checked after the base rule in AcessarModulo.
        /// </summary>
        private ClsAcessarModulo _acessarModulo = new ClsAcessarModuloApplyLimitedByModulo();
        /// <summary>
        /// Changing the confirmar transmissão value is always denied for this profile.
        /// </summary>
        private ClsAlterarConfirmarTransmissao _alterarConfirmarTransmissao = new ClsAlterarConfirmarTransmissaoNoApply();

        /// <summary>
        /// NCM editing is limited and decided with the owner.
        /// </summary>
        private ClsAlterarNCM _alterarNCM = new ClsAlterarNCMApplyLimited();

        /// <summary>
        /// Notas fiscais pendentes are always denied for this profile.
        /// </summary>
        private ClsAcessarNotasFiscaisPendentes _acessarNotasFiscaisPendentes = new ClsAcessarNotasFiscaisPendentesNoApply();



        /// <summary>
        /// This default never survives construction; the constructor always assigns this field from
        /// AcessoAsOpcoesCaixaNegociacao.
        /// </summary>
        private ClsAcessarOpcoesCaixaNegociacao _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();

        /// <summary>
        /// This default never survives construction; the constructor always assigns this field from
        /// AlteraJuroMultaDescRecebPag.
        /// </summary>
        private ClsAlterarJuroMultaDescRecebPag _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagNoApply();
        /// <summary>
        /// Changing the last check date of a customer is limited, not denied.
        /// </summary>
        private ClsAlterarDataUltimaVerificacaoCliente _alterarDataUltimaVerificacaoCliente = new ClsAlterarDataUltimaVerificacaoClienteApplyLimited();

        /// <summary>
        /// Selling to a customer whose check date is overdue is always denied for this profile.
        /// </summary>
        private ClsVenderComDataUltimaVerificacaoClienteAtrazada _venderComDataUltimaVerificacaoClienteAtrazada = new ClsVenderComDataUltimaVerificacaoClienteAtrazadaNoApply();

        /// <summary>
        /// Changing a sale in the atendimento is always denied for this profile.
        /// </summary>
        private ClsAlterarVenda _alterarVenda = new ClsAlterarVendaNoApply();


        /// <summary>
        /// Changing the seller at the till is always denied for this profile.
        /// </summary>
        private ClsAlterarVendedor _alterarVendedor = new ClsAlterarVendedorNoApply();

        /// <summary>
        /// Releasing printed fingerprint authentication is always denied for this profile.
        /// </summary>
        private ClsLiberarAutenticacaoImpressaoDigital _liberarAutenticacaoImpressaoDigital = new ClsLiberarAutenticacaoImpressaoDigitalNoApply();

        /// <summary>
        /// Marking a customer as inactive or active again is allowed without limit.
        /// </summary>
        private ClsAlterarInativoCliente _alterarInativoCliente = new ClsAlterarInativoClienteApply();



        /// <summary>
        /// Utilizaremos esse comportamento Unicamente para pedidos VAREJO
        /// Para poder excluir um pedido ja transformado em venda
        /// </summary>
        private ClsExcluirAtendimento _excluirAtendimento = new ClsExcluirAtendimentoApplyLimited();

        /// <summary>
        /// Utilizaremos esse comportamento Unicamente para pedidos VAREJO
        /// Para poder cancelar um item de um pedido ja transformado em venda
        /// </summary>
        private ClsCancelarItemAtendimento _cancelarItemAtendimento = new ClsCancelarItemAtendimentoApplyLimited();


        /// <summary>
        /// Utilizaremos esse comportamento Unicamente para pedidos VAREJO
        /// Para poder cancelar a taxa de atendimento de um pedido ja transformado em venda
        /// </summary>
        private ClsCancelarTaxaAtendimento _cancelarTaxaAtendimento = new ClsCancelarTaxaAtendimentoApplyLimited();

        /// <summary>
        /// PermiteAlterarProduto uses this limited field; the PermitirAlterarProduto property does
        /// not read it.
        /// </summary>
        private ClsPermitirAlterarProduto _permitirAlterarProduto = new ClsPermitirAlterarProdutoApplyLimited();


        /// <summary>
        /// Selling without TEF is always denied for this profile.
        /// </summary>
        private ClsVendaSemTEF _vendaSemTEF = new ClsVendaSemTEFNoApply();



        /// <summary>
        /// Item changes in an atendimento are limited; AlterartemAtendimento calls this with a null
        /// item.
        /// </summary>
        private ClsAlterarItemAtendimento _AlterarItemAtendimento = new ClsAlterarItemAtendimentoApplyLimited();




        /// <summary>
        /// Permissão para reimprimir um vale presente
        /// </summary>
        private ClsReimprimirValePresente _reimprimirValePresente = new ClsReimprimirValePresenteNoApply();

        /// <summary>
        /// Permissão para transferir itens entre atendimentos
        /// </summary>
        private ClsPermitirTransferenciaItensAtendimento _permitirTransferirItensAtendimento = new ClsPermitirTransferenciaItensAtendimentoApplyLimited();

        /// <summary>
        /// Two behaviours here are chosen from the user's own flags; every other behaviour is fixed
        /// for this profile. All field initializers, including those declared after this
        /// constructor, run before the base constructor and this body, so the assignments below
        /// always replace the defaults.
        /// </summary>
        public ClsPerfilPadrao(ClsUsuarioFull pOwner) : base(pOwner)
        {
            // When the user lacks the flag, the Apply default from the field initializer is
            // swapped for NoApply, so the caixa and negociação options follow the user's record,
            // not the profile.
            if (pOwner.AcessoAsOpcoesCaixaNegociacao)
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoApply();
            else
                _acessarOpcoesCaixaNegociacao = new ClsAcessarOpcoesCaixaNegociacaoNoApply();

            // Editing juro, multa or desconto in contas a receber or pagar follows the user's flag
            // in the same way.
            if (pOwner.AlteraJuroMultaDescRecebPag)
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagApply();
            else
                _alterarJuroDesconto = new ClsAlterarJuroMultaDescRecebPagNoApply();

            
        }


        /// <summary>
        /// Declared after the constructor, but still set before it runs, like every other field
        /// initializer.
        /// </summary>
        private ClsExcluirEntregaEfetiva _excluirEntregaEfetiva = new ClsExcluirEntregaEfetivaApplyLimited();

        /// <summary>
        /// Permissão para excluir cadastros IFOOD
        /// </summary>
        public ClsExcluirCadastrosIfood _excluirCadastrosIfood
        {
            // Each read builds a new instance, so two reads never return the same object and no
            // state carries over between checks.
            get
            {
                return new ClsExcluirCadastrosIfoodApplyLimited();
            }
        }

        /// <summary>
        /// Permissão para excluir cadastros da Tray
        /// </summary>
        public ClsExcluirCadastrosTray _excluirCadastrosTray
        {
            // Each read builds a new instance, in the same way as the iFood property above.
            get
            {
                return new ClsExcluirCadastrosTrayApplyLimited();
            }
        }


        /// <summary>
        /// Permissões de Exlcluir Cadastros Ifood; 
        /// </summary>
        public override ClsExcluirCadastrosIfood ExcluirCadastrosIfood
        {
            get
            {
                // Returns the public property above, so each call also gets a new ApplyLimited
                // instance.
                return this._excluirCadastrosIfood;
            }
        }

        /// <summary>
        /// Permissões de excluir cadastros Tray
        /// </summary>
        public override ClsExcluirCadastrosTray ExcluirCadastrosTray
        {
            get
            {
                // Returns the Tray property above, so each call also gets a new instance.
                return this._excluirCadastrosTray;
            }
        }


        /// <summary>
        /// Permissões para vender item com quantidade negativa.
        /// (Entrega futura)
        /// </summary>
        public override ClsVenderComEstoqueNegativoEntregaFutura VenderComEstoqueNegativoEntregaFutura
        {
            // A new ApplyLimited instance is built on every read; it holds no state between sales.
            get
            {
                return new ClsVenderComEstoqueNegativoEntregaFuturaApplyLimited();
            }
        }

        /// <summary>
        /// Private and rebuilt on every read; only the public override below exposes it.
        /// </summary>
        private ClsExcluirOutrasOperacoesNegociacao _excluirOutrasOperacoesNegociacao
        {
            get
            {
                return new ClsExcluirOutrasOperacoesNegociacaoApplyLimited();
            }
        }

        /// <summary>
        /// Permissões para excluir negociacao ECF
        /// </summary>
        public override ClsExcluirOutrasOperacoesNegociacao ExcluirOutrasOperacoesNegociacao
        {
            get
            {
                return this._excluirOutrasOperacoesNegociacao;
            }
        }


        /// <summary>
        /// Permissões para sangria negativa
        /// </summary>
        public override ClsPermitirSangriaNegativa PermitirSangriaNegativa
        {
            // A new ApplyLimited instance is built on every read, both here and through
            // AutenticarSangriaNegativa.
            get
            {
                return new ClsPermitirSangriaNegativaApplyLimited();
            }
        }

        /// <summary>
        /// Permissões para excluir Entrega Efetiva
        /// </summary>
        public override ClsExcluirEntregaEfetiva ExcluirEntregaEfetiva
        {
            get
            {
                return this._excluirEntregaEfetiva;
            }
        }



        #region Infos
        /// <summary>
        /// Identifies this profile as Padrao; code that branches on EnumPerfilUsuario relies on
        /// this value.
        /// </summary>
        public override EnumPerfilUsuario Perfil { get { return EnumPerfilUsuario.Padrao; } }

        /// <summary>
        /// Text shown to describe the profile; access here depends on the modules selected for the
        /// user.
        /// </summary>
        public override string ObsPerfil { get { return "Este perfil possui privilégio para os módulos selecionados."; } }
        #endregion

        #region Comportamentos
        public override ClsExcluirAtendimento ExcluirAtendimento
        {
            get { return _excluirAtendimento; }
        }

        public override ClsCancelarItemAtendimento CancelarItemAtendimento
        {
            get { return _cancelarItemAtendimento; }
        }

        /// <summary>
        /// A new ApplyLimited instance is returned on every read.
        /// </summary>
        public override ClsExcluirPagamentoAtendimento ExcluirPagamentoAtendimento
        {
            get { return new ClsExcluirPagamentoAtendimentoApplyLimited(); }
        }

        /// <summary>
        /// A new ApplyLimited instance is returned on every read.
        /// </summary>
        public override ClsExcluirUltimoFechamento ExcluirUltimoFechamento
        {
            get { return new ClsExcluirUltimoFechamentoApplyLimited(); }
        }

        /// <summary>
        /// This property returns the Unlimited variant on every read, while PermiteAlterarProduto
        /// below calls the ApplyLimited field. The two paths can answer differently for the same
        /// user.
        /// </summary>
        public override ClsPermitirAlterarProduto PermitirAlterarProduto
        {
            get { return new ClsPermitirAlterarProdutoApplyUnlimited(); }
        }
        #endregion

        #region Metodos

        #region Métodos dos objetos da interface ClsPerfil

        /// <summary>
        /// Inicia pagamento para gerar nota promissoria 
        /// </summary>
        /// <param name="pNegociacao"></param>
        public override void GerarNotaPromissoria(JalneRo.Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            // Payment for the nota promissória goes through the limited behaviour, not straight to
            // the negotiation.
            _gerarNotaPromissoria.GerarNotaPromissoria(pNegociacao);
        }

        /// <summary>
        /// Inicio Pagar o saldo da nota com o credito do cliente
        /// </summary>
        /// <param name="pOwner"></param>
        public override void UsarCreditoCliente(JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwner, JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner pOwnerOld)
        {
            // Both the current and the previous owner are passed, so the behaviour can compare
            // them before using the credit.
            _usarCreditoCliente.UsarCreditoCliente(pOwner, pOwnerOld);
        }

        /// <summary>
        /// Utilizar o credito do cliente em atraso
        /// </summary>
        /// <param name="pOwner"></param>
        public override void UsarCreditoEmAtraso(JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            _usarCreditoEmAtrasoCliente.UsarCreditoEmAtraso(pOwner);
        }


        public override JalneRo.Cadastros.Cliente.ClsClienteFull CadastrarCliente(bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            return _cadastrarCliente.CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
        }

        public override void ValidarOpcaoPagamento(JalneRo.Comercial.Negociacao.ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            _opcaoPagamento.ValidarOpcaoPagamento(pOpcaoPagamento);
        }

        /// <summary>
        /// Atualizar Cliente
        /// </summary>
        public override JalneRo.Cadastros.Cliente.ClsClienteFull AtualizarCliente(JalneRo.Cadastros.Cliente.ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            // Updating a customer is always denied for this profile, while creating one above is
            // allowed.
            return _atualizarCliente.AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
        }

        /// <summary>
        /// Permite aplicar desconto 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override decimal AplicarDesconto(JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor.INegociarValorItem item, decimal pDecontoUnitario)
        {
            // The discount goes through the limited behaviour, which returns the value to use for
            // the item.
            return _negociarValor.AplicarDesconto(item, pDecontoUnitario);
        }
        /// <summary>
        /// Permite devolver um item
        /// </summary>
        /// <param name="pNegociacao"></param>
        /// <param name="pProduto"></param>
        public override void DevolverItem(JalneRo.Comercial.Negociacao.ClsNegociacaoFull pNegociacao, JalneRo.Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            // Returns go through the limited behaviour with the quantity and net unit price as
            // given.
            _devolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
        }

        /// <summary>
        /// Permitir que o user altere o valor unitario do item devolvido
        /// </summary>
        /// <param name="pPrecoUnitarioAnterior"></param>
        /// <param name="pPrecoUnitarioNovo"></param>
        public override void AlterarPrecoUnitarioItemDevolvido(decimal pPrecoUnitarioAnterior, decimal pPrecoUnitarioNovo)
        {
            // Changing the unit price of a returned item is always denied for this profile.
            _alterarPrecoUnitarioItemDevolvido.AlterarPrecoUnitarioItemDevolvido(pPrecoUnitarioAnterior, pPrecoUnitarioNovo);
        }

        /// <summary>
        /// Permite devolver item de outra venda nessa venda
        /// </summary>
        /// <param name="pNegociacao"></param>
        /// <param name="pVendaADevolver"></param>
        public override void DevolverDeOutraVenda(JalneRo.Comercial.Negociacao.ClsNegociacaoFull pNegociacao, JalneRo.Comercial.Negociacao.ClsNegociacaoFull pVendaADevolver)
        {
            // Returns from another sale share the same limited behaviour as returns within this
            // sale.
            _devolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
        }

        /// <summary>
        /// Mos = MétodoOuPropriedadeSeg
        /// Verifica se o usuario tem direito a negociar
        /// </summary>
        /// <returns></returns>
        public override bool PodeNegociar()
        {
            // This profile always allows negotiating, whatever the owner's flags; the finer limits
            // sit in the negotiation behaviours.
            return true;
        }

        /// <summary>
        /// Venda Fiado ou Pagto condicional
        /// </summary>
        /// <param name="pCliente"></param>
        public override void VenderAPrazo(JalneRo.Cadastros.Cliente.ClsClienteFull pCliente)
        {
            // Selling on credit uses the ClienteCompleto variant, so the customer's data decides
            // whether the sale may go on.
            _venderAPrazo.VenderAPrazo(pCliente);
        }

        /// <summary>
        /// Altera o limite de credito do cliente
        /// </summary>
        /// <param name="pCliente"></param>
        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, JalneRo.Cadastros.Cliente.ClsClienteFull pCliente)
        {
            // Limit changes are always denied for this profile; the old and new values are still
            // passed to the behaviour.
            _alterarLimiteCreditoCliente.AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente);
        }

        /// <summary>
        /// Cancelar negociação display
        /// </summary>
        /// <param name="pNegociacaoDisplay"></param>
        public override void ExcluirNegociacaoDisplay(JalneRo.Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            // Deleting a display negotiation is always denied for this profile.
            _excluirNegociacaoDisplay.ExcluirNegociacao(pNegociacaoDisplay, pUsuario);
        }

        public override void AlterarNegociacaoDisplay(JalneRo.Comercial.Negociacao.Display.ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            _alterarNegociacaoDisplay.AlterarNegociacaoDisplay(pNegociacaoDisplay);
        }

        /// <summary>
        /// Retorna se usuario tem permissão para alterar o financeiro do cliente no cadastro
        /// </summary>
        /// <returns></returns>
        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            // Changing the customer's financial data is always denied for this profile, whatever
            // the module passed.
            return _permiteAlterarFinanceiroCliente.PermiteAlterarFinanceiroCliente(pModulo);
        }

        /// <summary>
        /// Confirmar o troco caso necessário que não seja zero
        /// </summary>
        public override void ConfirmarTroco(decimal pTroco)
        {
            _darTroco.ConfirmarTroco(pTroco);
        }

        /// <summary>
        /// Utilizar Menu Fiscal
        /// </summary>
        public override void UtilizarMenuFiscal()
        {
            _utilizarMenuFiscal.UtilizarMenuFiscal();
        }

        /// <summary>
        /// Permite realizar sangria superior ao valor do dinheiro no caixa
        /// </summary>
        /// <returns></returns>
        public override bool AutenticarSangriaNegativa()
        {
            // This goes through the property, which builds a new ApplyLimited instance on every
            // call, so nothing is kept between two sangria checks.
            return PermitirSangriaNegativa.AutenticarSangriaNegativa();
        }


        /// <summary>
        /// Realizar a exclusão de um item do pedido
        /// </summary>
        /// <param name="pItemVendido"></param>
        /// <param name="pNegociacaoFull"></param>
        /// <param name="pTipoCaixa"></param>
        /// <param name="pUsuario"></param>
        public override void ExcluirItem(JalneRo.Comercial.Negociacao.ClsNegociacaoItemVendido pItemVendido, JalneRo.Comercial.Negociacao.ClsNegociacaoFull pNegociacaoFull, JalneRo.Comercial.Caixa.TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            _excluirItem.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
        }



        /// <summary>
        /// Verifica se pode alterar a quantidade de um item devolvido
        /// </summary>
        /// <param name="pQtdAntiga"></param>
        /// <param name="pQtdNova"></param>
        public override void AlterarQtdItemDevolvido(decimal pQtdAntiga, decimal pQtdNova)
        {
            // Changing the quantity of a returned item is always denied for this profile.
            _alterarQtdItemDevolvido.AlterarQtdItemDevolvido(pQtdAntiga, pQtdNova);
        }

        /// <summary>
        /// Verificar se tem permissão para acessar o caixa
        /// </summary>
        public override void AcessarCaixa()
        {
            _acessarCaixa.AcessarCaixa();
        }

        /// <summary>
        /// Verifica se tem permissão para acessar as configurações do calroTia
        /// </summary>
        /// <param name="pFrmNortaNia"></param>
        public override void AcessarNortaNia(JalneRo.NortaNia.FrmNortaNia pFrmNortaNia)
        {
            _acessarNortaNia.AcessarNortaNia(pFrmNortaNia);
        }

        /// <summary>
        /// PErmissao para acessar o caixa totais
        /// </summary>
        public override void AcessarCaixaTotais()
        {
            _acessarCaixaTotais.AcessarCaixaTotais();
        }

        /// <summary>
        /// Verifica se tem permissao para vender produto com estoque negativo
        /// </summary>
        /// <param name="produto"></param>
        /// <returns></returns>
        public override bool PermiteVenderComEstoqueNegativo(JalneRo.Cadastros.Produto.ClsProduto produto)
        {
            // The owning user is passed along with the product, so the answer can depend on who is
            // selling.
            return _venderComEstoqueNegativo.PermiteVenderComEstoqueNegativo(GetOwner(), produto);
        }

        /// <summary>
        /// Permissões de acesso a módulos do sistema.
        /// </summary>
        /// <param name="pModulo"></param>
        public override void AcessarModulo(EnumModulo pModulo)
        {
            // The base check runs first. If it throws, the per-module check below is never
            // reached, so reordering these calls changes which refusal the user sees.
            base.AcessarModulo(pModulo);
            // The module check gets the owning user, so the allowed modules come from that user
            // and not from the profile alone.
            _acessarModulo.AcessarModulo(pModulo, GetOwner());

        }

        /// <summary>
        /// Alterar o valor confirmar da transmissão
        /// </summary>
        /// <param name="pConfirmarTransmissao"></param>
        /// <returns></returns>
        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            return _alterarConfirmarTransmissao.AlterarConfirmarTransmissao(pConfirmarTransmissao);
        }

        /// <summary>
        /// Permitir alterar a NCM de um produto chamando a tela 
        /// </summary>
        /// <returns></returns>
        public override bool PermiteAlterarNCM()
        {
            // The owning user is passed, so NCM editing is decided per user within the limited
            // rule.
            return _alterarNCM.PermiteAlterarNCM(GetOwner());
        }

        /// <summary>
        /// Entrar na opção notas Fiscais pendentes
        /// </summary>
        /// <returns></returns>
        public override bool AcessarNotasFiscaisPendentes()
        {
            return _acessarNotasFiscaisPendentes.AcessarNotasFiscaisPendentes();
        }

        /// <summary>
        /// Acessar opcões de caixa e negociação
        /// </summary>
        /// <returns></returns>
        public override bool AcessarOpcoesCaixaNegociacao()
        {
            return _acessarOpcoesCaixaNegociacao.AcessarOpcoesCaixaNegociacao();
        }

        /// <summary>
        /// Valida se é permitido alterar a JurroMultaDesconto
        /// No contas a receber ou pagar
        /// </summary>
        /// <param name="pValorAnterior"></param>
        /// <param name="pValorNovo"></param>
        /// <param name="pDescricaoValor"></param>
        /// <returns></returns>
        public override bool AlterarJuroMultaDescRecebPag(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            return _alterarJuroDesconto.Alterar(pValorAnterior, pValorNovo, pDescricaoValor);
        }

        /// <summary>
        /// Cancela a negociação no caixa restituindo produtos e valores
        /// No Estoque e no Financeiro
        /// </summary>
        /// <param name="pUsuario"></param>
        public override void CancelarNegociacao(ClsUsuarioFull pUsuario)
        {
            // Cancelling a negotiation is limited; the acting user is passed so the behaviour can
            // decide.
            _cancelarNegociacao.CancelarNegociacao(pUsuario);
        }

        /// <summary>
        /// Permite alterar a data da ultima verificação do cliente
        /// </summary>
        /// <param name="pUsuario"></param>
        /// <param name="pCliente"></param>
        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, JalneRo.Cadastros.Cliente.ClsClienteFull pCliente)
        {
            return _alterarDataUltimaVerificacaoCliente.PermiteAlterarDataUltimaVerificacaoCliente(pUsuario, pCliente);
        }

        /// <summary>
        /// Se o cliente estiver atrazdo na verificação
        /// permite vender para ele encomendado ou não
        /// </summary>
        /// <param name="pCliente"></param>
        /// <returns></returns>
        public override bool PermiteVenderComDataUltimaVerificacaoClienteAtrazada(JalneRo.Cadastros.Cliente.ClsClienteFull pCliente)
        {
            return _venderComDataUltimaVerificacaoClienteAtrazada.PermiteVenderComDataUltimaVerificacaoClienteAtrazada(pCliente);
        }

        /// <summary>
        /// Permissão para alterar a venda no atendimento
        /// </summary>
        /// <param name="pNegociacao"></param>
        /// <returns></returns>
        public override bool PermiteAlterarVenda(JalneRo.Comercial.Negociacao.ClsNegociacaoFull pNegociacao)
        {
            return _alterarVenda.PermiteAlterarVenda(pNegociacao);
        }

        /// <summary>
        /// Permissão para alterar o vendedor no caixa
        /// </summary>
        /// <returns></returns>
        public override bool PermiteAlterarVendedor()
        {
            return _alterarVendedor.PermiteAlterarVendedor();
        }

        /// <summary>
        /// Solicita Permissão para utilizar autenticação digital impressa
        /// </summary>
        /// <returns></returns>
        public override bool LiberarAutenticacaoImpressaoDigital()
        {
            return _liberarAutenticacaoImpressaoDigital.LiberarAutenticacaoImpressaoDigital();
        }

        public override void AutenticaAlteracaoInativoCliente(bool pValorAnterior, bool pValorNovo)
        {
            _alterarInativoCliente.AutenticaAlteracaoInativoCliente(pValorAnterior, pValorNovo);
        }

        /// <summary>
        /// Permissão de cancelar a taxa de um atendimento
        /// </summary>
        /// <returns></returns>
        public override bool PermitirCancelarTaxaAtendimento()
        {
            // Cancelling the atendimento fee is limited, not denied.
            return _cancelarTaxaAtendimento.PermitirCancelarTaxaAtendimento();
        }

        /// <summary>
        /// Verifica se o usuários tem as permissões necessarias para Alterar o produto
        /// </summary>
        /// <param name="pUsuario"></param>
        /// <returns></returns>
        public override bool PermiteAlterarProduto(ClsUsuarioFull pUsuario)
        {
            // This reads the limited field, not the PermitirAlterarProduto property, which returns
            // the Unlimited variant.
            return _permitirAlterarProduto.PermitirAlterarProduto(pUsuario);
        }

        public override bool PermiteVendaSemTEF()
        {
            // Always answers through the NoApply behaviour for this profile.
            return _vendaSemTEF.PermiteVendaSemTEF();
        }


        /// <summary>
        /// Permissão para alterar um item no atendimento
        /// </summary>
        /// <returns></returns>
        public override bool AlterartemAtendimento()
        {
            // No item is passed, so the behaviour decides with a null item; callers get one answer
            // for every item in the atendimento.
            return _AlterarItemAtendimento.AlterarItemAtendimento(null);
        }

        /// <summary>
        ///  Verifica se tem permissao para vender item com estoque negativo e marcar
        ///  como entrega futura
        /// </summary>
        /// <param name="produto"></param>
        /// <returns></returns>
        public override bool PermiteVenderComEstoqueNegativoEntregaFutura(JalneRo.Cadastros.Produto.ClsProduto produto)
        {
            // This reads the overridable property rather than a field, so a subclass that
            // overrides VenderComEstoqueNegativoEntregaFutura also changes this check.
            return VenderComEstoqueNegativoEntregaFutura.PermiteVenderComEstoqueNegativoEntregaFutura(GetOwner(), produto);

        }




        /// <summary>
        /// Permite reimprimir um vale presente
        /// </summary>
        /// <returns></returns>
        public override bool PermiteReimprimirValePresente()
        {
            // Reprinting a gift voucher is always denied for this profile.
            return _reimprimirValePresente.PermiteReimprimirValePresente();
        }


        /// <summary>
        /// Permissão para transferir itens entre atendimentos
        /// </summary>
        /// <returns></returns>
        public override bool PermitirTransferenciaItensAtendimento()
        {
            // The owning user is passed, so transferring items is decided per user within the
            // limited rule.
            return _permitirTransferirItensAtendimento.PermiteTransferirItensAtendimento(GetOwner());
        }
        #endregion
    }
    #endregion
}
