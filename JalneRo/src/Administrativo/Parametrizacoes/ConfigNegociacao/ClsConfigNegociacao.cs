/*
 * Loads, holds, validates and writes the negotiation settings kept in the single config_negociacao
 * row, and shares them through one lazily created singleton. Loading reads that row with
 * LerDataReader, fills the CPF limit from a per-state default row when the config value is NULL,
 * and sets the next service number from a PostgreSQL sequence. Save and Update validate first and
 * write only when the state is EmRede or the ClsNortaNia link is online. After that they update
 * each receipt configuration and copy the saved values into the singleton through
 * AtualizarInstancia. A static connection, set only while SincronizarStandAlone runs, makes
 * loading read the server so its settings can be pushed into the stand-alone database. The same
 * object also serves the simple-receipt printer settings through IConfigImpressoraNaoFiscal, and
 * that view can only be read.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using JalneRo.Administrativo.DaldeTra;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using ZalteLix;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    /// <summary>
    /// ClsConfigNegociacao keeps its settings in private fields and overrides the base
    /// CarregarConfiguracoes to fill them. Each stored setting is handled in up to four places: the
    /// load query with LerDataReader, the Save INSERT, the Update SET list and AtualizarInstancia.
    /// A new setting has to be added to all of them. If one is left out, the value is lost on save
    /// or stays stale in the singleton.
    /// </summary>
    public class ClsConfigNegociacao : ClsConfigDefault, IConfigImpressoraNaoFiscal
    {
        /// <summary>
        /// These are fixed limits for quantity, surcharge, value and unit net price. They are
        /// constants and are not stored in the configuration.
        /// </summary>
        public const decimal QTD_LIMITE = 9999;
        public const decimal ACRESCIMO_LIMITE = 99;
        public const decimal VALOR_LIMITE = 9999999;
        public const decimal PRECO_LIQUIDO_UNITARIO_LIMITE = 9999;
        /// <summary>
        /// These flags are compile-time constants, like the limits above. A change therefore takes
        /// effect in other assemblies only after those assemblies are rebuilt, because const values
        /// are copied into the code that references them.
        /// </summary>
        public const bool VERIFICAR_QTD_LIMITE_ULTRAPASSADA = true;
        public const bool BEEP_INSERIR_ITEM = false;
        public const bool VERIFICAR_PRECO_LIQUIDO_UNITARIO_LIMITE_ULTRAPASSADO = true;

        /// <summary>
        /// The enum is not stored as a number. Each member maps to one state of the nullable
        /// impressao_venda_completa column, so the load and save code have to be changed together
        /// whenever a member is added or renamed.
        /// </summary>
        public enum ImpressaoVenda
        {
            completo,
            reduzido,
            resumo
        }

        /// <summary>
        /// This is a public field, not a property. Before any load it holds the enum's default
        /// value, which is completo because completo is the first member.
        /// </summary>
        public ImpressaoVenda impressaoVenda;
        public bool ExibirObsPreVendaPendente
        {
            get { return _exibirObsPreVendaPendente; }
            set { _exibirObsPreVendaPendente = value; }
        }

        /// <summary>
        /// Each UtilizarAutenticacao* flag is stored in one boolean column and copied unchanged
        /// through load, save and AtualizarInstancia. The class itself does not act on any of these
        /// flags.
        /// </summary>
        public bool UtilizarAutenticacaoCancelamentos
        {
            get { return _utilizarAutenticacaoCancelamentos; }
            set { _utilizarAutenticacaoCancelamentos = value; }
        }

        public bool UtilizarAutenticacaoCancelarVenda
        {
            get { return _utilizarAutenticacaoCancelarVenda; }
            set { _utilizarAutenticacaoCancelarVenda = value; }
        }

        public bool UtilizarAutenticacaoExcluirVenda
        {
            get { return _utilizarAutenticacaoExcluirVenda; }
            set { _utilizarAutenticacaoExcluirVenda = value; }
        }

        public bool UtilizarAutenticacaoExcluirPagamentoAtendimento
        {
            get { return _utilizarAutenticacaoExcluirPagamentoAtendimento; }
            set { _utilizarAutenticacaoExcluirPagamentoAtendimento = value; }
        }
        /// <summary>
        /// The backing field loads from and saves to the utilizar_autenticacao_menu_fiscal column.
        /// That column name does not follow the property name.
        /// </summary>
        public bool UtilizarAutenticacaoParaMenuFiscal
        {
            get { return _utilizarAutenticacaoParaMenuFiscal; }
            set { _utilizarAutenticacaoParaMenuFiscal = value; }
        }

        #region Atributos
        /// <summary>
        /// The field is static, so setting it during SincronizarStandAlone redirects loading for
        /// every instance, the singleton included, until the finally block there sets it back to
        /// null.
        /// </summary>
        private static NpgsqlConnection _connection;
        private bool _autoTicket = false;
        private bool _qtdAntes = false;
        /// <summary>
        /// The three states are used as follows. null means the option is off, while false and true
        /// both mean it is on and keep the chosen value. HabilitarOpcaoUsuario tests HasValue, not
        /// the stored value.
        /// </summary>
        private bool? _informarAutenticarUsuario = null;
        private bool _autoImprimirVenda = false;
        private bool _caixaUnico = false;
        private bool _gerarCarne = false;
        /// <summary>
        /// This list is replaced as a whole when a load runs in EmRede or online mode.
        /// GetCaixaAtual searches it by station name.
        /// </summary>
        private List<ClsConfigNegociacaoCaixa> _caixas = new List<ClsConfigNegociacaoCaixa>();
        /// <summary>
        /// GetCaixaAtual fills this cache once. A reload or a new Caixas list does not clear it,
        /// and Clone copies the same reference.
        /// </summary>
        ClsConfigNegociacaoCaixa _caixaAtual = null;
        private bool _imprimirCarneImpressoraFiscal = false;
        private bool _confissaoDividaPrimeiraViaCarne = false;
        private bool _confissaoDividaSegundaViaCarne = false;
        private bool _autoCaixa = true;
        private bool _alterarPrecoUnitario = false;
        /// <summary>
        /// The value starts as null. After a load it is an empty string, not null, when no printer
        /// is stored, so null and empty must both be treated as "no printer".
        /// </summary>
        private string _impressoraComprovanteSimples = null;
        private bool _imprimirComprovanteSimples = false;
        /// <summary>
        /// The value starts at 1 because Validar rejects zero or a negative number. Update writes
        /// this column only when the new value differs from the old one.
        /// </summary>
        private long _valorAtualSenhaAtendimento = 1;
        /// <summary>
        /// The count 3 is kept when the stored minimum is NULL. Only UsarMinimoDigitosBuscaProduto
        /// says whether the count applies.
        /// </summary>
        private int _minimoDigitosBuscaProduto = 3;
        private bool _usarMinimoDigitosBuscaProduto = false;
        private bool _filtrarSomenteCodBarras = false;
        private bool _utilizarAutenticacaoParaMenuFiscal = false;
        private bool _utilizarAutenticacaoCancelamentos = false;
        private bool _utilizarAutenticacaoCancelarVenda = false;
        private bool _utilizarAutenticacaoExcluirVenda = false;
        private bool _utilizarAutenticacaoExcluirPagamentoAtendimento = false;
        private bool _utilizarAutenticacaoExcluirEntregaEfetiva = false;
        private bool _utilizarAutenticacaoAcessarCaixa = false;
        private bool _utilizarAutenticacaoAcessarCaixaTotais = false;
        private bool _exibirObsPreVendaPendente = false;
        private string _impressoraTicketProduto = null;
        private bool _imprimirTicketProduto = false;
        /// <summary>
        /// Largura and LarguraCondensada return this column count directly. Validar requires it to
        /// be above zero before any save.
        /// </summary>
        private int _nColunasPadraoImpressoraFiscal = 30;
        /// <summary>
        /// The value is filled only by LerDataReader and copied by AtualizarInstancia. Neither the
        /// INSERT nor the UPDATE writes ticket_has_itens, so the database value is the only source.
        /// </summary>
        private bool _ticketHasItens;
        private bool _exibirItemDuasLinhas = false;
        private bool _agruparProdutoParcelas = false;
        /// <summary>
        /// The header text and its presence flag travel together. Save writes the text only when
        /// _temCabecalhoComprovante is true, and writes NULL otherwise.
        /// </summary>
        private string _cabecalhoComprovante;
        private bool _temCabecalhoComprovante;
        private bool _negociacaoGavetaAberta = true;
        /// <summary>
        /// The field is still loaded and written to gerar_comissao_auto. Only the property below is
        /// blocked, so the column keeps its stored value across saves.
        /// </summary>
        [Obsolete("(25/03/20) Marcos: O módulo de comissões foi desabilitado do sistema Link.")]
        private bool _gerarComissaoAuto;
        private bool _utilizarContagemFechamentoCaixa = false;
        private bool _utilizarAutenticacaoParaDevolverItem = false;
        private bool _permiteAlterarCaixa = true;
        private bool _solicitaCpf = false;
        private string _infoHabilitarCpfObrigatorio;
        private bool _supressEnter = false;
        private bool _solicitarInformacoesCheque = false;
        private bool _solicitarInformacoesAdicionaisCartao = false;
        private bool _utilizarAutenticacaoAlterarVenda = false;
        private bool _utilizarAutenticacaoAlterarVendedor = false;
        private bool _utilizarAutenticacaoAlterarPrecoItemDevolvido = false;
        private bool _permiteVendaClientesInativos = true;
        private bool _permiteVendaProdutosInativos = true;
        private string _textoConfissaoDivida;
        private bool _imprimirRecebimentoReport = false;
        private bool _utilizarImpressaoVendaAntiga = false;
        private bool _obrigarUtilizacaoCondicaoPagamento = false;
        private bool _habilitarAlteracaoPreVendaCaixa = false;
        /// <summary>
        /// Before a load this holds the enum value that matches 0. LerDataReader later replaces it
        /// with whatever integer is stored in tipo_carne_cobranca.
        /// </summary>
        private EnumTipoCarneCobranca _tipoCarneCobranca;
        private bool _calcularDescontoGlobalSomenteEmItensSemDesconto = false;
        private bool _desabilitarOrcamentoEcf = true;
        private bool _desabilitarPedidoCondicional = true;
        private bool _habilitarPagamentoParcial = true;
        /// <summary>
        /// The default of 3 satisfies Validar, which rejects any value below 2. A value of 1 loaded
        /// from the database passes through the load and fails only on the next save.
        /// </summary>
        private int _linhasGruposAtendimento = 3;
        private bool? _informarAutenticarAtendente = null;
        private bool _solicitarLocalizacaoAtendimento = false;
        private bool _permiteAlterarMargemNegociacao = false;
        /// <summary>
        /// The value stays 0 until a load adds one to the sequence's last value. Because Validar
        /// rejects 0, a new instance that was never loaded cannot be saved.
        /// </summary>
        private long _valorProximoNumeroAtendimento;
        private bool _utilizarAutenticacaoVendaSemTEF = false;
        private bool _alterarItemAtendimento = false;
        private bool _autenticarSangriaComValorNegativo = false;
        private bool _utilizarAutenticacaoExcluirBoleto = false;
        #endregion

        #region Getters & Setters
        public bool AutoTicket
        {
            get { return _autoTicket; }
            set { _autoTicket = value; }
        }

        public bool QtdAntes
        {
            get { return _qtdAntes; }
            set { _qtdAntes = value; }
        }

        public bool? InformarAutenticarUsuario
        {
            get { return _informarAutenticarUsuario; }
            set { _informarAutenticarUsuario = value; }
        }

        /// <summary>
        /// true only records true. false clears the setting to null, which the rest of the class
        /// reads as the option being off.
        /// </summary>
        public bool HabilitarOpcaoUsuario
        {
            get
            {
                // For example, if the column held false, _informarAutenticarUsuario is false,
                // HasValue is true, and this getter returns true. Only a NULL column reads as off.
                if (_informarAutenticarUsuario.HasValue)
                    return true;
                else
                    return false;
            }
            set
            {
                if (!value)
                    _informarAutenticarUsuario = null;
                else
                    _informarAutenticarUsuario = value;
            }
        }

        public bool AutoImprimirVenda
        {
            get { return _autoImprimirVenda; }
            set { _autoImprimirVenda = value; }
        }

        public bool CaixaUnico
        {
            get { return _caixaUnico; }
            set { _caixaUnico = value; }
        }

        /// <summary>
        /// This auto-property defaults to false and is read from abrir_caixa_automaticamente.
        /// Unlike its neighbours it has no backing field, so AtualizarInstancia copies it through
        /// the property.
        /// </summary>
        public bool AbrirCaixaAutomaticamente { get; set; }

        public bool GerarCarne
        {
            get { return _gerarCarne; }
            set { _gerarCarne = value; }
        }

        /// <summary>
        /// Setting the list does not reset the cached current register. A GetCaixaAtual call that
        /// already succeeded keeps returning the old entry.
        /// </summary>
        public List<ClsConfigNegociacaoCaixa> Caixas
        {
            get { return _caixas; }
            set { _caixas = value; }
        }

        /// <summary>
        /// Only the list reference is read-only. Callers can still change the elements, which is
        /// why Clone and AtualizarInstancia work with cloned receipt entries.
        /// </summary>
        public List<ClsConfigNegociacaoComprovante> ConfigComprovantes => _configComprovantes;
        List<ClsConfigNegociacaoComprovante> _configComprovantes = new List<ClsConfigNegociacaoComprovante>();

        public bool ImprimirCarneImpressoraFiscal
        {
            get { return _imprimirCarneImpressoraFiscal; }
            set { _imprimirCarneImpressoraFiscal = value; }
        }

        public bool ConfissaoDividaPrimeiraViaCarne
        {
            get { return _confissaoDividaPrimeiraViaCarne; }
            set { _confissaoDividaPrimeiraViaCarne = value; }
        }

        public bool ConfissaoDividaSegundaViaCarne
        {
            get { return _confissaoDividaSegundaViaCarne; }
            set { _confissaoDividaSegundaViaCarne = value; }
        }

        public bool AutoCaixa
        {
            get { return _autoCaixa; }
            set { _autoCaixa = value; }
        }

        public bool AlterarPrecoUnitario
        {
            get { return _alterarPrecoUnitario; }
            set { _alterarPrecoUnitario = value; }
        }

        public string ImpressoraComprovanteSimples
        {
            get { return _impressoraComprovanteSimples; }
            set { _impressoraComprovanteSimples = value; }
        }

        public bool ImprimirComprovanteSimples
        {
            get { return _imprimirComprovanteSimples; }
            set { _imprimirComprovanteSimples = value; }
        }

        /// <summary>
        /// Update writes valor_atual_senha_atendimento only when the incoming object's counter
        /// differs from this object's. If it matches, the stored counter is left as it is.
        /// </summary>
        public long ValorAtualSenhaAtendimento
        {
            get { return _valorAtualSenhaAtendimento; }
            set { _valorAtualSenhaAtendimento = value; }
        }

        /// <summary>
        /// A load derives this value as the sequence's last_value plus 1. Update restarts the
        /// sequence when the incoming value differs from this object's.
        /// </summary>
        public long ValorProximoNumeroAtendimento
        {
            get { return _valorProximoNumeroAtendimento; }
            set { _valorProximoNumeroAtendimento = value; }
        }

        public int MinimoDigitosBuscaProduto
        {
            get { return _minimoDigitosBuscaProduto; }
            set { _minimoDigitosBuscaProduto = value; }
        }

        /// <summary>
        /// With the flag off, save writes NULL to minimo_digitos_busca_produto, and the next load
        /// switches the flag off again. The flag therefore has no column of its own.
        /// </summary>
        public bool UsarMinimoDigitosBuscaProduto
        {
            get { return _usarMinimoDigitosBuscaProduto; }
            set { _usarMinimoDigitosBuscaProduto = value; }
        }

        public bool FiltrarSomenteCodBarras
        {
            get { return _filtrarSomenteCodBarras; }
            set { _filtrarSomenteCodBarras = value; }
        }

        public bool UtilizarAutenticacaoAcessarCaixa
        {
            get { return _utilizarAutenticacaoAcessarCaixa; }
            set { _utilizarAutenticacaoAcessarCaixa = value; }
        }
        public bool UtilizarAutenticacaoAcessarCaixaTotais
        {
            get { return _utilizarAutenticacaoAcessarCaixaTotais; }
            set { _utilizarAutenticacaoAcessarCaixaTotais = value; }
        }

        public string ImpressoraTicketProduto
        {
            get { return _impressoraTicketProduto; }
            set { _impressoraTicketProduto = value; }
        }

        public bool ImprimirTicketProduto
        {
            get { return _imprimirTicketProduto; }
            set { _imprimirTicketProduto = value; }
        }

        /// <summary>
        /// This value is also the printer width exposed through IConfigImpressoraNaoFiscal. A
        /// change here alters both Largura and LarguraCondensada.
        /// </summary>
        public int NColunasPadraoImpressoraFiscal
        {
            get { return _nColunasPadraoImpressoraFiscal; }
            set { _nColunasPadraoImpressoraFiscal = value; }
        }

        public bool TicketHasItens => _ticketHasItens;
        public bool ExibirItemDuasLinhas
        {
            get { return _exibirItemDuasLinhas; }
            set { _exibirItemDuasLinhas = value; }
        }

        public bool AgruparProdutoParcelas
        {
            get { return _agruparProdutoParcelas; }
            set { _agruparProdutoParcelas = value; }
        }

        public string CabecalhoComprovante
        {
            get { return _cabecalhoComprovante; }
            set { _cabecalhoComprovante = value; }
        }

        /// <summary>
        /// This flag alone decides whether the header is stored. If it is false, the text is
        /// dropped on save even when CabecalhoComprovante holds something.
        /// </summary>
        public bool TemCabecalhoComprovante
        {
            get { return _temCabecalhoComprovante; }
            set { _temCabecalhoComprovante = value; }
        }

        public bool NegociacaoGavetaAberta
        {
            get { return _negociacaoGavetaAberta; }
            set { _negociacaoGavetaAberta = value; }
        }

        /// <summary>
        /// Passing true to Obsolete turns every use of this property into a compile error. The
        /// class therefore works on _gerarComissaoAuto directly.
        /// </summary>
        [Obsolete("(25/03/20) Marcos: O módulo de comissões foi desabilitado do sistema Link.", true)]
        public bool GerarComissaoAuto
        {
            get { return _gerarComissaoAuto; }
            set { _gerarComissaoAuto = value; }
        }

        public bool UtilizarContagemFechamentoCaixa
        {
            get { return _utilizarContagemFechamentoCaixa; }
            set { _utilizarContagemFechamentoCaixa = value; }
        }

        public bool UtilizarAutenticacaoParaDevolverItem
        {
            get { return _utilizarAutenticacaoParaDevolverItem; }
            set { _utilizarAutenticacaoParaDevolverItem = value; }
        }

        public bool PermiteAlterarCaixa
        {
            get { return _permiteAlterarCaixa; }
            set { _permiteAlterarCaixa = value; }
        }

        public bool SolicitaCpf
        {
            get { return _solicitaCpf; }
            set { _solicitaCpf = value; }
        }

        public bool HabilitarCpfObrigatorio
        {
            // CPF is required only when NFC-e is on and the CPF request flag is set.
            get { return ClsConfig.HabilitarNFCe && SolicitaCpf; }
        }

        /// <summary>
        /// The text is set only when NFC-e is off. Otherwise it returns whatever was set before,
        /// which starts out null.
        /// </summary>
        public string InformarHabilitarCpfObrigatorio
        {
            get
            {
                if (!ClsConfig.HabilitarNFCe)
                {
                    _infoHabilitarCpfObrigatorio =
                        "Este grupo de opções estará disponível apenas se a NFC-e estiver habilitada.";
                }

                return _infoHabilitarCpfObrigatorio;
            }
        }

        public bool SupressEnter
        {
            get { return _supressEnter; }
            set { _supressEnter = value; }
        }

        public bool SolicitarInformacoesCheque
        {
            get { return _solicitarInformacoesCheque; }
            set { _solicitarInformacoesCheque = value; }
        }

        public bool SolicitarInformacoesAdicionaisCartao
        {
            get { return _solicitarInformacoesAdicionaisCartao; }
            set { _solicitarInformacoesAdicionaisCartao = value; }
        }

        /// <summary>
        /// This reports true only when the bar/restaurant mode is on and comanda-or-table use is
        /// on. Save then writes false in those other modes even if the stored flag was true.
        /// </summary>
        public bool SolicitarLocalizacaoAtendimento
        {
            // For example, a stored flag of true with the bar/restaurant mode on but ComandaOuMesa
            // off reads as false. The value held in the field stays true.
            get => ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado
                && ClsConfigGeral.GetInstancia().ComandaOuMesa
                && _solicitarLocalizacaoAtendimento;
            set => _solicitarLocalizacaoAtendimento = value;
        }

        /// <summary>
        /// Any profile other than PerfilPafEcf.ND counts as PAF-ECF. The value is read from
        /// ClsPerfilRequisitos on every access and is not cached.
        /// </summary>
        public bool IsPafEcf => ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND;
        public bool NotIsPafEcf => !IsPafEcf;

        public bool UtilizarAutenticacaoAlterarVenda
        {
            get { return _utilizarAutenticacaoAlterarVenda; }
            set { _utilizarAutenticacaoAlterarVenda = value; }
        }

        public bool UtilizarAutenticacaoAlterarVendedor
        {
            get { return _utilizarAutenticacaoAlterarVendedor; }
            set { _utilizarAutenticacaoAlterarVendedor = value; }
        }

        public bool UtilizarAutenticacaoAlterarPrecoItemDevolvido
        {
            get { return _utilizarAutenticacaoAlterarPrecoItemDevolvido; }
            set { _utilizarAutenticacaoAlterarPrecoItemDevolvido = value; }
        }

        public bool PermiteVendaClientesInativos
        {
            get { return _permiteVendaClientesInativos; }
            set { _permiteVendaClientesInativos = value; }
        }

        public bool PermiteVendaProdutosInativos
        {
            get { return _permiteVendaProdutosInativos; }
            set { _permiteVendaProdutosInativos = value; }
        }

        public string TextoConfissaoDivida
        {
            get { return _textoConfissaoDivida; }
            set { _textoConfissaoDivida = value; }
        }

        public bool ImprimirRecebimentoReport
        {
            get { return _imprimirRecebimentoReport; }
            set { _imprimirRecebimentoReport = value; }
        }

        /// <summary>
        /// No setter exists. Only a load changes the value, and Save and Update write back whatever
        /// was loaded.
        /// </summary>
        public bool UtilizarImpressaoVendaAntiga => _utilizarImpressaoVendaAntiga;

        public bool ObrigarUtilizacaoCondicaoPagamento
        {
            get { return _obrigarUtilizacaoCondicaoPagamento; }
            set { _obrigarUtilizacaoCondicaoPagamento = value; }
        }

        public bool HabilitarAlteracaoPreVendaCaixa
        {
            get { return _habilitarAlteracaoPreVendaCaixa; }
            set { _habilitarAlteracaoPreVendaCaixa = value; }
        }

        /// <summary>
        /// Changing a pre-sale at the register is allowed only outside a PAF-ECF profile.
        /// </summary>
        public bool PodeAlterarPreVendaNoCaixa
        {
            get
            {
                // For example, with a PAF-ECF profile active, the result is false even when
                // HabilitarAlteracaoPreVendaCaixa is true. Outside PAF-ECF it follows that flag.
                return NotIsPafEcf && HabilitarAlteracaoPreVendaCaixa;
            }
        }

        /// <summary>
        /// The enum is written as its integer value and read back by a plain cast. Renumbering its
        /// members changes the meaning of rows already stored.
        /// </summary>
        public EnumTipoCarneCobranca TipoCarneCobranca
        {
            get => _tipoCarneCobranca;
            set => _tipoCarneCobranca = value;
        }

        public bool CalcularDescontoGlobalSomenteEmItensSemDesconto
        {
            get => _calcularDescontoGlobalSomenteEmItensSemDesconto;
            set => _calcularDescontoGlobalSomenteEmItensSemDesconto = value;
        }

        public bool DesabilitarOrcamentoEcf
        {
            get => _desabilitarOrcamentoEcf;
            set => _desabilitarOrcamentoEcf = value;
        }

        public bool DesabilitarPedidoCondicional
        {
            get => _desabilitarPedidoCondicional;
            set => _desabilitarPedidoCondicional = value;
        }

        public bool HabilitarPagamentoParcial
        {
            get => _habilitarPagamentoParcial;
            set => _habilitarPagamentoParcial = value;
        }

        public int LinhasGruposAtendimentos
        {
            get { return _linhasGruposAtendimento; }
            set { _linhasGruposAtendimento = value; }
        }

        public bool? InformarAutenticarAtendente
        {
            get => _informarAutenticarAtendente;
            set => _informarAutenticarAtendente = value;
        }

        /// <summary>
        /// This works like HabilitarOpcaoUsuario: false stores null and true stores true.
        /// </summary>
        public bool HabilitarOpcaoAtendente
        {
            // For example, storing true and then setting this property to false leaves the field
            // null, so InformarAutenticarAtendente reads null and not false.
            get
            {
                if (_informarAutenticarAtendente.HasValue)
                    return true;
                else
                    return false;
            }
            set
            {
                if (!value)
                    _informarAutenticarAtendente = null;
                else
                    _informarAutenticarAtendente = value;
            }
        }

        public bool PermiteAlterarMargemNegociacao
        {
            get => _permiteAlterarMargemNegociacao;
            set => _permiteAlterarMargemNegociacao = value;
        }

        public bool UtilizarAutenticacaoVendaSemTEF
        {
            get => _utilizarAutenticacaoVendaSemTEF;
            set => _utilizarAutenticacaoVendaSemTEF = value;
        }

        public bool AlterarItemAtendimento
        {
            get => _alterarItemAtendimento;
            set => _alterarItemAtendimento = value;
        }

        public bool AutenticarSangriaComValorNegativo
        {
            get => _autenticarSangriaComValorNegativo;
            set => _autenticarSangriaComValorNegativo = value;
        }

        public bool UtilizarAutenticacaoExcluirBoleto
        {
            get => _utilizarAutenticacaoExcluirBoleto;
            set => _utilizarAutenticacaoExcluirBoleto = value;
        }

        /// <summary>
        /// After a load this holds the config row's value, or the state default if that is NULL, or
        /// true if both are NULL. Save writes that effective value back, so from then on the config
        /// column is no longer NULL and later state changes no longer reach it.
        /// </summary>
        public bool DefinirLimiteCpf { get; set; }
        /// <summary>
        /// The rule is the same as for DefinirLimiteCpf. If the config row and the state default
        /// are both NULL, the limit loads as 0, and a later save stores 0 in the config column.
        /// </summary>
        public decimal? ValorLimiteCpf { get; set; }

        public bool UtilizarAutenticacaoExcluirEntregaEfetiva 
        { 
            get => _utilizarAutenticacaoExcluirEntregaEfetiva; 
            set => _utilizarAutenticacaoExcluirEntregaEfetiva = value; 
        }
        #endregion

        /// <summary>
        /// The constructor is private, so instances come only from GetInstancia and
        /// SincronizarStandAlone. Clone uses MemberwiseClone, which runs no constructor, so a clone
        /// does not subscribe to the state event.
        /// </summary>
        private ClsConfigNegociacao()
        {
            // The CPF limit defaults come from the company's state, so a state change reloads the
            // settings. A failed reload is only logged, so an event raised from company data is
            // not interrupted.
            ClsDadosEmpresa.UfAlterada += ClsDadosEmpresa_UfAlterada;
        }

        private void ClsDadosEmpresa_UfAlterada()
        {
            try
            {
                RecarregarConfiguracoes();
            }
            catch (Exception e)
            {
                ClsErrosLog.RegistrarErro(e);
            }
        }

        /// <summary>
        /// The method returns true only when LerDataReader found a row. The next service number is
        /// refreshed from the sequence even when the table is empty.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            // The register list is fetched only with a server or an online sync link. Otherwise
            // _caixas keeps the list it already held, which starts out empty.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede ||
                ClsNortaNia.GetInstancia().OnLine)
                _caixas = ClsConfigNegociacaoCaixa.Get((NpgsqlConnection)null);
            // Receipt settings are replaced on every load, whatever the state. Registers are
            // loaded only in EmRede or online mode.
            _configComprovantes = ClsConfigNegociacaoComprovante.Get();
            // The LEFT JOIN ON 1=1 still returns the config_negociacao row when there is no
            // default row for the company's state. COALESCE then lets the state default fill a
            // NULL CPF limit. The sigla subquery must yield at most one row, or the query fails.
            const string query = @"
                SELECT
                    auto_ticket,
                    qtd_antes,
                    informar_autenticar_usuario,
                    auto_imprimir_venda,
                    caixa_unico,
                    abrir_caixa_automaticamente,
                    gerar_carne,
                    imprimir_carne_impressora_fiscal,
                    auto_caixa,
                    alterar_preco_unitario,
                    impressora_comprovante_simples,
                    valor_atual_senha_atendimento,
                    minimo_digitos_busca_produto,
                    filtrar_somente_cod_barras,
                    utilizar_autenticacao_menu_fiscal,
                    utilizar_autenticacao_cancelamentos,
                    utilizar_autenticacao_cancelar_venda,
                    utilizar_autenticacao_excluir_venda,
                    utilizar_autenticacao_excluir_pagamento_atendimento,
                    utilizar_autenticacao_acessar_caixa,
                    exibir_obs_pre_venda_pendente,
                    impressora_ticket_produto,
                    n_colunas_padrao_impressora_fiscal,
                    ticket_has_itens,
                    exibir_item_duas_linhas,
                    agrupar_produto_parcelas,
                    impressao_venda_completa,
                    cabecalho_comprovante,
                    negociacao_gaveta_aberta,
                    gerar_comissao_auto,
                    utilizar_autenticacao_acessar_caixa_totais,
                    utilizar_contagem_fechamento_caixa,
                    utilizar_autenticacao_devolver_item,
                    permite_alterar_caixa,
                    solicita_cpf,
                    supress_enter,
                    solicita_informacoes_cheque,
                    solicita_informacoes_adicionais_cartao,
                    utilizar_autenticacao_alterar_venda,
                    utilizar_autenticacao_alterar_vendedor,
                    confissao_divida_primeira_via_carne,
                    confissao_divida_segunda_via_carne,
                    utilizar_autenticacao_alterar_preco_item_devolvido,
                    permite_venda_clientes_inativos,
                    permite_venda_produtos_inativos,
                    texto_confissao_divida,
                    imprimir_recebimento_report,
                    utilizar_impressao_venda_antiga,
                    obrigar_utilizacao_condicao_pagamento,
                    habilitar_alteracao_prevenda_caixa,
                    tipo_carne_cobranca,
                    calcular_desconto_global_somente_em_itens_sem_desconto,
                    desabilitar_orcamento_ecf,
                    desabilitar_pedido_condicional,
                    habilitar_pagamento_parcial,
                    linhas_grupos_atendimento,
                    informar_autenticar_atendente,
                    solicitar_localizacao_atendimento,
                    permite_alterar_margem_negociacao,
                    utilizar_autenticacao_venda_sem_tef,
                    alterar_item_atendimento,
                    autenticar_sangria_negativa,
                    COALESCE(config_negociacao.definir_limite_cpf, config_negociacao_default_uf.definir_limite_cpf) AS definir_limite_cpf,
                    COALESCE(config_negociacao.valor_limite_cpf, config_negociacao_default_uf.valor_limite_cpf) AS valor_limite_cpf,
                    utilizar_autenticacao_excluir_boleto, 
                    utilizar_autenticacao_excluir_entrega_efetiva
                FROM
                    config_negociacao
                    LEFT JOIN (
                        SELECT *
                        FROM config_negociacao_default_uf
                        WHERE config_negociacao_default_uf.uf = (
                            SELECT sigla_estado
                            FROM dados_empresa
                                INNER JOIN cidade USING (id_cidade)
                            )
                    ) AS config_negociacao_default_uf on 1=1;"; 
                      
                      
            // The command is created without a connection. Each branch below attaches its own
            // connection: a new local one, or the static server connection.
            NpgsqlCommand cmd = new NpgsqlCommand(query);
            NpgsqlDataReader dr = null;
            bool retorno = false;

            // _connection is non-null only while SincronizarStandAlone runs. Loading then reads
            // from the server connection it set, and the caller owns that connection and closes
            // it. Otherwise a fresh local connection is opened and always closed in the finally
            // block.
            if (_connection == null)
            {
                // This connection is opened here and owned by this method. The finally block
                // closes it after the reader and the sequence query have both used it.
                NpgsqlConnection connLocalVenda = ClsBDPostgreSQL.GetNewConnectionByState(true);
                connLocalVenda.Open();
                cmd.Connection = connLocalVenda;

                try
                {
                    dr = cmd.ExecuteReader();
                    retorno = LerDataReader(dr);
                    // The next ticket number is one past the sequence's last_value. A last_value
                    // of 41 gives 42 here.
                    _valorProximoNumeroAtendimento = GetNumeroAtendimentoAtual(connLocalVenda) + 1;
                }
                finally
                {
                    // The reader is normally already closed by LerDataReader. This check covers an
                    // exception thrown before that point.
                    if (dr != null && !dr.IsClosed)
                        dr.Close();
                    if (connLocalVenda != null && connLocalVenda.State != System.Data.ConnectionState.Closed)
                        connLocalVenda.Close();
                }
            }
            else
            {
                // The server connection is not closed here because it belongs to the
                // SincronizarStandAlone caller.
                cmd.Connection = _connection;
                // This branch has no finally. If an exception is thrown, the reader is left open
                // on the caller's server connection.
                dr = cmd.ExecuteReader();
                retorno = LerDataReader(dr);
                dr.Close();
                // In this branch the next service number comes from the server's sequence, so a
                // stand-alone sync saves the server's counter.
                _valorProximoNumeroAtendimento = GetNumeroAtendimentoAtual(_connection) + 1;
            }
            // Only the row read decides the result. Registers and receipts have already been
            // replaced by this point, whatever LerDataReader returns.
            return retorno;
        }

        /// <summary>
        /// Only the first row is read. The ON 1=1 join makes one result row for each
        /// config_negociacao row, so any row after the first is ignored.
        /// </summary>
        private bool LerDataReader(NpgsqlDataReader pDr)
        {
            // When the table has no row, the method returns false and every field keeps its
            // previous or initial value.
            if (pDr.HasRows)
            {
                pDr.Read();
                // Columns read with GetBoolean and no IsDBNull check must not be NULL. A NULL in
                // any of them makes the reader throw and stops the load partway, with earlier
                // fields already changed.
                _autoTicket = pDr.GetBoolean(pDr.GetOrdinal("auto_ticket"));
                _qtdAntes = pDr.GetBoolean(pDr.GetOrdinal("qtd_antes"));

                // The three-state column maps directly to the nullable field: NULL gives null,
                // true gives true and false gives false.
                if (pDr.IsDBNull(pDr.GetOrdinal("informar_autenticar_usuario")))
                    _informarAutenticarUsuario = null;
                else if (pDr.GetBoolean(pDr.GetOrdinal("informar_autenticar_usuario")))
                    _informarAutenticarUsuario = true;
                else
                    _informarAutenticarUsuario = false;

                _autoImprimirVenda = pDr.GetBoolean(pDr.GetOrdinal("auto_imprimir_venda"));
                _caixaUnico = pDr.GetBoolean(pDr.GetOrdinal("caixa_unico"));
                // This value is assigned through the auto-property, because
                // AbrirCaixaAutomaticamente has no backing field.
                AbrirCaixaAutomaticamente = pDr.GetBoolean(pDr.GetOrdinal("abrir_caixa_automaticamente"));
                _gerarCarne = pDr.GetBoolean(pDr.GetOrdinal("gerar_carne"));
                _imprimirCarneImpressoraFiscal = pDr.GetBoolean(pDr.GetOrdinal("imprimir_carne_impressora_fiscal"));
                _confissaoDividaPrimeiraViaCarne = pDr.GetBoolean(pDr.GetOrdinal("confissao_divida_primeira_via_carne"));
                _confissaoDividaSegundaViaCarne = pDr.GetBoolean(pDr.GetOrdinal("confissao_divida_segunda_via_carne"));
                _autoCaixa = pDr.GetBoolean(pDr.GetOrdinal("auto_caixa"));
                _alterarPrecoUnitario = pDr.GetBoolean(pDr.GetOrdinal("alterar_preco_unitario"));
                // A stored printer name alone switches simple-receipt printing on. A NULL name
                // switches it off and leaves an empty string rather than null.
                _imprimirComprovanteSimples = !pDr.IsDBNull(pDr.GetOrdinal("impressora_comprovante_simples"));
                _impressoraComprovanteSimples = (pDr.IsDBNull(pDr.GetOrdinal("impressora_comprovante_simples")) ? ""
                                                                                                               : pDr.GetString(pDr.GetOrdinal("impressora_comprovante_simples")));
                // The column is read as a 64-bit integer and must not be NULL. A zero or negative
                // value loads without error but makes the next save fail in Validar.
                _valorAtualSenhaAtendimento = pDr.GetInt64(pDr.GetOrdinal("valor_atual_senha_atendimento"));
                if (!pDr.IsDBNull(pDr.GetOrdinal("minimo_digitos_busca_produto")))
                    _minimoDigitosBuscaProduto = pDr.GetInt32(pDr.GetOrdinal("minimo_digitos_busca_produto"));
                // A NULL minimum means the minimum is not used. The count then keeps its previous
                // value, which starts at 3. Save writes NULL back when the flag is off.
                _usarMinimoDigitosBuscaProduto = !pDr.IsDBNull(pDr.GetOrdinal("minimo_digitos_busca_produto"));
                _filtrarSomenteCodBarras = pDr.GetBoolean(pDr.GetOrdinal("filtrar_somente_cod_barras"));
                _utilizarAutenticacaoParaMenuFiscal = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_menu_fiscal"));
                _utilizarAutenticacaoCancelamentos = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_cancelamentos"));
                _utilizarAutenticacaoCancelarVenda = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_cancelar_venda"));
                _utilizarAutenticacaoExcluirVenda = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_excluir_venda"));
                _utilizarAutenticacaoExcluirPagamentoAtendimento = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_excluir_pagamento_atendimento"));
                _utilizarAutenticacaoAcessarCaixa = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_acessar_caixa"));
                _exibirObsPreVendaPendente = pDr.GetBoolean(pDr.GetOrdinal("exibir_obs_pre_venda_pendente"));
                // This uses the same rule as the simple receipt: a non-NULL printer name means
                // product tickets are printed.
                _imprimirTicketProduto = !pDr.IsDBNull(pDr.GetOrdinal("impressora_ticket_produto"));
                _impressoraTicketProduto = (pDr.IsDBNull(pDr.GetOrdinal("impressora_ticket_produto")) ? ""
                                                                                                     : pDr.GetString(pDr.GetOrdinal("impressora_ticket_produto")));
                // The column count is loaded with no range check. A stored zero is only rejected
                // later, by Validar on save.
                _nColunasPadraoImpressoraFiscal = pDr.GetInt32(pDr.GetOrdinal("n_colunas_padrao_impressora_fiscal"));
                _ticketHasItens = pDr.GetBoolean(pDr.GetOrdinal("ticket_has_itens"));
                _exibirItemDuasLinhas = pDr.GetBoolean(pDr.GetOrdinal("exibir_item_duas_linhas"));
                _agruparProdutoParcelas = pDr.GetBoolean(pDr.GetOrdinal("agrupar_produto_parcelas"));
                _cabecalhoComprovante = (pDr.IsDBNull(pDr.GetOrdinal("cabecalho_comprovante")) ? ""
                                                                                                : pDr.GetString(pDr.GetOrdinal("cabecalho_comprovante")));
                // A header counts as present whenever the column is not NULL, even if its text is
                // empty.
                _temCabecalhoComprovante = !pDr.IsDBNull(pDr.GetOrdinal("cabecalho_comprovante"));
                _negociacaoGavetaAberta = pDr.GetBoolean(pDr.GetOrdinal("negociacao_gaveta_aberta"));
                // The nullable column holds three states. NULL maps to reduzido, true to completo
                // and false to resumo. Save and Update write the inverse at 1063 and 1256.
                if (pDr.IsDBNull(pDr.GetOrdinal("impressao_venda_completa")))
                    impressaoVenda = ImpressaoVenda.reduzido;
                else if (pDr.GetBoolean(pDr.GetOrdinal("impressao_venda_completa")))
                    impressaoVenda = ImpressaoVenda.completo;
                else
                    impressaoVenda = ImpressaoVenda.resumo;
                // The field is loaded although the property is blocked, so the value survives a
                // save and is written back unchanged.
                _gerarComissaoAuto = pDr.GetBoolean(pDr.GetOrdinal("gerar_comissao_auto"));
                _utilizarAutenticacaoAcessarCaixaTotais = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_acessar_caixa_totais"));
                _utilizarContagemFechamentoCaixa = pDr.GetBoolean(pDr.GetOrdinal("utilizar_contagem_fechamento_caixa"));
                _utilizarAutenticacaoParaDevolverItem = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_devolver_item"));
                _permiteAlterarCaixa = pDr.GetBoolean(pDr.GetOrdinal("permite_alterar_caixa"));
                _solicitaCpf = pDr.GetBoolean(pDr.GetOrdinal("solicita_cpf"));
                _supressEnter = pDr.GetBoolean(pDr.GetOrdinal("supress_enter"));
                _solicitarInformacoesCheque = pDr.GetBoolean(pDr.GetOrdinal("solicita_informacoes_cheque"));
                _solicitarInformacoesAdicionaisCartao = pDr.GetBoolean(pDr.GetOrdinal("solicita_informacoes_adicionais_cartao"));
                _utilizarAutenticacaoAlterarVenda = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_alterar_venda"));
                _utilizarAutenticacaoAlterarVendedor = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_alterar_vendedor"));
                _utilizarAutenticacaoAlterarPrecoItemDevolvido = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_alterar_preco_item_devolvido"));
                _permiteVendaClientesInativos = pDr.GetBoolean(pDr.GetOrdinal("permite_venda_clientes_inativos"));
                _permiteVendaProdutosInativos = pDr.GetBoolean(pDr.GetOrdinal("permite_venda_produtos_inativos"));
                // NULL reads back as an empty string. Save stores empty or whitespace text as
                // NULL, so either one round-trips to an empty string.
                _textoConfissaoDivida = pDr.IsDBNull(pDr.GetOrdinal("texto_confissao_divida")) ? "" : pDr.GetString(pDr.GetOrdinal("texto_confissao_divida"));
                _imprimirRecebimentoReport = pDr.GetBoolean(pDr.GetOrdinal("imprimir_recebimento_report"));
                _utilizarImpressaoVendaAntiga = pDr.GetBoolean(pDr.GetOrdinal("utilizar_impressao_venda_antiga"));
                _obrigarUtilizacaoCondicaoPagamento = pDr.GetBoolean(pDr.GetOrdinal("obrigar_utilizacao_condicao_pagamento"));
                _habilitarAlteracaoPreVendaCaixa = pDr.GetBoolean(pDr.GetOrdinal("habilitar_alteracao_prevenda_caixa"));
                // The integer is cast with no range check. A value outside EnumTipoCarneCobranca
                // is kept as it is.
                _tipoCarneCobranca = (EnumTipoCarneCobranca)pDr.GetInt32(pDr.GetOrdinal("tipo_carne_cobranca"));
                _calcularDescontoGlobalSomenteEmItensSemDesconto = pDr.GetBoolean(pDr.GetOrdinal("calcular_desconto_global_somente_em_itens_sem_desconto"));
                _desabilitarOrcamentoEcf = pDr.GetBoolean(pDr.GetOrdinal("desabilitar_orcamento_ecf"));
                _desabilitarPedidoCondicional = pDr.GetBoolean(pDr.GetOrdinal("desabilitar_pedido_condicional"));
                _habilitarPagamentoParcial = pDr.GetBoolean(pDr.GetOrdinal("habilitar_pagamento_parcial"));
                // The value is loaded with no range check. Validar applies the "at least 2" rule
                // only when the settings are saved.
                _linhasGruposAtendimento = pDr.GetInt32(pDr.GetOrdinal("linhas_grupos_atendimento"));
                // The mapping is the same as for the user option: NULL gives null, true gives true
                // and false gives false. HabilitarOpcaoAtendente then reads null as off.
                if (pDr.IsDBNull(pDr.GetOrdinal("informar_autenticar_atendente")))
                    _informarAutenticarAtendente = null;
                else if (pDr.GetBoolean(pDr.GetOrdinal("informar_autenticar_atendente")))
                    _informarAutenticarAtendente = true;
                else
                    _informarAutenticarAtendente = false;
                // This goes through the property setter, which stores the raw flag. The getter
                // still masks it unless the bar/restaurant mode and comanda-or-table use are on.
                SolicitarLocalizacaoAtendimento = pDr.GetBoolean(pDr.GetOrdinal("solicitar_localizacao_atendimento"));
                _permiteAlterarMargemNegociacao = pDr.GetBoolean(pDr.GetOrdinal("permite_alterar_margem_negociacao"));
                _utilizarAutenticacaoVendaSemTEF = pDr.GetBoolean(pDr.GetOrdinal("utilizar_autenticacao_venda_sem_tef"));
                _alterarItemAtendimento = pDr.GetBoolean(pDr.GetOrdinal("alterar_item_atendimento"));
                _autenticarSangriaComValorNegativo = pDr.GetBoolean(pDr.GetOrdinal("autenticar_sangria_negativa"));
                // A missing limit flag counts as true, both here and in the state default row, so
                // the CPF limit applies unless it is explicitly off.
                DefinirLimiteCpf = pDr.IsDBNull(pDr.GetOrdinal("definir_limite_cpf")) || pDr.GetBoolean(pDr.GetOrdinal("definir_limite_cpf"));
                // With no value in the config row or the state default, the limit becomes 0 rather
                // than null.
                ValorLimiteCpf = pDr.IsDBNull(pDr.GetOrdinal("valor_limite_cpf")) ? 0 : pDr.GetDecimal(pDr.GetOrdinal("valor_limite_cpf"));
                // These two flags default to true when the column is NULL.
                _utilizarAutenticacaoExcluirBoleto = pDr.Get<bool>("utilizar_autenticacao_excluir_boleto", true);
                _utilizarAutenticacaoExcluirEntregaEfetiva = pDr.Get<bool>("utilizar_autenticacao_excluir_entrega_efetiva", true);
                // The reader is closed here. The caller's finally block checks IsClosed, so
                // closing it twice does no harm.
                pDr.Close();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The boolean result of the load is discarded. Exceptions still reach the caller, which
        /// the state-change handler catches and logs.
        /// </summary>
        public void RecarregarConfiguracoes()
        {
            CarregarConfiguracoes();
        }

        /// <summary>
        /// The register is looked up by the normalized machine name on the first call and cached
        /// after that. With CaixaUnico set, no lookup happens and the result may be null. A machine
        /// with no matching register throws ExCaixaNaoIdentificado on every call until one exists.
        /// </summary>
        public ClsConfigNegociacaoCaixa GetCaixaAtual()
        {
            // For example, with CaixaUnico true and nothing cached, this returns null with no
            // lookup. With CaixaUnico false, a failed search leaves the cache null, so the next
            // call searches again.
            if (!CaixaUnico && _caixaAtual == null)
            {
                string nomeEstacaoAtual = ClsDaldeTra.FormataStringToListenOrNotify(System.Windows.Forms.
                                                                                      SystemInformation.ComputerName);
                // List.Find returns the first match. If two registers share a station name, the
                // one earlier in Caixas is used.
                _caixaAtual = Caixas.Find(c => c.NomeEstacao == nomeEstacaoAtual);
                if (_caixaAtual == null)
                {
                    throw new ExCaixaNaoIdentificado();
                }
            }
            return _caixaAtual;
        }

        /// <summary>
        /// This never returns null. A missing receipt type throws, and the message names its
        /// description.
        /// </summary>
        public ClsConfigNegociacaoComprovante GetConfigComprovante(EnumConfigNegociacaoComprovante pComprovante)
        {
            ClsConfigNegociacaoComprovante ret;
            // Find returns the first entry of the given type. A duplicate type later in the list
            // is never returned.
            ret = _configComprovantes.Find(it => it.Comprovante == pComprovante);
            if (ret != null)
                return ret;
            throw new Exception("Comprovante não encontrado: " + pComprovante.ObterDescricao());
        }

        /// <summary>
        /// The copy is shallow for everything except receipt settings. The register list is shared
        /// with the original, while each receipt configuration is cloned, so edits on a form copy
        /// do not touch the singleton's receipts.
        /// </summary>
        public ClsConfigNegociacao Clone()
        {
            // MemberwiseClone copies every field, including the cached current register, the
            // nullable flags and the impressaoVenda field. Reference-type members point at the
            // same objects until they are replaced below.
            var ret = (ClsConfigNegociacao)MemberwiseClone();

            ret._caixas = _caixas;
            // A new list is built and each entry is cloned through its own Clone, so adding,
            // removing or editing receipts on the copy leaves the original untouched.
            ret._configComprovantes = _configComprovantes.Select(it => it.Clone()).ToList();
            return ret;
        }

        /// <summary>
        /// Both Save and Update run this before building any command, so invalid settings never
        /// reach the database. It requires the following: a simple-receipt printer when that
        /// printing is on; a ticket-product printer that is not blank when that printing is on; a
        /// password counter, column count and next ticket number all above zero; and at least 2
        /// group lines.
        /// </summary>
        private void Validar()
        {
            // Only null is rejected here. An empty name passes, unlike the ticket printer check
            // below, which also rejects whitespace.
            if (ImprimirComprovanteSimples && ImpressoraComprovanteSimples == null)
                throw new Exception("Escolha a impressora para o comprovante simples.");
            // The checks run in order and the first failure throws. When several settings are
            // wrong, only the first failing one is reported.
            if (_valorAtualSenhaAtendimento <= 0)
                throw new Exception("Senha de atendimento deve ser maior que zero.");
            if (ImprimirTicketProduto && (ImpressoraTicketProduto == null || ImpressoraTicketProduto.Trim().Length == 0))
                throw new Exception("Escolha a impressora para o ticket produto.");
            if (NColunasPadraoImpressoraFiscal <= 0)
                throw new Exception("Nº colunas impressora somente texto deve ser maior que zero.");
            // For example, a value of 1 throws here and 2 passes. The message asks for more than
            // 1, which matches the "below 2" test.
            if (LinhasGruposAtendimentos < 2)
                throw new Exception("Nº de linhas para os grupos de atendimento deve ser maior que 1.");
            if(_valorProximoNumeroAtendimento <= 0)
                throw new Exception("Número de atendimento deve ser maior que zero.");
        }

        /// <summary>
        /// The INSERT adds a row without checking for an existing one. SincronizarStandAlone calls
        /// Save only after finding the local table empty. Every value comes from this object, which
        /// is copied into the singleton at the end.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            Validar();
            const string query = @"INSERT INTO config_negociacao(
                    auto_ticket, 
                    qtd_antes, 
                    informar_autenticar_usuario, 
                    auto_imprimir_venda,
                    caixa_unico,
                    abrir_caixa_automaticamente,
                    gerar_carne,
                    imprimir_carne_impressora_fiscal,
                    alterar_preco_unitario,
                    impressora_comprovante_simples,
                    valor_atual_senha_atendimento,
                    minimo_digitos_busca_produto,
                    filtrar_somente_cod_barras,
                    utilizar_autenticacao_menu_fiscal,
                    utilizar_autenticacao_cancelamentos,
                    utilizar_autenticacao_cancelar_venda,
                    utilizar_autenticacao_excluir_venda,
                    utilizar_autenticacao_excluir_pagamento_atendimento,
                    utilizar_autenticacao_acessar_caixa,
                    exibir_obs_pre_venda_pendente,
                    impressora_ticket_produto,
                    n_colunas_padrao_impressora_fiscal,
                    exibir_item_duas_linhas,
                    agrupar_produto_parcelas,
                    impressao_venda_completa,
                    cabecalho_comprovante,
                    negociacao_gaveta_aberta,
                    gerar_comissao_auto,
                    auto_caixa,
                    utilizar_autenticacao_acessar_caixa_totais,
                    utilizar_contagem_fechamento_caixa,
                    utilizar_autenticacao_devolver_item,
                    permite_alterar_caixa,
                    solicita_cpf,
                    supress_enter,
                    solicita_informacoes_cheque,
                    solicita_informacoes_adicionais_cartao, 
                    utilizar_autenticacao_alterar_venda,
                    utilizar_autenticacao_alterar_vendedor,
                    confissao_divida_primeira_via_carne,
                    confissao_divida_segunda_via_carne,
                    utilizar_autenticacao_alterar_preco_item_devolvido,
                    permite_venda_clientes_inativos,
                    permite_venda_produtos_inativos,
                    texto_confissao_divida,
                    imprimir_recebimento_report,
                    utilizar_impressao_venda_antiga,
                    obrigar_utilizacao_condicao_pagamento,
                    habilitar_alteracao_prevenda_caixa,
                    tipo_carne_cobranca,
                    calcular_desconto_global_somente_em_itens_sem_desconto,
                    desabilitar_orcamento_ecf,
                    desabilitar_pedido_condicional,
                    habilitar_pagamento_parcial,
                    linhas_grupos_atendimento,
                    informar_autenticar_atendente,
                    solicitar_localizacao_atendimento,
                    permite_alterar_margem_negociacao,
                    utilizar_autenticacao_venda_sem_tef,
                    alterar_item_atendimento,
                    autenticar_sangria_negativa,
                    definir_limite_cpf,
                    valor_limite_cpf,
                    utilizar_autenticacao_excluir_boleto,
                    utilizar_autenticacao_excluir_entrega_efetiva
                ) VALUES (
                    @auto_ticket, 
                    @qtd_antes, 
                    @informar_autenticar_usuario,
                    @auto_imprimir_venda,
                    @caixa_unico,
                    @abrir_caixa_automaticamente,
                    @gerar_carne,
                    @imprimir_carne_impressora_fiscal,
                    @alterar_preco_unitario,
                    @impressora_comprovante_simples,
                    @valor_atual_senha_atendimento,
                    @minimo_digitos_busca_produto,
                    @filtrar_somente_cod_barras,
                    @utilizar_autenticacao_menu_fiscal,
                    @utilizar_autenticacao_cancelamentos,
                    @utilizar_autenticacao_cancelar_venda,
                    @utilizar_autenticacao_excluir_venda,
                    @utilizar_autenticacao_excluir_pagamento_atendimento,
                    @utilizar_autenticacao_acessar_caixa,
                    @exibir_obs_pre_venda_pendente,
                    @impressora_ticket_produto,
                    @n_colunas_padrao_impressora_fiscal,
                    @exibir_item_duas_linhas,
                    @agrupar_produto_parcelas,
                    @impressao_venda_completa,
                    @cabecalho_comprovante,
                    @negociacao_gaveta_aberta,
                    @gerar_comissao_auto,
                    @auto_caixa,
                    @utilizar_autenticacao_acessar_caixa_totais,
                    @utilizar_contagem_fechamento_caixa,
                    @utilizar_autenticacao_devolver_item,
                    @permite_alterar_caixa,
                    @solicita_cpf,
                    @supress_enter,
                    @solicita_informacoes_cheque,
                    @solicita_informacoes_adicionais_cartao, 
                    @utilizar_autenticacao_alterar_venda,
                    @utilizar_autenticacao_alterar_vendedor,
                    @confissao_divida_primeira_via_carne,
                    @confissao_divida_segunda_via_carne,
                    @utilizar_autenticacao_alterar_preco_item_devolvido,
                    @permite_venda_clientes_inativos,
                    @permite_venda_produtos_inativos,
                    @texto_confissao_divida,
                    @imprimir_recebimento_report,
                    @utilizar_impressao_venda_antiga,
                    @obrigar_utilizacao_condicao_pagamento,
                    @habilitar_alteracao_prevenda_caixa,
                    @tipo_carne_cobranca,
                    @calcular_desconto_global_somente_em_itens_sem_desconto,
                    @desabilitar_orcamento_ecf,
                    @desabilitar_pedido_condicional,
                    @habilitar_pagamento_parcial,
                    @linhas_grupos_atendimento,
                    @informar_autenticar_atendente,
                    @solicitar_localizacao_atendimento,
                    @permite_alterar_margem_negociacao, 
                    @utilizar_autenticacao_venda_sem_tef,
                    @alterar_item_atendimento,
                    @sangria_valor_negativo,
                    @definir_limite_cpf,
                    @valor_limite_cpf,
                    @utilizar_autenticacao_excluir_boleto,
                    @utilizar_autenticacao_excluir_entrega_efetiva
                );";
            // No connection is attached here. One is set below only when the caller passes its
            // own. Otherwise ExecutaQuery runs the command on its default connection.
            NpgsqlCommand cmd = new NpgsqlCommand(query);
            cmd.Parameters.Add("@auto_ticket", NpgsqlDbType.Boolean).Value = _autoTicket;
            cmd.Parameters.Add("@qtd_antes", NpgsqlDbType.Boolean).Value = _qtdAntes;
            cmd.Parameters.Add("@informar_autenticar_usuario", NpgsqlDbType.Boolean).Value = _informarAutenticarUsuario;
            cmd.Parameters.Add("@auto_imprimir_venda", NpgsqlDbType.Boolean).Value = _autoImprimirVenda;
            cmd.Parameters.Add("@caixa_unico", NpgsqlDbType.Boolean).Value = _caixaUnico;
            // AddWithValue infers the database type from the boolean. The neighbouring parameters
            // state NpgsqlDbType.Boolean explicitly, and either form sends the same value.
            cmd.Parameters.AddWithValue("@abrir_caixa_automaticamente", AbrirCaixaAutomaticamente);
            cmd.Parameters.Add("@gerar_carne", NpgsqlDbType.Boolean).Value = _gerarCarne;
            cmd.Parameters.Add("@imprimir_carne_impressora_fiscal", NpgsqlDbType.Boolean).Value = _imprimirCarneImpressoraFiscal;
            cmd.Parameters.Add("@confissao_divida_primeira_via_carne", NpgsqlDbType.Boolean).Value = _confissaoDividaPrimeiraViaCarne;
            cmd.Parameters.Add("@confissao_divida_segunda_via_carne", NpgsqlDbType.Boolean).Value = _confissaoDividaSegundaViaCarne;
            cmd.Parameters.Add("@alterar_preco_unitario", NpgsqlDbType.Boolean).Value = _alterarPrecoUnitario;
            cmd.Parameters.Add("@n_colunas_padrao_impressora_fiscal", NpgsqlDbType.Integer).Value = _nColunasPadraoImpressoraFiscal;
            // A parameter with no value is sent as NULL. The reader treats a NULL printer name as
            // printing turned off.
            if (ImprimirComprovanteSimples)
                cmd.Parameters.Add("@impressora_comprovante_simples", NpgsqlDbType.Varchar).Value = _impressoraComprovanteSimples;
            else
                cmd.Parameters.Add("@impressora_comprovante_simples", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@valor_atual_senha_atendimento", NpgsqlDbType.Bigint).Value = _valorAtualSenhaAtendimento;
            // This is the write side of the NULL rule in LerDataReader. With the flag off, NULL is
            // stored even though _minimoDigitosBuscaProduto still holds a count.
            if (UsarMinimoDigitosBuscaProduto)
                cmd.Parameters.Add("@minimo_digitos_busca_produto", NpgsqlDbType.Integer).Value = _minimoDigitosBuscaProduto;
            else
                cmd.Parameters.Add("@minimo_digitos_busca_produto", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@filtrar_somente_cod_barras", NpgsqlDbType.Boolean).Value = _filtrarSomenteCodBarras;
            cmd.Parameters.Add("@utilizar_autenticacao_menu_fiscal", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoParaMenuFiscal;
            cmd.Parameters.Add("@utilizar_autenticacao_cancelamentos", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoCancelamentos;
            cmd.Parameters.Add("@utilizar_autenticacao_cancelar_venda", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoCancelarVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_excluir_venda", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoExcluirVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_excluir_pagamento_atendimento", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoExcluirPagamentoAtendimento;
            cmd.Parameters.Add("@utilizar_autenticacao_acessar_caixa", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoAcessarCaixa;
            cmd.Parameters.Add("@exibir_obs_pre_venda_pendente", NpgsqlDbType.Boolean).Value = _exibirObsPreVendaPendente;
            if (ImprimirTicketProduto)
                cmd.Parameters.Add("@impressora_ticket_produto", NpgsqlDbType.Varchar).Value = _impressoraTicketProduto;
            else
                cmd.Parameters.Add("@impressora_ticket_produto", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@exibir_item_duas_linhas", NpgsqlDbType.Boolean).Value = _exibirItemDuasLinhas;
            cmd.Parameters.Add("@agrupar_produto_parcelas", NpgsqlDbType.Boolean).Value = _agruparProdutoParcelas;
            // reduzido is stored as NULL because the reader maps NULL back to reduzido. Any other
            // mode stores true only for completo.
            if (impressaoVenda == ImpressaoVenda.reduzido)
                cmd.Parameters.Add("@impressao_venda_completa", NpgsqlDbType.Boolean);
            else
                cmd.Parameters.Add("@impressao_venda_completa", NpgsqlDbType.Boolean).Value =
                    impressaoVenda == ImpressaoVenda.completo;
            // The header column is written as NULL when the flag is false, and the next load turns
            // that NULL back into an empty string with the flag off.
            if (TemCabecalhoComprovante)
                cmd.Parameters.Add("@cabecalho_comprovante", NpgsqlDbType.Varchar).Value = _cabecalhoComprovante;
            else
                cmd.Parameters.Add("@cabecalho_comprovante", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@negociacao_gaveta_aberta", NpgsqlDbType.Boolean).Value = _negociacaoGavetaAberta;
            cmd.Parameters.Add("@gerar_comissao_auto", NpgsqlDbType.Boolean).Value = _gerarComissaoAuto;
            cmd.Parameters.Add("@auto_caixa", NpgsqlDbType.Boolean).Value = _autoCaixa;
            cmd.Parameters.Add("@utilizar_autenticacao_acessar_caixa_totais", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoAcessarCaixaTotais;
            cmd.Parameters.Add("@utilizar_contagem_fechamento_caixa", NpgsqlDbType.Boolean).Value = _utilizarContagemFechamentoCaixa;
            cmd.Parameters.Add("@utilizar_autenticacao_devolver_item", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoParaDevolverItem;
            cmd.Parameters.Add("@permite_alterar_caixa", NpgsqlDbType.Boolean).Value = _permiteAlterarCaixa;
            cmd.Parameters.Add("@solicita_cpf", NpgsqlDbType.Boolean).Value = _solicitaCpf;
            cmd.Parameters.Add("@supress_enter", NpgsqlDbType.Boolean).Value = _supressEnter;
            cmd.Parameters.Add("@solicita_informacoes_cheque", NpgsqlDbType.Boolean).Value = SolicitarInformacoesCheque;
            cmd.Parameters.AddWithValue("@solicita_informacoes_adicionais_cartao", SolicitarInformacoesAdicionaisCartao);
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_venda", NpgsqlDbType.Boolean).Value = UtilizarAutenticacaoAlterarVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_vendedor", NpgsqlDbType.Boolean).Value = UtilizarAutenticacaoAlterarVendedor;
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_preco_item_devolvido", NpgsqlDbType.Boolean).Value = UtilizarAutenticacaoAlterarPrecoItemDevolvido;
            cmd.Parameters.Add("@permite_venda_clientes_inativos", NpgsqlDbType.Boolean).Value = PermiteVendaClientesInativos;
            cmd.Parameters.Add("@permite_venda_produtos_inativos", NpgsqlDbType.Boolean).Value = PermiteVendaProdutosInativos;
            // Empty or whitespace text is stored as NULL.
            if (string.IsNullOrWhiteSpace(TextoConfissaoDivida))
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlDbType.Varchar);
            else cmd.Parameters.Add("@texto_confissao_divida", NpgsqlDbType.Varchar).Value = TextoConfissaoDivida;
            cmd.Parameters.Add("@imprimir_recebimento_report", NpgsqlDbType.Boolean).Value = ImprimirRecebimentoReport;
            cmd.Parameters.Add("@utilizar_impressao_venda_antiga", NpgsqlDbType.Boolean).Value = UtilizarImpressaoVendaAntiga;
            cmd.Parameters.Add("@obrigar_utilizacao_condicao_pagamento", NpgsqlDbType.Boolean).Value = ObrigarUtilizacaoCondicaoPagamento;
            cmd.Parameters.Add("@habilitar_alteracao_prevenda_caixa", NpgsqlDbType.Boolean).Value = HabilitarAlteracaoPreVendaCaixa;
            // The enum goes out as its underlying integer. LerDataReader casts it back without
            // checking that it is a defined member.
            cmd.Parameters.Add("@tipo_carne_cobranca", NpgsqlDbType.Integer).Value = (int)_tipoCarneCobranca;
            // This AddWithValue overload takes the database type explicitly, so the parameter is
            // sent as boolean.
            cmd.Parameters.AddWithValue("@calcular_desconto_global_somente_em_itens_sem_desconto", NpgsqlDbType.Boolean, CalcularDescontoGlobalSomenteEmItensSemDesconto);
            cmd.Parameters.AddWithValue("@desabilitar_orcamento_ecf", NpgsqlDbType.Boolean, DesabilitarOrcamentoEcf);
            cmd.Parameters.AddWithValue("@desabilitar_pedido_condicional", NpgsqlDbType.Boolean, DesabilitarPedidoCondicional);
            cmd.Parameters.AddWithValue("@habilitar_pagamento_parcial", HabilitarPagamentoParcial);
            cmd.Parameters.Add("@linhas_grupos_atendimento", NpgsqlDbType.Integer).Value = LinhasGruposAtendimentos;
            cmd.Parameters.Add("@informar_autenticar_atendente", NpgsqlDbType.Boolean).Value = InformarAutenticarAtendente;
            cmd.Parameters.AddWithValue("@solicitar_localizacao_atendimento", SolicitarLocalizacaoAtendimento);
            cmd.Parameters.AddWithValue("@permite_alterar_margem_negociacao", PermiteAlterarMargemNegociacao);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_venda_sem_tef", UtilizarAutenticacaoVendaSemTEF);
            cmd.Parameters.AddWithValue("@alterar_item_atendimento", AlterarItemAtendimento);
            cmd.Parameters.AddWithValue("@sangria_valor_negativo", AutenticarSangriaComValorNegativo);
            cmd.Parameters.AddWithValue("@definir_limite_cpf", DefinirLimiteCpf);
            cmd.Parameters.AddWithValue("@valor_limite_cpf", ValorLimiteCpf);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_excluir_boleto", UtilizarAutenticacaoExcluirBoleto);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_excluir_entrega_efetiva", UtilizarAutenticacaoExcluirEntregaEfetiva);


            //Só executa se estiver em modo loja ou PAF-ECF
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede ||
                    ClsNortaNia.GetInstancia().OnLine)
            {
                // Outside EmRede and online mode this whole block is skipped. Nothing is written
                // and the polling thread is not restarted, but the object is still marked as
                // registered and copied into the singleton.
                if (pConnection == null)
                {
                    // Without a caller connection the command runs on ClsBDPostgreSQL's default
                    // connection, and the print-point polling is restarted only in this path.
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                    // A new configuration reaches the print-point polling thread only after it is
                    // started again.
                    ClsStatica.InicializaPollingPontoImpressao();   // Necessário pois tenho que atualizar as configs da thread do PP
                }
                else
                {
                    cmd.Connection = pConnection;
                    // With a caller's connection, the command runs on that connection. Receipt
                    // updates below get the same connection.
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                }

                foreach (var cfg in _configComprovantes)
                {
                    // The same connection argument, null included, is passed to each receipt's own
                    // Update, so receipts and the main row are written on the same connection.
                    cfg.Update(pConnection);
                }

                AtualizaNumeroAtendimentoSequencia(ValorProximoNumeroAtendimento);
            }
            // The object is marked as registered only after the writes above, and then copied into
            // the singleton.
            base.Save(); // Marca como cadastrada
            // AtualizarInstancia throws if the singleton was never created. That happens only
            // after the database writes above have already run.
            AtualizarInstancia(this);
        }

        public void Update(ClsConfigNegociacao pConfigNegociacao)
        {
            // A null connection sends both the row and the receipts through the default connection
            // and also restarts the print-point polling.
            Update(pConfigNegociacao, null);
        }

        /// <summary>
        /// This object supplies the old values for the comparisons: the password counter, the next
        /// service number and the singleton's receipts. Every value written comes from
        /// pConfigNegociacao, which is copied into the singleton at the end.
        /// </summary>
        public void Update(ClsConfigNegociacao pConfigNegociacao, NpgsqlConnection pConnection)
        {
            // Validation runs on the incoming object, not on this one. This object supplies only
            // the old password counter for the comparison.
            pConfigNegociacao.Validar();
            //Verifica se atualizou os atributos que jogam a barra pra 1000
            bool _irParaMil = (pConfigNegociacao._valorAtualSenhaAtendimento !=
                              _valorAtualSenhaAtendimento);

            // The query text has only one variable part, the fixed counter assignment that is
            // included when _irParaMil is true. All values are passed as parameters, and the
            // UPDATE has no WHERE, so it changes every row in config_negociacao.
            string query = @"UPDATE config_negociacao SET 
                    auto_ticket = @auto_ticket, 
                    qtd_antes = @qtd_antes, 
                    informar_autenticar_usuario = @informar_autenticar_usuario,
                    auto_imprimir_venda = @auto_imprimir_venda,
                    caixa_unico = @caixa_unico,
                    abrir_caixa_automaticamente = @abrir_caixa_automaticamente,
                    gerar_carne = @gerar_carne,
                    imprimir_carne_impressora_fiscal = @imprimir_carne_impressora_fiscal,
                    alterar_preco_unitario = @alterar_preco_unitario,
                    impressora_comprovante_simples = @impressora_comprovante_simples,
                    " + (_irParaMil ? "valor_atual_senha_atendimento = @valor_atual_senha_atendimento," : "") + @"
                    minimo_digitos_busca_produto = @minimo_digitos_busca_produto,
                    filtrar_somente_cod_barras = @filtrar_somente_cod_barras,
                    utilizar_autenticacao_menu_fiscal = @utilizar_autenticacao_menu_fiscal,
                    utilizar_autenticacao_cancelamentos = @utilizar_autenticacao_cancelamentos,
                    utilizar_autenticacao_cancelar_venda = @utilizar_autenticacao_cancelar_venda,
                    utilizar_autenticacao_excluir_venda = @utilizar_autenticacao_excluir_venda,
                    utilizar_autenticacao_excluir_pagamento_atendimento = @utilizar_autenticacao_excluir_pagamento_atendimento,
                    utilizar_autenticacao_acessar_caixa = @utilizar_autenticacao_acessar_caixa,
                    exibir_obs_pre_venda_pendente = @exibir_obs_pre_venda_pendente,
                    impressora_ticket_produto = @impressora_ticket_produto,
                    n_colunas_padrao_impressora_fiscal = @n_colunas_padrao_impressora_fiscal,
                    exibir_item_duas_linhas = @exibir_item_duas_linhas,
                    agrupar_produto_parcelas = @agrupar_produto_parcelas,
                    impressao_venda_completa = @impressao_venda_completa,
                    cabecalho_comprovante = @cabecalho_comprovante,
                    negociacao_gaveta_aberta = @negociacao_gaveta_aberta,
                    gerar_comissao_auto = @gerar_comissao_auto, 
                    auto_caixa = @auto_caixa,
                    utilizar_autenticacao_acessar_caixa_totais = @utilizar_autenticacao_acessar_caixa_totais,
                    utilizar_contagem_fechamento_caixa = @utilizar_contagem_fechamento_caixa,
                    utilizar_autenticacao_devolver_item = @utilizar_autenticacao_devolver_item, 
                    permite_alterar_caixa = @permite_alterar_caixa,
                    solicita_cpf = @solicita_cpf, 
                    supress_enter = @supress_enter,
                    solicita_informacoes_cheque = @solicita_informacoes_cheque,
                    solicita_informacoes_adicionais_cartao = @solicita_informacoes_adicionais_cartao, 
                    utilizar_autenticacao_alterar_venda=@utilizar_autenticacao_alterar_venda,
                    utilizar_autenticacao_alterar_vendedor=@utilizar_autenticacao_alterar_vendedor,
                    confissao_divida_primeira_via_carne=@confissao_divida_primeira_via_carne,
                    confissao_divida_segunda_via_carne=@confissao_divida_segunda_via_carne,
                    utilizar_autenticacao_alterar_preco_item_devolvido=@utilizar_autenticacao_alterar_preco_item_devolvido,
                    permite_venda_clientes_inativos=@permite_venda_clientes_inativos,
                    permite_venda_produtos_inativos=@permite_venda_produtos_inativos,
                    texto_confissao_divida=@texto_confissao_divida,
                    imprimir_recebimento_report=@imprimir_recebimento_report,
                    utilizar_impressao_venda_antiga=@utilizar_impressao_venda_antiga,
                    obrigar_utilizacao_condicao_pagamento=@obrigar_utilizacao_condicao_pagamento,
                    habilitar_alteracao_prevenda_caixa=@habilitar_alteracao_prevenda_caixa,
                    tipo_carne_cobranca=@tipo_carne_cobranca,
                    calcular_desconto_global_somente_em_itens_sem_desconto=@calcular_desconto_global_somente_em_itens_sem_desconto,
                    desabilitar_orcamento_ecf=@desabilitar_orcamento_ecf,
                    desabilitar_pedido_condicional=@desabilitar_pedido_condicional,
                    habilitar_pagamento_parcial = @habilitar_pagamento_parcial,
                    linhas_grupos_atendimento = @linhas_grupos_atendimento,
                    informar_autenticar_atendente=@informar_autenticar_atendente,
                    solicitar_localizacao_atendimento=@solicitar_localizacao_atendimento,
                    permite_alterar_margem_negociacao=@permite_alterar_margem_negociacao,
                    utilizar_autenticacao_venda_sem_tef=@utilizar_autenticacao_venda_sem_tef,
                    alterar_item_atendimento=@alterar_item_atendimento,
                    autenticar_sangria_negativa=@autenticar_sangria_negativa,
                    definir_limite_cpf=@definir_limite_cpf,
                    valor_limite_cpf=@valor_limite_cpf,
                    utilizar_autenticacao_excluir_boleto=@utilizar_autenticacao_excluir_boleto,
                    utilizar_autenticacao_excluir_entrega_efetiva=@utilizar_autenticacao_excluir_entrega_efetiva
                ;";
            // The counter parameter must be added only when its assignment is in the query text.
            // Both checks test _irParaMil, so they always agree.
            NpgsqlCommand cmd = new NpgsqlCommand(query);
            cmd.Parameters.Add("@auto_ticket", NpgsqlDbType.Boolean).Value = pConfigNegociacao._autoTicket;
            cmd.Parameters.Add("@qtd_antes", NpgsqlDbType.Boolean).Value = pConfigNegociacao._qtdAntes;
            cmd.Parameters.Add("@informar_autenticar_usuario", NpgsqlDbType.Boolean).Value = pConfigNegociacao._informarAutenticarUsuario;
            cmd.Parameters.Add("@auto_imprimir_venda", NpgsqlDbType.Boolean).Value = pConfigNegociacao._autoImprimirVenda;
            cmd.Parameters.Add("@caixa_unico", NpgsqlDbType.Boolean).Value = pConfigNegociacao._caixaUnico;
            cmd.Parameters.AddWithValue("@abrir_caixa_automaticamente", pConfigNegociacao.AbrirCaixaAutomaticamente);
            cmd.Parameters.Add("@gerar_carne", NpgsqlDbType.Boolean).Value = pConfigNegociacao._gerarCarne;
            cmd.Parameters.Add("@imprimir_carne_impressora_fiscal", NpgsqlDbType.Boolean).Value = pConfigNegociacao._imprimirCarneImpressoraFiscal;
            cmd.Parameters.Add("@confissao_divida_primeira_via_carne", NpgsqlDbType.Boolean).Value = pConfigNegociacao._confissaoDividaPrimeiraViaCarne;
            cmd.Parameters.Add("@confissao_divida_segunda_via_carne", NpgsqlDbType.Boolean).Value = pConfigNegociacao._confissaoDividaSegundaViaCarne;
            cmd.Parameters.Add("@alterar_preco_unitario", NpgsqlDbType.Boolean).Value = pConfigNegociacao._alterarPrecoUnitario;
            cmd.Parameters.Add("@n_colunas_padrao_impressora_fiscal", NpgsqlDbType.Integer).Value = pConfigNegociacao._nColunasPadraoImpressoraFiscal;
            if (pConfigNegociacao.ImprimirComprovanteSimples)
                cmd.Parameters.Add("@impressora_comprovante_simples", NpgsqlDbType.Varchar).Value = pConfigNegociacao._impressoraComprovanteSimples;
            else
                cmd.Parameters.Add("@impressora_comprovante_simples", NpgsqlDbType.Varchar);
            // For example, an old counter of 5 and a new one of 1000 adds both the SET clause and
            // this parameter. When the values are equal, neither is added and the stored counter
            // stays as it is.
            if (_irParaMil)
                cmd.Parameters.Add("@valor_atual_senha_atendimento", NpgsqlDbType.Bigint).Value = pConfigNegociacao._valorAtualSenhaAtendimento;
            if (pConfigNegociacao.UsarMinimoDigitosBuscaProduto)
                cmd.Parameters.Add("@minimo_digitos_busca_produto", NpgsqlDbType.Integer).Value = pConfigNegociacao._minimoDigitosBuscaProduto;
            else
                cmd.Parameters.Add("@minimo_digitos_busca_produto", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@filtrar_somente_cod_barras", NpgsqlDbType.Boolean).Value = pConfigNegociacao._filtrarSomenteCodBarras;
            cmd.Parameters.Add("@utilizar_autenticacao_menu_fiscal", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoParaMenuFiscal;
            cmd.Parameters.Add("@utilizar_autenticacao_cancelamentos", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoCancelamentos;
            cmd.Parameters.Add("@utilizar_autenticacao_cancelar_venda", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoCancelarVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_excluir_venda", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoExcluirVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_excluir_pagamento_atendimento", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoExcluirPagamentoAtendimento;
            cmd.Parameters.Add("@utilizar_autenticacao_acessar_caixa", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoAcessarCaixa;
            cmd.Parameters.Add("@exibir_obs_pre_venda_pendente", NpgsqlDbType.Boolean).Value = pConfigNegociacao._exibirObsPreVendaPendente;
            if (pConfigNegociacao.ImprimirTicketProduto)
                cmd.Parameters.Add("@impressora_ticket_produto", NpgsqlDbType.Varchar).Value = pConfigNegociacao._impressoraTicketProduto;
            else
                cmd.Parameters.Add("@impressora_ticket_produto", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@exibir_item_duas_linhas", NpgsqlDbType.Boolean).Value = pConfigNegociacao._exibirItemDuasLinhas;
            cmd.Parameters.Add("@agrupar_produto_parcelas", NpgsqlDbType.Boolean).Value = pConfigNegociacao._agruparProdutoParcelas;
            // The same three-state mapping as in Save: reduzido becomes NULL, completo becomes
            // true, resumo becomes false.
            if (pConfigNegociacao.impressaoVenda == ImpressaoVenda.reduzido)
                cmd.Parameters.Add("@impressao_venda_completa", NpgsqlDbType.Boolean);
            else
                cmd.Parameters.Add("@impressao_venda_completa", NpgsqlDbType.Boolean).Value =
                    pConfigNegociacao.impressaoVenda == ImpressaoVenda.completo;
            // The same rule as in Save applies: when the incoming object has no header flag, NULL
            // is written regardless of its text.
            if (pConfigNegociacao.TemCabecalhoComprovante)
                cmd.Parameters.Add("@cabecalho_comprovante", NpgsqlDbType.Varchar).Value = pConfigNegociacao._cabecalhoComprovante;
            else
                cmd.Parameters.Add("@cabecalho_comprovante", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@negociacao_gaveta_aberta", NpgsqlDbType.Boolean).Value = pConfigNegociacao._negociacaoGavetaAberta;
            cmd.Parameters.Add("@gerar_comissao_auto", NpgsqlDbType.Boolean).Value = pConfigNegociacao._gerarComissaoAuto;
            cmd.Parameters.Add("@auto_caixa", NpgsqlDbType.Boolean).Value = pConfigNegociacao._autoCaixa;
            cmd.Parameters.Add("@utilizar_autenticacao_acessar_caixa_totais", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoAcessarCaixaTotais;
            cmd.Parameters.Add("@utilizar_contagem_fechamento_caixa", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarContagemFechamentoCaixa;
            cmd.Parameters.Add("@utilizar_autenticacao_devolver_item", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoParaDevolverItem;
            cmd.Parameters.Add("@permite_alterar_caixa", NpgsqlDbType.Boolean).Value = pConfigNegociacao._permiteAlterarCaixa;
            cmd.Parameters.Add("@solicita_cpf", NpgsqlDbType.Boolean).Value = pConfigNegociacao._solicitaCpf;
            cmd.Parameters.Add("@supress_enter", NpgsqlDbType.Boolean).Value = pConfigNegociacao._supressEnter;
            cmd.Parameters.Add("@solicita_informacoes_cheque", NpgsqlDbType.Boolean).Value = pConfigNegociacao._solicitarInformacoesCheque;
            cmd.Parameters.AddWithValue("@solicita_informacoes_adicionais_cartao", pConfigNegociacao._solicitarInformacoesAdicionaisCartao);
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_venda", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoAlterarVenda;
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_vendedor", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoAlterarVendedor;
            cmd.Parameters.Add("@utilizar_autenticacao_alterar_preco_item_devolvido", NpgsqlDbType.Boolean).Value = pConfigNegociacao._utilizarAutenticacaoAlterarPrecoItemDevolvido;
            cmd.Parameters.Add("@permite_venda_clientes_inativos", NpgsqlDbType.Boolean).Value = pConfigNegociacao._permiteVendaClientesInativos;
            cmd.Parameters.Add("@permite_venda_produtos_inativos", NpgsqlDbType.Boolean).Value = pConfigNegociacao._permiteVendaProdutosInativos;
            if (string.IsNullOrWhiteSpace(pConfigNegociacao.TextoConfissaoDivida))
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlDbType.Varchar);
            else cmd.Parameters.Add("@texto_confissao_divida", NpgsqlDbType.Varchar).Value = pConfigNegociacao.TextoConfissaoDivida;
            cmd.Parameters.Add("@imprimir_recebimento_report", NpgsqlDbType.Boolean).Value = pConfigNegociacao.ImprimirRecebimentoReport;
            cmd.Parameters.Add("@utilizar_impressao_venda_antiga", NpgsqlDbType.Boolean).Value = pConfigNegociacao.UtilizarImpressaoVendaAntiga;
            cmd.Parameters.Add("@obrigar_utilizacao_condicao_pagamento", NpgsqlDbType.Boolean).Value = pConfigNegociacao.ObrigarUtilizacaoCondicaoPagamento;
            cmd.Parameters.Add("@habilitar_alteracao_prevenda_caixa", NpgsqlDbType.Boolean).Value = pConfigNegociacao.HabilitarAlteracaoPreVendaCaixa;
            cmd.Parameters.Add("@tipo_carne_cobranca", NpgsqlDbType.Integer).Value = (int)pConfigNegociacao._tipoCarneCobranca;
            cmd.Parameters.Add("@calcular_desconto_global_somente_em_itens_sem_desconto", NpgsqlDbType.Boolean).Value = pConfigNegociacao.CalcularDescontoGlobalSomenteEmItensSemDesconto;
            cmd.Parameters.Add("@desabilitar_orcamento_ecf", NpgsqlDbType.Boolean).Value = pConfigNegociacao.DesabilitarOrcamentoEcf;
            cmd.Parameters.AddWithValue("@desabilitar_pedido_condicional", NpgsqlDbType.Boolean, pConfigNegociacao.DesabilitarPedidoCondicional);
            cmd.Parameters.AddWithValue("@habilitar_pagamento_parcial", pConfigNegociacao.HabilitarPagamentoParcial);
            cmd.Parameters.Add("@linhas_grupos_atendimento", NpgsqlDbType.Integer).Value = pConfigNegociacao.LinhasGruposAtendimentos;
            cmd.Parameters.Add("@informar_autenticar_atendente", NpgsqlDbType.Boolean).Value = pConfigNegociacao.InformarAutenticarAtendente;
            cmd.Parameters.AddWithValue("@solicitar_localizacao_atendimento", pConfigNegociacao.SolicitarLocalizacaoAtendimento);
            cmd.Parameters.AddWithValue("@permite_alterar_margem_negociacao", pConfigNegociacao.PermiteAlterarMargemNegociacao);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_venda_sem_tef", pConfigNegociacao.UtilizarAutenticacaoVendaSemTEF);
            cmd.Parameters.AddWithValue("@alterar_item_atendimento", pConfigNegociacao.AlterarItemAtendimento);
            cmd.Parameters.AddWithValue("@autenticar_sangria_negativa", pConfigNegociacao.AutenticarSangriaComValorNegativo);
            cmd.Parameters.AddWithValue("@definir_limite_cpf", pConfigNegociacao.DefinirLimiteCpf);
            cmd.Parameters.AddWithValue("@valor_limite_cpf", pConfigNegociacao.ValorLimiteCpf);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_excluir_boleto", pConfigNegociacao.UtilizarAutenticacaoExcluirBoleto);
            cmd.Parameters.AddWithValue("@utilizar_autenticacao_excluir_entrega_efetiva", pConfigNegociacao.UtilizarAutenticacaoExcluirEntregaEfetiva);


            //Só executa se estiver em modo loja ou PAF-ECF
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede ||
                    ClsNortaNia.GetInstancia().OnLine)
            {
                // Both branches run the same command. Only the null-connection path restarts the
                // print-point polling.
                if (pConnection == null)
                {
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                    // The print-point polling thread is restarted so it picks up the new settings.
                    ClsStatica.InicializaPollingPontoImpressao();   // Necessário pois tenho que atualizar as configs da thread do PP
                }
                else
                {
                    cmd.Connection = pConnection;
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                }

                // The loop goes over the incoming object's receipts, not this object's, so newly
                // enabled receipts are written from the edited copy.
                foreach (var cfg in pConfigNegociacao._configComprovantes)
                {
                    cfg.Update(pConnection);
                    // This handles a receipt for AtendimentoPedido that is being turned on while
                    // the loaded instance still has it off. Existing items are then flagged as
                    // printed, so the first print run does not pick up the whole backlog. The
                    // check has to run before AtualizarInstancia at 1335, because it reads the old
                    // state from _instancia.
                    if (cfg.Comprovante == EnumConfigNegociacaoComprovante.AtendimentoPedido && cfg.HabilitarComprovante)
                    {
                        // The singleton has to exist at this point, because _instancia is read
                        // directly. Only cfgDb is null-checked.
                        var cfgDb = _instancia.ConfigComprovantes.FirstOrDefault(c => c.Comprovante == EnumConfigNegociacaoComprovante.AtendimentoPedido);
                        // A null cfgDb means the loaded instance has no such receipt. The
                        // comparison is then not false, and no items are marked.
                        if (cfgDb?.HabilitarComprovante == false)
                            AtualizaItensPedidosComoImpressos(pConnection);
                    }
                }

                // The sequence is restarted only when the incoming next number differs from this
                // object's ValorProximoNumeroAtendimento.
                AtualizaNumeroAtendimentoSequencia(pConfigNegociacao.ValorProximoNumeroAtendimento);
            }
            // The copy into the singleton runs even when the mode check above skipped every
            // database write.
            AtualizarInstancia(pConfigNegociacao);
        }

        //Só chama em stand-alone
        private void Delete(NpgsqlConnection pConnection)
        {
            // The DELETE has no WHERE, so every config_negociacao row is removed.
            // SincronizarStandAlone calls it only when the configuration is not registered and the
            // local table has rows.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM config_negociacao");
            if (pConnection == null)
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            else
            {
                cmd.Connection = pConnection;
                // With a caller connection the command runs directly with ExecuteNonQuery. Without
                // one it goes through ClsBDPostgreSQL, which picks the connection.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The comparison is against this object's own ValorProximoNumeroAtendimento. A call with a
        /// value equal to it does nothing.
        /// </summary>
        public void AtualizaNumeroAtendimentoSequencia(long proximoNumero)
        {
            //Atualiza somente se esse valor for diferente;
            if (ValorProximoNumeroAtendimento != proximoNumero)
            {
                // With RESTART WITH n, the next nextval on the sequence returns n. For example,
                // RESTART WITH 42 makes the next service ticket number 42.
                NpgsqlCommand cmd = new NpgsqlCommand($"ALTER SEQUENCE \"atendimento_numero_atendimento_seq\" RESTART WITH {proximoNumero};");
                // The restart always runs through ClsBDPostgreSQL's default connection, even
                // inside an Update that was given a caller connection.
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }

        /// <summary>
        /// Update calls this only when an AtendimentoPedido receipt goes from off in the singleton
        /// to on in the incoming settings. The given connection, possibly null, is attached as it
        /// is.
        /// </summary>
        public void AtualizaItensPedidosComoImpressos(NpgsqlConnection pConnection)
        {
            // This marks every item whose flag is false or NULL. IS DISTINCT FROM also matches
            // NULL, which a plain <> TRUE would skip.
            const string query = @"UPDATE atendimento_item SET impresso = TRUE WHERE impresso IS DISTINCT FROM TRUE;";
            NpgsqlCommand cmd = new NpgsqlCommand(query);
            // The connection is taken as it is. A null here leaves the connection choice to
            // ExecutaQuery.
            cmd.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// The singleton is also the reference state for Update's receipt comparison and the target
        /// of AtualizarInstancia.
        /// </summary>
        private static ClsConfigNegociacao _instancia = null;

        /// <summary>
        /// The instance is created lazily and not under a lock. Construction subscribes to state
        /// changes but loads nothing by itself.
        /// </summary>
        public static ClsConfigNegociacao GetInstancia()
        {
            // Two threads that call this at the same time before the first assignment can each
            // create an instance, and each of them subscribes to UfAlterada.
            if (_instancia == null)
                _instancia = new ClsConfigNegociacao();
            return _instancia;
        }

        /// <summary>
        /// Only the fields listed below are copied. Any field not named keeps the singleton's old
        /// value, including the register list and the cached current register. A new setting must
        /// be added here too.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigNegociacao pConfigNegociacao)
        {
            if (_instancia != null)
            {
                // The source is cloned first so the singleton never shares the receipt
                // configuration list with the object the caller keeps editing.
                pConfigNegociacao = pConfigNegociacao.Clone();
                // Copying field by field keeps the singleton's own identity, so code holding a
                // reference from GetInstancia sees the new values without asking again.
                _instancia._autoTicket = pConfigNegociacao._autoTicket;
                _instancia._qtdAntes = pConfigNegociacao._qtdAntes;
                _instancia._informarAutenticarUsuario = pConfigNegociacao._informarAutenticarUsuario;
                _instancia._cadastrada = pConfigNegociacao._cadastrada;
                _instancia._autoImprimirVenda = pConfigNegociacao._autoImprimirVenda;
                _instancia._caixaUnico = pConfigNegociacao._caixaUnico;
                _instancia.AbrirCaixaAutomaticamente = pConfigNegociacao.AbrirCaixaAutomaticamente;
                _instancia._gerarCarne = pConfigNegociacao._gerarCarne;
                _instancia._imprimirCarneImpressoraFiscal = pConfigNegociacao._imprimirCarneImpressoraFiscal;
                _instancia._confissaoDividaPrimeiraViaCarne = pConfigNegociacao._confissaoDividaPrimeiraViaCarne;
                _instancia._confissaoDividaSegundaViaCarne = pConfigNegociacao._confissaoDividaSegundaViaCarne;
                _instancia._autoCaixa = pConfigNegociacao._autoCaixa;
                _instancia._alterarPrecoUnitario = pConfigNegociacao._alterarPrecoUnitario;
                _instancia._imprimirComprovanteSimples = pConfigNegociacao._imprimirComprovanteSimples;
                _instancia._impressoraComprovanteSimples = pConfigNegociacao._impressoraComprovanteSimples;
                _instancia._valorAtualSenhaAtendimento = pConfigNegociacao._valorAtualSenhaAtendimento;
                _instancia._valorProximoNumeroAtendimento = pConfigNegociacao._valorProximoNumeroAtendimento;
                _instancia._minimoDigitosBuscaProduto = pConfigNegociacao._minimoDigitosBuscaProduto;
                _instancia._usarMinimoDigitosBuscaProduto = pConfigNegociacao._usarMinimoDigitosBuscaProduto;
                _instancia._filtrarSomenteCodBarras = pConfigNegociacao._filtrarSomenteCodBarras;
                _instancia._utilizarAutenticacaoParaMenuFiscal = pConfigNegociacao._utilizarAutenticacaoParaMenuFiscal;
                _instancia._utilizarAutenticacaoCancelamentos = pConfigNegociacao._utilizarAutenticacaoCancelamentos;
                _instancia._utilizarAutenticacaoCancelarVenda = pConfigNegociacao._utilizarAutenticacaoCancelarVenda;
                _instancia._utilizarAutenticacaoExcluirVenda = pConfigNegociacao._utilizarAutenticacaoExcluirVenda;
                _instancia._utilizarAutenticacaoExcluirPagamentoAtendimento = pConfigNegociacao._utilizarAutenticacaoExcluirPagamentoAtendimento;
                _instancia._utilizarAutenticacaoAcessarCaixa = pConfigNegociacao._utilizarAutenticacaoAcessarCaixa;
                _instancia._exibirObsPreVendaPendente = pConfigNegociacao._exibirObsPreVendaPendente;
                _instancia._imprimirTicketProduto = pConfigNegociacao._imprimirTicketProduto;
                _instancia._impressoraTicketProduto = pConfigNegociacao._impressoraTicketProduto;
                _instancia._nColunasPadraoImpressoraFiscal = pConfigNegociacao._nColunasPadraoImpressoraFiscal;
                _instancia._ticketHasItens = pConfigNegociacao._ticketHasItens;
                _instancia._exibirItemDuasLinhas = pConfigNegociacao._exibirItemDuasLinhas;
                _instancia._agruparProdutoParcelas = pConfigNegociacao._agruparProdutoParcelas;
                _instancia.impressaoVenda = pConfigNegociacao.impressaoVenda;
                _instancia._cabecalhoComprovante = pConfigNegociacao._cabecalhoComprovante;
                _instancia._temCabecalhoComprovante = pConfigNegociacao._temCabecalhoComprovante;
                _instancia._negociacaoGavetaAberta = pConfigNegociacao._negociacaoGavetaAberta;
                _instancia._utilizarContagemFechamentoCaixa = pConfigNegociacao._utilizarContagemFechamentoCaixa;
                _instancia._utilizarAutenticacaoParaDevolverItem = pConfigNegociacao._utilizarAutenticacaoParaDevolverItem;
                // This list comes from the clone, so later edits to the caller's receipts do not
                // reach the singleton.
                _instancia._configComprovantes = pConfigNegociacao._configComprovantes;
                _instancia._utilizarAutenticacaoAcessarCaixaTotais = pConfigNegociacao._utilizarAutenticacaoAcessarCaixaTotais;
                _instancia._permiteAlterarCaixa = pConfigNegociacao._permiteAlterarCaixa;
                _instancia._solicitaCpf = pConfigNegociacao._solicitaCpf;
                _instancia._supressEnter = pConfigNegociacao._supressEnter;
                // From here on the source is read through properties. For plain pass-through
                // properties this gives the field value itself.
                _instancia._solicitarInformacoesCheque = pConfigNegociacao.SolicitarInformacoesCheque;
                _instancia._solicitarInformacoesAdicionaisCartao = pConfigNegociacao.SolicitarInformacoesAdicionaisCartao;
                _instancia._utilizarAutenticacaoAlterarVenda = pConfigNegociacao.UtilizarAutenticacaoAlterarVenda;
                _instancia._utilizarAutenticacaoAlterarVendedor = pConfigNegociacao.UtilizarAutenticacaoAlterarVendedor;
                _instancia._utilizarAutenticacaoAlterarPrecoItemDevolvido = pConfigNegociacao.UtilizarAutenticacaoAlterarPrecoItemDevolvido;
                _instancia._permiteVendaClientesInativos = pConfigNegociacao.PermiteVendaClientesInativos;
                _instancia._permiteVendaProdutosInativos = pConfigNegociacao.PermiteVendaProdutosInativos;
                _instancia._textoConfissaoDivida = pConfigNegociacao.TextoConfissaoDivida;
                _instancia._imprimirRecebimentoReport = pConfigNegociacao.ImprimirRecebimentoReport;
                _instancia._utilizarImpressaoVendaAntiga = pConfigNegociacao.UtilizarImpressaoVendaAntiga;
                _instancia._obrigarUtilizacaoCondicaoPagamento = pConfigNegociacao.ObrigarUtilizacaoCondicaoPagamento;
                _instancia._habilitarAlteracaoPreVendaCaixa = pConfigNegociacao.HabilitarAlteracaoPreVendaCaixa;
                _instancia._tipoCarneCobranca = pConfigNegociacao.TipoCarneCobranca;
                _instancia.CalcularDescontoGlobalSomenteEmItensSemDesconto = pConfigNegociacao.CalcularDescontoGlobalSomenteEmItensSemDesconto;
                _instancia._desabilitarOrcamentoEcf = pConfigNegociacao.DesabilitarOrcamentoEcf;
                _instancia.DesabilitarPedidoCondicional = pConfigNegociacao.DesabilitarPedidoCondicional;
                _instancia.HabilitarPagamentoParcial = pConfigNegociacao.HabilitarPagamentoParcial;
                _instancia.LinhasGruposAtendimentos = pConfigNegociacao.LinhasGruposAtendimentos;
                _instancia._informarAutenticarAtendente = pConfigNegociacao.InformarAutenticarAtendente;
                // The getter used here masks the flag. For example, with the bar/restaurant mode
                // off, a stored true reaches the singleton as false.
                _instancia.SolicitarLocalizacaoAtendimento = pConfigNegociacao.SolicitarLocalizacaoAtendimento;
                _instancia.PermiteAlterarMargemNegociacao = pConfigNegociacao.PermiteAlterarMargemNegociacao;
                _instancia.UtilizarAutenticacaoVendaSemTEF = pConfigNegociacao.UtilizarAutenticacaoVendaSemTEF;
                _instancia.AlterarItemAtendimento = pConfigNegociacao.AlterarItemAtendimento;
                _instancia.AutenticarSangriaComValorNegativo = pConfigNegociacao.AutenticarSangriaComValorNegativo;
                _instancia.DefinirLimiteCpf = pConfigNegociacao.DefinirLimiteCpf;
                _instancia.ValorLimiteCpf = pConfigNegociacao.ValorLimiteCpf;
                _instancia.UtilizarAutenticacaoExcluirBoleto = pConfigNegociacao.UtilizarAutenticacaoExcluirBoleto;
                _instancia.UtilizarAutenticacaoExcluirEntregaEfetiva = pConfigNegociacao.UtilizarAutenticacaoExcluirEntregaEfetiva;
                _instancia._cadastrada = pConfigNegociacao._cadastrada;
            }
            else
                throw new Exception("Configurações da negociação não carregadas.");
        }

        /// <summary>
        /// This lets callers check for the singleton without creating it, because GetInstancia
        /// would create one.
        /// </summary>
        public static bool TemInstacia
        {
            get { return _instancia != null; }
        }

        /// <summary>
        /// This pushes the server's configuration to the stand-alone store. An existing local row
        /// is updated and a missing one is inserted when the configuration is registered. Local
        /// rows are deleted when it is not.
        /// </summary>
        public static void SincronizarStandAlone(NpgsqlConnection pConexaoServidor)
        {
            // Pointing the static connection at the server makes any load during this call read
            // server data.
            _connection = pConexaoServidor;
            // A fresh instance is used instead of the singleton. Save and Update still end by
            // copying into the singleton, so the singleton must already exist or this call throws
            // once the writes are done.
            ClsConfigNegociacao cfg = new ClsConfigNegociacao();

            // This is the stand-alone database connection. It receives the INSERT, UPDATE or
            // DELETE, while loading reads the server through _connection.
            NpgsqlConnection connLoja = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            connLoja.Open();

            try
            {
                NpgsqlCommand cmdInserted = new NpgsqlCommand("SELECT EXISTS (SELECT * FROM config_negociacao);");
                cmdInserted.Connection = connLoja;
                // EXISTS always returns exactly one boolean row, so the cast is safe even when the
                // local table is empty.
                bool cadNoBanco = (bool)cmdInserted.ExecuteScalar();

                // Four cases: registered with a local row runs Update, registered without one runs
                // Save, not registered with a local row runs Delete, and not registered with no
                // row does nothing.
                if (cfg.IsCadastrada)
                {
                    if (cadNoBanco)
                    {
                        // The same object is passed as both the old and the new settings, and the
                        // local connection is used for the row and the receipts.
                        cfg.Update(cfg, connLoja);
                    }
                    else
                    {
                        // Save writes on connLoja. It runs only in EmRede or online mode, like
                        // Update.
                        cfg.Save(connLoja);
                    }
                }
                else
                {
                    if (cadNoBanco)
                    {
                        // Delete is private and is reached only from here.
                        cfg.Delete(connLoja);
                    }
                }
            }
            finally
            {
                // The static connection is cleared in the finally block so later loads go back to
                // the local database, even after a failure.
                _connection = null;
                // The local connection is closed here. The server connection belongs to the caller
                // and stays open.
                connLoja.Close();
            }
        }

        //Retorna o valor atual da sequência do número de atendimento
        public static long GetNumeroAtendimentoAtual(NpgsqlConnection connection)
        {
            // last_value is the last number handed out, or the start value if the sequence was
            // never used. The cast to long assumes a bigint sequence.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT last_value FROM atendimento_numero_atendimento_seq;", connection);
            // The command already carries its connection, so the scalar runs there. The result is
            // unboxed straight to long, which requires a bigint column.
            return (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        #region Implementação de IConfigImpressoraNaoFiscal para imprimir comprovante simples
        /// <summary>
        /// The receipt printer interface: both widths use the text column count, and most setters
        /// throw NotSupportedException, so the interface can only be read.
        /// </summary>
        public int Largura
        {
            get
            {
                return NColunasPadraoImpressoraFiscal;
            }

            // Writing through the interface throws, so a printer setup screen working on this
            // object can only read values.
            set => throw new NotSupportedException();
        }

        public int LarguraCondensada
        {
            get
            {
                return NColunasPadraoImpressoraFiscal;
            }

            set => throw new NotSupportedException();
        }

        public string NomeImpressora
        {
            get
            {
                // The name is returned only while simple-receipt printing is on. Otherwise it is
                // null.
                return _imprimirComprovanteSimples && ImpressoraComprovanteSimples != null ? ImpressoraComprovanteSimples
                                                                                            : null;
            }

            set => throw new NotSupportedException();
        }

        /// <summary>
        /// The setter ignores the value and the getter always returns 0.
        /// </summary>
        public int AlturaLinha
        {
            get => 0;

            // Unlike most setters in this region, this one accepts a value and discards it instead
            // of throwing.
            set { }
        }

        public string NomeImpressoraSomenteTexto
        {
            get
            {
                // This follows the same rule as NomeImpressora. For example, with printing on but
                // no name set, the result is null. A loaded empty name is returned as an empty
                // string.
                return _imprimirComprovanteSimples && ImpressoraComprovanteSimples != null ? ImpressoraComprovanteSimples
                                                                                            : null;
            }

            set => throw new NotSupportedException();
        }

        public string Porta
        {
            get
            {
                // The port is always an empty string, whatever type is reported below.
                return "";
            }

            set => throw new NotSupportedException();
        }

        public EnumTipoImpressora? Tipo
        {
            get
            {
                // The type is fixed to COM and does not depend on any stored setting.
                return EnumTipoImpressora.COM;
            }

            set => throw new NotSupportedException();
        }

        public int Velocidade
        {
            // The speed is always reported as 0, and setting it throws.
            get => 0;

            set => throw new NotSupportedException();
        }


        public EnumLarguraImpressaoSpooler? LarguraImpressaoSpooler
        {
            // Both directions do nothing here: the getter always returns null and the setter
            // ignores the value.
            get => null;

            set { }
        }

        /// <summary>
        /// This is an explicit interface implementation, so the font size is visible only through
        /// an IConfigImpressoraNaoFiscal reference and not on the class itself.
        /// </summary>
        EnumTamanhoFonte IConfigImpressoraNaoFiscal.TamanhoFonte => EnumTamanhoFonte.Pequeno;

        #endregion
    }
}
